/*
 * Bus bar kinds, live or dead, with localization resource keys.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{

	public enum BusBarType
	{
		[DescriptionResource("LiveBar")]
		LiveBar = 0,
		[DescriptionResource("DeadBar")]
		DeadBar = 1
	}
}
