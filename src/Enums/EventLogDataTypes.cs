/*
 * Tags event log entries with the kind of data they concern, using fixed int values that are
 * localized through LocalizedEnumConverter.
 */
using System.ComponentModel;

namespace ToolControlSystem.Enums
{
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum EventLogDataTypes : int
    {
        /// <summary>
        /// Zero is the default, so an entry with no data kind reads as Empty.
        /// </summary>
        Empty = 0,

        MasterTools_Certifications = 1,
        Groups = 2,
        LocalFileServers = 3,
        Locations = 4,
        LocationTemplates = 5,
        MaintenanceTypes = 6,
        MasterTools = 7,
        Notifications = 8,
        Profiles = 9,
        Reports = 10,
        ScheduledReports = 11,
        Shifts = 12,
        StatusTypes = 13,
        LocationGenerics = 14,
        Certifications = 15,
        Tools = 16,
        Units = 17,
        Verifications = 18,
        Employees = 19,

        /// <summary>
        /// Keeping the member at 20 keeps later numbers from shifting; referencing it in code
        /// yields a build warning.
        /// </summary>
        [System.Obsolete("Obsoleted in version 9.2.0.0")]
        IssuedTools = 20,

        Pockets = 21,
        AuditType = 22,
        TrackingBag = 23,

        PersonalTool = 24,

        Customizations = 25,
        UserScanSources = 26,
        ImageTriggerEvent = 27,
        UserDefinedFieldTarget = 28,
    }
}
