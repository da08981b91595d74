/*
 * Device log event kinds coded zero to eleven, each tagged with a resource key; most come in
 * On/Off pairs.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
	/// <summary>
	/// Represent device log type
	/// </summary>
	public enum EventKind
	{
		[DescriptionResource("Information")]
		Info = 0,
		[DescriptionResource("StatusChange")]
		Status = 1,
		[DescriptionResource("Edit")]
		Edit = 2,
		/// <summary>
		/// The On members reuse the bare keys Warning, Alarm, Timing and Error, while their Off
		/// partners add Off.
		/// </summary>
		[DescriptionResource("Warning")]
		WarningOn = 3,
		[DescriptionResource("WarningOff")]
		WarningOff = 4,
		[DescriptionResource("Alarm")]
		AlarmOn = 5,
		[DescriptionResource("AlarmOff")]
		AlarmOff = 6,
		[DescriptionResource("Timing")]
		TimingOn = 7,
		[DescriptionResource("TimingOff")]
		TimingOff = 8,
		[DescriptionResource("Error")]
		ErrorOn = 9,
		[DescriptionResource("ErrorOff")]
		ErrorOff = 10,
		[DescriptionResource("Trip")]
		Trip = 11
	}
}
