namespace ToolControlSystem.Enums
{
    /// <summary>
    /// **** don't change these numbers since they are hard-coded in the databases
    /// also when adding a new one be sure to update below extension methods
    /// </summary>
    public static class PendingUpdateTypesExtensions
    {
        // min for these types is: 16384;
        // max = 16384 | 64
        public const int MIN_REMOTE_TYPE = 1 << 14;
        /// <summary>
        /// With MIN_REMOTE_TYPE = 16384, this is 16384 | 64 = 16448. The OR sets bit 6, so the
        /// result is 16448 rather than a range end chosen by addition.
        /// </summary>
        public const int MAX_REMOTE_TYPE = PendingUpdateTypesExtensions.MIN_REMOTE_TYPE | 64;

        /// <summary>
        /// Unlisted types, including any new ones, return false instead of throwing, so a new
        /// remote type is treated as local until it is added here.
        /// </summary>
        public static bool IsRemoteRequestType(this PendingUpdateTypes type)
        {
            switch (type)
            {
                case PendingUpdateTypes.IssuedToolLocationRemote:
                case PendingUpdateTypes.IssuedToolEmployeeRemote:
                case PendingUpdateTypes.ToolStatusSetRemote:
                case PendingUpdateTypes.ToolStatusClearRemote:
                case PendingUpdateTypes.IssuedToolLocationClearRemote:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Any other type returns false, so it needs a local table on the device.
        /// </summary>
        public static bool SendToDeviceWithoutLocalDb(this PendingUpdateTypes type)
        {
            switch (type)
            {
                // these don't have a local table to modify and just created on rcd, so it will handle itself once sent from rcd
                case PendingUpdateTypes.Parameters: // also called RcdConfiguration type
                    return true;
                default:
                    return false;
            }
        }
    }
}
