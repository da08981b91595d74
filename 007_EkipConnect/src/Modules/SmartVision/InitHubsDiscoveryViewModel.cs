/*
 * Drives discovery and selection of the new hub in the parent's publish flow. Every status change
 * or list change of the parent's secondary DeviceFinder recomputes the visibility flags and module
 * count. StartAutoDiscovery and StartManualDiscovery build FindOptions and pass them to
 * StartDiscovery. StartDiscovery runs the finder, lists only hubs whose network adapter slave id
 * equals the replace wizard start hub's, and selects the first one. Selecting a hub clears the
 * password, sets Hub and HubName, and raises SelectedHubChanged. AllowNextStep then needs a
 * 16-character password and a ready hub.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EkipConnect.Core;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modules.Options;
using EkipConnect.Properties;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Message;
using EkipConnect.Services.Telemetering;
using Microsoft.ApplicationInsights.DataContracts;


namespace EkipConnect.Modules.SmartVision
{
    using Settings = EkipConnect.Properties.Settings;
    public class InitHubsDiscoveryViewModel: RightFrameViewModel
	{
		// Local var
		private readonly PublishViewModel _parent;
		/// <summary>
		/// Shared with the parent through SecondaryDeviceFinder, so its state and results are not
		/// owned by this view model alone.
		/// </summary>
		private readonly DeviceFinder _deviceFinder;
		private string _hubName;
		private HubViewModelCollection _hubCollection = new HubViewModelCollection();
		private HubViewModel _selectedHub;
		private EkipConnect.Models.IHub _hub;
		/// <summary>
		/// Replaced on each StartDiscovery; CancelDiscovery cancels the most recent one.
		/// </summary>
		private CancellationTokenSource _cts;
		private int _discoveryProgress;
		private int _hubModulesCount;
		private bool _discoveryProgressVisible;
		private bool _moduleCollectionVisible;
		private bool _startDiscoveryVisible;
		private bool _allowDiscovery = true;
		private string _password;


		/// <summary>
		/// Raised on every SelectedHub assignment, including null and repeated values.
		/// </summary>
		public event EventHandler SelectedHubChanged;

		/// <summary>
		/// public constructor
		/// </summary>
		/// <param name="parent"></param>
		public InitHubsDiscoveryViewModel(PublishViewModel parent) : base(parent)
		{
			_parent = parent;
			_deviceFinder = parent.SecondaryDeviceFinder;
			_deviceFinder.StatusChanged += _deviceFinder_StatusChanged;
			_deviceFinder.Devices.ListChanged += Devices_ListChanged;
			// Runs after the event subscriptions, so the flags match the finder's state from the
			// start.
			this.updateViewModel();
		}

		public string HubName
		{
			get => this._hubName;
			set
			{
				SetProperty(ref _hubName, value);
			}
		}

		

		public int DiscoveryProgress
		{
			get => _discoveryProgress;
			set
			{
				SetProperty(ref _discoveryProgress, value);
			}
		}

		public HubViewModel SelectedHub
		{
			get => _selectedHub;

			set
			{
				// There is no equality check, so every assignment, including null, clears the
				// password and raises SelectedHubChanged.
				this._selectedHub = value;
				this.onSelectedHubChanged();
			}
		}

		public EkipConnect.Models.IHub Hub
		{
			get => this._hub;

			set
			{
				if (_hub != value)
				{
					_hub = value;
					// Only AllowNextStep is notified. Bindings to Hub itself receive no change
					// notification.
					OnPropertyChanged(nameof(AllowNextStep));
				}

			}
		}

		

		public int HubModuleCount
		{
			get => _hubModulesCount;
			set
			{
				SetProperty(ref _hubModulesCount, value);
			}
		}

		public bool StartDiscoveryVisible
		{
			get => _startDiscoveryVisible;
			set
			{

				SetProperty(ref _startDiscoveryVisible, value);
			}
		}

		public bool DiscoveryProgressVisible
		{
			get => _discoveryProgressVisible;
			set
			{
				SetProperty(ref _discoveryProgressVisible, value);
			}
		}

		public bool ModuleCollectionVisible
		{
			get => _moduleCollectionVisible;
			set
			{
				SetProperty(ref _moduleCollectionVisible, value);
			}
		}

		public bool AllowDiscovery
		{
			get => _allowDiscovery;
			set
			{
				SetProperty(ref _allowDiscovery, value);
			}
		}

		public string NewHubPassword
		{
			get => _password; 
			set
			{
				if(_password!= value)
				{
					_password = value;
					OnPropertyChanged(nameof(this.NewHubPassword));
					// AllowNextStep depends on the password, so both notifications are raised
					// together.
					OnPropertyChanged(nameof(this.AllowNextStep));

				}
			}
		}

		/// <summary>
		/// The empty check runs before Length, so a null password yields false without throwing.
		/// For example, a 16-character password with a Ready hub gives true, while 15 characters
		/// gives false.
		/// </summary>
		public bool AllowNextStep => !string.IsNullOrEmpty(this.NewHubPassword) && 16 == this.NewHubPassword.Length && this.Hub != null && this.Hub.Ready;

		public HubViewModelCollection HubCollection
		{
			get => this._hubCollection;
			set
			{

				// There is no equality check, so assigning the same instance re-raises the
				// notification, as StartDiscovery does after filling the list.
				_hubCollection = value;
				OnPropertyChanged(nameof(HubCollection));
			}
		}

		/// <summary>
		/// The slave addresses are reset to the full range and the preselection is cleared before
		/// the dialog opens. Changes are saved only when the user confirms with OK.
		/// </summary>
		public void SetManualDiscoverySettings()
		{
			var tcpScan = new TcpScanOptions();
			tcpScan.SlaveAddressCollection.Clear();
			// Enumerable.Range(2, 246) yields addresses 2 through 247.
			tcpScan.SlaveAddressCollection.AddRange(Enumerable.Range(2, 246));
			tcpScan.PreSelectedAddressCollection.Clear();
			tcpScan.RefreshData();


			var result = EkipConnect.Services.Message.MessageService.ShowUserControl(tcpScan, SmartVisionLocals.ManualDiscoverySettings, "OKCancel");
			if (result == DialogResult.OK)
			{
				tcpScan.SaveData();
			}
		}

		public async Task StartAutoDiscovery()
		{
			Telemetry.TrackEvent("Start Discovery", "DiscoveryType", "Auto");
			Log.Information("Start automatic hub discovery", LogSender.EDCS);
			var findOptions = new FindOptions();
			findOptions.GratuitousArpSniff = true;
			var interfacelist = NetworkHelper.GetNetworkInterfaceList();
			
			// Interfaces are passed by their description, one for each local network interface the
			// helper returns.
			findOptions.NetworkInterfaceCollection.AddRange(interfacelist.Select(x => x.Description));
			findOptions.SlaveAddressCollection.AddRange(Enumerable.Range(2, 246));
			await this.StartDiscovery(findOptions);
		}

		public async Task StartManualDiscovery()
		{
			Telemetry.TrackEvent("Start Discovery", "DiscoveryType", "Manual");
			Log.Information("Start manual hub discovery", LogSender.EDCS);
			var findOptions = new FindOptions();
			// Manual discovery takes the gratuitous ARP flag, interfaces, host names and slave
			// addresses from saved settings instead of scanning everything.
			findOptions.GratuitousArpSniff = Settings.Default.ScanGratuitousArp;
			findOptions.NetworkInterfaceCollection.AddRange(SettingsHelper.NetworkInterfaceCollection);
			findOptions.HostNameCollection.AddRange(SettingsHelper.HostNameCollection);
			findOptions.SlaveAddressCollection.AddRange(SettingsHelper.TcpSlaveAddressCollection);

			await this.StartDiscovery(findOptions);

		}

		public async Task StartDiscovery(FindOptions findOptions)
		{
			try
			{
				
				// Previous results are cleared first, so hubs from an earlier run are never mixed
				// with this one.
				HubCollection.Clear();
				this._cts = new CancellationTokenSource();
				// Progress<int> posts each reported value into DiscoveryProgress through the
				// context captured when it is created here.
				await _deviceFinder.FindDevices(new Progress<int>(x =>
				{
					this.DiscoveryProgress = x;
				}), _cts.Token, findOptions);

				if (this._deviceFinder.Hubs != null)
				{
					foreach (var deviceFinderHub in this._deviceFinder.Hubs)
					{						
						if(deviceFinderHub is EkipConnect.Models.Emax2 hubDevice)
						{
							var hub = hubDevice?.Modules?.Hub;
							var serial = hub?.SerialNumber;
						}				
					}
				}

                // the replace device wizzard currently publishing a replace devices
                // expecting a communication device source if not this hub should be hidden to the service support technicients
                int? slaveID = _parent.ReplaceWizardStartHub?.NetworkAdapterSlaveId;


				// For example, a start hub with adapter slave id 5 keeps only discovered hubs
				// whose slave id is also 5.
				HubCollection.AddRange(_deviceFinder.Hubs.Where(h => h.NetworkAdapterSlaveId == slaveID).Select(x => new HubViewModel(x)));
				// The self-assignment re-raises the HubCollection notification after AddRange.
				HubCollection = this.HubCollection;
				// Picks the first hub, or null when the list is empty. Either way this clears the
				// password and raises SelectedHubChanged.
				this.SelectedHub = this.HubCollection?.FirstOrDefault();
				this.HubCollection.ToList().ForEach(x => Telemetry.TrackTrace("Hub discovered", new Dictionary<string, string> { { "HostName", x.Caption }, { "IpAddress", x.IpAddress } }, SeverityLevel.Information));
				Telemetry.TrackEvent("End Discovery", "HubCount", HubCollection.Count.ToString());
				Log.Information($"Stop hub discovery. Found {HubCollection.Count} hubs", LogSender.EDCS);

				if(!this.HubCollection.Any())
				{
					// Log.Warning's return value is passed straight to ShowWarning, so the user
					// sees the text that was logged.
					MessageService.ShowWarning(Log.Warning(SmartVisionLocals.NoHubFound, LogSender.EDCS));
					ModuleCollectionVisible = false;
				}
			}
			catch (Exception)
			{
				throw;
			}
 		}

		public void CancelDiscovery()
		{
			Telemetry.TrackEvent("Cancel Discovery");
			Log.Information("Cancel discovery", LogSender.EDCS);
			// The null-conditional makes this a no-op when no discovery has started yet.
			this._cts?.Cancel();

		}

		/// <summary>
		/// Clearing Hub makes AllowNextStep false. The finder's results are reset along with the
		/// displayed list.
		/// </summary>
		public void StartOver()
		{

			Telemetry.TrackEvent("Clear Discovery Hubs");
			Log.Information("Init Hub discovery clear over.", LogSender.EDCS);
			this.Hub = null;
			this.HubCollection.Clear();
			this._deviceFinder.Reset();

		}

		/// <summary>
		/// All flags derive from the finder's Status and hub count. While DiscoveringTcpNetwork,
		/// discovery is disallowed but the start row and progress stay visible. At
		/// DiscoverCompleted with zero hubs, discovery is allowed again, the start row shows and
		/// the module list hides. With one or more hubs, the module list shows instead of the start
		/// row.
		/// </summary>
		private void updateViewModel()
		{
			// Allow discovery
			AllowDiscovery = _deviceFinder.Status == FinderStatus.Idle || _deviceFinder.Status == FinderStatus.DiscoverCompleted;

			// Hide row with Auto or Man Discovery
			StartDiscoveryVisible = _deviceFinder.Status == FinderStatus.Idle ||
			                        _deviceFinder.Status == FinderStatus.DiscoveringTcpNetwork ||
			                        _deviceFinder.Status == FinderStatus.Discovering485Network ||
			                        (_deviceFinder.Status == FinderStatus.DiscoverCompleted && _deviceFinder.Hubs.Count() == 0);

			// Show Progress
			DiscoveryProgressVisible = _deviceFinder.Status == FinderStatus.DiscoveringTcpNetwork ||
			                            _deviceFinder.Status == FinderStatus.Discovering485Network;

			// Show Hub Discovery Result
			ModuleCollectionVisible = _deviceFinder.Status == FinderStatus.DiscoverCompleted && _deviceFinder.Hubs.Count() > 0;

			//Get hub module count
			HubModuleCount = _deviceFinder.Hubs.Count();

			Task.Delay(500);
		}

		

		private void onSelectedHubChanged()
		{
			// The password is cleared first, so a password typed for the previous hub is never
			// carried to a new one.
			this.NewHubPassword = string.Empty;
			this.Hub = this.SelectedHub?.Model;
			// The name is built as "host @ ip" from the Hub just taken from the selection.
			this.HubName = this.SelectedHub != null ? $"{this.Hub.HostName} @ {this.Hub.IpAddress}" : null;
			if (this.Hub != null)
				Telemetry.TrackEvent("Selected Hub", new Dictionary<string, string>() { { "HostName", this.Hub.HostName }, { "IpAddress", this.Hub.IpAddress }, { "SerialNumber", this.Hub.NetworkAdapterSerialNumber?.Trim() } });

			this.SelectedHubChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Both finder events funnel into updateViewModel, so the flags follow every status or list
		/// change.
		/// </summary>
		private void _deviceFinder_StatusChanged(object sender, EventArgs e)
		{
			this.updateViewModel();
		}

		private void Devices_ListChanged(object sender, ListChangedEventArgs e)
		{
			this.updateViewModel();
		}

	}


}
