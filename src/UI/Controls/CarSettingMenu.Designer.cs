namespace D07.Client.UI.Controls
{
    partial class CarSettingMenu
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labText = new System.Windows.Forms.Label();
            this.pbMenuBackground = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbMenuBackground)).BeginInit();
            this.SuspendLayout();
            // 
            // labText
            // 
            this.labText.AutoSize = true;
            this.labText.BackColor = System.Drawing.Color.White;
            this.labText.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labText.Location = new System.Drawing.Point(3, 10);
            this.labText.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labText.Name = "labText";
            this.labText.Size = new System.Drawing.Size(114, 28);
            this.labText.TabIndex = 1;
            this.labText.Text = "MenuText";
            this.labText.Click += new System.EventHandler(this.Controls_Click);
            this.labText.MouseEnter += new System.EventHandler(this.Controls_MouseEnter);
            this.labText.MouseLeave += new System.EventHandler(this.Controls_MouseLeave);
            // 
            // pbMenuBackground
            // 
            this.pbMenuBackground.Image = global::D07.Client.Properties.Resources.CarSettingMenu;
            this.pbMenuBackground.Location = new System.Drawing.Point(0, 0);
            this.pbMenuBackground.Name = "pbMenuBackground";
            this.pbMenuBackground.Size = new System.Drawing.Size(180, 55);
            this.pbMenuBackground.TabIndex = 0;
            this.pbMenuBackground.TabStop = false;
            this.pbMenuBackground.Click += new System.EventHandler(this.Controls_Click);
            this.pbMenuBackground.MouseEnter += new System.EventHandler(this.Controls_MouseEnter);
            this.pbMenuBackground.MouseLeave += new System.EventHandler(this.Controls_MouseLeave);
            // 
            // CarSettingMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.labText);
            this.Controls.Add(this.pbMenuBackground);
            this.Name = "CarSettingMenu";
            this.Size = new System.Drawing.Size(180, 55);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.CarSettingMenu_Layout);
            ((System.ComponentModel.ISupportInitialize)(this.pbMenuBackground)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        System.Windows.Forms.PictureBox pbMenuBackground;
        private System.Windows.Forms.Label labText;
    }
}
