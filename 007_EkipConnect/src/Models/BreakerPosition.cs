/*
 * Breaker positions with explicit codes: Closed is 1, Open 64, Undefined 32.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
	public enum BreakerPosition
	{
		[DescriptionResource("Undefined")]
		Undefined = 32,
		[DescriptionResource("Open")]
		Open = 64,
		[DescriptionResource("Closed")]
		Closed = 1
	}
}
