/*
 * Classifies each device parameter name by two flags: whether it is backed up and whether it is a
 * printer setting. Each flag comes from a switch that lists every known ParameterNamesDevice value
 * and throws NotImplementedException for any other.
 */
using System;

namespace ToolControlSystem.Enums
{
    public static class ParameterNamesDeviceExtensionMethods
    {
        /// <summary>
        /// False for parameters such as the serial number, hardware configs, lock and shutdown
        /// state, failed attempt count and service join tokens. True for the delay counts, RFID
        /// settings, both printers and the secondary badge reader ID. A value missing from both
        /// lists throws, so each new parameter has to be placed in this switch and in IsPrinter.
        /// </summary>
        public static bool IsBackedUp(this ParameterNamesDevice parameter)
        {
            switch (parameter)
            {
                case ParameterNamesDevice.DeviceIsLocked:
                case ParameterNamesDevice.ProperShutdown:
                case ParameterNamesDevice.ServiceConnection:
                case ParameterNamesDevice.RechargeableHardwareConfig:
                case ParameterNamesDevice.SerialNumber:
                case ParameterNamesDevice.FileSyncTimeStamp:
                case ParameterNamesDevice.HardwareConfig:
                case ParameterNamesDevice.ServiceLockOutFailedAttempts:
                case ParameterNamesDevice.LastEmployeeAccessName:
                case ParameterNamesDevice.ResumeJoinServiceToken:
                case ParameterNamesDevice.ResumeJoinServiceToken2:
                case ParameterNamesDevice.InitialServiceConnectionCompleted:
                    return false;
                case ParameterNamesDevice.LockDelayCount:
                case ParameterNamesDevice.UnlockDelayCount:
                case ParameterNamesDevice.RfidDiagnosticTag:
                case ParameterNamesDevice.PrinterLabel:
                case ParameterNamesDevice.PrinterReceipt:
                case ParameterNamesDevice.RfidReadTimeMilliSecs:
                case ParameterNamesDevice.SecondaryBadgeReaderDeviceID:
                case ParameterNamesDevice.RfidReaderConfig:
                    return true;
                default:
                    // The exception carries no message, so the offending value is not named.
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Only PrinterLabel and PrinterReceipt return true, and IsBackedUp also returns true for
        /// both; every other listed parameter returns false.
        /// </summary>
        public static bool IsPrinter(this ParameterNamesDevice parameter)
        {
            switch (parameter)
            {
                case ParameterNamesDevice.DeviceIsLocked:
                case ParameterNamesDevice.ProperShutdown:
                case ParameterNamesDevice.ServiceConnection:
                case ParameterNamesDevice.LockDelayCount:
                case ParameterNamesDevice.RechargeableHardwareConfig:
                case ParameterNamesDevice.SerialNumber:
                case ParameterNamesDevice.UnlockDelayCount:
                case ParameterNamesDevice.FileSyncTimeStamp:
                case ParameterNamesDevice.HardwareConfig:
                case ParameterNamesDevice.RfidDiagnosticTag:
                case ParameterNamesDevice.ServiceLockOutFailedAttempts:
                case ParameterNamesDevice.LastEmployeeAccessName:
                case ParameterNamesDevice.ResumeJoinServiceToken:
                case ParameterNamesDevice.ResumeJoinServiceToken2:
                case ParameterNamesDevice.RfidReadTimeMilliSecs:
                case ParameterNamesDevice.SecondaryBadgeReaderDeviceID:
                case ParameterNamesDevice.RfidReaderConfig:
                case ParameterNamesDevice.InitialServiceConnectionCompleted:
                    return false;
                case ParameterNamesDevice.PrinterLabel:
                case ParameterNamesDevice.PrinterReceipt:
                    return true;
                default:
                    // As in IsBackedUp, an unlisted value throws without a message.
                    throw new NotImplementedException();
            }
        }
    }
}
