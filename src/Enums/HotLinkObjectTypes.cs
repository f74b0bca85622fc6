/*
 * Kinds of object a hot link can point at, with fixed values 0 to 7.
 */
namespace ToolControlSystem.Enums
{
    public enum HotLinkObjectTypes
    {
        Tool = 0,
        Group = 1,
        Employee = 2,
        Location = 3,
        PersonalTool = 4,
        ToolMaintenance = 5,
        EmployeeSignature = 6,
        MasterTool = 7,
    }
}
