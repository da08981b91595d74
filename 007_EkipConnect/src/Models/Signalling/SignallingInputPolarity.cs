using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.Signalling
{
    /// <summary>
    /// Which contact state makes a digital input active.
    /// </summary>
    public enum SignallingInputPolarity
    {
        [DescriptionResource("ActiveOpen", "SharedLocals")]
        ActiveOpen = 0,

        [DescriptionResource("ActiveClosed", "SharedLocals")]
        ActiveClosed = 1
    }
}
