/*
 * Groups Permissions values into static lists, one per area: employees, locations, groups, system
 * settings, device access, tool status, tools and reports. The class holds data only, with no
 * logic. readonly fixes only each field's reference. The List itself can still be changed through
 * Add or Remove, and any such change is seen by every user of the shared list.
 */
using System.Collections.Generic;

namespace ToolControlSystem.Enums
{
    public class PermissionsGroupings
    {
        /// <summary>
        /// Besides employee record and contact rights, this group holds admin access and both badge
        /// edit rights.
        /// </summary>
        public static readonly List<Permissions> EmployeeGroupPermissions = new List<Permissions>
        {
            Permissions.EmployeeInfoView,
            Permissions.EmployeeInfoEdit,
            Permissions.EmployeeAddRemove,
            Permissions.EmployeePhotoEdit,
            Permissions.ContactInfoView,
            Permissions.ContactInfoEdit,
            Permissions.AdminAccessEdit,
            Permissions.BadgeEdit,
            Permissions.TempBadgeEdit,
        };

        /// <summary>
        /// NotificationsEdit and EmployeeSignatureView are grouped here with the location rights,
        /// not with the employee group.
        /// </summary>
        public static readonly List<Permissions> LocationGroupPermissions = new List<Permissions>
        {
            Permissions.LocationInfoView,
            Permissions.LocationWorkMove,
            Permissions.LocationWorkEdit,            
            Permissions.LocationWorkIssueTo,
            Permissions.LocationDeviceMove,
            Permissions.LocationDeviceEdit,
            Permissions.LocationDeviceAttendant,
            Permissions.LocationDeviceIssueFrom,
            Permissions.LocationOrgEdit,
            Permissions.LocationEventView,
            Permissions.NotificationsEdit,
            Permissions.EmployeeSignatureView,
        };

        public static readonly List<Permissions> GroupGroupPermissions = new List<Permissions>
        {
            Permissions.GroupInfoView,
            Permissions.GroupInfoEdit,
            Permissions.GroupAddRemove,
            Permissions.GroupMemberChange
        };

        /// <summary>
        /// NetworkSettings here is a separate value from DeviceNetworkSettings, which sits in the
        /// device access group.
        /// </summary>
        public static readonly List<Permissions> SystemGroupPermissions = new List<Permissions>
        {
            Permissions.MasterToolsEdit,
            Permissions.TemplateEdit,
            Permissions.VerificationsEdit,
            Permissions.MaintenanceTypeEdit,
            Permissions.UnitsEdit,
            Permissions.ProfilesEdit,
            Permissions.CertificationsEdit,
            Permissions.NetworkSettings,
            Permissions.SystemConfigEdit,
            Permissions.Diagnostics,
            Permissions.AuditTypesEdit,
            Permissions.TrackingBagsEdit
        };

        /// <summary>
        /// Covers rights used at a device, including bypassing the biometric scan and the second
        /// badge check, courier and setup.
        /// </summary>
        public static readonly List<Permissions> DeviceAccessGroupPermissions = new List<Permissions>
        {
            Permissions.ToolTrainingDrawer,
            Permissions.ToolTrainingSingle,
            Permissions.DeviceAudit,
            Permissions.DeviceAccess,
            Permissions.DeviceVolume,
            Permissions.DeviceDateTime,
            Permissions.DeviceNetworkSettings,
            Permissions.DeviceScreenCalibration,
            Permissions.DeviceServiceDiagnostics,
            Permissions.DeviceServiceAddRemove,
            Permissions.DeviceITFunctionAccess,
            Permissions.DeviceAccessWithMultipleDeviceIssuedTools,
            Permissions.DeviceBypassBiometricScan,
            Permissions.DeviceBypassSecondBadgeVerify,
            Permissions.ToolReturnDeviceOtherUserToolDrop,
            Permissions.ToolCourier,
            Permissions.DeviceSetup
        };

        /// <summary>
        /// A group with one permission.
        /// </summary>
        public static readonly List<Permissions> ToolStatusGroupPermissions = new List<Permissions>
        {            
            Permissions.ToolStatusCanChangeForOtherUserIssuedTool
        };

        /// <summary>
        /// ToolCanChangeHomeLocation sits here, while the location move permissions returned by
        /// GetChangeHomeLocationExecutePermission belong to the location group.
        /// </summary>
        public static readonly List<Permissions> ToolGroupPermissions = new List<Permissions>
        {
            Permissions.ToolInfoView,
            Permissions.ToolCanEditInfo,
            Permissions.ToolCanChangeHomeLocation,
            Permissions.ToolTolerance
        };

        public static readonly List<Permissions> ReportsGroupPermissions = new List<Permissions>
        {
            Permissions.ReportsShare,
            Permissions.ScheduleReport
        };
    }
}
