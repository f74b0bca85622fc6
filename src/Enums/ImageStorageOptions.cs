/*
 * Image storage choices numbered 0 to 3 by order; this is not a flags enum, though Both's 3 equals
 * Close OR Open.
 */
using System.ComponentModel;

namespace ToolControlSystem.Enums
{
    [TypeConverter(typeof(ImageStorageOptionsLocalizedEnumConverter))]
    public enum ImageStorageOptions
    {
        Neither,
        Close,
        Open,
        Both,
    }
}
