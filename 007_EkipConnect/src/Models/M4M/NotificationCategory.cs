using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Error 0x02, Warning 0x04 and Alarm 0x08 are single bits, but the enum lacks [Flags] and has
    /// no 0 member.
    /// </summary>
    public enum NotificationCategory
    {
        [DescriptionResource("Error", "Resources")]
        Error = 0x02,
        
        [DescriptionResource("Warning", "Resources")]
        Warning = 0x04,

        [DescriptionResource("Alarm", "Resources")]
        Alarm = 0x08
    }
}
