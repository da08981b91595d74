/*
 * Defines two enumerations: the stages of connecting to a Bluetooth device's COM port, and the
 * events reported during them.
 */
using System.Windows.Forms;


using System.Timers;


namespace BluetoothDialogNamespace
{
	public enum eState
	{
		Idle,
		DiscoveringDevices,
		IdentifyingDevice,
		FindingComPort,
		OpeningComPort,
	}

	public enum eEvent
	{
		ReqBtDiscovery,
		EndBtDiscovery,
		EndDeviceIdentification,
		ReqFindComPort,
		EndFindComPort,
		EndOpenPort,
		Error,
	}
}
