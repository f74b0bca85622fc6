/*
 * Reasons a door operation can be cancelled, localized through LocalizedEnumConverter, each with a
 * fixed number from 1 to 13.
 */
using System.ComponentModel;

namespace ToolControlSystem.Enums
{
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum FxDoorOperationCancelReasons
    {
        /// <summary>
        /// Zero, the default, means no error occurred.
        /// </summary>
        NoError = 0,
        PickAnotherDoor = 1,
        DoorWontOpen = 2,
        DoorWontClose = 3,
        DoorsClosedNotReading = 4,
        RescanBarCode = 5,
        CancelProcess = 6,
        NoBagOrTagAvailable = 7,
        ReopenDoors = 8,
        TagScannerUnresponsive = 9,
        TagsUnreadable = 10,
        ItemSelectedAccidentally = 11,
        BagNotInCompartment = 12,
        TagNotAttached = 13,
    }
}
