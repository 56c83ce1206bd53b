namespace D07.Client.UI
{
    partial class LaunchForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labLanguage = new System.Windows.Forms.Label();
            this.ddlLanguage = new System.Windows.Forms.ComboBox();
            this.mainMenuCarSetting = new D07.Client.UI.Controls.MainMenuItem();
            this.SuspendLayout();
            // 
            // labLanguage
            // 
            this.labLanguage.AutoSize = true;
            this.labLanguage.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLanguage.Location = new System.Drawing.Point(40, 30);
            this.labLanguage.Name = "labLanguage";
            this.labLanguage.Size = new System.Drawing.Size(42, 21);
            this.labLanguage.TabIndex = 0;
            this.labLanguage.Text = "语言";
            // 
            // ddlLanguage
            // 
            this.ddlLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlLanguage.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlLanguage.FormattingEnabled = true;
            this.ddlLanguage.Location = new System.Drawing.Point(160, 26);
            this.ddlLanguage.Name = "ddlLanguage";
            this.ddlLanguage.Size = new System.Drawing.Size(160, 29);
            this.ddlLanguage.TabIndex = 1;
            // 
            // mainMenuCarSetting
            // 
            this.mainMenuCarSetting.Location = new System.Drawing.Point(40, 80);
            this.mainMenuCarSetting.MenuText = "车辆设置";
            this.mainMenuCarSetting.Name = "mainMenuCarSetting";
            this.mainMenuCarSetting.Size = new System.Drawing.Size(417, 114);
            this.mainMenuCarSetting.TabIndex = 2;
            this.mainMenuCarSetting.TextColor = System.Drawing.Color.Black;
            this.mainMenuCarSetting.TextColorOnHover = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(13)))), ((int)(((byte)(30)))));
            this.mainMenuCarSetting.Click += new System.EventHandler(this.mainMenuCarSetting_Click);
            this.mainMenuCarSetting.MouseEnter += new System.EventHandler(this.mainMenuCarSetting_MouseEnter);
            this.mainMenuCarSetting.MouseLeave += new System.EventHandler(this.mainMenuCarSetting_MouseLeave);
            // 
            // LaunchForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(500, 230);
            this.Controls.Add(this.mainMenuCarSetting);
            this.Controls.Add(this.ddlLanguage);
            this.Controls.Add(this.labLanguage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "LaunchForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "D07";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labLanguage;
        private System.Windows.Forms.ComboBox ddlLanguage;
        private D07.Client.UI.Controls.MainMenuItem mainMenuCarSetting;
    }
}
