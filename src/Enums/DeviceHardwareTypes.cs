/*
 * Hardware kinds with fixed int values, localized through LocalizedEnumConverter; each emulator
 * member has its own value, separate from its physical counterpart.
 */
using System.ComponentModel;

namespace ToolControlSystem.Enums
{
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum DeviceHardwareTypes : int
    {
        /// <summary>
        /// Zero, the default, means the kind is not recognized.
        /// </summary>
        Unrecognized = 0,

        Toolbox = 1,
        Locker = 2,
        RfidToolbox = 3,
        EmulatorToolbox = 4,
        ToolCrib = 5,
        EmulatorLocker = 6,
        DropOffBox = 7,
        EmulatorDropOffBox = 8,

        Portal = 9,
        EmulatorPortal = 10,
    }
}
