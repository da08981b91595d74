/*
 * Communication channels None, Serial, Bluetooth and Ethernet, coded zero to three, with resource
 * keys.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
	public enum CommunicationChannel
	{
		[DescriptionResource("None")]
		None = 0,
		[DescriptionResource("Serial")]
		Serial = 1,
		[DescriptionResource("Bluetooth")]
		Bluetooth = 2,
		[DescriptionResource("Ethernet")]
		Ethernet=3
	}
}
