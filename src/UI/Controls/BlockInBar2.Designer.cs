namespace D07.Client.UI.Controls
{
    partial class BlockInBar2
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
            this.pbCursor = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbCursor)).BeginInit();
            this.SuspendLayout();
            // 
            // pbCursor
            // 
            this.pbCursor.BackColor = System.Drawing.Color.Red;
            this.pbCursor.Location = new System.Drawing.Point(72, 84);
            this.pbCursor.Name = "pbCursor";
            this.pbCursor.Size = new System.Drawing.Size(14, 17);
            this.pbCursor.TabIndex = 0;
            this.pbCursor.TabStop = false;
            // 
            // BlockInBar2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImage = global::D07.Client.Properties.Resources.InjectorsMeasurement;
            this.Controls.Add(this.pbCursor);
            this.Name = "BlockInBar2";
            this.Size = new System.Drawing.Size(357, 160);
            ((System.ComponentModel.ISupportInitialize)(this.pbCursor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbCursor;
    }
}
