using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.Firmware
{
	/// <summary>
	/// Progress of a single update step, from waiting through running to finished or failed.
	/// </summary>
	public enum UpdateActionStatus
	{
		[DescriptionResource("Waiting", "FirmwareUpdateLocals")]
		Todo,
		[DescriptionResource("InProgress", "SharedLocals")]
		Doing,
		[DescriptionResource("Completed", "SharedLocals")]
		Done,
		[DescriptionResource("Error", "SharedLocals")]
		Error
	}
}
