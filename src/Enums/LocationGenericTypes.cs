/*
 * Flags for generic location use; All is 3, the OR of both bits, while Deactivated is 0, no bit.
 */
using System;

namespace ToolControlSystem.Enums
{
    [Flags]
    public enum LocationGenericTypes
    {
        Deactivated = 0x00000000,
        LocationTemplate = 0x00000001,
        ToolParentChild = 0x00000002,
        All = 0x00000003,
    }
}
