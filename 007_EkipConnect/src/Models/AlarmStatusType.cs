/*
 * Alarm states coded 2, 5 and 6, each carrying a localization resource key.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
    public enum AlarmStatusType
    {
        [DescriptionResource("Undefined")]
        Undefined = 2,
        [DescriptionResource("Alarm")]
        Alarm = 5,
        [DescriptionResource("NoAlarm")]
        NoAlarm = 6,
    }
}
