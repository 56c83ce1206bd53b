// Stand-in for the D07 unit and its serial driver: the unit's settings are held in memory.
// A read or write while the unit is not attached throws TimeoutException, as the port would.
using D07.Models.Enums;
using D07.Models.Settings;
using System;
using System.IO;
using System.Xml.Serialization;

namespace D07.Devices
{
    public class DeviceController
    {
        public static DeviceController Instence { get; } = new DeviceController();

        public DeviceStatus Status { get; } = new DeviceStatus { IsConniction = true };

        public DeviceSetting Setting { get; } = new DeviceSetting { ReadTimeOut = 1000 };

        // What the unit holds; the arrays have the lengths of the JobSetting resource.
        private readonly JobSettings ecu = new JobSettings
        {
            Calibration = new CalibrationSettings(),
            CarParmamters = new CarParametersSettings { Cylinders = 4 },
            Sensors = new SensorsSettings(),
            Switch = new SwitchSettings(),
            MapTable = new MapTableSettings { RPMHeads = new int[8], TinjHeads = new int[8], Data = new int[64] },
            TempCorrection = new TempCorrectionSettings
            {
                RedTemp = new TempCorrectionSet { Temps = new int[6], Corrections = new int[6] },
                GasTemp = new TempCorrectionSet { Temps = new int[6], Corrections = new int[6] }
            }
        };

        public JobSettings GetECUSetting() { return Read(ecu); }
        public MapTableSettings GetMapTable() { return Read(ecu.MapTable); }
        public TempCorrectionSet GetRedTempCorrectionSettings() { return Read(ecu.TempCorrection.RedTemp); }
        public TempCorrectionSet GetGasTempCorrectionSettings() { return Read(ecu.TempCorrection.GasTemp); }

        public void SetAlfa(int value) { Write(() => ecu.Calibration.Alfa = value); }
        public void SetOffset(int value) { Write(() => ecu.Calibration.Offset = value); }
        public void SetMinThreshold(int value) { Write(() => ecu.Calibration.MinThreshold = value); }
        public void SetEnableMapTable(bool value) { Write(() => ecu.Calibration.EnableMapTable = value); }
        public void SetMinGasRPM(int value) { Write(() => ecu.Calibration.MinGasRPM = value); }
        public void SetPressErrorTime(int value) { Write(() => ecu.Calibration.PressErrorTime = value); }

        public void SetFuelType(FuelTypes value) { Write(() => ecu.CarParmamters.FuelType = value); }
        public void SetCylinders(int value) { Write(() => ecu.CarParmamters.Cylinders = value); }
        public void SetIgnitionType(IgnitionTypes value) { Write(() => ecu.CarParmamters.IgnitionType = value); }
        public void SetInjection(Injections value) { Write(() => ecu.CarParmamters.Injection = value); }
        public void SetPRMSource(PRMSources value) { Write(() => ecu.CarParmamters.PRMSource = value); }
        public void SetNoInjAutoOff(bool value) { Write(() => ecu.CarParmamters.NoInjAutoOff = value); }
        public void SetHotStart(bool value) { Write(() => ecu.CarParmamters.HotStart = value); }

        public void SetMapRPM(int[] value) { Write(() => ecu.MapTable.RPMHeads = (int[])value.Clone()); }
        public void SetMapTinjHead(int[] value) { Write(() => ecu.MapTable.TinjHeads = (int[])value.Clone()); }
        public void SetMapContent(int value, int index) { Write(() => ecu.MapTable.Data[index] = value); }
        public void SetExtraThreshold(int value) { Write(() => ecu.MapTable.ExtraThreshold = value); }

        public void SetReducerTempSens(int value) { Write(() => ecu.Sensors.ReducerTempSens = value); }
        public void SetGasTempSens(int value) { Write(() => ecu.Sensors.GasTempSens = value); }
        public void SetLevelIndicatorSens(int value) { Write(() => ecu.Sensors.LevelIndicatorSens = value); }
        public void SetGasLevel(int value) { Write(() => ecu.Sensors.GasLevel = value); }
        public void SetMiniGasTemp(int value) { Write(() => ecu.Sensors.MiniGasTemp = value); }
        public void SetMapPressFix(int value) { Write(() => ecu.Sensors.MAPPressFix = value); }
        public void SetLowLevelTimeValue(int value) { Write(() => ecu.Sensors.LowLevelTime = value); }

        public void SetSwitchTemp(int value) { Write(() => ecu.Switch.SwitchTemp = value); }
        public void SetSwitchRPM(int value) { Write(() => ecu.Switch.SwitchRPM = value); }
        public void SetSwitchMode(int value) { Write(() => ecu.Switch.SwitchMode = value); }
        public void SetOverlapTimes(int value) { Write(() => ecu.Switch.OverlapTimes = value); }
        public void SetOperationalPress(int value) { Write(() => ecu.Switch.OperationalPress = value); }
        public void SetMinimumPress(int value) { Write(() => ecu.Switch.MinimumPress = value); }
        public void SetOrderDelay(int value) { Write(() => ecu.Switch.OrderDelay = value); }

        public void SetRedTempCorrection(int value, int index) { Write(() => ecu.TempCorrection.RedTemp.Temps[index] = value); }
        public void SetRedTempValueCorrection(int value, int index) { Write(() => ecu.TempCorrection.RedTemp.Corrections[index] = value); }
        public void SetGasTempCorrection(int value, int index) { Write(() => ecu.TempCorrection.GasTemp.Temps[index] = value); }
        public void SetGasTempValueCorrection(int value, int index) { Write(() => ecu.TempCorrection.GasTemp.Corrections[index] = value); }

        /// <summary>
        /// A copy of what the unit holds, as the port would deliver it
        /// </summary>
        private T Read<T>(T value)
        {
            CheckAttached();
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringWriter sw = new StringWriter())
            {
                serializer.Serialize(sw, value);
                return (T)serializer.Deserialize(new StringReader(sw.ToString()));
            }
        }

        private void Write(Action write)
        {
            CheckAttached();
            write();
        }

        private void CheckAttached()
        {
            if (!Status.IsConniction)
            {
                throw new TimeoutException("The unit does not answer.");
            }
        }
    }

    public class DeviceStatus
    {
        public bool IsConniction { get; set; }
    }

    public class DeviceSetting
    {
        public int ReadTimeOut { get; set; }
    }
}
