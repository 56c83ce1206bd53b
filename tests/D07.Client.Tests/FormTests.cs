/*
 * xUnit tests that drive the real windows against the in-memory unit of DeviceController.Instence.
 * Each test gets a fresh instance that runs FirstStart("zh-CN"), and Dispose reattaches the unit
 * so an offline test cannot leave later tests offline. The tests cover changing the language on
 * the main window, the hover look of its tile, and the car settings screen showing and sending
 * each parameter. They also cover working offline on the defaults without touching the unit, and
 * SetControlsState filling controls without sending.
 */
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
        /// <summary>
        /// Instence is one shared object, so values written by one test remain for the next.
        /// </summary>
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

                // Setting SelectedItem raises SelectedIndexChanged, which LaunchForm handles by
                // changing the language and reapplying its texts.
                Find<ComboBox>(form, "ddlLanguage").SelectedItem = LangHelper.LangList.Single(m => m.FileName == "English.lng");

                Assert.Equal("D07 gas controller setup", form.Text);
                Assert.Equal("Car settings", Find<MainMenuItem>(form, "mainMenuCarSetting").MenuText);
                Assert.Equal("English.lng", KeptLanguage(dir));
            }
        }

        [Fact]
        public void HoveringTheCarSettingsTileShowsTheHoverLook()
        {
            using (LaunchForm form = new LaunchForm())
            {
                form.Show();
                MainMenuItem tile = Find<MainMenuItem>(form, "mainMenuCarSetting");
                Control shadow = Find<Control>(tile, "pbMenuShadow");
                Control text = Find<Control>(tile, "labMenuText");

                // OnMouseEnter is protected, so Raise calls it by reflection to fire MouseEnter
                // and thus LaunchForm's SwitchMode(true) handler.
                Raise(tile, "OnMouseEnter");
                Assert.False(shadow.Visible);
                Assert.Equal(tile.TextColorOnHover, text.ForeColor);

                Raise(tile, "OnMouseLeave");
                Assert.True(shadow.Visible);
                Assert.Equal(tile.TextColor, text.ForeColor);
            }
        }

        static void Raise(Control control, string method)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void TheCarSettingsScreenShowsTheUnitsValuesAndSendsEachChange()
        {
            // Known starting values, so every control below has a different value to change to.
            unit.SetFuelType(FuelTypes.LPG);
            unit.SetCylinders(4);
            unit.SetIgnitionType(IgnitionTypes.Coil);
            unit.SetInjection(Injections.Injection);
            unit.SetPRMSource(PRMSources.Sensor);
            unit.SetNoInjAutoOff(false);
            unit.SetHotStart(false);
            using (CarSettingForm form = new CarSettingForm())
            {
                form.Show();
                Assert.True(Find<CarSettingMenu>(form, "menuCarParameters").IsCurrent);
                Assert.Equal(4, Find<ComboBox>(form, "ddlCylinders").SelectedValue);
                Assert.True(Find<RadioButton>(form, "rbLPG").Checked);

                Find<RadioButton>(form, "rbCNG").Checked = true;
                // Index 0 of ddlCylinders is 3, index 2 of ddlIgnitionType is SingleCoil and index
                // 1 of ddlInjection is SingleInjectionector, as the expected object below shows.
                Find<ComboBox>(form, "ddlCylinders").SelectedIndex = 0;
                Find<ComboBox>(form, "ddlIgnitionType").SelectedIndex = 2;
                Find<ComboBox>(form, "ddlInjection").SelectedIndex = 1;
                Find<RadioButton>(form, "rbInjectionNozzle").Checked = true;
                Find<CheckBox>(form, "cbNoInjAutoOff").Checked = true;
                Find<CheckBox>(form, "cbHotStart").Checked = true;
            }

            // Read after the form is disposed, so each change must have reached the unit by then.
            CarParametersSettings held = unit.GetECUSetting().CarParmamters;
            // Comparing XML checks every property at once; the settings classes do not override
            // Equals.
            Assert.Equal(Xml(new CarParametersSettings
            {
                FuelType = FuelTypes.CNG,
                Cylinders = 3,
                IgnitionType = IgnitionTypes.SingleCoil,
                Injection = Injections.SingleInjectionector,
                PRMSource = PRMSources.Nozzle,
                NoInjAutoOff = true,
                HotStart = true
            }), Xml(held));
        }

        [Fact]
        public void OfflineTheScreenShowsTheDefaultsAndKeepsChangesOffTheUnit()
        {
            // Snapshot taken while attached, because DeviceController throws TimeoutException on
            // any read while detached.
            string held = Xml(unit.GetECUSetting());
            unit.Status.IsConniction = false;
            // Clearing the shared settings makes Load read the file instead of reusing what an
            // earlier test loaded.
            JobSettingHelper.JobSettings = null;
            using (CarSettingForm form = new CarSettingForm())
            {
                form.Show();
                Assert.Equal(Xml(FromXml<JobSettings>(Resources.JobSetting)), Xml(JobSettingHelper.JobSettings));

                // Offline, the change must land in JobSettingHelper.JobSettings.
                Find<CheckBox>(form, "cbHotStart").Checked = !JobSettingHelper.JobSettings.CarParmamters.HotStart;
                Assert.Equal(Find<CheckBox>(form, "cbHotStart").Checked, JobSettingHelper.JobSettings.CarParmamters.HotStart);
            }
            // Reattached before reading; the unit must still hold the snapshot.
            unit.Status.IsConniction = true;
            Assert.Equal(held, Xml(unit.GetECUSetting()));
        }

        [Theory]
        [InlineData(3, 0)]
        [InlineData(4, 1)]
        public void SetControlsStateSelectsTheCylindersAndSendsNothing(int cylinders, int index)
        {
            using (CarSettingForm form = new CarSettingForm())
            {
                form.Show();
                CarParametersSettings shown = unit.GetECUSetting().CarParmamters;
                string held = Xml(unit.GetECUSetting());

                // Every value differs from the unit's, so any send from SetControlsState would
                // change the snapshot.
                Find<CarParametersSettingsPanel>(form, "carParametersSettingsPanel").SetControlsState(new CarParametersSettings
                {
                    FuelType = shown.FuelType == FuelTypes.LPG ? FuelTypes.CNG : FuelTypes.LPG,
                    Cylinders = cylinders,
                    IgnitionType = shown.IgnitionType == IgnitionTypes.Coil ? IgnitionTypes.DoubleCoil : IgnitionTypes.Coil,
                    Injection = shown.Injection == Injections.Injection ? Injections.DoubleInjectionector : Injections.Injection,
                    PRMSource = shown.PRMSource == PRMSources.Sensor ? PRMSources.Nozzle : PRMSources.Sensor,
                    NoInjAutoOff = !shown.NoInjAutoOff,
                    HotStart = !shown.HotStart
                });

                // 3 cylinders select index 0 and 4 select index 1.
                Assert.Equal(index, Find<ComboBox>(form, "ddlCylinders").SelectedIndex);
                Assert.Equal(held, Xml(unit.GetECUSetting()));
            }
        }
    }
}
