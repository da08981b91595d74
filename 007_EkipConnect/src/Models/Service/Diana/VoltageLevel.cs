using System.ComponentModel;

namespace EkipConnect.Models.Service.Diana
{
	/// <summary>
	/// Rated voltage class of a device's network, shown in the device report by its description.
	/// </summary>
	public enum VoltageLevel
	{
		[Description( "LV" )]
		LowVoltage,

		[Description( "MV" )]
		MediumVoltage
	}
}
