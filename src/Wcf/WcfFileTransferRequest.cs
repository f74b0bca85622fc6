using System;
using System.Runtime.Serialization;

using ToolControlSystem.Enums;

namespace ToolControlSystem.Wcf
{
    /// <summary>
    /// Names a file to transfer: its kind, the index (usually an id) that picks the file, and the
    /// time stamp of the version wanted.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WcfFileTransferRequest
    {
        [DataMember]
        public FileTypes Type { get; set; }

        [DataMember]
        public int TypeIndex { get; set; }

        [DataMember]
        public long TimeStampTicks { get; set; }
    }
}
