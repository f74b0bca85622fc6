/*
 * Location kinds with fixed values 1 to 8, localized through LocalizedEnumConverter.
 */
using System.ComponentModel;

namespace ToolControlSystem.Enums
{
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum LocationTypes
    {
        /// <summary>
        /// No member has 0, so a default-initialized value matches no named location type.
        /// </summary>
        OrgLocation = 1,
        WorkLocation = 2,
        OpticalToolBox = 3,

        RfidCabinet = 4,

        ToolCrib = 5,
        ToolCribSub = 6,

        DropOffBox = 7,

        Portal = 8,
    }
}
