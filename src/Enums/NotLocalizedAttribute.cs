using System;

namespace ToolControlSystem.Enums
{
    /// <summary>
    /// Marks an enum member that LocalizedEnumConverter shows by its name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class NotLocalizedAttribute : Attribute
    {
    }
}
