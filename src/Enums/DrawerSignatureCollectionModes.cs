/*
 * Drawer signature collection modes, shown through their own localized converter; values run 0 to
 * 3 by order, so DrawerImage is the default.
 */
using System.ComponentModel;

namespace ToolControlSystem.Enums
{
    [TypeConverter(typeof(DrawerSignatureCollectionModesLocalizedEnumConverter))]
    public enum DrawerSignatureCollectionModes : int
    {
        DrawerImage,
        Absent,
        Present,
        EmptyPallets,
    }
}
