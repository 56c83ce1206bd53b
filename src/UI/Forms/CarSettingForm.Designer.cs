namespace D07.Client.UI.Forms
{
    partial class CarSettingForm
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
            this.menuCarParameters = new D07.Client.UI.Controls.CarSettingMenu();
            this.carParametersSettingsPanel = new D07.Client.UI.Controls.CarParametersSettingsPanel();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // menuCarParameters
            // 
            this.menuCarParameters.Location = new System.Drawing.Point(12, 12);
            this.menuCarParameters.MenuText = "车辆参数";
            this.menuCarParameters.Name = "menuCarParameters";
            this.menuCarParameters.Size = new System.Drawing.Size(180, 55);
            this.menuCarParameters.TabIndex = 0;
            this.menuCarParameters.TextColor = System.Drawing.Color.Black;
            this.menuCarParameters.TextColorOnHover = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(13)))), ((int)(((byte)(30)))));
            // 
            // carParametersSettingsPanel
            // 
            this.carParametersSettingsPanel.Location = new System.Drawing.Point(205, 12);
            this.carParametersSettingsPanel.Name = "carParametersSettingsPanel";
            this.carParametersSettingsPanel.Size = new System.Drawing.Size(625, 497);
            this.carParametersSettingsPanel.TabIndex = 1;
            // 
            // btnExport
            // 
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExport.Location = new System.Drawing.Point(12, 421);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(180, 38);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "导出设置";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnImport.Location = new System.Drawing.Point(12, 471);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(180, 38);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "导入设置";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // CarSettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(842, 521);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.carParametersSettingsPanel);
            this.Controls.Add(this.menuCarParameters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CarSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "车辆设置";
            this.Load += new System.EventHandler(this.CarSettingForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private D07.Client.UI.Controls.CarSettingMenu menuCarParameters;
        private D07.Client.UI.Controls.CarParametersSettingsPanel carParametersSettingsPanel;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnImport;
    }
}
