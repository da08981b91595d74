/*
 * Neutral current options for testing, with explicit values 0 and 1 and descriptions from the
 * "ResourcesTest" set.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Modules.Tools.Testing
{
    public enum NeutralCurrentMode
    {
        [DescriptionResource("NeutralFree", "ResourcesTest")]
        Free = 0,
        [DescriptionResource("CurrentsSumEqualsZero", "ResourcesTest")]
        SumEqualsZero = 1
    }
}
