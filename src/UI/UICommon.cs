using D07.Client.Helpers;
using System.Windows.Forms;

namespace D07.Client.UI
{
    /// <summary>
    /// What the windows share; released by Clear() when the program ends
    /// </summary>
    static class UICommon
    {
        private static CMDHelper cmdHelper;

        /// <summary>
        /// The one CMDHelper of the program; device errors are shown to the user
        /// </summary>
        public static CMDHelper CMDHelper
        {
            get
            {
                if (cmdHelper == null)
                {
                    cmdHelper = new CMDHelper();
                    cmdHelper.TimeOutHandler = ex => MessageBox.Show(ex.Message);
                    cmdHelper.ReadErrorDataHandler = ex => MessageBox.Show(ex.Message);
                }
                return cmdHelper;
            }
        }

        public static void Clear()
        {
            if (cmdHelper != null)
            {
                cmdHelper.Dispose();
                cmdHelper = null;
            }
        }
    }
}
