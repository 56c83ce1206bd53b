/*
 * Exercises moving job settings between the device unit, an XML file and the built-in defaults.
 * Every test works on the one shared DeviceController instance and on the static JobSettingHelper,
 * and the test assembly turns off parallel runs. Most tests export the unit's settings, change
 * them, and then check where the edited copy ends up. Some tests detach the unit or set
 * ConnictModes.Disable to check that the unit keeps what it held. Dispose then reattaches the unit
 * and restores Normal mode for the next test.
 */
using D07.Client.Helpers;
using D07.Client.Properties;
using D07.Client.UI;
using D07.Devices;
using D07.Models.Enums;
using D07.Models.Settings;
using System;
using System.IO;
using Xunit;
using static D07.Client.Tests.TestSupport;

namespace D07.Client.Tests
{
    public class JobSettingHelperTests : IDisposable
    {
        readonly DeviceController unit = DeviceController.Instence;
        readonly string dir = EnterNewFolder();

        /// <summary>
        /// Runs after each test, even a failed one, so a detached unit or Disable mode never
        /// carries over into the next test.
        /// </summary>
        public void Dispose()
        {
            unit.Status.IsConniction = true;
            SharedValueHelper.ConnictMode = ConnictModes.Normal;
        }

        /// <summary>
        /// The unit's settings as exported, with one value changed in every section.
        /// </summary>
        JobSettings ExportAndEdit(string file)
        {
            // The file is first filled with the unit's current settings, so each edit below
            // changes a value the unit really holds.
            JobSettingHelper.LoadFromDevice();
            JobSettingHelper.SaveToFile(file);
            JobSettings edited = FromXml<JobSettings>(File.ReadAllText(file));
            edited.Calibration.Alfa += 7;
            edited.Calibration.EnableMapTable = !edited.Calibration.EnableMapTable;
            edited.CarParmamters.FuelType = edited.CarParmamters.FuelType == FuelTypes.LPG ? FuelTypes.CNG : FuelTypes.LPG;
            // Toggling between 3 and 4 always gives a different value, whatever the unit held: 4
            // becomes 3, and any other count becomes 3 unless it was already 3.
            edited.CarParmamters.Cylinders = edited.CarParmamters.Cylinders == 3 ? 4 : 3;
            edited.CarParmamters.HotStart = !edited.CarParmamters.HotStart;
            edited.Sensors.GasLevel += 1;
            edited.Switch.OrderDelay += 2;
            edited.MapTable.RPMHeads[0] += 50;
            edited.MapTable.Data[5] += 3;
            edited.MapTable.ExtraThreshold += 4;
            edited.TempCorrection.RedTemp.Temps[1] += 5;
            edited.TempCorrection.RedTemp.Corrections[2] -= 1;
            edited.TempCorrection.GasTemp.Temps[3] += 5;
            edited.TempCorrection.GasTemp.Corrections[4] -= 1;
            File.WriteAllText(file, Xml(edited));
            return edited;
        }

        [Fact]
        public void TheBuiltInSettingsAreCompleteAndFitTheUnit()
        {
            // With the unit detached, LoadFromFile with no path must take the settings from the
            // built-in defaults and not from the unit.
            unit.Status.IsConniction = false;
            JobSettingHelper.LoadFromFile();
            JobSettings defaults = JobSettingHelper.JobSettings;
            unit.Status.IsConniction = true;

            Assert.NotNull(defaults.Calibration);
            Assert.NotNull(defaults.CarParmamters);
            Assert.NotNull(defaults.Sensors);
            Assert.NotNull(defaults.Switch);
            // The unit's own map table and correction tables set the expected array lengths, so
            // defaults whose arrays are too long or too short fail here.
            MapTableSettings map = unit.GetMapTable();
            Assert.Equal(map.RPMHeads.Length, defaults.MapTable.RPMHeads.Length);
            Assert.Equal(map.TinjHeads.Length, defaults.MapTable.TinjHeads.Length);
            Assert.Equal(map.Data.Length, defaults.MapTable.Data.Length);
            foreach (var pair in new[] {
                Tuple.Create(unit.GetRedTempCorrectionSettings(), defaults.TempCorrection.RedTemp),
                Tuple.Create(unit.GetGasTempCorrectionSettings(), defaults.TempCorrection.GasTemp) })
            {
                Assert.Equal(pair.Item1.Temps.Length, pair.Item2.Temps.Length);
                Assert.Equal(pair.Item1.Corrections.Length, pair.Item2.Corrections.Length);
            }
        }

        [Fact]
        public void ExportThenImportSendsTheFileToTheUnit()
        {
            string file = Path.Combine(dir, "settings.xml");
            JobSettings edited = ExportAndEdit(file);
            // Kept before the import so the test can check that importing leaves the unit's read
            // timeout as it was.
            int readTimeOut = unit.Setting.ReadTimeOut;

            JobSettingHelper.LoadFromFile(file);

            Assert.Equal(Xml(edited), Xml(JobSettingHelper.JobSettings));
            // Reading back from the unit only matches the edited copy if the import actually wrote
            // the file's values to the unit.
            JobSettingHelper.LoadFromDevice();
            Assert.Equal(Xml(edited), Xml(JobSettingHelper.JobSettings));
            Assert.Equal(readTimeOut, unit.Setting.ReadTimeOut);
        }

        [Theory]
        [InlineData(false, ConnictModes.Normal)]
        [InlineData(true, ConnictModes.Disable)]
        public void OfflineOrDisabledImportOnlyReplacesTheSettings(bool attached, ConnictModes mode)
        {
            string file = Path.Combine(dir, "settings.xml");
            JobSettings edited = ExportAndEdit(file);
            // A snapshot of what the unit holds before the import, compared at the end to show
            // that nothing was sent.
            string held = Xml(unit.GetECUSetting());
            unit.Status.IsConniction = attached;
            SharedValueHelper.ConnictMode = mode;

            JobSettingHelper.LoadFromFile(file);

            Assert.Equal(Xml(edited), Xml(JobSettingHelper.JobSettings));
            // Reattached first, because reading from a detached unit throws TimeoutException.
            unit.Status.IsConniction = true;
            Assert.Equal(held, Xml(unit.GetECUSetting()));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SaveWithNothingLoadedWritesTheBuiltInDefaults(bool attached)
        {
            string file = Path.Combine(dir, "defaults.xml");
            // Gives the unit a known Alfa before the snapshot below.
            unit.SetAlfa(1);
            string held = Xml(unit.GetECUSetting());
            unit.Status.IsConniction = attached;
            // Null stands for "nothing loaded", the case in which SaveToFile must fall back to the
            // built-in defaults.
            JobSettingHelper.JobSettings = null;

            JobSettingHelper.SaveToFile(file);

            // Both sides go through JobSettings and back to XML, so only the values are compared
            // and not the layout of the resource text.
            Assert.Equal(Xml(FromXml<JobSettings>(Resources.JobSetting)), Xml(FromXml<JobSettings>(File.ReadAllText(file))));
            unit.Status.IsConniction = true;
            Assert.Equal(held, Xml(unit.GetECUSetting()));
        }

        [Fact]
        public void AFailedReadKeepsTheLoadedSettings()
        {
            JobSettingHelper.LoadFromDevice();
            string loaded = Xml(JobSettingHelper.JobSettings);
            // Detaching makes the next device read fail with TimeoutException.
            unit.Status.IsConniction = false;

            Assert.Throws<TimeoutException>(() => JobSettingHelper.LoadFromDevice());

            Assert.Equal(loaded, Xml(JobSettingHelper.JobSettings));
        }
    }
}
