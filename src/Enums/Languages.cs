/*
 * Display languages with fixed values from 0, localized by their own converter; English is 0 and
 * so the default.
 */
using System.ComponentModel;

namespace ToolControlSystem.Enums
{
    [TypeConverter(typeof(LanguagesLocalizedEnumConverter))]
    public enum Languages
    {
        English = 0,
        Italian = 1,
        French = 2,
        Spanish = 3,
        German = 4,
        Portuguese = 5,
        Chinese = 6,
        Korean = 7,
        Japanese = 8,
    }
}
