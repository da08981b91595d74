/*
 * Sub-device kinds with codes 5 to 8, none at zero.
 */
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Helpers.Functions;

namespace EkipConnect.Models
{
	public enum EQmaticSubDeviceType
	{
		Electricity = 5,
		Water = 6,
		Gas = 7,
		Heat = 8
	}
}
