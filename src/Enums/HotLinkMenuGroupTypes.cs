/*
 * Groups of hot-link menu actions, numbered implicitly 0 to 8, so JumpLink is the default value.
 */
namespace ToolControlSystem.Enums
{
    public enum HotLinkMenuGroupTypes
    {
        JumpLink,
        ClearStatus,
        Scrap,
        UpdateToolQuantity,
        TransferHomeLocation,
        TransferCustody,
        DeliverTo,
        CompleteProcess,
        PrintTag,
    }
}
