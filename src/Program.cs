/*
 * Starts the WinForms client only for an administrator; anyone else sees a notice and the method
 * returns. It then installs the UI-thread exception handler, loads the language tables and runs
 * LaunchForm as the main form. UICommon.Clear is called once the message loop ends.
 */
using D07.Client.Properties;
using D07.Client.UI;
using System;
using System.Security.Principal;
using System.Windows.Forms;
using SerialPortsUtils;
using System.Threading;
using D07.Client.Helpers;

namespace D07.Client
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            bool isAdministrator = principal.IsInRole(WindowsBuiltInRole.Administrator);
            if (!isAdministrator)
            {
                string message;
                // Comparing lowercased names picks the Chinese text only for zh-CN; every other
                // culture gets English.
                if (Thread.CurrentThread.CurrentUICulture.Name.ToLower() == "zh-CN".ToLower())
                {
                    message = "以管理员权限重启程序或终止运行";
                }
                else
                {
                    message = "ReStart this program as an administrator";
                }
                MessageBox.Show(message);
                Application.Exit();
                return;
            }
            Application.ThreadException += Application_ThreadException;
            Application.ApplicationExit += Application_ApplicationExit;
            // Runs before the message loop starts, so an exception here is not routed to
            // Application_ThreadException.
            LangHelper.InitLanguage();
            LaunchForm form = new LaunchForm();
            form.Show();
            Application.Run(form);
            UICommon.Clear();
        }
        static void Application_ApplicationExit(object sender, EventArgs e)
        {
        }
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            string message;
            if (Thread.CurrentThread.CurrentUICulture.Name.ToLower() == "zh-CN".ToLower())
            {
                message = "运行期间发生错误，是否重启程序?";
            }
            else
            {
                message = "An error occurred during operation, Restart program?";
            }
            if (MessageBox.Show(message, "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.OK)
            {
                // The runas verb asks Windows to start a new elevated copy of the program.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = Application.ExecutablePath,
                    Verb = "runas"
                });
            }
            // Ends the message loop whichever button was chosen, so the faulted session never
            // resumes.
            Application.ExitThread();
        }
    }
}
