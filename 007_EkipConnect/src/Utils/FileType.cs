namespace EkipConnect.Utils
{
    /// <summary>
    /// Format of the data (.dat) file of a COMTRADE record.
    /// </summary>
    public enum FileType
    {
        Ascii,
        Binary
    }
}
