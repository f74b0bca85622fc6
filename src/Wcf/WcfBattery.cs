/*
 * Holds one battery's slot, charge, state, temperature and two nullable status words, in a form
 * that can be serialized. The error flags are worked out from set bits in those status words, and
 * a status word counts as not yet received while it is null. The BatteryState setter nulls both
 * status words when the state changes to Disconnected, and IsStatusUpdatePending then checks for
 * them. Validate checks field ranges. BatteryStateDisplay and HasError call it on every read, so
 * both properties run the full validation each time.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;

using Common;

using ToolControlSystem.Enums;
using ToolControlSystem.Interfaces;

namespace ToolControlSystem.Wcf
{
    [Serializable]
    [DataContract]
    public class WcfBattery : ILoggable
    {
        #region Serialization Data Members

        [ExcludeFromUpdateTest]
        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public int Slot { get; set; }

        [DataMember]
        public bool UpsSlot { get; set; }

        [DataMember]
        public int LocationId { get; set; }

        [DataMember]
        public int ChargeLevel { get; set; }

        [DataMember]
        public int ChargeCapacity { get; set; }

        BatteryState mBatteryState;
        [DataMember]
        public BatteryState BatteryState
        {
            get { return mBatteryState; }

            set
            {
                // Assigning the same state again does nothing, so the status words are cleared
                // only on the change into Disconnected, not on every repeated Disconnected
                // assignment.
                if (mBatteryState != value)
                {
                    mBatteryState = value;

                    // Clear battery status flags when about to change to Disconnected state, so importing battery
                    // status from battery profiles will not override these flags returned by next ConnectResponse.
                    if (mBatteryState == BatteryState.Disconnected)
                        PendStatusUpdates();
                }
            }
        }

        /// <summary>
        /// Only one reason is shown, checked in this order: safety error, then charge error, then
        /// any validation error. For example, a battery with both a safety and a charge error shows
        /// only the BATTERY FAILED text.
        /// </summary>
        public string BatteryStateDisplay
        {
            get
            {
                if (HasSafetyError)
                    return string.Format("{0} (BATTERY FAILED, {1}-{2})", BatteryState, 126, 1443);

                if (HasChargeError)
                    return string.Format("{0} (CHARGE ERROR, {1}-{2})", BatteryState, 125, 1443);

                // Reading this property calls Validate, which calls CleanUpStringProperties each
                // time, so a read can change the object.
                if (Validate().Count > 0)
                    return string.Format("{0} (DATA ERROR, {1}-{2})", BatteryState, 124, 1443);

                return BatteryState.ToString();
            }
        }

        [DataMember]
        public DateTime LastUpdatedTime { get; set; }

        [DataMember]
        public DateTime ManufacturingDate { get; set; }

        [DataMember]
        public double TemperatureDegF { get; set; }

        public string TemperatureDisplay
        {
            get
            {
                // Celsius is worked out from the stored Fahrenheit value. For example, 77 gives
                // "77.0°F (25.0°C)" and 212 gives "212.0°F (100.0°C)".
                return string.Format("{0:0.0}°F ({1:0.0}°C)", TemperatureDegF, (TemperatureDegF - 32) * 5 / 9);
            }
        }
        #endregion // Serialization Data Members

        #region Non-Serialized Properties

        /// <summary>
        /// Null means no charging status has been received since the last PendStatusUpdates, and in
        /// that case HasChargeError reports false.
        /// </summary>
        [ExcludeFromUpdateTest]
        [ExcludeFromMatchTest]
        public int? ChargingStatus { get; set; }

        [ExcludeFromUpdateTest]
        [ExcludeFromMatchTest]
        public bool HasChargeError
        {
            get
            {
                if (ChargingStatus == null)
                    return false;

                // Tests the single bit in mask 16 (0x10). For example, 0x14 gives true and 0x04
                // gives false.
                return (ChargingStatus & 16) != 0;
            }
        }

        [ExcludeFromUpdateTest]
        [ExcludeFromMatchTest]
        public int? SafetyStatus { get; set; }

        [ExcludeFromUpdateTest]
        [ExcludeFromMatchTest]
        public bool HasSafetyError
        {
            get
            {
                if (SafetyStatus == null)
                    return false;

                // True when either bit of mask 640 (0x280) is set. For example, 0x200 gives true
                // and 0x07F gives false. A null status word counts as no error.
                return (SafetyStatus & 640) != 0;
            }
        }

        [ExcludeFromUpdateTest]
        [ExcludeFromMatchTest]
        public bool HasError
        {
            get
            {
                // Besides the two status-word flags, any Validate failure, such as a bad serial
                // number, also makes this true.
                return HasChargeError || HasSafetyError || Validate().Count > 0;
            }
        }

        [ExcludeFromUpdateTest]
        [ExcludeFromMatchTest]
        public bool CanClearChargeErrorByDischarging
        {
            // A charge error counts as clearable only while no safety error is present. Both flags
            // read false while their status words are null.
            get { return HasChargeError && !HasSafetyError; }
        }
        #endregion // Non-Serialized Properties

        #region Methods

        /// <summary>
        /// A disconnected battery never waits for status. Otherwise it waits until both status
        /// words have arrived, so one null word is enough to keep this true.
        /// </summary>
        public bool IsStatusUpdatePending()
        {
            if (BatteryState == BatteryState.Disconnected)
                return false;

            return ChargingStatus == null || SafetyStatus == null;
        }

        /// <summary>
        /// Called by the BatteryState setter on the change to Disconnected. Afterward both error
        /// flags read false until new status words are assigned.
        /// </summary>
        public void PendStatusUpdates()
        {
            ChargingStatus = null;
            SafetyStatus = null;
        }

        public int ChargePercentage
        {
            get
            {
                // Integer math truncates the result. For example, level 1999 and capacity 2000
                // give 1999*100/2000 = 99. A zero capacity or a Disconnected state gives 0, so the
                // division never runs with a zero divisor.
                return (ChargeCapacity == 0 || BatteryState == BatteryState.Disconnected) ? 0 : ChargeLevel * 100 / ChargeCapacity;
            }
        }

        public string LogInfo()
        {
            StringBuilder parmInfo = new StringBuilder();

            parmInfo.Append("SerialNumber = " + SerialNumber + "; ");
            parmInfo.Append(string.Format("{0} = {1}; ", "Slot", Slot));
            parmInfo.Append(string.Format("{0} = {1}; ", "UpsSlot", UpsSlot));
            parmInfo.Append(string.Format("{0} = {1}; ", "LocationId", LocationId));
            parmInfo.Append(string.Format("{0} = {1}; ", "ChargeLevel", ChargeLevel));
            parmInfo.Append(string.Format("{0} = {1}; ", "ChargeCapacity", ChargeCapacity));
            parmInfo.Append(string.Format("{0} = {1}; ", "BatteryState", BatteryState));
            parmInfo.Append(string.Format("{0} = {1}; ", "LastUpdatedTime", LastUpdatedTime));
            // The date is written as month/day/year with the invariant culture, so the log format
            // does not change with the machine's locale.
            parmInfo.Append("ManufacturingDate = " + ManufacturingDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "; ");
            parmInfo.Append(string.Format("{0} = {1:0.0}; ", "TemperatureDegF", TemperatureDegF));
            // The status words are logged in hex. For example, 640 logs as "280". A null word
            // leaves the value empty: "SafetyStatus = ; ".
            parmInfo.Append("SafetyStatus = " + SafetyStatus?.ToString("X") + "; ");
            parmInfo.Append("ChargingStatus = " + ChargingStatus?.ToString("X") + "; ");

            return parmInfo.ToString();
        }

        public WcfBattery Clone()
        {
            // BatteryState is assigned first. If the source is Disconnected, the setter clears the
            // new object's status words before SafetyStatus and ChargingStatus are copied in, so
            // the clone keeps the source's status values.
            return new WcfBattery
            {
                BatteryState = BatteryState,
                TemperatureDegF = TemperatureDegF,
                ChargeLevel = ChargeLevel,
                ChargeCapacity = ChargeCapacity,
                ManufacturingDate = ManufacturingDate,
                SerialNumber = SerialNumber,
                SafetyStatus = SafetyStatus,
                ChargingStatus = ChargingStatus,
                LastUpdatedTime = LastUpdatedTime,
                Slot = Slot,
                UpsSlot = UpsSlot,
                LocationId = LocationId,
            };
        }

        public List<ValidationError> Validate()
        {
            // The cleanup runs before the checks, so they see the property values left by that
            // call.
            this.CleanUpStringProperties();

            List<ValidationError> invalidFields = new List<ValidationError>();

            // The serial number must be exactly 15 characters long. Null or any other length adds
            // an error keyed by Slot.
            if (SerialNumber == null || SerialNumber.Length != 15)
                invalidFields.Add(new ValidationError(Slot, ValidationErrorTypes.Invalid, FieldTypes.SerialNumber, SerialNumber));

            // Dates earlier than the smallest SqlDateTime are rejected. A default-constructed
            // DateTime fails this check.
            if (ManufacturingDate < (DateTime)SqlDateTime.MinValue)
                invalidFields.Add(new ValidationError(Slot, ValidationErrorTypes.Invalid, FieldTypes.ManufacturingDate, ManufacturingDate.ToShortDateString()));

            if (LastUpdatedTime < (DateTime)SqlDateTime.MinValue)
                invalidFields.Add(new ValidationError(Slot, ValidationErrorTypes.Invalid, FieldTypes.LastUpdated, LastUpdatedTime.ToString()));
            
            // Slots start at 1, so a default Slot of 0 is reported as invalid.
            if (Slot < 1)
                invalidFields.Add(new ValidationError(Slot, ValidationErrorTypes.Invalid, FieldTypes.Slot, Slot.ToString()));

            return invalidFields;
        }
        #endregion // Methods
    }    
}
