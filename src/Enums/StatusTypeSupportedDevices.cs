namespace ToolControlSystem.Enums
{
    /// <summary>
    /// Status categories: a device kind itself, or the tools kept in that kind. None is for tools
    /// at grouping locations.
    /// </summary>
    public enum StatusTypeSupportedDevices
    {
        None = 0,

        Toolbox,
        RfidLocker,
        ToolCrib,
        DropOffBox,
        Portal,

        ToolboxTool,
        RfidLockerTool,
        ToolCribTool,
        DropOffBoxTool,
        PortalTool,
    }
}
