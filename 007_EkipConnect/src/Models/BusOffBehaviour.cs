/*
 * Bus-off behaviour, Standard or Enhanced, each with a localization resource key.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
	public enum BusOffBehaviour
	{
		[DescriptionResource("Standard")]
		Standard = 0,
		[DescriptionResource("Enhanced")]
		Enhanced = 1
	}
}
