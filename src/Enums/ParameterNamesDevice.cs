namespace ToolControlSystem.Enums
{
    /// <summary>
    /// Parameters stored on a device; ParameterNamesDeviceExtensionMethods tells which are backed
    /// up and which name a printer.
    /// </summary>
    public enum ParameterNamesDevice
    {
        DeviceIsLocked,
        ProperShutdown,
        ServiceConnection,
        LockDelayCount,
        RechargeableHardwareConfig,
        SerialNumber,
        UnlockDelayCount,
        FileSyncTimeStamp,
        HardwareConfig,
        RfidDiagnosticTag,
        ServiceLockOutFailedAttempts,
        LastEmployeeAccessName,
        ResumeJoinServiceToken,
        ResumeJoinServiceToken2,
        RfidReadTimeMilliSecs,
        SecondaryBadgeReaderDeviceID,
        RfidReaderConfig,
        InitialServiceConnectionCompleted,
        PrinterLabel,
        PrinterReceipt,
    }
}
