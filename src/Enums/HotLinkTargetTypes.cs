/*
 * Places a hot link can open, localized through LocalizedEnumConverter.
 */
using System.ComponentModel;

namespace ToolControlSystem.Enums
{
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum HotLinkTargetTypes
    {
        /// <summary>
        /// Only DashboardTab is numbered and the others count up from it, so inserting a member
        /// mid-list shifts every later value; ToolStatesIssuedSubTabMgdOut is 12.
        /// </summary>
        DashboardTab = 0,
        LocationsTab,
        GroupsTab,
        EmployeesTab,
        ToolsTab,
        ToolsTabMaintenanceSubTab,
        ToolsOverlay,
        PersonalToolsOverlay,
        HistoryTabForensics,
        EmployeeSignature,

        IssuedToolCustodyTransferFromEmployee,
        ToolQuantityUpdate,

        ToolStatesIssuedSubTabMgdOut,
    }
}
