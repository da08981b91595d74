namespace EkipConnect.Modules
{
    /// <summary>
    /// The state of a scan sent with ScanStatusMessage: Idle as a scan begins, Scanning once a
    /// channel starts, Completed when it ends.
    /// </summary>
    public enum ScanStatus
    {
        Idle,
        Scanning,
        Completed
    }
}
