namespace ToolControlSystem.Enums
{
    /// <summary>
    /// Connected is zero and the default.
    /// </summary>
    public enum BatteryState
    {
        Connected = 0,
        Disconnected,
    }
}
