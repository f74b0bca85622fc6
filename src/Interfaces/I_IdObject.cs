/*
 * Anything that reports an integer Id, read-only through this interface.
 */
namespace ToolControlSystem.Interfaces
{
    public interface I_IdObject
    {
        int Id { get; }
    }
}
