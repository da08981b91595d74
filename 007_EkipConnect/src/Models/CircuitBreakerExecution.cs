/*
 * Breaker execution, fixed or withdrawable, each with a localization resource key.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
	public enum CircuitBreakerExecution
	{
		[DescriptionResource("Fixed")]
		Fixed = 0,
		[DescriptionResource("Withdrawable")]
		Withdrawable = 1
	}
}
