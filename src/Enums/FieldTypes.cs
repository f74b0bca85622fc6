/*
 * Identifies individual data fields by fixed int values, covering people, tools, locations,
 * network and service settings, timeouts and tokens, so code can name a field by number and get
 * its display text from the converter.
 */
using System.ComponentModel;

namespace ToolControlSystem.Enums
{
    /// <summary>
    /// GeneralMember is excluded from localization by its attribute; every other member goes
    /// through the localized converter.
    /// Members are numbered explicitly and contiguously; new fields take the next number after
    /// 83.
    /// </summary>
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum FieldTypes : int
    {
        /// <summary>
        /// Keeping the placeholder at zero means a default-initialized value names no real field.
        /// </summary>
        [NotLocalized]
        GeneralMember = 0,  // Never displayed to the user.  A placeholder for code that wants to share code.

        /// <summary>
        /// Explicit numbers keep each field's value fixed even if members are reordered in the
        /// source, so a cast from int keeps naming the same field.
        /// </summary>
        Name = 1,
        Description = 2,
        Instructions = 3,
        SerialNumber = 4,
        HomeLocation = 5,

        CustomerId = 6,
        UserName = 7,
        Badge = 8,
        TemporaryBadge = 9,
        CellPhone = 10,
        Carrier = 11,
        Email = 12,
        Tag = 13,
        ColorIdTag = 14,
        Quantity = 15,
        Abbreviation = 16,
        Background = 17,

        HostPort = 18,
        SmtpFromAddress = 19,
        SmtpHost = 20,
        Password = 21,
        DeviceServiceAccessLockoutDuration = 22,
        DeviceServiceAccessAllowedAttempts = 23,
        Destination = 24,
        /// <summary>
        /// DayOfWeek here is just a field number, unrelated in value to System.DayOfWeek or the
        /// DaysOfWeek flags.
        /// </summary>
        DayOfWeek = 25,
        DayOfMonth = 26,
        Time = 27,

        ManufacturingDate = 28,
        LastUpdated = 29,

        Slot = 30,
        PartNumber = 31,
        AdminLogin = 32,

        Profile = 33,

        Deactivated = 34,
        Path = 35,
        Tolerance = 36,
        MinQuantity = 37,
        ReloadQuantity = 38,
        Overdue = 39,
        Warning = 40,

        ArchiveImageQuality = 41,

        Delete = 42,

        InactivityTimeout = 43,
        DrawerOpenTimeout = 44,
        IssuedToolPastDue = 45,
        DeviceShutdownPoweroffDelay = 46,
        AuthenticationDomains = 47,
        AuthenticationMode = 48,

        ServicePort = 49,
        StreamingPort = 50,
        ApiHttpsPort = 51,

        FileServerPath = 52,

        DatabaseName = 53,
        DatabaseServer = 54,

        ResponsibleDevice = 55,

        ServiceHttpsPort = 56,
        ServiceHttpsHostName = 57,

        ToolId = 58,
        PocketId = 59,

        Minimum = 60,
        Maximum = 61,

        ReorderPoint = 62,
        ReorderQuantity = 63,

        ApiHttpPort = 64,

        Expires = 65,
        NotBefore = 66,
        IssuedAt = 67,

        /// <summary>
        /// This member is a field number, distinct from the IssueBehavior enum type in the same
        /// namespace; inside FieldTypes the bare name refers to this member.
        /// </summary>
        IssueBehavior = 68,
        PersonalToolId = 69,

        LocationId = 70,

        MasterToolId = 71,

        Image = 72,

        CribSessionTimeout = 73,
        AdminSessionTimeout = 74,

        ParentId = 75,

        PortalSessionTimeout = 76,

        ChildId = 77,

        TargetTable = 78,
        DataType = 79,

        LocationType = 80,

        UserDefinedFields = 81,
        DisplayFormatting = 82,

        Favorite = 83,
    }
}
