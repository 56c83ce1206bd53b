/*
 * Plain data classes for the controller's settings: JobSettings groups six sections, each holding
 * only public get-set properties with no logic or checks. DeviceController copies these objects
 * with XmlSerializer and the tests compare them as XML. So each class needs a public parameterless
 * constructor and public setters, and each property name becomes an XML element name.
 */
using D07.Models.Enums;

namespace D07.Models.Settings
{
    /// <summary>
    /// 控制器的全部设置, serialized as the settings file
    /// </summary>
    public class JobSettings
    {
        public CalibrationSettings Calibration { get; set; }
        /// <summary>
        /// Keep the CarParmamters spelling: renaming it renames its XML element, so existing
        /// settings XML would no longer fill this section.
        /// </summary>
        public CarParametersSettings CarParmamters { get; set; }
        public SensorsSettings Sensors { get; set; }
        public SwitchSettings Switch { get; set; }
        public MapTableSettings MapTable { get; set; }
        public TempCorrectionSettings TempCorrection { get; set; }
    }

    public class CalibrationSettings
    {
        public int Alfa { get; set; }
        public int Offset { get; set; }
        public int MinThreshold { get; set; }
        public int MinGasRPM { get; set; }
        public int PressErrorTime { get; set; }
        public bool EnableMapTable { get; set; }
    }

    public class CarParametersSettings
    {
        public FuelTypes FuelType { get; set; }
        public int Cylinders { get; set; }
        public IgnitionTypes IgnitionType { get; set; }
        public Injections Injection { get; set; }
        public PRMSources PRMSource { get; set; }
        public bool NoInjAutoOff { get; set; }
        public bool HotStart { get; set; }
    }

    public class SensorsSettings
    {
        public int ReducerTempSens { get; set; }
        public int GasTempSens { get; set; }
        public int LevelIndicatorSens { get; set; }
        public int GasLevel { get; set; }
        public int MiniGasTemp { get; set; }
        public int MAPPressFix { get; set; }
        public int LowLevelTime { get; set; }
    }

    public class SwitchSettings
    {
        public int SwitchTemp { get; set; }
        public int SwitchRPM { get; set; }
        public int SwitchMode { get; set; }
        public int OverlapTimes { get; set; }
        public int OperationalPress { get; set; }
        public int MinimumPress { get; set; }
        public int OrderDelay { get; set; }
    }

    public class MapTableSettings
    {
        /// <summary>
        /// DeviceController holds 8 RPMHeads, 8 TinjHeads and 64 Data cells (8 × 8); nothing here
        /// checks these lengths.
        /// </summary>
        public int[] RPMHeads { get; set; }
        public int[] TinjHeads { get; set; }
        public int[] Data { get; set; }
        public int ExtraThreshold { get; set; }
    }

    /// <summary>
    /// 一组温度修正: Temps[i] 对应 Corrections[i]
    /// </summary>
    public class TempCorrectionSet
    {
        public int[] Temps { get; set; }
        /// <summary>
        /// Nothing keeps the two lengths equal; DeviceController holds 6 of each and writes Temps
        /// and Corrections through separate calls by index.
        /// </summary>
        public int[] Corrections { get; set; }
    }

    public class TempCorrectionSettings
    {
        public TempCorrectionSet RedTemp { get; set; }
        public TempCorrectionSet GasTemp { get; set; }
    }
}
