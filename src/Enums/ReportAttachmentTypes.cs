namespace ToolControlSystem.Enums
{
    /// <summary>
    /// How a report is sent: in the message body, or attached as a file of the named kind.
    /// </summary>
    public enum ReportAttachmentTypes
    {
        Inline,
        PDF,
        CSV,
        Excel,
    }
}
