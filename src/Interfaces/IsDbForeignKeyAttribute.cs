using System;

namespace ToolControlSystem.Interfaces
{
    /// <summary>
    /// The property's database column is a foreign key. Read by reflection.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IsDbForeignKeyAttribute : Attribute
    {
    }
}
