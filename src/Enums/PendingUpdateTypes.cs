namespace ToolControlSystem.Enums
{
    /// <summary>
    /// Local types stay below PendingUpdateTypesExtensions.MIN_REMOTE_TYPE; remote request types
    /// count up from it and stay within MAX_REMOTE_TYPE.
    /// </summary>
    public enum PendingUpdateTypes
    {
        Parameters = 1,

        IssuedToolLocationRemote = PendingUpdateTypesExtensions.MIN_REMOTE_TYPE,
        IssuedToolEmployeeRemote = PendingUpdateTypesExtensions.MIN_REMOTE_TYPE + 1,
        ToolStatusSetRemote = PendingUpdateTypesExtensions.MIN_REMOTE_TYPE + 2,
        ToolStatusClearRemote = PendingUpdateTypesExtensions.MIN_REMOTE_TYPE + 3,
        IssuedToolLocationClearRemote = PendingUpdateTypesExtensions.MIN_REMOTE_TYPE + 4,
    }
}
