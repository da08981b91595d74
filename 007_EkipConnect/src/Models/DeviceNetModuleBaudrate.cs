/*
 * DeviceNet baud rates; member names hold the rate, while the stored codes run zero to two.
 */
using EkipConnect.Helpers.Functions;
using EkipConnect.DataAnnotation.Attributes;


namespace EkipConnect.Models
{
	public enum DeviceNetModuleBaudrate
	{
		[DescriptionResource("DeviceNetModule125kbs")]
		_125000 = 0,
		[DescriptionResource("DeviceNetModule250kbs")]
		_250000 = 1,
		[DescriptionResource("DeviceNetModule500kbs")]
		_500000 = 2
	}
}
