/*
 * Draws a horizontal scale as a background image with a small red cursor over it, and places that
 * cursor according to an integer value. Setting Value stores the number as given, then SetValue
 * clamps it to 0–15 and looks up a fixed pixel X for the cursor, so higher values sit further
 * left.
 */
using System.Drawing;
using System.Windows.Forms;


namespace D07.Client.UI.Controls
{
    /// <summary>
    /// 显示一个刻度占16段的模块，左边是四段-10,右边是四段+10，中间是8段0
    /// </summary>
    public partial class BlockInBar2 : UserControl
    {
        /// <summary>
        /// Holds the value exactly as assigned, before clamping, so the getter can return numbers
        /// outside 0–15 that the cursor does not show.
        /// </summary>
        private int _value;

        public BlockInBar2()
        {
            InitializeComponent();
        }

        private void SetValue(int value)
        {
            // Out-of-range input is pinned to the nearest end: -3 becomes 0 and draws at X 311,
            // while 40 becomes 15 and draws at X 30.
            if (value < 0)
            {
                value = 0;
            }
            else if (value > 15)
            {
                value = 15;
            }

            int x = 30;
            switch (value)
            {
                case 15:
                    x = 30;
                    break;
                case 14:
                    x = 44;
                    break;
                case 13:
                    x = 50;
                    break;
                case 12:
                    x = 69;
                    break;
                case 11:
                    x = 88;
                    break;
                case 10:
                    x = 100;
                    break;
                case 9:
                    x = 118;
                    break;
                case 8:
                    x = 143;
                    break;
                case 7:
                    x = 173;
                    break;
                case 6:
                    x = 193;
                    break;
                case 5:
                    x = 222;
                    break;
                case 4:
                    x = 252;
                    break;
                case 3:
                    x = 275;
                    break;
                case 2:
                    x = 284;
                    break;
                case 1:
                    x = 297;
                    break;
                case 0:
                    x = 311;
                    break;
            }

            // Only X changes; Y keeps whatever the cursor already has, 84 from the designer.
            pbCursor.Location = new Point(x, pbCursor.Location.Y);
        }

        public int Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                SetValue(value);
            }
        }
    }
}
