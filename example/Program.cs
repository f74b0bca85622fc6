/*
 * Builds one battery record as a device would report it, then prints what the shared types derive
 * from it: display text, validation errors, a log line, a location parent rule and an enum's
 * display text. Last, it writes the record as XML through the data contract serializer.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml;

using Common;

using ToolControlSystem.Enums;
using ToolControlSystem.Wcf;

// A battery as a device reports it, with a serial number one character short.
WcfBattery battery = new WcfBattery
{
    SerialNumber = " BAT-0000000042 ",
    Slot = 2,
    LocationId = 7,
    ChargeLevel = 37,
    ChargeCapacity = 40,
    ManufacturingDate = new DateTime(2024, 3, 1),
    LastUpdatedTime = new DateTime(2026, 12, 1, 8, 30, 0),
    TemperatureDegF = 77,
    ChargingStatus = 0,
    SafetyStatus = 0,
};

Console.WriteLine("Battery: " + battery.BatteryStateDisplay + ", " + battery.ChargePercentage + "%, " + battery.TemperatureDisplay);
// Each error names its field and the value found there; its Id is printed as the slot.
foreach (ValidationError error in battery.Validate())
    Console.WriteLine("Invalid " + error.Field + " in slot " + error.Id + ": '" + error.Value + "'");
Console.WriteLine("Log: " + battery.LogInfo());

LocationTypes toolbox = LocationTypes.OpticalToolBox;
Console.WriteLine("May an " + toolbox + " hang under a ToolCrib? " + toolbox.IsParentTypeValid(LocationTypes.ToolCrib));

// TypeDescriptor returns whichever converter is registered for FieldTypes, so the printed text
// comes from that converter.
TypeConverter converter = TypeDescriptor.GetConverter(typeof(FieldTypes));
Console.WriteLine("FieldTypes.SerialNumber displays as: " + converter.ConvertToString(FieldTypes.SerialNumber));

Console.WriteLine("As a WCF data contract:");
// Disposing the writer at the end of the using block flushes the XML to the console before the
// next line is written.
using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true }))
    new DataContractSerializer(typeof(WcfBattery)).WriteObject(writer, battery);
// Ends the line the XML output was left on.
Console.WriteLine();
