namespace EkipConnect.Modules.SmartVision
{
	/// <summary>
	/// Where a DeviceFinder is in its discovery: idle until started, then the TCP network, then the
	/// 485 network behind the hubs found, then completed.
	/// </summary>
	public enum FinderStatus
	{
		Idle,
		DiscoveringTcpNetwork,
		Discovering485Network,
		DiscoverCompleted
	}
}
