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

        public void Dispose()
        {
            unit.Status.IsConniction = true;
            SharedValueHelper.ConnictMode = ConnictModes.Normal;
        }

        [Fact]
        public void TheBuiltInSettingsAreCompleteAndFitTheUnit()
        {
            unit.Status.IsConniction = false;
            JobSettingHelper.LoadFromFile();
            JobSettings defaults = JobSettingHelper.JobSettings;
            unit.Status.IsConniction = true;

            Assert.NotNull(defaults.Calibration);
            Assert.NotNull(defaults.CarParmamters);
            Assert.NotNull(defaults.Sensors);
            Assert.NotNull(defaults.Switch);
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
    }
}
