namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// How the cursors move together: freely, with X1/X2 or Y1/Y2 linked, or X1 and Y1 tracking a
    /// signal.
    /// </summary>
    public enum SignalTrackType
    {
        AllFree,
        XLinked,
        YLinked,
        X1Y1Tracked
    }
}
