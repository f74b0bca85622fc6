using System;

namespace ToolControlSystem.Interfaces
{
    /// <summary>
    /// The property is left out when an update is compared field by field. Read by reflection.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ExcludeFromUpdateTestAttribute : Attribute
    {
    }
}
