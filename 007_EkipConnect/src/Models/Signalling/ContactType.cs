using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.Signalling
{
    /// <summary>
    /// Contact of a digital output: open or closed while the output is off.
    /// </summary>
    public enum ContactType
    {
        [DescriptionResource("NormallyOpen", "SharedLocals")]
        NormallyOpen = 0,

        [DescriptionResource("NormallyClosed", "SharedLocals")]
        NormallyClosed = 1
    }
}
