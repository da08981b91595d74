/*
 * Finds devices in two stages. First it runs a Modbus TCP scan of the given interfaces and host
 * names at slave address 1. Then, for each present hub with communication enabled and a serial
 * port present, it runs an RS-485 scan through that hub's host name at the other requested slave
 * addresses. The shared scanner reports each result by adding to its ScanInfoCollection, and the
 * ListChanged handler passes the newest entry to addDevice. addDevice picks the handling by
 * Status, so Status must be set before each Scan call. Scanner progress messages are logged and
 * added to Events.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Properties;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Parsing;
using EkipConnect.Services.Scanning;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EkipConnect.Modules.SmartVision
{
	using Settings = EkipConnect.Properties.Settings;
	public class DeviceFinder 
	{
		/// <summary>
		/// Only the TCP stage scans this slave address; the RS-485 stage filters it out, and Hubs
		/// selects devices at this address.
		/// </summary>
		private const int MAIN_DEVICE_ADDRESS = 1;

		private FinderStatus _status;
		private readonly EthernetScanner _scanner = new EthernetScanner();
		private readonly List<string> _addresses = new List<string>();

		public DeviceFinder()
		{
			initCollections();
			subscribeToEvents();
		}

		private void initCollections()
		{
			Devices = new DeviceCollection();
			Events = new EventCollection();
		}

		private void subscribeToEvents()
		{
			// Only ItemAdded notifications are handled, and the newest entry is taken as the one
			// just added.
			_scanner.ScanInfoCollection.ListChanged += (s, e) =>
			{
				if (e.ListChangedType != System.ComponentModel.ListChangedType.ItemAdded)
				{
					return;
				}

				addDevice(_scanner.ScanInfoCollection.Last());
			};
			_scanner.ArpSniffing += (s, e) => Events.AddEvent(Log.Information(string.Format(SharedLocals.SearchingDravevioDevices, e), LogSender.EDCS));
			_scanner.IpAddressFound += (s, e) => Events.AddEvent(Log.Information(string.Format(SharedLocals.FoundDravevioDevice, e), LogSender.EDCS));
			_scanner.ArpSniffCompleted += (s, e) => Events.AddEvent(Log.Information(string.Format(SharedLocals.DeviceSearchCompleted, e), LogSender.EDCS));
			_scanner.Scanning += (s, e) => Events.AddEvent(Log.Information(string.Format(SharedLocals.VerifyDravevioDevice, e.Protocol.ProtocolParams, e.Protocol.SlaveAddress), LogSender.EDCS));
			_scanner.Scanned += (s, e) =>
			{
				string protocolParametersFormatted = $"{e.Protocol.ProtocolParams}/{e.Protocol.SlaveAddress}";
				Events.AddEvent(e.Verified
					? Log.Information(string.Format(SharedLocals.AddressVerificationOk, protocolParametersFormatted), LogSender.EDCS)
					: Log.Information(string.Format(SharedLocals.AddressVerificationFail, protocolParametersFormatted), LogSender.EDCS));
			};
		}

		private async Task scanTcpNetwork(IProgress<int> progress, CancellationToken ct, FindOptions options)
		{
			Log.Information(SharedLocals.ScanningTCPNetwork, LogSender.EDCS);

			Status = FinderStatus.DiscoveringTcpNetwork;
			_scanner.GratuitousArpSniff = options.GratuitousArpSniff;
			// The scanner is reused across both stages and across runs, so each collection is
			// cleared before it is filled.
			_scanner.NetworkInterfaceCollection.Clear();
			_scanner.NetworkInterfaceCollection.AddRange(options.NetworkInterfaceCollection);
			_scanner.HostNameCollection.Clear();
			_scanner.HostNameCollection.AddRange(options.HostNameCollection);
			_scanner.SlaveAddressCollection.Clear();
			_scanner.SlaveAddressCollection.Add(MAIN_DEVICE_ADDRESS);
			_scanner.ScanOptions.Timeout = Settings.Default.TcpTimeout;

			// ConfigureAwait(true) resumes on the captured synchronization context after the scan.
			await _scanner.Scan(progress, ct).ConfigureAwait(true);
		}

		private async Task scan485Network(string hostName, IProgress<int> progress, CancellationToken ct, FindOptions options)
		{
			Log.Information(SharedLocals.ScanningRS485Network, LogSender.EDCS);

			Status = FinderStatus.Discovering485Network;
			// Gratuitous ARP sniffing is turned off and only the hub's host name is scanned. The
			// network interfaces are not cleared, so those from the TCP stage stay in place.
			_scanner.GratuitousArpSniff = false;
			_scanner.HostNameCollection.Clear();
			_scanner.HostNameCollection.Add(hostName);
			_scanner.SlaveAddressCollection.Clear();
			_scanner.SlaveAddressCollection.AddRange(options.SlaveAddressCollection.Where(x => x != MAIN_DEVICE_ADDRESS));
			_scanner.ScanOptions.Timeout = Settings.Default.TcpTimeout;

			await _scanner.Scan(progress, ct).ConfigureAwait(true);
		}

		/// <summary>
		/// In any other status, such as Idle or DiscoverCompleted, a scan result is ignored.
		/// </summary>
		private void addDevice(ScanInfo scanInfo)
		{
			if (_status == FinderStatus.DiscoveringTcpNetwork)
			{
				addTcpNetworkDevice(scanInfo);
			}

			if (_status == FinderStatus.Discovering485Network)
			{
				add485NetworkDevice(scanInfo);
			}
		}

		/// <summary>
		/// The host name is added to Addresses even when the result is skipped below. A host name
		/// already listed in any device's IpAddresses is skipped, so a repeated result for the same
		/// host adds nothing. A slave id without a descriptor shows a warning and adds no device.
		/// </summary>
		private void addTcpNetworkDevice(ScanInfo scanInfo)
		{
			var protocol = scanInfo.Protocol as ModbusTcpProtocol;
			string hostName = protocol.HostName;
			if (!_addresses.Contains(hostName))
			{
				_addresses.Add(hostName);
			}

			if (Devices.SelectMany(x => x.IpAddresses).Contains(hostName))
			{
				return;
			}

			int slaveId = scanInfo.ReportSlaveId.SlaveId;
			if (!DeviceDescriptorManager.ExistDescriptor(slaveId))
			{
				NotificationService.ShowNotification(string.Format(SharedLocals.DeviceDescriptorNotFoundForDevice, slaveId), NotificationType.Warning);
				return;
			}

			Device device = DeviceFactory.Build(scanInfo);
			if (device == null)
			{
				return;
			}
			device.ModbusMap.DeviceInfo.Read();
			if (device is IHub)
			{
				Log.Information($"{SharedLocals.FoundHub}. Params: DeviceName = {device.Name}, SerialNumber = {device.SerialNumber}, IpAddress = {device.IpAddress}.", LogSender.EDCS);
				IHub hub = device as IHub;
				hub.RefreshData();

				// A hub that is not present is still added to Devices, but no discovery event is
				// raised for it.
				if (hub.Present)
				{
					addHubDiscoveryEvent(hub);
				}
			}
			else
			{
				Log.Information($"{SharedLocals.FoundDevice}. Params: DeviceName = {device.Name}, SerialNumber = {device.SerialNumber}, IpAddress = {device.IpAddress}.", LogSender.EDCS);
			}
			Devices.Add(device);
		}

		/// <summary>
		/// Unlike the TCP stage, this path does no duplicate or descriptor check before building
		/// and adding the device.
		/// </summary>
		private void add485NetworkDevice(ScanInfo scanInfo)
		{
			Device device = DeviceFactory.Build(scanInfo);
			if (device == null)
			{
				return;
			}
			device.ModbusMap.DeviceInfo.Read();
			Log.Information($"{SharedLocals.FoundDevice}. Params: DeviceName = {device.Name}, SerialNumber = {device.SerialNumber}, IpAddress = {device.IpAddress}.", LogSender.EDCS);
			Devices.Add(device);
		}

		private void addHubDiscoveryEvent(IHub hub)
		{
			Events.AddEvent(new Event()
			{
				Timestamp = DateTime.Now,
				Description = hub.CommunicationEnabled
					? string.Format(SharedLocals.FoundHubAtAddress, hub.NetworkAdapterName, hub.IpAddress)
					: string.Format(SharedLocals.FoundHubAtAddressNotEnabled, hub.NetworkAdapterName, hub.IpAddress),
				Image = hub.CommunicationEnabled
					? ImageHelper.GetImageFromResources("SmartVision.Checkmark-16.png")
					: ImageHelper.GetImageFromResources("SmartVision.Warning-16.png")
			});
		}

		public event EventHandler StatusChanged;

		public FinderStatus Status
		{
			get { return _status; }
			set
			{
				// Setting the current value again raises no StatusChanged.
				if (_status == value)
				{
					return;
				}

				_status = value;
				StatusChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public DeviceCollection Devices { get; private set; }

		public IEnumerable<string> Addresses => _addresses;

		/// <summary>
		/// Evaluated lazily over Devices on each enumeration; RS-485 devices never appear here
		/// because that stage excludes address 1.
		/// </summary>
		public IEnumerable<IHub> Hubs => Devices.Where(x => x.SlaveAddress == MAIN_DEVICE_ADDRESS).OfType<IHub>().Where(x => x.Present);

		public EventCollection Events { get; private set; }

		public async Task FindDevices(IProgress<int> progress, CancellationToken ct, FindOptions options)
		{
			Reset();

			await scanTcpNetwork(progress, ct, options).ConfigureAwait(true);

			// ToArray takes a snapshot, because scan485Network adds to Devices while the loop
			// runs, and Devices is the source that Hubs reads from.
			var edcsHubs = Hubs.Where(x => x.CommunicationEnabled && x.SerialPresent).ToArray();
			foreach (var hub in edcsHubs)
			{
				if (!hub.SerialReady)
				{
					NotificationService.ShowNotification(new NotificationOptions
					{
						NotificationType = NotificationType.Information,
						Text = hub.SerialNotReadyReason,
						Timeout = 5000
					});
				}
				else
				{
					// The finally block re-enables routing and ends provisioning even if the
					// serial scan throws or is cancelled. These steps run in the reverse order of
					// the setup steps.
					hub.ProvisionStart();
					hub.DisableRouting();

					try
					{
						await scan485Network(hub.IpAddress, progress, ct, options).ConfigureAwait(true);
					}
					finally
					{
						hub.EnableRouting();
						hub.ProvisionEnd();
					}
				}
			}

			Status = FinderStatus.DiscoverCompleted;
		}

		public void Reset()
		{
			// Status becomes Idle, so late scan results are ignored. Addresses is not cleared
			// here.
			Devices.Clear();
			Events.Clear();
			Status = FinderStatus.Idle;
		}
	}
}
