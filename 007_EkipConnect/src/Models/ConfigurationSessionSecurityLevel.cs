/*
 * Configuration session security levels AlwaysOn and EnableRequired, each with a resource key.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
	public enum ConfigurationSessionSecurityLevel
	{
		[DescriptionResource("AlwaysOn")]
		AlwaysOn = 0,
		[DescriptionResource("EnableRequired")]
		EnableRequired = 1
	}
}
