/*
 * Builds a clickable menu tile from a background image, a text label and a bottom shadow strip.
 * Each child forwards Click, MouseEnter and MouseLeave to the tile, so callers see one hover and
 * click target. The isEnter flag, set by the enter and leave overrides, keeps enter from repeating
 * as the pointer crosses children.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace D07.Client.UI.Controls
{
    public class MainMenuItem : UserControl
    {
        private bool isEnter;
        private IContainer components;
        private Label labMenuText;
        private PictureBox pbMenuShadow;
        private PictureBox pbMenuBackground;

        public MainMenuItem()
        {
            InitializeComponent();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.isEnter = true;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.isEnter = false;
        }

        /// <summary>
        /// Moving from the label onto the background fires another child MouseEnter; the flag stops
        /// a second tile-level MouseEnter.
        /// </summary>
        private void Controls_MouseEnter(object sender, EventArgs e)
        {
            if (!this.isEnter)
            {
                this.OnMouseEnter(e);
            }
        }

        private void Controls_MouseLeave(object sender, EventArgs e)
        {
            // A child's leave also fires when the pointer moves onto a sibling, so the tile leaves
            // only when the cursor is outside its display rectangle; at size 417x114, client point
            // (420, 50) counts as outside.
            if (!this.DisplayRectangle.Contains(PointToClient(Cursor.Position)))
            {
                this.OnMouseLeave(e);
            }
        }

        private void Controls_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        /// <summary>
        /// Nothing in this class calls it, so the owner drives hover styling; true uses the hover
        /// color and hides the shadow.
        /// </summary>
        public void SwitchMode(bool hover)
        {
            if (hover)
            {
                this.labMenuText.ForeColor = this.TextColorOnHover;
                this.pbMenuShadow.Hide();
            }
            else
            {
                this.labMenuText.ForeColor = this.TextColor;
                this.pbMenuShadow.Show();
            }
        }

        [DefaultValue("MenuText")]
        public string MenuText
        {
            get
            {
                return this.labMenuText.Text;
            }

            set
            {
                this.labMenuText.Text = value;
            }
        }

        public Color TextColor
        {
            get;
            set;
        }

        public Color TextColorOnHover
        {
            get;
            set;
        }

        public System.Drawing.Image MenuImage
        {
            get
            {
                return this.pbMenuBackground.Image;
            }

            set
            {
                this.pbMenuBackground.Image = value;
            }
        }

        /// <summary>
        /// Reading or setting Font goes to the label only, so the tile's text follows it.
        /// </summary>
        public override System.Drawing.Font Font
        {
            get
            {
                return this.labMenuText.Font;
            }

            set
            {
                this.labMenuText.Font = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labMenuText = new Label();
            this.pbMenuShadow = new PictureBox();
            this.pbMenuBackground = new PictureBox();
            ((ISupportInitialize)this.pbMenuShadow).BeginInit();
            ((ISupportInitialize)this.pbMenuBackground).BeginInit();
            this.SuspendLayout();
            // 
            // labMenuText
            // 
            this.labMenuText.AutoSize = true;
            this.labMenuText.BackColor = Color.White;
            this.labMenuText.Font = new System.Drawing.Font("微软雅黑", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labMenuText.Location = new Point(84, 41);
            this.labMenuText.Name = "labMenuText";
            this.labMenuText.Size = new Size(156, 38);
            this.labMenuText.TabIndex = 9;
            this.labMenuText.Text = "MenuText";
            this.labMenuText.Click += new EventHandler(this.Controls_Click);
            this.labMenuText.MouseEnter += new EventHandler(this.Controls_MouseEnter);
            this.labMenuText.MouseLeave += new EventHandler(this.Controls_MouseLeave);
            // 
            // pbMenuShadow
            // 
            this.pbMenuShadow.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
            this.pbMenuShadow.Image = D07.Client.Properties.Resources.MainMenuShadow;
            this.pbMenuShadow.Location = new Point(0, 101);
            this.pbMenuShadow.Margin = new Padding(0);
            this.pbMenuShadow.Name = "pbMenuShadow";
            this.pbMenuShadow.Size = new Size(412, 8);
            this.pbMenuShadow.TabIndex = 8;
            this.pbMenuShadow.TabStop = false;
            this.pbMenuShadow.Click += new EventHandler(this.Controls_Click);
            this.pbMenuShadow.MouseEnter += new EventHandler(this.Controls_MouseEnter);
            this.pbMenuShadow.MouseLeave += new EventHandler(this.Controls_MouseLeave);
            // 
            // pbMenuBackground
            // 
            this.pbMenuBackground.Image = D07.Client.Properties.Resources.MainMenu1;
            this.pbMenuBackground.Location = new Point(0, 0);
            this.pbMenuBackground.Margin = new Padding(0);
            this.pbMenuBackground.Name = "pbMenuBackground";
            this.pbMenuBackground.Size = new Size(417, 106);
            this.pbMenuBackground.TabIndex = 7;
            this.pbMenuBackground.TabStop = false;
            this.pbMenuBackground.Click += new EventHandler(this.Controls_Click);
            this.pbMenuBackground.MouseEnter += new EventHandler(this.Controls_MouseEnter);
            this.pbMenuBackground.MouseLeave += new EventHandler(this.Controls_MouseLeave);
            // 
            // MainMenuItem
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.labMenuText);
            this.Controls.Add(this.pbMenuShadow);
            this.Controls.Add(this.pbMenuBackground);
            this.Cursor = Cursors.Hand;
            this.Name = "MainMenuItem";
            this.Size = new Size(417, 114);
            ((ISupportInitialize)this.pbMenuShadow).EndInit();
            ((ISupportInitialize)this.pbMenuBackground).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
