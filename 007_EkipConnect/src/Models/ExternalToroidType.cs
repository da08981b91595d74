/*
 * External toroid kinds; None uses a resource key, while the others carry a fixed Description
 * text.
 */
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Helpers.Functions;
using System.ComponentModel;

namespace EkipConnect.Models
{
    public enum ExternalToroidType
    {
		[DescriptionResource("None")]
		None = 0,
        [Description("SGR")]
        SGR = 1,
        [Description("RC")]
        RC = 2,
        [Description("MDGF")]
        MDGF = 3
    }
}
