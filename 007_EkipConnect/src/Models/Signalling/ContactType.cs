namespace EkipConnect.Models.Signalling
{
    /// <summary>
    /// Contact of a digital output: open or closed while the output is off.
    /// </summary>
    public enum ContactType
    {
        NormallyOpen = 0,

        NormallyClosed = 1
    }
}
