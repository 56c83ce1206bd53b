/*
 * Shows the car parameters of the shared JobSettingHelper.JobSettings and exports or imports all
 * settings as XML files. Load refreshes those settings from the unit when it is attached. Offline,
 * it keeps whatever is already loaded and reads the file only when nothing is, then fills the
 * panel. Import replaces the settings and refills the panel.
 */
using D07.Client.Helpers;
using D07.Devices;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace D07.Client.UI.Forms
{
    /// <summary>
    /// 车辆设置: the car parameters, export and import of the settings
    /// </summary>
    public partial class CarSettingForm : Form, IHasCMDHelper, IMultLang
    {
        private const string FileFilter = "XML|*.xml|*.*|*.*";

        public CarSettingForm()
        {
            InitializeComponent();
            // Marks the single menu entry as the current one before the form is shown.
            menuCarParameters.ToggleCurrent(true);
            ApplyLang();
        }

        public CMDHelper CMDHelper
        {
            // Every form returns UICommon's one CMDHelper, so device errors raised from this form
            // appear in a message box.
            get { return UICommon.CMDHelper; }
        }

        private void CarSettingForm_Load(object sender, EventArgs e)
        {
            // 读取设置: from the unit when attached, else the built-in defaults
            if (DeviceController.Instence.Status.IsConniction)
            {
                JobSettingHelper.LoadFromDevice();
            }
            else if (JobSettingHelper.JobSettings == null)
            {
                JobSettingHelper.LoadFromFile();
            }
            carParametersSettingsPanel.SetControlsState(JobSettingHelper.JobSettings.CarParmamters);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = FileFilter;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    JobSettingHelper.SaveToFile(dialog.FileName);
                }
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = FileFilter;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    JobSettingHelper.LoadFromFile(dialog.FileName);
                    // The import replaced the shared settings object, so the panel is filled again
                    // from it.
                    carParametersSettingsPanel.SetControlsState(JobSettingHelper.JobSettings.CarParmamters);
                }
            }
        }

        #region 多语言支持
        public Dictionary<string, string> LangWords { get; set; }
        public void ApplyLang()
        {
            LangWords = LangHelper.CurrentWords;
            // Each key must be in the current words, or the Dictionary indexer throws
            // KeyNotFoundException.
            this.Text = LangWords["300_1"];
            menuCarParameters.MenuText = LangWords["300_2"];
            btnExport.Text = LangWords["300_3"];
            btnImport.Text = LangWords["300_4"];
        }
        #endregion
    }
}
