/*
 * How an issued item is handled, with fixed int values; Durable is 0 and so the default.
 */
using System.ComponentModel;

namespace ToolControlSystem.Enums
{
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum IssueBehavior : int
    {
        Durable = 0,

        Kit = 1,
        Consumable = 2,

        ReturnableConsumable = 3,
        Device = 4,
    }
}
