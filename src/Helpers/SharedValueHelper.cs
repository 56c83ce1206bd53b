using D07.Client.UI;
using D07.Devices;
using D07.Models.Settings;
using SerialPortsUtils.Exceptions;
using System.Xml.Serialization;

namespace D07.Client.Helpers
{
    class SharedValueHelper
    {
        /// <summary>
        /// 是否设置无Sensor
        /// 软件设置指令
        /// </summary>
        internal static bool NoMapSensor { get; set; }
        /// <summary>
        /// 连接模式
        /// </summary>
        internal static ConnictModes ConnictMode { get; set; }
        /// <summary>
        /// 钥匙开关状态
        /// </summary>
        internal static bool? KeySwitchState { get; set; }
        /// <summary>
        /// 上次登录密码
        /// </summary>
        internal static string Password { get; set; }
    }
}
