/*
 * CRC algorithm states, Calculating or Active, with localization resource keys.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
	public enum CrcAlgorithmStatus
	{
		[DescriptionResource("Calculating")]
		Calculating = 0,
		[DescriptionResource("Active")]
		Active = 1
	}
}
