/*
 * Bus status Local, Remote or Undefined, coded zero to two, with resource keys.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
	public enum BusStatusType
	{
		[DescriptionResource("Local")]
		Local = 0,
		[DescriptionResource("Remote")]
		Remote = 1,
		[DescriptionResource("Undefined")]
		Undefined = 2
	}
}
