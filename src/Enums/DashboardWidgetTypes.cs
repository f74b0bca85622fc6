/*
 * Dashboard widget kinds with fixed int values, turned into display text through
 * LocalizedEnumConverter.
 */
using System.ComponentModel;

namespace ToolControlSystem.Enums
{
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum DashboardWidgetTypes : int
    {
        /// <summary>
        /// Zero is the default of an unset field, so it marks a widget with no kind chosen.
        /// </summary>
        Undefined = 0,

        SystemStatus = 1,
        DeviceStatusList = 2,
        WorkLocationStatusList = 3,
        EmployeeIssuedToolsBarGraph = 4,
        WorkLocationsIssuedToolsBarGraph = 5,
        DeviceIssuedToolsBarGraph = 6,
        RecentEvents = 7,
        CustomReport = 8,

        DeviceToolStatus = 9,

    }
}
