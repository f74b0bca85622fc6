/*
 * Kinds of validation error; Invalid is the only one and the default.
 */
namespace ToolControlSystem.Enums
{
    public enum ValidationErrorTypes
    {
        Invalid,
    }
}
