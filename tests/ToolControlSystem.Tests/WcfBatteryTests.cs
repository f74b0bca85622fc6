/*
 * Tests the battery record: its validation, trimmed serial number, status display and error flags,
 * charge percentage, temperature text, log line and clone, and how disconnecting clears its status
 * words. Each test starts from ValidBattery, a record that passes validation, and changes only the
 * fields under test. The constructor fixes the culture so the dates and decimals in the expected
 * strings do not depend on the machine.
 */
using System;
using System.Globalization;
using System.Linq;

using ToolControlSystem.Enums;
using ToolControlSystem.Wcf;

using Xunit;

namespace ToolControlSystem.Tests
{
    public class WcfBatteryTests
    {
        public WcfBatteryTests()
        {
            // The expected log text writes dates as month/day/year and temperatures with a dot
            // decimal, and Validate reports LastUpdated through DateTime.ToString, so the
            // invariant culture is set here for each test.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        internal static WcfBattery ValidBattery()
        {
            // The serial number carries leading and trailing spaces so the tests can check that it
            // is stored trimmed.
            return new WcfBattery
            {
                SerialNumber = "  BAT-00000000042 ",
                Slot = 2,
                LocationId = 7,
                ChargeLevel = 37,
                ChargeCapacity = 40,
                ManufacturingDate = new DateTime(2024, 3, 1),
                LastUpdatedTime = new DateTime(2026, 12, 1, 8, 30, 0),
                TemperatureDegF = 212,
                SafetyStatus = 42,
                ChargingStatus = 15,
            };
        }

        [Fact]
        public void BatteryReportsItsStateChargeAndLog()
        {
            WcfBattery battery = ValidBattery();

            Assert.Empty(battery.Validate());
            Assert.Equal("BAT-00000000042", battery.SerialNumber);
            Assert.Equal("Connected", battery.BatteryStateDisplay);
            Assert.False(battery.HasError);
            // 37 of 40 is 92.5 percent; the expected 92 shows the fraction is not rounded up.
            Assert.Equal(92, battery.ChargePercentage);
            Assert.Equal("212.0°F (100.0°C)", battery.TemperatureDisplay);
            // Status words are logged in hex (42 as 2A, 15 as F) and the temperature with one
            // decimal.
            Assert.Equal("SerialNumber = BAT-00000000042; Slot = 2; UpsSlot = False; LocationId = 7; ChargeLevel = 37; " +
                         "ChargeCapacity = 40; BatteryState = Connected; LastUpdatedTime = 12/01/2026 08:30:00; " +
                         "ManufacturingDate = 03/01/2024; TemperatureDegF = 212.0; SafetyStatus = 2A; ChargingStatus = F; ",
                         battery.LogInfo());
            Assert.Equal(battery.LogInfo(), battery.Clone().LogInfo());
        }

        /// <summary>
        /// A failed battery shows ahead of a charge error, which shows ahead of a data error, even
        /// when the serial is short. Only the charge-error row can be cleared by discharging, and
        /// with both status words null a short serial alone gives the data error.
        /// </summary>
        [Theory]
        [InlineData(128, 16, "BAT-00000000042", "Connected (BATTERY FAILED, 126-1443)", false)]
        [InlineData(512, 0, "short", "Connected (BATTERY FAILED, 126-1443)", false)]
        [InlineData(0, 16, "short", "Connected (CHARGE ERROR, 125-1443)", true)]
        [InlineData(null, null, "short", "Connected (DATA ERROR, 124-1443)", false)]
        [InlineData(null, null, "BAT-00000000042", "Connected", false)]
        public void DisplayShowsTheFirstErrorThatApplies(int? safety, int? charging, string serial, string display, bool canClearByDischarging)
        {
            WcfBattery battery = ValidBattery();
            battery.SafetyStatus = safety;
            battery.ChargingStatus = charging;
            battery.SerialNumber = serial;

            Assert.Equal(display, battery.BatteryStateDisplay);
            Assert.Equal(display != "Connected", battery.HasError);
            Assert.Equal(canClearByDischarging, battery.CanClearChargeErrorByDischarging);
        }

        [Fact]
        public void DisconnectingClearsStatusWordsAndCharge()
        {
            WcfBattery battery = ValidBattery();
            battery.SafetyStatus = null;
            // Nulling a status word is enough to mark a status update as pending.
            Assert.True(battery.IsStatusUpdatePending());

            battery.SafetyStatus = 640;
            // The status word is set just before disconnecting, so the test shows that
            // disconnecting discards it, along with the pending flag and the charge percentage.
            battery.BatteryState = BatteryState.Disconnected;

            Assert.Null(battery.SafetyStatus);
            Assert.Null(battery.ChargingStatus);
            Assert.False(battery.IsStatusUpdatePending());
            Assert.Equal(0, battery.ChargePercentage);
        }

        [Fact]
        public void ZeroCapacityGivesNoChargePercentage()
        {
            WcfBattery battery = ValidBattery();
            battery.ChargeCapacity = 0;

            // A capacity of zero gives 0 percent rather than an exception.
            Assert.Equal(0, battery.ChargePercentage);
        }

        [Fact]
        public void ValidateReportsEveryFailingField()
        {
            WcfBattery battery = new WcfBattery { SerialNumber = "BAT-1", Slot = 0 };

            // Errors come back in this field order. The record leaves both dates at their default,
            // and the list shows that a Slot of 0 fails.
            Assert.Equal(new[] { FieldTypes.SerialNumber, FieldTypes.ManufacturingDate, FieldTypes.LastUpdated, FieldTypes.Slot },
                         battery.Validate().Select(error => error.Field));
            Assert.All(battery.Validate(), error => Assert.Equal(ValidationErrorTypes.Invalid, error.Type));
            // An unset LastUpdatedTime is reported as the text of DateTime.MinValue, formatted
            // under the culture set in the constructor.
            Assert.Equal(DateTime.MinValue.ToString(), battery.Validate().Single(error => error.Field == FieldTypes.LastUpdated).Value);
        }
    }
}
