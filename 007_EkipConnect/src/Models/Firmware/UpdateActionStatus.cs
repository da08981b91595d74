namespace EkipConnect.Models.Firmware
{
	/// <summary>
	/// Progress of a single update step, from waiting through running to finished or failed.
	/// </summary>
	public enum UpdateActionStatus
	{
		Todo,
		Doing,
		Done,
		Error
	}
}
