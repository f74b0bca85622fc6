/*
 * Days as single-bit flags starting at Sunday, so any set of days fits one Int32; Monday and
 * Friday together give 0x22.
 */
using System;

namespace ToolControlSystem.Enums
{
    [Flags]
    public enum DaysOfWeek : Int32
    {
        Sunday      = 0x00000001,
        Monday      = 0x00000002,
        Tuesday     = 0x00000004,
        Wednesday   = 0x00000008,
        Thursday    = 0x00000010,
        Friday      = 0x00000020,
        Saturday    = 0x00000040,
    }
}
