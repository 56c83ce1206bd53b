namespace D07.Client.UI.Controls {
    partial class CarParametersSettingsPanel {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.labFuelType = new System.Windows.Forms.Label();
            this.labCylinders = new System.Windows.Forms.Label();
            this.labIgnitionType = new System.Windows.Forms.Label();
            this.labInjection = new System.Windows.Forms.Label();
            this.labRPMSource = new System.Windows.Forms.Label();
            this.rbLPG = new System.Windows.Forms.RadioButton();
            this.rbCNG = new System.Windows.Forms.RadioButton();
            this.ddlCylinders = new System.Windows.Forms.ComboBox();
            this.ddlIgnitionType = new System.Windows.Forms.ComboBox();
            this.ddlInjection = new System.Windows.Forms.ComboBox();
            this.rbSensor = new System.Windows.Forms.RadioButton();
            this.rbInjectionNozzle = new System.Windows.Forms.RadioButton();
            this.cbNoInjAutoOff = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbHotStart = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labFuelType
            // 
            this.labFuelType.AutoSize = true;
            this.labFuelType.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labFuelType.Location = new System.Drawing.Point(65, 28);
            this.labFuelType.Name = "labFuelType";
            this.labFuelType.Size = new System.Drawing.Size(96, 28);
            this.labFuelType.TabIndex = 0;
            this.labFuelType.Text = "燃料类型";
            // 
            // labCylinders
            // 
            this.labCylinders.AutoSize = true;
            this.labCylinders.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labCylinders.Location = new System.Drawing.Point(66, 92);
            this.labCylinders.Name = "labCylinders";
            this.labCylinders.Size = new System.Drawing.Size(96, 28);
            this.labCylinders.TabIndex = 1;
            this.labCylinders.Text = "气缸数量";
            // 
            // labIgnitionType
            // 
            this.labIgnitionType.AutoSize = true;
            this.labIgnitionType.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labIgnitionType.Location = new System.Drawing.Point(65, 160);
            this.labIgnitionType.Name = "labIgnitionType";
            this.labIgnitionType.Size = new System.Drawing.Size(96, 28);
            this.labIgnitionType.TabIndex = 2;
            this.labIgnitionType.Text = "线圈数量";
            // 
            // labInjection
            // 
            this.labInjection.AutoSize = true;
            this.labInjection.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labInjection.Location = new System.Drawing.Point(65, 224);
            this.labInjection.Name = "labInjection";
            this.labInjection.Size = new System.Drawing.Size(138, 28);
            this.labInjection.TabIndex = 3;
            this.labInjection.Text = "燃油喷射类型";
            // 
            // labRPMSource
            // 
            this.labRPMSource.AutoSize = true;
            this.labRPMSource.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRPMSource.Location = new System.Drawing.Point(65, 287);
            this.labRPMSource.Name = "labRPMSource";
            this.labRPMSource.Size = new System.Drawing.Size(117, 28);
            this.labRPMSource.TabIndex = 4;
            this.labRPMSource.Text = "转速信号源";
            // 
            // rbLPG
            // 
            this.rbLPG.AutoSize = true;
            this.rbLPG.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbLPG.Location = new System.Drawing.Point(3, 3);
            this.rbLPG.Name = "rbLPG";
            this.rbLPG.Size = new System.Drawing.Size(70, 32);
            this.rbLPG.TabIndex = 5;
            this.rbLPG.TabStop = true;
            this.rbLPG.Text = "LPG";
            this.rbLPG.UseVisualStyleBackColor = true;
            this.rbLPG.CheckedChanged += new System.EventHandler(this.rbLPG_CheckedChanged);
            // 
            // rbCNG
            // 
            this.rbCNG.AutoSize = true;
            this.rbCNG.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbCNG.Location = new System.Drawing.Point(157, 3);
            this.rbCNG.Name = "rbCNG";
            this.rbCNG.Size = new System.Drawing.Size(77, 32);
            this.rbCNG.TabIndex = 6;
            this.rbCNG.TabStop = true;
            this.rbCNG.Text = "CNG";
            this.rbCNG.UseVisualStyleBackColor = true;
            // 
            // ddlCylinders
            // 
            this.ddlCylinders.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCylinders.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlCylinders.FormattingEnabled = true;
            this.ddlCylinders.Location = new System.Drawing.Point(351, 87);
            this.ddlCylinders.Name = "ddlCylinders";
            this.ddlCylinders.Size = new System.Drawing.Size(157, 33);
            this.ddlCylinders.TabIndex = 7;
            this.ddlCylinders.SelectedIndexChanged += new System.EventHandler(this.ddlCylinders_SelectedIndexChanged);
            // 
            // ddlIgnitionType
            // 
            this.ddlIgnitionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlIgnitionType.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlIgnitionType.FormattingEnabled = true;
            this.ddlIgnitionType.Location = new System.Drawing.Point(351, 159);
            this.ddlIgnitionType.Name = "ddlIgnitionType";
            this.ddlIgnitionType.Size = new System.Drawing.Size(157, 33);
            this.ddlIgnitionType.TabIndex = 8;
            this.ddlIgnitionType.SelectedIndexChanged += new System.EventHandler(this.ddlIgnitionType_SelectedIndexChanged);
            // 
            // ddlInjection
            // 
            this.ddlInjection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlInjection.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlInjection.FormattingEnabled = true;
            this.ddlInjection.Location = new System.Drawing.Point(351, 223);
            this.ddlInjection.Name = "ddlInjection";
            this.ddlInjection.Size = new System.Drawing.Size(157, 33);
            this.ddlInjection.TabIndex = 9;
            this.ddlInjection.SelectedIndexChanged += new System.EventHandler(this.ddlInjection_SelectedIndexChanged);
            // 
            // rbSensor
            // 
            this.rbSensor.AutoSize = true;
            this.rbSensor.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbSensor.Location = new System.Drawing.Point(3, 3);
            this.rbSensor.Name = "rbSensor";
            this.rbSensor.Size = new System.Drawing.Size(93, 32);
            this.rbSensor.TabIndex = 10;
            this.rbSensor.TabStop = true;
            this.rbSensor.Text = "传感器";
            this.rbSensor.UseVisualStyleBackColor = true;
            this.rbSensor.CheckedChanged += new System.EventHandler(this.rbSensor_CheckedChanged);
            // 
            // rbInjectionNozzle
            // 
            this.rbInjectionNozzle.AutoSize = true;
            this.rbInjectionNozzle.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbInjectionNozzle.Location = new System.Drawing.Point(157, 3);
            this.rbInjectionNozzle.Name = "rbInjectionNozzle";
            this.rbInjectionNozzle.Size = new System.Drawing.Size(93, 32);
            this.rbInjectionNozzle.TabIndex = 11;
            this.rbInjectionNozzle.TabStop = true;
            this.rbInjectionNozzle.Text = "喷油嘴";
            this.rbInjectionNozzle.UseVisualStyleBackColor = true;
            // 
            // cbNoInjAutoOff
            // 
            this.cbNoInjAutoOff.AutoSize = true;
            this.cbNoInjAutoOff.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbNoInjAutoOff.Location = new System.Drawing.Point(70, 360);
            this.cbNoInjAutoOff.Name = "cbNoInjAutoOff";
            this.cbNoInjAutoOff.Size = new System.Drawing.Size(178, 32);
            this.cbNoInjAutoOff.TabIndex = 12;
            this.cbNoInjAutoOff.Text = "无喷油自动待机";
            this.cbNoInjAutoOff.UseVisualStyleBackColor = true;
            this.cbNoInjAutoOff.CheckedChanged += new System.EventHandler(this.cbNoInjAutoOff_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbLPG);
            this.panel1.Controls.Add(this.rbCNG);
            this.panel1.Location = new System.Drawing.Point(348, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(262, 38);
            this.panel1.TabIndex = 13;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbSensor);
            this.panel2.Controls.Add(this.rbInjectionNozzle);
            this.panel2.Location = new System.Drawing.Point(348, 287);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(262, 42);
            this.panel2.TabIndex = 14;
            // 
            // cbHotStart
            // 
            this.cbHotStart.AutoSize = true;
            this.cbHotStart.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbHotStart.Location = new System.Drawing.Point(70, 422);
            this.cbHotStart.Name = "cbHotStart";
            this.cbHotStart.Size = new System.Drawing.Size(157, 32);
            this.cbHotStart.TabIndex = 17;
            this.cbHotStart.Text = "发动机热启动";
            this.cbHotStart.UseVisualStyleBackColor = true;
            this.cbHotStart.CheckedChanged += new System.EventHandler(this.cbHotStart_CheckedChanged);
            // 
            // CarParametersSettingsPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.cbHotStart);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cbNoInjAutoOff);
            this.Controls.Add(this.ddlInjection);
            this.Controls.Add(this.ddlIgnitionType);
            this.Controls.Add(this.ddlCylinders);
            this.Controls.Add(this.labRPMSource);
            this.Controls.Add(this.labInjection);
            this.Controls.Add(this.labIgnitionType);
            this.Controls.Add(this.labCylinders);
            this.Controls.Add(this.labFuelType);
            this.Name = "CarParametersSettingsPanel";
            this.Size = new System.Drawing.Size(625, 497);
            this.Load += new System.EventHandler(this.CarParametersSettingsPanel_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labFuelType;
        private System.Windows.Forms.Label labCylinders;
        private System.Windows.Forms.Label labIgnitionType;
        private System.Windows.Forms.Label labInjection;
        private System.Windows.Forms.Label labRPMSource;
        private System.Windows.Forms.RadioButton rbLPG;
        private System.Windows.Forms.RadioButton rbCNG;
        private System.Windows.Forms.ComboBox ddlCylinders;
        private System.Windows.Forms.ComboBox ddlIgnitionType;
        private System.Windows.Forms.ComboBox ddlInjection;
        private System.Windows.Forms.RadioButton rbSensor;
        private System.Windows.Forms.RadioButton rbInjectionNozzle;
        private System.Windows.Forms.CheckBox cbNoInjAutoOff;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox cbHotStart;
    }
}
