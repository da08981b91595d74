/*
 * Dead bar side, Standard or Inverse, with localization resource keys.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
	public enum DeadBarSide
	{
		[DescriptionResource("Standard")]
		Standard = 0,
		[DescriptionResource("Inverse")]
		Inverse = 1
	}
}
