/*
 * Flags for which kinds of device data are pending; both set gives 3.
 */
using System;

namespace ToolControlSystem.Enums
{
    [Flags]   
    public enum DeviceDataToServicePendingValues : int
    {
        NoData = 0x00000000,
        FileTransfer = 0x00000001,
        NonFileTransfer = 0x00000002,
    }
}
