namespace ToolControlSystem.Enums
{
    /// <summary>
    /// Tool states that notifications can be sent for.
    /// </summary>
    public enum ToolStatuses
    {
        Issued,
        Overdue,
        Warning,
        Alert,
    }
}
