namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Invalid is 0xFFFF, set apart from OK 0 and the error codes 1 and 2.
    /// </summary>
    public enum HistoricalDataStatus
    {
        Invalid = 0xFFFF,  //65535
        OK = 0x0000,
        NotAvailable = 0x0001,
        DataError = 0x0002
    }
}
