/*
 * Device operating mode, Local or Remote, with localization resource keys.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
	public enum DeviceOperatingMode
	{
		[DescriptionResource("Local")]
		Local = 0,
		[DescriptionResource("Remote")]
		Remote = 1
	}
}
