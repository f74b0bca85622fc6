/*
 * Maps each LocationTypes value to fixed capabilities, parent rules and permissions through
 * extension methods. Each method is one independent switch with no shared state and no required
 * call order. Every switch lists the known location types by name and throws
 * NotImplementedException from its default branch, so a value missing from a switch fails at the
 * call instead of getting an answer. This covers a newly added enum member or an integer cast to
 * the enum. Several methods line up: the types IsDevice reports false for are the ones
 * GetStatusTypeSupportedDevices (with isDevice true) and GetDeviceHardwareType reject with
 * NotSupportedException.
 */
using System;

namespace ToolControlSystem.Enums
{
    public static class LocationTypesExtensionMethods
    {
        /// <summary>
        /// Only OpticalToolBox reports drawers; every other listed type returns false.
        /// </summary>
        public static bool HasDrawers(this LocationTypes type)
        {
            switch (type)
            {
                case LocationTypes.OrgLocation:
                case LocationTypes.WorkLocation:
                case LocationTypes.RfidCabinet:
                case LocationTypes.ToolCrib:
                case LocationTypes.ToolCribSub:
                case LocationTypes.DropOffBox:
                case LocationTypes.Portal:
                    return false;
                case LocationTypes.OpticalToolBox:
                    return true;
                default:
                    // Reached only by values not named above; string.Format uses the enum's name,
                    // or its number if the value has no name.
                    throw new NotImplementedException(string.Format("{0} not implemented", type));
            }
        }

        /// <summary>
        /// True for OpticalToolBox, RfidCabinet, ToolCrib, DropOffBox and Portal; the false set
        /// (OrgLocation, WorkLocation, ToolCribSub) is the set that the hardware and status lookups
        /// below refuse.
        /// </summary>
        public static bool IsDevice(this LocationTypes type)
        {
            switch (type)
            {
                case LocationTypes.OrgLocation:
                case LocationTypes.WorkLocation:
                case LocationTypes.ToolCribSub:
                    return false;
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                case LocationTypes.ToolCrib:
                case LocationTypes.DropOffBox:
                case LocationTypes.Portal:
                    return true;
                default:
                    throw new NotImplementedException(string.Format("{0} not implemented", type));
            }
        }

        /// <summary>
        /// ToolCribSub may be a tool's home although IsDevice is false for it, while DropOffBox is
        /// a device that may not be one; OrgLocation and WorkLocation are never homes.
        /// </summary>
        public static bool IsValidToolHome(this LocationTypes type)
        {
            switch (type)
            {
                case LocationTypes.OrgLocation:
                case LocationTypes.WorkLocation:
                case LocationTypes.DropOffBox:
                    return false;
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                case LocationTypes.ToolCrib:
                case LocationTypes.ToolCribSub:
                case LocationTypes.Portal:
                    return true;
                default:
                    throw new NotImplementedException(string.Format("{0} not implemented", type));
            }
        }

        /// <summary>
        /// Differs from IsValidToolHome only at ToolCribSub, which is a valid home but returns
        /// false here.
        /// </summary>
        public static bool CanImportTools(this LocationTypes type)
        {
            switch (type)
            {
                case LocationTypes.OrgLocation:
                case LocationTypes.WorkLocation:
                case LocationTypes.ToolCribSub:
                case LocationTypes.DropOffBox:
                    return false;
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                case LocationTypes.ToolCrib:
                case LocationTypes.Portal:
                    return true;
                default:
                    throw new NotImplementedException(string.Format("{0} not implemented", type));
            }
        }

        /// <summary>
        /// Differs from IsValidToolHome only at OpticalToolBox, which is a valid home but returns
        /// false here; with CanImportTools false for ToolCribSub, neither of these two checks
        /// covers the other's true set.
        /// </summary>
        public static bool CanManuallyAddToolInstance(this LocationTypes type)
        {
            switch (type)
            {
                case LocationTypes.OrgLocation:
                case LocationTypes.WorkLocation:
                case LocationTypes.OpticalToolBox:
                case LocationTypes.DropOffBox:
                    return false;
                case LocationTypes.RfidCabinet:
                case LocationTypes.ToolCrib:
                case LocationTypes.ToolCribSub:
                case LocationTypes.Portal:
                    return true;
                default:
                    throw new NotImplementedException(string.Format("{0} not implemented", type));
            }
        }

        /// <summary>
        /// The four types that return false here (OrgLocation, ToolCrib, ToolCribSub, Portal) are
        /// exactly the parent types IsParentTypeValid ever accepts, so a leaf-only type is never an
        /// allowed parent.
        /// </summary>
        public static bool IsLeafOnly(this LocationTypes type)
        {
            switch (type)
            {
                case LocationTypes.OrgLocation:
                case LocationTypes.ToolCrib:
                case LocationTypes.ToolCribSub:
                case LocationTypes.Portal:
                    return false;
                case LocationTypes.WorkLocation:
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                case LocationTypes.DropOffBox:
                    return true;
                default:
                    throw new NotImplementedException(string.Format("{0} not implemented", type));
            }
        }

        /// <summary>
        /// Switches on the child type, and each branch lists the parents it may sit directly under.
        /// For example, ToolCribSub under ToolCrib gives true, RfidCabinet under Portal gives
        /// false, and OrgLocation is valid only under another OrgLocation. A parent type value is
        /// always compared, so a location with no parent gets no special case here.
        /// </summary>
        public static bool IsParentTypeValid(this LocationTypes type, LocationTypes parentType)
        {
            switch (type)
            {
                // ToolCribSub accepts another ToolCribSub as parent, so sub-locations can nest to
                // any depth below a ToolCrib or Portal.
                case LocationTypes.ToolCribSub:
                    return ((parentType == LocationTypes.ToolCribSub) ||
                            (parentType == LocationTypes.ToolCrib) ||
                            (parentType == LocationTypes.Portal));
                // These five types may only be direct children of an OrgLocation.
                case LocationTypes.OrgLocation:
                case LocationTypes.WorkLocation:
                case LocationTypes.ToolCrib:
                case LocationTypes.DropOffBox:
                case LocationTypes.Portal:
                    return (parentType == LocationTypes.OrgLocation);
                // OpticalToolBox and RfidCabinet may go under an OrgLocation, ToolCrib or
                // ToolCribSub, but not under a Portal.
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                    return ((parentType == LocationTypes.ToolCribSub) ||
                            (parentType == LocationTypes.ToolCrib) ||
                            (parentType == LocationTypes.OrgLocation));
                default:
                    throw new NotImplementedException(string.Format("{0} not implemented", type));
            }
        }

        /// <summary>
        /// Returns the device's own status category when isDevice is true and the matching ...Tool
        /// category when false; e.g. RfidCabinet gives RfidLocker with true and RfidLockerTool with
        /// false.
        /// </summary>
        public static StatusTypeSupportedDevices GetStatusTypeSupportedDevices(this LocationTypes deviceLocationType, bool isDevice)
        {
            // isDevice comes from the caller rather than from IsDevice(), so this branch rejects
            // the non-device types itself.
            if (isDevice)
            {
                switch (deviceLocationType)
                {
                    case LocationTypes.OrgLocation:
                    case LocationTypes.WorkLocation:
                    case LocationTypes.ToolCribSub:
                        // Asking for a device category of a non-device type raises
                        // NotSupportedException, a different exception from the
                        // NotImplementedException raised for unlisted values, so callers can tell
                        // the two cases apart.
                        throw new NotSupportedException(string.Format("{0}, isDevice = {1}", deviceLocationType, isDevice));

                    case LocationTypes.OpticalToolBox:
                        return StatusTypeSupportedDevices.Toolbox;
                    case LocationTypes.RfidCabinet:
                        return StatusTypeSupportedDevices.RfidLocker;
                    case LocationTypes.ToolCrib:
                        return StatusTypeSupportedDevices.ToolCrib;
                    case LocationTypes.DropOffBox:
                        return StatusTypeSupportedDevices.DropOffBox;
                    case LocationTypes.Portal:
                        return StatusTypeSupportedDevices.Portal;
                    default:
                        throw new NotImplementedException(string.Format("{0}, isDevice = {1}", deviceLocationType, isDevice));
                }
            }

            // Reached only when isDevice is false; here the non-device types get None instead of
            // an exception.
            switch (deviceLocationType)
            {
                case LocationTypes.OrgLocation:
                case LocationTypes.WorkLocation:
                case LocationTypes.ToolCribSub:
                    return StatusTypeSupportedDevices.None;

                case LocationTypes.OpticalToolBox:
                    return StatusTypeSupportedDevices.ToolboxTool;
                case LocationTypes.RfidCabinet:
                    return StatusTypeSupportedDevices.RfidLockerTool;
                case LocationTypes.ToolCrib:
                    return StatusTypeSupportedDevices.ToolCribTool;
                case LocationTypes.DropOffBox:
                    return StatusTypeSupportedDevices.DropOffBoxTool;
                case LocationTypes.Portal:
                    return StatusTypeSupportedDevices.PortalTool;
                default:
                    throw new NotImplementedException(string.Format("{0}, isDevice = {1}", deviceLocationType, isDevice));
            }
        }

        /// <summary>
        /// Each device type returns its emulator variant when isEmulator is true, except ToolCrib,
        /// which returns DeviceHardwareTypes.ToolCrib either way; e.g. Portal with isEmulator true
        /// gives EmulatorPortal, with false gives Portal.
        /// </summary>
        public static DeviceHardwareTypes GetDeviceHardwareType(this LocationTypes locationType, bool isEmulator)
        {
            switch (locationType)
            {
                case LocationTypes.ToolCrib:
                    {
                        return DeviceHardwareTypes.ToolCrib;
                    }
                case LocationTypes.OpticalToolBox:
                    {
                        if (isEmulator)
                        {
                            return DeviceHardwareTypes.EmulatorToolbox;
                        }

                        return DeviceHardwareTypes.Toolbox;
                    }
                case LocationTypes.RfidCabinet:
                    {
                        if (isEmulator)
                        {
                            return DeviceHardwareTypes.EmulatorLocker;
                        }

                        return DeviceHardwareTypes.Locker;
                    }
                case LocationTypes.DropOffBox:
                    {
                        if (isEmulator)
                        {
                            return DeviceHardwareTypes.EmulatorDropOffBox;
                        }

                        return DeviceHardwareTypes.DropOffBox;
                    }
                case LocationTypes.Portal:
                    {
                        if (isEmulator)
                        {
                            return DeviceHardwareTypes.EmulatorPortal;
                        }

                        return DeviceHardwareTypes.Portal;
                    }
                case LocationTypes.OrgLocation:
                case LocationTypes.WorkLocation:
                case LocationTypes.ToolCribSub:
                    // Refuses the same three types IsDevice reports false for, with
                    // NotSupportedException rather than NotImplementedException.
                    throw new NotSupportedException(string.Format("Location type {0} not supported for device hardware", locationType));

                default:
                    throw new NotImplementedException(string.Format("Location type {0} not implemented for device hardware", locationType));
            }
        }

        /// <summary>
        /// Gives the same answer as IsDevice for every listed type, but through its own switch, so
        /// changing one method does not change the other.
        /// </summary>
        public static bool HasInternalDb(this LocationTypes locationType)
        {
            switch (locationType)
            {
                case LocationTypes.OrgLocation:
                case LocationTypes.WorkLocation:
                case LocationTypes.ToolCribSub:
                    return false;
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                case LocationTypes.ToolCrib:
                case LocationTypes.DropOffBox:
                case LocationTypes.Portal:
                    return true;
                default:
                    // The exception message here is only the value's name, without the wording
                    // used in the methods above.
                    throw new NotImplementedException(locationType.ToString());
            }
        }

        /// <summary>
        /// False only for OpticalToolBox and RfidCabinet; every other listed type, including the
        /// non-device ones, returns true.
        /// </summary>
        public static bool AllowIssuedKitChildren(this LocationTypes locationType)
        {
            switch (locationType)
            {
                case LocationTypes.OrgLocation:
                case LocationTypes.WorkLocation:
                case LocationTypes.ToolCrib:
                case LocationTypes.ToolCribSub:
                case LocationTypes.DropOffBox:
                case LocationTypes.Portal:
                    return true;
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                    return false;
                default:
                    throw new NotImplementedException(locationType.ToString());

            }
        }

        /// <summary>
        /// True only for ToolCrib, ToolCribSub and Portal.
        /// </summary>
        public static bool IncludeToolStorageLocationNameInBespokeReport(this LocationTypes locationType)
        {
            switch (locationType)
            {
                case LocationTypes.OrgLocation:
                case LocationTypes.WorkLocation:
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                case LocationTypes.DropOffBox:
                    return false;
                case LocationTypes.ToolCrib:
                case LocationTypes.ToolCribSub:
                case LocationTypes.Portal:
                    return true;
                default:
                    throw new NotImplementedException(locationType.ToString());
            }
        }
        /// <summary>
        /// Overlaps IsValidToolHome only at ToolCrib and Portal: OrgLocation passes only here,
        /// while OpticalToolBox, RfidCabinet and ToolCribSub pass only IsValidToolHome.
        /// </summary>
        public static bool IsValidGeneralHomeLocation(this LocationTypes locType)
        {
            switch (locType)
            {
                case LocationTypes.OrgLocation:
                case LocationTypes.ToolCrib:
                case LocationTypes.Portal:
                    return true;
                case LocationTypes.WorkLocation:
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                case LocationTypes.ToolCribSub:
                case LocationTypes.DropOffBox:
                    return false;
                default:
                    throw new NotImplementedException(locType.ToString());
            }
        }
        /// <summary>
        /// Returns true for the same three types as IsValidGeneralHomeLocation (OrgLocation,
        /// ToolCrib, Portal) through a separate switch.
        /// </summary>
        public static bool IsNonMoveableTypeForEventParentLog(this LocationTypes locType)
        {
            switch (locType)
            {
                case LocationTypes.OrgLocation:
                case LocationTypes.ToolCrib:
                case LocationTypes.Portal:
                    return true;
                case LocationTypes.WorkLocation:
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                case LocationTypes.ToolCribSub:
                case LocationTypes.DropOffBox:
                    return false;
                default:
                    throw new NotImplementedException(locType.ToString());
            }
        }
        /// <summary>
        /// DropOffBox is left out although IsDevice is true for it, so the true set is the other
        /// four device types.
        /// </summary>
        public static bool IncludeInToolStorageLocationReportNodeFilter(this LocationTypes locType)
        {
            switch (locType)
            {
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                case LocationTypes.ToolCrib:
                case LocationTypes.Portal:
                    return true;
                case LocationTypes.OrgLocation:
                case LocationTypes.WorkLocation:
                case LocationTypes.ToolCribSub:
                case LocationTypes.DropOffBox:
                    return false;
                default:
                    throw new NotImplementedException(locType.ToString());
            }
        }
        /// <summary>
        /// ToolCrib is the only device type that returns false here.
        /// </summary>
        public static bool SupportsServiceJoinMergeOption(this LocationTypes locType)
        {
            switch (locType)
            {
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                case LocationTypes.DropOffBox:
                case LocationTypes.Portal:
                    return true;
                case LocationTypes.OrgLocation:
                case LocationTypes.WorkLocation:
                case LocationTypes.ToolCrib:
                case LocationTypes.ToolCribSub:
                    return false;
                default:
                    throw new NotImplementedException(locType.ToString());
            }
        }

        /// <summary>
        /// OrgLocation needs LocationOrgEdit and WorkLocation needs LocationWorkEdit; every other
        /// listed type, including the non-device ToolCribSub, needs LocationDeviceEdit.
        /// </summary>
        public static Permissions GetCanEditInfoPermission(this LocationTypes locType)
        {
            switch (locType)
            {
                case LocationTypes.OrgLocation:
                    return Permissions.LocationOrgEdit;
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                case LocationTypes.ToolCrib:
                case LocationTypes.ToolCribSub:
                case LocationTypes.DropOffBox:
                case LocationTypes.Portal:
                    return Permissions.LocationDeviceEdit;
                case LocationTypes.WorkLocation:
                    return Permissions.LocationWorkEdit;
                default:
                    throw new NotImplementedException(locType.ToString());
            }
        }
        /// <summary>
        /// Returns the same permission as GetCanEditInfoPermission for every listed type, so adding
        /// or removing a location of a type requires the same right as editing its info.
        /// </summary>
        public static Permissions GetPermissionToAddOrRemoveLocationType(this LocationTypes locType)
        {
            switch (locType)
            {
                case LocationTypes.OrgLocation:
                    return Permissions.LocationOrgEdit;
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                case LocationTypes.ToolCrib:
                case LocationTypes.ToolCribSub:
                case LocationTypes.DropOffBox:
                case LocationTypes.Portal:
                    return Permissions.LocationDeviceEdit;
                case LocationTypes.WorkLocation:
                    return Permissions.LocationWorkEdit;
                default:
                    throw new NotImplementedException(locType.ToString());
            }
        }
        /// <summary>
        /// True only for OrgLocation and WorkLocation; ToolCribSub, though not a device, returns
        /// false like the device types.
        /// </summary>
        public static bool ApiCanModify(this LocationTypes locType)
        {
            switch (locType)
            {
                case LocationTypes.OrgLocation:
                case LocationTypes.WorkLocation:
                    return true;
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                case LocationTypes.ToolCrib:
                case LocationTypes.ToolCribSub:
                case LocationTypes.DropOffBox:
                case LocationTypes.Portal:
                    return false;
                default:
                    throw new NotImplementedException(locType.ToString());
            }
        }

        /// <summary>
        /// Work and device types map to their Move permissions, while OrgLocation maps to
        /// LocationOrgEdit, the same permission used for editing it.
        /// </summary>
        public static Permissions GetChangeHomeLocationExecutePermission(this LocationTypes locType)
        {
            switch (locType)
            {
                case LocationTypes.OrgLocation:
                    return Permissions.LocationOrgEdit;
                case LocationTypes.WorkLocation:
                    return Permissions.LocationWorkMove;
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                case LocationTypes.ToolCrib:
                case LocationTypes.ToolCribSub:
                case LocationTypes.DropOffBox:
                case LocationTypes.Portal:
                    return Permissions.LocationDeviceMove;
                default:
                    throw new NotImplementedException(string.Format("Location type {0} not implemented", locType));
            }
        }

        /// <summary>
        /// True only for OrgLocation and WorkLocation, the same set as ApiCanModify.
        /// </summary>
        public static bool IsValidLocationFavorite(this LocationTypes type)
        {
            switch (type)
            {
                case LocationTypes.OrgLocation:
                case LocationTypes.WorkLocation:
                    return true;
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                case LocationTypes.ToolCrib:
                case LocationTypes.ToolCribSub:
                case LocationTypes.DropOffBox:
                case LocationTypes.Portal:
                    return false;
                default:
                    throw new NotImplementedException(string.Format("{0} not implemented", type));
            }
        }

        /// <summary>
        /// Not the same set as IsValidLocationFavorite: WorkLocation may be a favorite but returns
        /// false here, and the device types return true here although IsValidLocationFavorite
        /// rejects them.
        /// </summary>
        public static bool SupportsFavorites(this LocationTypes type)
        {
            switch (type)
            {
                case LocationTypes.OrgLocation:
                case LocationTypes.OpticalToolBox:
                case LocationTypes.RfidCabinet:
                case LocationTypes.ToolCrib:
                case LocationTypes.DropOffBox:
                case LocationTypes.Portal:
                    return true;
                case LocationTypes.WorkLocation:
                case LocationTypes.ToolCribSub:
                    return false;
                default:
                    throw new NotImplementedException(string.Format("{0} not implemented", type));
            }
        }
    }
}
