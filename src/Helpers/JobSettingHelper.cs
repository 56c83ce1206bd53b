/*
 * Keeps one process-wide JobSettings snapshot and moves it between the device, XML files and the
 * embedded default resource. LoadFromDevice rebuilds the snapshot from four DeviceController
 * reads, and SaveToFile serializes it. LoadFromFile deserializes a file or the default. When the
 * device is connected and the connection mode is not Disable, it pushes only the changed fields
 * through SendDifferent and then rereads the device. Offline, the loaded object simply replaces
 * the snapshot.
 */
using Microsoft.Win32;
using D07.Devices;
using D07.Models.Settings;
using SerialPortsUtils.Exceptions;
using System;
using System.IO;
using System.Xml.Serialization;

namespace D07.Client.Helpers
{
    class JobSettingHelper
    {
        /// <summary>
        /// Null until one of the load methods runs. SendDifferent compares against it, so it must
        /// already hold the device's current values when that method runs.
        /// </summary>
        public static JobSettings JobSettings { get; set; }

        public static void LoadFromDevice()
        {
            // An exception from any of these four reads propagates to the caller uncaught.
            JobSettings devSet = DeviceController.Instence.GetECUSetting();
            MapTableSettings mapTable = DeviceController.Instence.GetMapTable();
            TempCorrectionSet redSet = DeviceController.Instence.GetRedTempCorrectionSettings();
            TempCorrectionSet gasSet = DeviceController.Instence.GetGasTempCorrectionSettings();
            // Replaced only after all four reads, so a failed read leaves the old settings.
            JobSettings = new JobSettings();
            // A fresh container that is filled below from the separate red and gas correction
            // reads.
            JobSettings.TempCorrection = new TempCorrectionSettings();

            JobSettings.Calibration = devSet.Calibration;
            JobSettings.CarParmamters = devSet.CarParmamters;
            JobSettings.Sensors = devSet.Sensors;
            JobSettings.Switch = devSet.Switch;
            JobSettings.MapTable = mapTable;
            // The map table object comes from GetMapTable, but its ExtraThreshold is overwritten
            // with the value from the ECU setting read.
            JobSettings.MapTable.ExtraThreshold = devSet.MapTable.ExtraThreshold;
            JobSettings.TempCorrection.RedTemp = redSet;
            JobSettings.TempCorrection.GasTemp = gasSet;
        }
        /// <summary>
        /// 导出到文件
        /// </summary>
        /// <param name="file"></param>
        public static void SaveToFile(string file)
        {
            // With no settings loaded, the built-in defaults are used, without sending them to the unit.
            if (JobSettings == null)
            {
                // The embedded resource is parsed with the same serializer type that is used for
                // files, so it has the same format as a saved file.
                JobSettings = new XmlSerializer(typeof(JobSettings)).Deserialize(new StringReader(Properties.Resources.JobSetting)) as JobSettings;
            }
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(JobSettings));
                // A StreamWriter built from a path alone overwrites any existing file.
                using (StreamWriter sw = new StreamWriter(file))
                {
                    serializer.Serialize(sw, JobSettings);
                }
            }
            catch (Exception ex)
            {
                // Write errors are only printed, and the caller gets no sign that the file was not
                // written.
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// 从文件加载配置
        /// 并下发到设备
        /// 上传到设备
        /// </summary>
        public static void LoadFromFile(string file = null)
        {
            // Errors from opening or deserializing the file are not caught in this method and
            // reach the caller.
            XmlSerializer serializer = new XmlSerializer(typeof(JobSettings));
            JobSettings temp = null;
            // A null file selects the embedded default settings instead of a file on disk.
            if (file == null)
            {
                using (StringReader sr = new StringReader(Properties.Resources.JobSetting))
                {
                    temp = serializer.Deserialize(sr) as JobSettings;
                }
            }
            else
            {
                using (StreamReader sr = new StreamReader(file))
                {
                    temp = serializer.Deserialize(sr) as JobSettings;
                }
            }
            // If the cast yields null, both the snapshot and the device are left untouched.
            if (temp != null)
            {
                // Connection state and connection mode together decide whether the file values go
                // to the device or only into memory.
                if (DeviceController.Instence.Status.IsConniction && SharedValueHelper.ConnictMode != UI.ConnictModes.Disable)
                {
                    // Saved so that the finally block can restore the normal timeout even if the
                    // sync throws.
                    int beforeTimeOut = DeviceController.Instence.Setting.ReadTimeOut;
                    try
                    {
                        // Raised for the whole sync, which makes two full rounds of device reads
                        // plus one write for each changed field.
                        DeviceController.Instence.Setting.ReadTimeOut = 3600;
                        // The first read gives SendDifferent a baseline of what the device holds
                        // now, so unchanged fields are not sent again.
                        LoadFromDevice();
                        SendDifferent(temp);
                        // The second read makes the snapshot show what the device actually holds
                        // rather than the file contents. Because SendDifferent swallows its own
                        // errors, this read also captures a sync that was only partly applied.
                        LoadFromDevice();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        // Errors from the device reads are logged and rethrown; finally still
                        // restores the timeout.
                        throw;
                    }
                    finally
                    {
                        DeviceController.Instence.Setting.ReadTimeOut = beforeTimeOut;
                    }
                }
                else
                {
                    // Offline, the file values become the snapshot without any contact with the
                    // device.
                    JobSettings = temp;
                }
            }
        }
        /// <summary>
        /// 发送 差异部分
        /// </summary>
        /// <param name="temp"></param>
        private static void SendDifferent(JobSettings temp)
        {
            // Compares each field of the current snapshot with temp and calls the matching
            // DeviceController setter only where the two differ. The order is fixed: calibration,
            // car parameters, map table, sensors, switch, then the temperature correction tables.
            // The first exception ends the sync and leaves all later fields unsent. It is logged
            // here and not rethrown.
            try
            {
                if (JobSettings.Calibration.Alfa != temp.Calibration.Alfa)
                {
                    DeviceController.Instence.SetAlfa(temp.Calibration.Alfa);
                }
                if (JobSettings.Calibration.Offset != temp.Calibration.Offset)
                {
                    DeviceController.Instence.SetOffset(temp.Calibration.Offset);
                }
                if (JobSettings.Calibration.MinThreshold != temp.Calibration.MinThreshold)
                {
                    DeviceController.Instence.SetMinThreshold(temp.Calibration.MinThreshold);
                }
                if (JobSettings.Calibration.EnableMapTable != temp.Calibration.EnableMapTable)
                {
                    DeviceController.Instence.SetEnableMapTable(temp.Calibration.EnableMapTable);
                }
                if (JobSettings.Calibration.MinGasRPM != temp.Calibration.MinGasRPM)
                {
                    DeviceController.Instence.SetMinGasRPM(temp.Calibration.MinGasRPM);
                }
                if (JobSettings.Calibration.PressErrorTime != temp.Calibration.PressErrorTime)
                {
                    DeviceController.Instence.SetPressErrorTime(temp.Calibration.PressErrorTime);
                }
                if (JobSettings.CarParmamters.FuelType != temp.CarParmamters.FuelType)
                {
                    DeviceController.Instence.SetFuelType(temp.CarParmamters.FuelType);
                }
                if (JobSettings.CarParmamters.Cylinders != temp.CarParmamters.Cylinders)
                {
                    DeviceController.Instence.SetCylinders(temp.CarParmamters.Cylinders);
                }
                if (JobSettings.CarParmamters.IgnitionType != temp.CarParmamters.IgnitionType)
                {
                    DeviceController.Instence.SetIgnitionType(temp.CarParmamters.IgnitionType);
                }
                if (JobSettings.CarParmamters.Injection != temp.CarParmamters.Injection)
                {
                    DeviceController.Instence.SetInjection(temp.CarParmamters.Injection);
                }
                if (JobSettings.CarParmamters.PRMSource != temp.CarParmamters.PRMSource)
                {
                    DeviceController.Instence.SetPRMSource(temp.CarParmamters.PRMSource);
                }
                if (JobSettings.CarParmamters.NoInjAutoOff != temp.CarParmamters.NoInjAutoOff)
                {
                    DeviceController.Instence.SetNoInjAutoOff(temp.CarParmamters.NoInjAutoOff);
                }
                if (JobSettings.CarParmamters.HotStart != temp.CarParmamters.HotStart)
                {
                    DeviceController.Instence.SetHotStart(temp.CarParmamters.HotStart);
                }
                //MAP 数据同步
                if (JobSettings.MapTable.RPMHeads != temp.MapTable.RPMHeads)
                {
                    DeviceController.Instence.SetMapRPM(temp.MapTable.RPMHeads);
                }
                if (JobSettings.MapTable.TinjHeads != temp.MapTable.TinjHeads)
                {
                    DeviceController.Instence.SetMapTinjHead(temp.MapTable.TinjHeads);
                }
                // The loop runs over the snapshot's Data length, so temp.MapTable.Data must have
                // at least as many cells; a shorter array raises IndexOutOfRangeException, which
                // ends the sync at that cell. Example: if only Data[5] differs,
                // SetMapContent(temp.MapTable.Data[5], 5) is the single call sent from this loop.
                for (int i = 0; i < JobSettings.MapTable.Data.Length; i++)
                {
                    if (JobSettings.MapTable.Data[i] != temp.MapTable.Data[i])
                    {
                        DeviceController.Instence.SetMapContent(temp.MapTable.Data[i], i);
                    }
                }
                // ExtraThreshold is sent after the map cells. LoadFromDevice takes its baseline
                // value from the ECU setting read, not from the map table read.
                if (JobSettings.MapTable.ExtraThreshold != temp.MapTable.ExtraThreshold)
                {
                    DeviceController.Instence.SetExtraThreshold(temp.MapTable.ExtraThreshold);
                }
                if (JobSettings.Sensors.ReducerTempSens != temp.Sensors.ReducerTempSens)
                {
                    DeviceController.Instence.SetReducerTempSens(temp.Sensors.ReducerTempSens);
                }
                if (JobSettings.Sensors.GasTempSens != temp.Sensors.GasTempSens)
                {
                    DeviceController.Instence.SetGasTempSens(temp.Sensors.GasTempSens);
                }
                if (JobSettings.Sensors.LevelIndicatorSens != temp.Sensors.LevelIndicatorSens)
                {
                    DeviceController.Instence.SetLevelIndicatorSens(temp.Sensors.LevelIndicatorSens);
                }
                if (JobSettings.Sensors.GasLevel != temp.Sensors.GasLevel)
                {
                    DeviceController.Instence.SetGasLevel(temp.Sensors.GasLevel);
                }
                if (JobSettings.Sensors.MiniGasTemp != temp.Sensors.MiniGasTemp)
                {
                    DeviceController.Instence.SetMiniGasTemp(temp.Sensors.MiniGasTemp);
                }
                if (JobSettings.Sensors.MAPPressFix != temp.Sensors.MAPPressFix)
                {
                    DeviceController.Instence.SetMapPressFix(temp.Sensors.MAPPressFix);
                }
                if (JobSettings.Sensors.LowLevelTime != temp.Sensors.LowLevelTime)
                {
                    DeviceController.Instence.SetLowLevelTimeValue(temp.Sensors.LowLevelTime);
                }
                if (JobSettings.Switch.SwitchTemp != temp.Switch.SwitchTemp)
                {
                    DeviceController.Instence.SetSwitchTemp(temp.Switch.SwitchTemp);
                }

                if (JobSettings.Switch.SwitchRPM != temp.Switch.SwitchRPM)
                {
                    DeviceController.Instence.SetSwitchRPM(temp.Switch.SwitchRPM);
                }
                if (JobSettings.Switch.SwitchMode != temp.Switch.SwitchMode)
                {
                    DeviceController.Instence.SetSwitchMode(temp.Switch.SwitchMode);
                }
                if (JobSettings.Switch.OverlapTimes != temp.Switch.OverlapTimes)
                {
                    DeviceController.Instence.SetOverlapTimes(temp.Switch.OverlapTimes);
                }
                if (JobSettings.Switch.OperationalPress != temp.Switch.OperationalPress)
                {
                    DeviceController.Instence.SetOperationalPress(temp.Switch.OperationalPress);
                }
                if (JobSettings.Switch.MinimumPress != temp.Switch.MinimumPress)
                {
                    DeviceController.Instence.SetMinimumPress(temp.Switch.MinimumPress);
                }
                if (JobSettings.Switch.OrderDelay != temp.Switch.OrderDelay)
                {
                    DeviceController.Instence.SetOrderDelay(temp.Switch.OrderDelay);
                }
                // Follows the same index-by-index rule as the map cells: each differing entry is
                // sent with its position, and temp's arrays must be at least as long as the
                // snapshot's.
                for (int i = 0; i < JobSettings.TempCorrection.RedTemp.Temps.Length; i++)
                {
                    if (JobSettings.TempCorrection.RedTemp.Temps[i] != temp.TempCorrection.RedTemp.Temps[i])
                    {
                        DeviceController.Instence.SetRedTempCorrection(temp.TempCorrection.RedTemp.Temps[i], i);
                    }
                }
                // Temperature points and their correction values are separate arrays, each sent
                // through its own setter.
                for (int i = 0; i < JobSettings.TempCorrection.RedTemp.Corrections.Length; i++)
                {
                    if (JobSettings.TempCorrection.RedTemp.Corrections[i] != temp.TempCorrection.RedTemp.Corrections[i])
                    {
                        DeviceController.Instence.SetRedTempValueCorrection(temp.TempCorrection.RedTemp.Corrections[i], i);
                    }
                }
                for (int i = 0; i < JobSettings.TempCorrection.GasTemp.Temps.Length; i++)
                {
                    if (JobSettings.TempCorrection.GasTemp.Temps[i] != temp.TempCorrection.GasTemp.Temps[i])
                    {
                        DeviceController.Instence.SetGasTempCorrection(temp.TempCorrection.GasTemp.Temps[i], i);
                    }
                }
                for (int i = 0; i < JobSettings.TempCorrection.GasTemp.Corrections.Length; i++)
                {
                    if (JobSettings.TempCorrection.GasTemp.Corrections[i] != temp.TempCorrection.GasTemp.Corrections[i])
                    {
                        DeviceController.Instence.SetGasTempValueCorrection(temp.TempCorrection.GasTemp.Corrections[i], i);
                    }
                }
            }
            catch (TimeoutException ex)
            {
                // All three catches only print the exception, so LoadFromFile cannot tell a
                // partial sync from a full one; its second device read shows the real result.
                Console.WriteLine(ex);
            }
            catch (ReadErrorDataException ex)
            {
                Console.WriteLine(ex);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }
    }
}
