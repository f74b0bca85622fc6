namespace ToolControlSystem.Interfaces
{
    /// <summary>
    /// A record that describes itself in one log line.
    /// </summary>
    public interface ILoggable
    {
        string LogInfo();
    }
}
