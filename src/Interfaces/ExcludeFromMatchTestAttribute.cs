using System;

namespace ToolControlSystem.Interfaces
{
    /// <summary>
    /// The property is left out when two records are matched field by field. Read by reflection.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ExcludeFromMatchTestAttribute : Attribute
    {
    }
}
