namespace D07.Client.UI
{
    /// <summary>
    /// 连接模式: Disable keeps loaded settings off the unit
    /// </summary>
    public enum ConnictModes
    {
        Normal,
        Disable
    }
}
