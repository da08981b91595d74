/*
 * Frequency warning direction, under or over frequency, each with a localization resource key.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
    public enum FrequencyWarningDirection
    {
        [DescriptionResource("UnderFrequency")]
        UnderFrequency = 0,
        [DescriptionResource("OverFrequency")]
        OverFrequency = 1
    }
}
