/*
 * Implements one entry of a menu: a label centred over a background picture, with hover colouring
 * and a "current" highlight. The label and picture forward their mouse enter, mouse leave and
 * click to the control itself, so the whole entry behaves as one target. Hover colouring applies
 * only while the entry is not current, and ToggleCurrent switches the label colours and background
 * image between the two states.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using D07.Client.Properties;
using System.Drawing.Design;

namespace D07.Client.UI.Controls
{
    /// <summary>
    /// 车辆设置菜单栏的一栏
    /// </summary>
    public partial class CarSettingMenu : UserControl
    {
        /// <summary>
        /// Records whether the pointer counts as inside the entry, so enter and leave coming from
        /// both the control and its children are applied once each.
        /// </summary>
        private bool isEnter;
        public CarSettingMenu()
        {
            InitializeComponent();
            this.IsCurrent = false;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // A repeated enter, such as one forwarded from a child, is ignored. A current entry
            // keeps its white-on-red text instead of the hover colour.
            if (!isEnter)
            {
                isEnter = true;
                if (!IsCurrent)
                {
                    labText.ForeColor = this.TextColorOnHover;
                }
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (isEnter)
            {
                isEnter = false;
                if (!IsCurrent)
                {
                    labText.ForeColor = this.TextColor;
                }
            }
        }

        private void Controls_MouseEnter(object sender, EventArgs e)
        {
            if (!isEnter)
            {
                this.OnMouseEnter(e);
            }
        }

        private void Controls_MouseLeave(object sender, EventArgs e)
        {
            // The pointer position is converted to this control's client coordinates. Moving from
            // the label onto the picture stays inside DisplayRectangle and raises no leave. For a
            // 180×55 entry, client point (200, 20) lies outside, so leave fires.
            if (!this.DisplayRectangle.Contains(this.PointToClient(Control.MousePosition)))
            {
                this.OnMouseLeave(e);
            }
        }

        private void Controls_Click(object sender, EventArgs e)
        {
            // Clicks on the label or picture are raised as this control's Click, so subscribers to
            // the entry receive them.
            this.OnClick(e);
        }

        public void ToggleCurrent()
        {
            this.ToggleCurrent(!IsCurrent);
        }

        public void ToggleCurrent(bool setCurrent)
        {
            if (setCurrent)
            {
                this.IsCurrent = true;
                labText.BackColor = Color.FromArgb(230, 13, 30);
                labText.ForeColor = Color.White;
                this.pbMenuBackground.Image = Resources.CarSettingMenuCurrent;
            }
            else
            {
                // Clearing the current state restores TextColor even if the pointer is still over
                // the entry; the hover colour returns only on the next enter.
                this.IsCurrent = false;
                labText.ForeColor = this.TextColor;
                labText.BackColor = Color.White;
                this.pbMenuBackground.Image = Resources.CarSettingMenu;
            }
        }

        [DefaultValue("MenuText")]
        public string MenuText
        {
            get
            {
                return labText.Text;
            }
            set
            {
                labText.Text = value;
            }
        }

        public Color TextColor { get; set; }

        /// <summary>悬停时文字的色彩</summary>
        public Color TextColorOnHover { get; set; }

        /// <summary>
        /// Only ToggleCurrent changes this, so the highlight colours and the flag stay in step.
        /// </summary>
        public bool IsCurrent { get; private set; }

        private void CarSettingMenu_Layout(object sender, LayoutEventArgs e)
        {
            // Centres the label horizontally on each layout pass: in a 180-wide entry, a 114-wide
            // label goes to X 33.
            labText.Location = new Point((this.DisplayRectangle.Width - labText.Width) / 2, labText.Location.Y);
        }
    }
}
