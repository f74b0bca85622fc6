/*
 * Specifies, with xUnit, the LocationTypes extension rules as truth tables. Capability rules sit
 * in one dictionary from name to a delegate and the exact types it must hold for. A theory runs
 * each rule over all members, and the unknown-value test reuses the same delegates, so both stay
 * in step. Other tests compare rules member by member against index-matched arrays, so the order
 * of AllTypes matters throughout: parent types, device and hardware kinds, and permissions. Known
 * types a rule does not fit throw NotSupportedException, while values outside the enum throw
 * NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ToolControlSystem.Enums;

using Xunit;

using static ToolControlSystem.Enums.LocationTypes;

namespace ToolControlSystem.Tests
{
    public class LocationTypesTests
    {
        /// <summary>
        /// Arrays compared against this below assume the order OrgLocation, WorkLocation,
        /// OpticalToolBox, RfidCabinet, ToolCrib, ToolCribSub, DropOffBox, Portal.
        /// </summary>
        static readonly LocationTypes[] AllTypes = Enum.GetValues<LocationTypes>();

        /// <summary>
        /// Maps each capability rule's name to the rule and the types it must hold for. The types
        /// are listed in AllTypes order, because Assert.Equal compares element by element.
        /// </summary>
        static readonly Dictionary<string, (Func<LocationTypes, bool> Rule, LocationTypes[] Allowed)> Rules =
            new Dictionary<string, (Func<LocationTypes, bool>, LocationTypes[])>
        {
            ["HasDrawers"] = (t => t.HasDrawers(), new[] { OpticalToolBox }),
            ["IsDevice"] = (t => t.IsDevice(), new[] { OpticalToolBox, RfidCabinet, ToolCrib, DropOffBox, Portal }),
            ["IsValidToolHome"] = (t => t.IsValidToolHome(), new[] { OpticalToolBox, RfidCabinet, ToolCrib, ToolCribSub, Portal }),
            ["CanImportTools"] = (t => t.CanImportTools(), new[] { OpticalToolBox, RfidCabinet, ToolCrib, Portal }),
            ["CanManuallyAddToolInstance"] = (t => t.CanManuallyAddToolInstance(), new[] { RfidCabinet, ToolCrib, ToolCribSub, Portal }),
            ["IsLeafOnly"] = (t => t.IsLeafOnly(), new[] { WorkLocation, OpticalToolBox, RfidCabinet, DropOffBox }),
            ["HasInternalDb"] = (t => t.HasInternalDb(), new[] { OpticalToolBox, RfidCabinet, ToolCrib, DropOffBox, Portal }),
            ["AllowIssuedKitChildren"] = (t => t.AllowIssuedKitChildren(), new[] { OrgLocation, WorkLocation, ToolCrib, ToolCribSub, DropOffBox, Portal }),
            ["IncludeToolStorageLocationNameInBespokeReport"] = (t => t.IncludeToolStorageLocationNameInBespokeReport(), new[] { ToolCrib, ToolCribSub, Portal }),
            ["IsValidGeneralHomeLocation"] = (t => t.IsValidGeneralHomeLocation(), new[] { OrgLocation, ToolCrib, Portal }),
            ["IsNonMoveableTypeForEventParentLog"] = (t => t.IsNonMoveableTypeForEventParentLog(), new[] { OrgLocation, ToolCrib, Portal }),
            ["IncludeInToolStorageLocationReportNodeFilter"] = (t => t.IncludeInToolStorageLocationReportNodeFilter(), new[] { OpticalToolBox, RfidCabinet, ToolCrib, Portal }),
            ["SupportsServiceJoinMergeOption"] = (t => t.SupportsServiceJoinMergeOption(), new[] { OpticalToolBox, RfidCabinet, DropOffBox, Portal }),
            ["ApiCanModify"] = (t => t.ApiCanModify(), new[] { OrgLocation, WorkLocation }),
            ["IsValidLocationFavorite"] = (t => t.IsValidLocationFavorite(), new[] { OrgLocation, WorkLocation }),
            ["SupportsFavorites"] = (t => t.SupportsFavorites(), new[] { OrgLocation, OpticalToolBox, RfidCabinet, ToolCrib, DropOffBox, Portal }),
        };

        /// <summary>
        /// Passes rule names rather than delegates, so each theory case is a plain string that the
        /// test looks up in Rules.
        /// </summary>
        public static TheoryData<string> RuleNames => new TheoryData<string>(Rules.Keys);

        [Theory]
        [MemberData(nameof(RuleNames))]
        public void CapabilityRuleHoldsForExactlyItsTypes(string rule)
        {
            // Where keeps AllTypes order, so the rule must hold for the listed types and no
            // others. HasDrawers passes only if OpticalToolBox alone returns true.
            Assert.Equal(Rules[rule].Allowed, AllTypes.Where(Rules[rule].Rule));
        }

        [Fact]
        public void LocationsHangOnlyUnderTheirParentTypes()
        {
            // Short names for the three parent sets that occur.
            LocationTypes[] org = { OrgLocation }, orgOrCrib = { OrgLocation, ToolCrib, ToolCribSub }, crib = { ToolCrib, ToolCribSub, Portal };

            // Every type is checked against every candidate parent, one expected set per type in
            // AllTypes order. OrgLocation, WorkLocation, ToolCrib, DropOffBox and Portal hang only
            // under OrgLocation. OpticalToolBox and RfidCabinet may also hang under ToolCrib or
            // ToolCribSub. ToolCribSub hangs under ToolCrib, ToolCribSub or Portal. A rule that
            // allows one extra parent fails here.
            Assert.Equal(new[] { org, org, orgOrCrib, orgOrCrib, org, crib, org, org },
                         AllTypes.Select(type => AllTypes.Where(parent => type.IsParentTypeValid(parent))));
        }

        [Fact]
        public void RulesThatMustAgreeStayInStep()
        {
            // Compared type by type, so a type is a device exactly when it has an internal
            // database.
            Assert.Equal(AllTypes.Select(t => t.IsDevice()), AllTypes.Select(t => t.HasInternalDb()));
            // Fails if any allowed parent of any type is leaf-only, which keeps IsParentTypeValid
            // and IsLeafOnly consistent.
            Assert.DoesNotContain(AllTypes, type => AllTypes.Any(parent => type.IsParentTypeValid(parent) && parent.IsLeafOnly()));
        }

        [Theory]
        [InlineData(OpticalToolBox, StatusTypeSupportedDevices.Toolbox, StatusTypeSupportedDevices.ToolboxTool, DeviceHardwareTypes.Toolbox, DeviceHardwareTypes.EmulatorToolbox)]
        [InlineData(RfidCabinet, StatusTypeSupportedDevices.RfidLocker, StatusTypeSupportedDevices.RfidLockerTool, DeviceHardwareTypes.Locker, DeviceHardwareTypes.EmulatorLocker)]
        [InlineData(ToolCrib, StatusTypeSupportedDevices.ToolCrib, StatusTypeSupportedDevices.ToolCribTool, DeviceHardwareTypes.ToolCrib, DeviceHardwareTypes.ToolCrib)]
        [InlineData(DropOffBox, StatusTypeSupportedDevices.DropOffBox, StatusTypeSupportedDevices.DropOffBoxTool, DeviceHardwareTypes.DropOffBox, DeviceHardwareTypes.EmulatorDropOffBox)]
        [InlineData(Portal, StatusTypeSupportedDevices.Portal, StatusTypeSupportedDevices.PortalTool, DeviceHardwareTypes.Portal, DeviceHardwareTypes.EmulatorPortal)]
        public void DeviceTypeMapsToItsKinds(LocationTypes type, StatusTypeSupportedDevices device, StatusTypeSupportedDevices tool,
                                             DeviceHardwareTypes hardware, DeviceHardwareTypes emulator)
        {
            // true asks for the device's own status kind, and false for the kind of the tools kept
            // in it.
            Assert.Equal(device, type.GetStatusTypeSupportedDevices(true));
            Assert.Equal(tool, type.GetStatusTypeSupportedDevices(false));
            // false gives the real hardware and true the emulator. ToolCrib has no emulator and
            // maps to ToolCrib both ways.
            Assert.Equal(hardware, type.GetDeviceHardwareType(false));
            Assert.Equal(emulator, type.GetDeviceHardwareType(true));
        }

        [Fact]
        public void GroupingTypesHaveNoDeviceKind()
        {
            Assert.All(new[] { OrgLocation, WorkLocation, ToolCribSub }, type =>
            {
                // Grouping types have no tool kind, so false gives None.
                Assert.Equal(StatusTypeSupportedDevices.None, type.GetStatusTypeSupportedDevices(false));
                // Known types that a rule does not fit throw NotSupportedException, which is kept
                // apart from the NotImplementedException used for unknown values.
                Assert.Throws<NotSupportedException>(() => type.GetStatusTypeSupportedDevices(true));
                Assert.Throws<NotSupportedException>(() => type.GetDeviceHardwareType(false));
            });
        }

        [Fact]
        public void LocationTypesNeedTheirLocationPermissions()
        {
            Permissions org = Permissions.LocationOrgEdit, edit = Permissions.LocationDeviceEdit, move = Permissions.LocationDeviceMove;
            // These arrays are index-matched to AllTypes. OrgLocation uses LocationOrgEdit for
            // both edit and move, WorkLocation has its own pair, and the six device types share
            // the device pair.
            Permissions[] editPermissions = { org, Permissions.LocationWorkEdit, edit, edit, edit, edit, edit, edit };
            Permissions[] movePermissions = { org, Permissions.LocationWorkMove, move, move, move, move, move, move };

            Assert.Equal(editPermissions, AllTypes.Select(type => type.GetCanEditInfoPermission()));
            // Adding or removing a location of a type needs the same permission as editing its
            // info.
            Assert.Equal(editPermissions, AllTypes.Select(type => type.GetPermissionToAddOrRemoveLocationType()));
            Assert.Equal(movePermissions, AllTypes.Select(type => type.GetChangeHomeLocationExecutePermission()));
            // Assert.Subset takes the subset first, so every permission in
            // LocationGroupPermissions must be one of the five distinct values used above.
            Assert.Subset(PermissionsGroupings.LocationGroupPermissions.ToHashSet(), editPermissions.Concat(movePermissions).ToHashSet());
        }

        [Fact]
        public void EveryRuleThrowsForAnUnknownType()
        {
            // 99 is taken to be no member of LocationTypes, so every rule must reach its
            // fallthrough.
            LocationTypes unknown = (LocationTypes)99;
            var rules = new List<Action>
            {
                () => unknown.IsParentTypeValid(OrgLocation),
                () => unknown.GetStatusTypeSupportedDevices(true),
                () => unknown.GetStatusTypeSupportedDevices(false),
                () => unknown.GetDeviceHardwareType(false),
                () => unknown.GetCanEditInfoPermission(),
                () => unknown.GetPermissionToAddOrRemoveLocationType(),
                () => unknown.GetChangeHomeLocationExecutePermission(),
            };
            // Adds every capability rule from Rules, so a new dictionary entry is covered here
            // without being listed twice.
            rules.AddRange(Rules.Values.Select(rule => (Action)(() => rule.Rule(unknown))));

            // Assert.Throws demands exactly NotImplementedException. A derived type or
            // NotSupportedException fails.
            Assert.All(rules, rule => Assert.Throws<NotImplementedException>(rule));
        }
    }
}
