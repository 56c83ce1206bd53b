/*
 * xUnit tests of two custom controls, whose inner parts are found by child name. BlockInBar2 must
 * return any Value assigned while placing its cursor at the Left given in each row.
 * CarSettingMenu.ToggleCurrent must switch between the current look and the normal look.
 */
using D07.Client.UI.Controls;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static D07.Client.Tests.TestSupport;

namespace D07.Client.Tests
{
    public class ControlTests
    {
        [Theory]
        [InlineData(8, 143)]
        [InlineData(-3, 311)]
        [InlineData(20, 30)]
        public void BlockInBar2MovesTheCursorPinnedToTheScaleAndKeepsTheValue(int value, int x)
        {
            using (BlockInBar2 bar = new BlockInBar2())
            {
                bar.Value = value;

                Assert.Equal(value, bar.Value);
                Assert.Equal(x, Find<Control>(bar, "pbCursor").Left);
            }
        }

        [Fact]
        public void CarSettingMenuToggleCurrentChangesTheLookAndBack()
        {
            using (CarSettingMenu menu = new CarSettingMenu { TextColor = Color.Black })
            {
                Control text = Find<Control>(menu, "labText");

                menu.ToggleCurrent(true);
                Assert.True(menu.IsCurrent);
                // ToArgb compares colour values only, since a named Color and an equal ARGB Color
                // are not Equal.
                Assert.Equal(Color.White.ToArgb(), text.ForeColor.ToArgb());
                Assert.Equal(Color.FromArgb(230, 13, 30).ToArgb(), text.BackColor.ToArgb());

                // The call without argument leaves the menu not current and restores TextColor on
                // white.
                menu.ToggleCurrent();
                Assert.False(menu.IsCurrent);
                Assert.Equal(Color.Black.ToArgb(), text.ForeColor.ToArgb());
                Assert.Equal(Color.White.ToArgb(), text.BackColor.ToArgb());
            }
        }
    }
}
