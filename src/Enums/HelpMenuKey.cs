/*
 * Keys for help menu topics; Undefined is 0 and the rest follow implicitly as 1 to 4.
 */
namespace ToolControlSystem.Enums
{
    public enum HelpMenuKey
    {
        Undefined = 0,

        DeviceLockDiagnostics,
        DeviceToolboxDrawerConfigurationSelector,
        DeviceToolboxDrawerHeightSelector,
        DeviceJoinService,
    }
}
