using D07.Client.Helpers;
using D07.Client.UI.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace D07.Client.UI
{
    /// <summary>
    /// 主窗口: the menu tiles and the choice of language
    /// </summary>
    public partial class LaunchForm : Form, IMultLang
    {
        public LaunchForm()
        {
            InitializeComponent();
            ddlLanguage.DisplayMember = "DisPlayName";
            ddlLanguage.Items.AddRange(LangHelper.LangList);
            ddlLanguage.SelectedItem = LangHelper.CurrentInfo;
            // Wired after the current language is selected, so that selection changes nothing.
            ddlLanguage.SelectedIndexChanged += new EventHandler(ddlLanguage_SelectedIndexChanged);
            ApplyLang();
        }

        private void ddlLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            LangInfo info = (LangInfo)ddlLanguage.SelectedItem;
            if (LangHelper.ChangeLanguage(info.FileName))
            {
                ApplyLang();
            }
        }

        private void mainMenuCarSetting_Click(object sender, EventArgs e)
        {
            // A new window each time, so its panel is built in the current language.
            using (CarSettingForm form = new CarSettingForm())
            {
                form.ShowDialog(this);
            }
            // Program's error handler closed every window; Mono's main loop would wait forever,
            // so end here as Main would after Run.
            if (IsDisposed)
            {
                UICommon.Clear();
                Environment.Exit(0);
            }
        }

        private void mainMenuCarSetting_MouseEnter(object sender, EventArgs e)
        {
            mainMenuCarSetting.SwitchMode(true);
        }

        private void mainMenuCarSetting_MouseLeave(object sender, EventArgs e)
        {
            mainMenuCarSetting.SwitchMode(false);
        }

        #region 多语言支持
        public Dictionary<string, string> LangWords { get; set; }
        public void ApplyLang()
        {
            LangWords = LangHelper.CurrentWords;
            this.Text = LangWords["100_1"];
            mainMenuCarSetting.MenuText = LangWords["100_2"];
            labLanguage.Text = LangWords["100_3"];
        }
        #endregion
    }
}
