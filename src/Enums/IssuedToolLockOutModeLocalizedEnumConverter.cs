/*
 * A parameterless LocalizedEnumConverter that always works on the IssuedToolLockOutMode enum.
 */
namespace ToolControlSystem.Enums
{
    public class IssuedToolLockOutModeLocalizedEnumConverter : LocalizedEnumConverter
    {
        public IssuedToolLockOutModeLocalizedEnumConverter() : base(typeof(IssuedToolLockOutMode))
        {
        }
    }
}
