/*
 * Options for drawer-open timeout handling; Disabled is 0, so an unset value means disabled.
 */
namespace ToolControlSystem.Enums
{
    public enum DrawerOpenTimeoutBehavior
    {
        Disabled = 0,
        AudioWarning = 1,
        AutoLock = 2
    }
}
