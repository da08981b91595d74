namespace EkipConnect.Models.Signalling
{
    /// <summary>
    /// Which contact state makes a digital input active.
    /// </summary>
    public enum SignallingInputPolarity
    {
        ActiveOpen = 0,

        ActiveClosed = 1
    }
}
