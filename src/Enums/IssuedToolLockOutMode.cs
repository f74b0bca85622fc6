using System.ComponentModel;

namespace ToolControlSystem.Enums
{
    /// <summary>
    /// Off is zero and the default; Normal is 1 and High is 2 by implicit numbering.
    /// </summary>
    [TypeConverter(typeof(IssuedToolLockOutModeLocalizedEnumConverter))]
    public enum IssuedToolLockOutMode
    {
        Off = 0,    // Issued Tool PastDue highlight and audio alert system-wide is off
        Normal,     // When any issued tool on a system is overdue, the system highlights and alerts employees and admins with standard indicator/system states
        High,       // When any issued tool on a system is overdue, the system finds the tool's assigned employee and highlights and alerts that employee and admins with elevated indicator/system states
    }
}
