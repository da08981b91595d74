using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// On and off status with text from ResourcesM4M. None is 0x0FFF, outside OFF 0 and ON 1, and
    /// has no description.
    /// </summary>
    public enum IOStatus
    {
        None = 0x0FFF,
       [DescriptionResource("NotActive", "ResourcesM4M")]
        OFF=0,
        [DescriptionResource("Active", "ResourcesM4M")]
        ON=1
    }

}
