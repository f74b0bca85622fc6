namespace ToolControlSystem.Interfaces
{
    /// <summary>
    /// A screen object with an id that can be deactivated rather than deleted.
    /// </summary>
    public interface IActiveScreenObject : IScreenObject, I_IdObject
    {
        bool Deactivated { get; }
    }
}
