/*
 * Tests the log lines of several transfer records and how they survive DataContractSerializer. The
 * master tool update is checked for the layout of its collections and for how its Id follows an
 * attached master tool. The new tool info is checked against its default tool. RoundTrip writes a
 * record to memory and reads it back, and the last test uses it to show which battery and employee
 * fields cross the wire.
 */
using System.IO;
using System.Runtime.Serialization;

using Common;

using ToolControlSystem.Enums;
using ToolControlSystem.Wcf;

using Xunit;

namespace ToolControlSystem.Tests
{
    public class WcfRecordTests
    {
        /// <summary>
        /// This is an expression-bodied property, so each use builds a new tool with Id 9.
        /// </summary>
        static WcfMasterTool Drill => new WcfMasterTool { Id = 9, PartNumber = "P-1", Description = "Drill" };

        [Fact]
        public void MasterToolUpdateLogsItsCollections()
        {
            // The second constructor argument supplies the user defined field indexes that are
            // logged last.
            WcfMasterToolUpdate update = new WcfMasterToolUpdate(Drill, new[] { 1, 2 })
            {
                MasterMaintenances = new[] { new WcfMasterMaintenance { MasterToolId = 9, MaintenanceTypeId = 4 } },
                Certifications = new[] { 3, 7 },
                KitTemplate = new[] { new WcfMasterToolParentChild { ParentId = 9, ChildId = 10, Quantity = 2 } },
                ToolQuantityMonitors = new[] { new WcfToolQuantityMonitor { LocationId = 6, Minimum = 1, Maximum = 5 } },
            };

            // Each collection is logged under its label, item by item, with an extra ';' at the
            // end. Certifications also lists its ids joined by commas before the items.
            Assert.Equal("Id: 9; Id = 9; PartNumber = P-1; Description = Drill; " +
                         "MasterMaintenances: MasterToolId = 9; MaintenanceTypeId = 4; ; " +
                         "Certifications: 3,7; Certification ID = 3; Certification ID = 7; ; " +
                         "KitTemplate: ParentId = 9; ChildId = 10; Quantity = 2; ; " +
                         "ToolQuantityMonitors: LocationId = 6; Minimum = 1; Maximum = 5; ; " +
                         "UserDefinedFieldIndeces: 1,2; ",
                         update.LogInfo());
        }

        [Fact]
        public void MasterToolUpdateIdPrefersTheAttachedMasterTool()
        {
            // An update built from a bare id reports that id.
            WcfMasterToolUpdate update = new WcfMasterToolUpdate(4);
            Assert.Equal(4, update.Id);

            update.MasterTool = Drill;
            // Once a master tool is attached, its Id of 9 wins over the 5 set here.
            update.Id = 5;
            Assert.Equal(9, update.Id);

            // With no tool and no id, Id falls back to BlankIds.New.
            Assert.Equal(BlankIds.New, new WcfMasterToolUpdate(null, null).Id);
        }

        [Fact]
        public void NewToolMasterInfoCopiesTheDefaultTool()
        {
            WcfDefaultTool defaultTool = new WcfDefaultTool(1, "P-1", "Drill", 2, IssueBehavior.Kit);

            // A units id adds a trailing UnitsId entry after the default tool's fields.
            Assert.Equal("Id: 1; PartNumber: P-1; Description: Drill; MasterIdDefault: 2; IssueBehavior: Kit; UnitsId: 4",
                         new WcfNewToolMasterInfo(defaultTool, 4).LogInfo());
            // With no units id, the text matches the default tool's own log line.
            Assert.Equal(defaultTool.LogInfo(), new WcfNewToolMasterInfo(defaultTool, null).LogInfo());
        }

        [Fact]
        public void RecordsWriteTheirLogLines()
        {
            WcfDevice device = new WcfDevice { SerialNumber = "D-1", SoftwareVersion = "9.2", InventoryLocationId = 3, DetectionTolerance = 5, PcInfo = "pc" };
            WcfNotificationUpdate notification = new WcfNotificationUpdate
            {
                SourceLocationId = 2,
                DestGroupId = 8,
                TextAlerts = true,
                EmailEvents = new[] { ToolStatuses.Overdue, ToolStatuses.Alert },
            };

            // Unset values such as LastConnect and ToolId log as empty text.
            Assert.Equal("SerialNumber = D-1; SoftwareVersion = 9.2; LastConnect = ; InventoryLocationId = 3; ToolId = ; DetectionTolerance = 5; PcInfo = pc; ",
                         device.LogInfo());
            Assert.Equal("Drill (12)", new WcfNameId(12, "Drill").LogInfo());
            // Unset flags log as False, and the event list is joined with a comma and a space.
            Assert.Equal("SourceLocationId = 2; DestGroupId = 8; TextAllStatuses = False; EmailAllStatuses = False; TextAlerts = True; " +
                         "EmailAlerts = False; EmailEvents = Overdue, Alert; ",
                         notification.LogInfo());
            Assert.Equal("LocationID = 1; PalletPocketID = 2; ToolPocketID = 3; ",
                         new WcfPallet { LocationID = 1, PalletPocketID = 2, ToolPocketID = 3 }.LogInfo());
        }

        static T RoundTrip<T>(T record)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, record);
            // Writing leaves the stream at its end, so it is rewound before reading back.
            stream.Position = 0;
            // The cast is needed because ReadObject returns object; the result is a new instance.
            return (T)serializer.ReadObject(stream);
        }

        [Fact]
        public void RecordsCrossTheWireWithTheirDataMembersOnly()
        {
            WcfBattery battery = WcfBatteryTests.ValidBattery();
            WcfEmployee employee = WcfEmployeeTests.Employee();
            employee.DisplayNameRefresh();
            // A handler is attached so the round trip runs with a listener on the event.
            employee.PropertyChanged += (sender, e) => { };

            WcfBattery batteryRead = RoundTrip(battery);
            WcfEmployee employeeRead = RoundTrip(employee);

            // The battery status words come back null because they are not carried across.
            Assert.Null(batteryRead.ChargingStatus);
            Assert.Null(batteryRead.SafetyStatus);
            // Nulling them on the original lets the rest of the two log lines be compared.
            battery.ChargingStatus = battery.SafetyStatus = null;
            Assert.Equal(battery.LogInfo(), batteryRead.LogInfo());
            Assert.Equal(employee.LogInfo(), employeeRead.LogInfo());
            // DisplayName was refreshed before writing and is expected back unchanged.
            Assert.Equal(employee.DisplayName, employeeRead.DisplayName);
        }
    }
}
