using System;

namespace ToolControlSystem.Interfaces
{
    /// <summary>
    /// The property's database column accepts NULL. Read by reflection.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IsDbNullableAttribute : Attribute
    {
    }
}
