namespace Common
{
    /// <summary>
    /// Ids of records that have not been saved yet. They are negative, so they never equal a saved
    /// row's id.
    /// </summary>
    public static class BlankIds
    {
        public const int New = -1;
    }
}
