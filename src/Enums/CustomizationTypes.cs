/*
 * Names the kinds of customization, numbered implicitly 0 to 3 in declaration order.
 */
namespace ToolControlSystem.Enums
{
    public enum CustomizationTypes
    {
        AdminDashboard,
        ToolCribDashboard,
        ToolDisplay,
        PortalDashboard,
    }
}
