/*
 * Breaker bus kinds coded zero to two, without localization resource keys.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
	public enum BreakerBusType
	{
		Unknown = 0,
		TestBus = 1,
		SystemBus = 2
	}
}
