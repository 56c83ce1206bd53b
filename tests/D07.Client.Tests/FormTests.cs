using D07.Client.Helpers;
using D07.Client.Properties;
using D07.Client.UI;
using D07.Client.UI.Controls;
using D07.Client.UI.Forms;
using D07.Devices;
using D07.Models.Enums;
using D07.Models.Settings;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static D07.Client.Tests.TestSupport;

namespace D07.Client.Tests
{
    public class FormTests : IDisposable
    {
        readonly DeviceController unit = DeviceController.Instence;
        readonly string dir = FirstStart("zh-CN");

        public void Dispose()
        {
            unit.Status.IsConniction = true;
        }

        [Fact]
        public void ChoosingALanguageChangesTheMainWindowAndIsKept()
        {
            using (LaunchForm form = new LaunchForm())
            {
                form.Show();

                Find<ComboBox>(form, "ddlLanguage").SelectedItem = LangHelper.LangList.Single(m => m.FileName == "English.lng");

                Assert.Equal("D07 gas controller setup", form.Text);
                Assert.Equal("Car settings", Find<MainMenuItem>(form, "mainMenuCarSetting").MenuText);
                Assert.Equal("English.lng", KeptLanguage(dir));
            }
        }
    }
}
