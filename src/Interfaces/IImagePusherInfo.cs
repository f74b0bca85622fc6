using ToolControlSystem.Wcf;

namespace ToolControlSystem.Interfaces
{
    /// <summary>
    /// An object with an image that can be sent as a file transfer.
    /// </summary>
    public interface IImagePusherInfo
    {
        WcfFileTransferRequest GetImageFileTransferInfo();
    }
}
