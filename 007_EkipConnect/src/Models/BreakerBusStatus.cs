/*
 * Breaker bus status, Undefined, Local or Remote, each tagged with a resource key.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
	public enum BreakerBusStatus
	{
		[DescriptionResource("Undefined")]
		Undefined = 0,
		[DescriptionResource("Local")]
		Local = 1,
		[DescriptionResource("Remote")]
		Remote = 2
	}
}
