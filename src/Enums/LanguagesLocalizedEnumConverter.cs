/*
 * LocalizedEnumConverter preset to the Languages enum, needing no arguments.
 */
namespace ToolControlSystem.Enums
{
    public class LanguagesLocalizedEnumConverter : LocalizedEnumConverter
    {
        public LanguagesLocalizedEnumConverter() : base(typeof(Languages))
        {
        }
    }
}
