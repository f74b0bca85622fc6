namespace ToolControlSystem.Interfaces
{
    /// <summary>
    /// An object shown on screen by its display name.
    /// </summary>
    public interface IScreenObject
    {
        string DisplayName { get; }
    }
}
