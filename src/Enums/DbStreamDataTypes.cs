namespace ToolControlSystem.Enums
{
    /// <summary>
    /// Each member has an explicit number, so new kinds should take the next free value rather than
    /// renumber the existing ones.
    /// Numbering runs without gaps from 0 to 59; removing a member would leave a hole rather
    /// than shift the others.
    /// </summary>
    public enum DbStreamDataTypes
    {
        /// <summary>
        /// Zero is the default value, so an unset field reads as TestString rather than a real data
        /// kind.
        /// </summary>
        TestString = 0,

        AuditTypes = 1,
        AuditTypesLocations = 2,
        AuditTypesStatusTypes = 3,
        AuditTypesMaintenanceTypes = 4,
        Batteries = 5,
        Certifications = 6,
        Configurations = 7,
        Customizations = 8,
        CustomText = 9,
        DefaultTools = 10,
        DeviceParameters = 11,
        Devices = 12,
        DrawerData = 13,
        Employees = 14,
        EmployeeDefaultCustomizations = 15,
        EmployeeTokens = 16,
        EmployeesGroups = 17,
        EmployeesLocationsProfiles = 18,
        EventLogDisplay = 19,
        Groups = 20,
        GroupsLocationsProfiles = 21,
        IssuedTools = 22,
        LocalFileServers = 23,
        LocationGenerics = 24,
        Locations = 25,
        LocationsContacts = 26,
        LocationDefaultCustomizations = 27,
        LocationsFavorites = 28,
        LocationTreeFull = 29,
        LocationsTemplates = 30,
        LocationTemplatesGenerics = 31,
        MaintenanceTypes = 32,
        MasterMaintenance = 33,
        MasterTools = 34,
        MasterToolParentChilds = 35,
        Notifications = 36,
        Pallets = 37,
        Parameters = 38,
        Pockets = 39,

        PocketSignatures = 40,

        Profiles = 41,
        ProfilesGranting = 42,
        ROIs = 43,
        Reports = 44,
        ScheduledReports = 45,
        Shifts = 46,
        StatusTypes = 47,
        ToolMaintenance = 48,
        Tools = 49,
        ToolParentChilds = 50,
        ToolQuantityMonitors = 51,
        ToolStatus = 52,
        TrackingBags = 53,
        Units = 54,

        UserDefinedFields = 55,
        Verifications = 56,
        WcfPersonalTool = 57,
        WcfToolDisplay = 58,
        WcfToolProcessHistory = 59,
    }
}
