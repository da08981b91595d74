/*
 * Drives the hub discovery step by mirroring the shared DeviceFinder's status and device list into
 * enable and visibility flags, which are recomputed in updateViewModel on every finder event.
 * Automatic and manual discovery each build FindOptions and funnel into StartDiscovery, which runs
 * the finder. StartDiscovery then keeps only hubs matching the parent's HubKind and selects the
 * first one. Selecting a hub writes Hub and a cleared password to the parent view model. LetMeIn
 * then checks the password remotely before calling Next.
 */
using DevExpress.Pdf.Native;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Message;
using EkipConnect.Services.SmartVision;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Waiting;
using PcapDotNet.Core;
using PcapDotNet.Core.Extensions;
using PcapDotNet.Packets;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Modules.SmartVision
{
  public class HubDiscoveryViewModel : SmartVisionChildViewModel
  {
    private readonly DeviceFinder _deviceFinder;
    private readonly HubViewModelCollection _hubCollection;
    private HubViewModel _selectedHub;
    private string _hubName;
    private bool _discoveryProgressVisible;
    private bool _moduleCollectionVisible;
    private bool _startDiscoveryVisible;
    private int _hubModulesCount;
    private bool _allowDiscovery = true;
    private CancellationTokenSource _cts;
    private int _discoveryProgress;

    /// <summary>
    /// Subscribes before calling updateViewModel so the flags start from the finder's current
    /// status, even when discovery already ran, and then follow every later change.
    /// </summary>
    public HubDiscoveryViewModel(SmartVisionViewModel parent) : base(parent)
    {
      _deviceFinder = parent.DeviceFinder;
      _deviceFinder.StatusChanged += _deviceFinder_StatusChanged;
      _deviceFinder.Devices.ListChanged += Devices_ListChanged;

      _hubCollection = Parent.HubCollection;

      updateViewModel();
    }

    /// <summary>
    /// Every assignment, even of the same hub, runs onSelectedHubChanged, which clears the password
    /// and raises SelectedHubChanged.
    /// </summary>
    public HubViewModel SelectedHub
    {
      get { return _selectedHub; }
      set
      {
        _selectedHub = value;
        onSelectedHubChanged();
      }
    }

    public HubViewModelCollection HubCollection
    {
      get { return _hubCollection; }
    }

    public string HubName
    {
      get { return _hubName; }
      set { SetProperty(ref _hubName, value); }
    }

    public HubKind HubKind
    {
      get { return Parent.HubKind; }
    }

    /// <summary>
    /// Stored on the parent, not here. Only AllowLetMeIn is notified because its result depends on
    /// Hub.
    /// </summary>
    public IHub Hub
    {
      get { return Parent.Hub; }
      set
      {
        if (Parent.Hub != value)
        {
          Parent.Hub = value;
          OnPropertyChanged(nameof(AllowLetMeIn));
        }
      }
    }

    /// <summary>
    /// Notifies both the password and AllowLetMeIn, since the 16-character rule is evaluated from
    /// this value.
    /// </summary>
    public string HubPassword
    {
      get { return Parent.HubPassword; }
      set
      {
        if (Parent.HubPassword != value)
        {
          Parent.HubPassword = value;
          OnPropertyChanged(nameof(HubPassword));
          OnPropertyChanged(nameof(AllowLetMeIn));
        }
      }
    }

    public bool AllowDiscovery
    {
      get { return _allowDiscovery; }
      set { SetProperty(ref _allowDiscovery, value); }
    }

    public bool AllowLetMeIn
    {
      // True only for a password of exactly 16 characters and a hub reporting Ready. A
      // 15-character password, a null password or no selected hub all give false.
      get { return HubPassword != null && HubPassword.Length == 16 && Hub != null && Hub.Ready; }
    }

    public EventCollection DiscoveryEvents
    {
      get { return _deviceFinder.Events; }
    }

    public bool StartDiscoveryVisible
    {
      get { return _startDiscoveryVisible; }
      set { SetProperty(ref _startDiscoveryVisible, value); }
    }

    public bool DiscoveryProgressVisible
    {
      get { return _discoveryProgressVisible; }
      set { SetProperty(ref _discoveryProgressVisible, value); }
    }

    public bool ModuleCollectionVisible
    {
      get { return _moduleCollectionVisible; }
      set { SetProperty(ref _moduleCollectionVisible, value); }
    }

    public int HubModuleCount
    {
      get { return _hubModulesCount; }
      set { SetProperty(ref _hubModulesCount, value); }
    }

    public int DiscoveryProgress
    {
      get { return _discoveryProgress; }
      set { SetProperty(ref _discoveryProgress, value); }
    }

    public event EventHandler SelectedHubChanged;

    /// <summary>
    /// Discards a previously chosen hub whose type no longer fits the parent's HubKind, for example
    /// HubKind EkipEHub2 with an EkipEHub1 hub triggers StartOver.
    /// </summary>
    public void Init()
    {
      if (Hub != null)
      {
        if (HubKind != HubKind.EkipEHub1 && Hub is EkipEHub1) StartOver();
        if (HubKind != HubKind.EkipEHub2 && Hub is EkipEHub2) StartOver();
        // Parses as (Hub is EkipEHub) == false, so for any kind other than EkipComHub a hub that
        // is not an EkipEHub triggers StartOver.
        if (HubKind != HubKind.EkipComHub && Hub is EkipEHub == false) StartOver();
      }
    }

    private void updateViewModel()
    {
      // Discovery can be started only when the finder is idle or finished, not while a TCP or
      // RS-485 scan is running.
      AllowDiscovery = _deviceFinder.Status == FinderStatus.Idle || _deviceFinder.Status == FinderStatus.DiscoverCompleted;

      // The start panel stays visible while scanning and after a run that found nothing. A run
      // that found hubs shows the module collection instead.
      StartDiscoveryVisible = _deviceFinder.Status == FinderStatus.Idle ||
                              _deviceFinder.Status == FinderStatus.DiscoveringTcpNetwork ||
                              _deviceFinder.Status == FinderStatus.Discovering485Network ||
                              (_deviceFinder.Status == FinderStatus.DiscoverCompleted &&
                               _deviceFinder.Hubs.Count() == 0);

      DiscoveryProgressVisible = _deviceFinder.Status == FinderStatus.DiscoveringTcpNetwork ||
                                 _deviceFinder.Status == FinderStatus.Discovering485Network;

      ModuleCollectionVisible = _deviceFinder.Status == FinderStatus.DiscoverCompleted &&
                                _deviceFinder.Hubs.Count() > 0;

      // Counts every hub the finder returned before filterHub is applied, so it can exceed the
      // number of entries in HubCollection.
      HubModuleCount = _deviceFinder.Hubs.Count();
    }

    private void onSelectedHubChanged()
    {
      // Cleared before Hub changes so a newly selected hub never inherits the previous hub's
      // password.
      HubPassword = string.Empty;
      Hub = SelectedHub == null ? null : SelectedHub.Model;
      // Built as host name, " @ ", then IP address. It is null when nothing is selected.
      HubName = SelectedHub == null ? null : Hub.HostName + @" @ " + Hub.IpAddress;

      // Tracked only for a real selection. The null-conditional Trim sends a null serial number as
      // a null value instead of throwing.
      if (Hub != null)
        Telemetry.TrackEvent("Selected Hub", new Dictionary<string, string>
        {
          {"HostName", Hub.HostName },
          {"IpAddress", Hub.IpAddress },
          {"SerialNumber", Hub.NetworkAdapterSerialNumber?.Trim() },
        });


      SelectedHubChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// EkipEHub1 and EkipEHub2 kinds accept only hubs of that exact type check, and EkipComHub
    /// accepts anything that is not an EkipEHub. Any other kind rejects every hub.
    /// </summary>
    private bool filterHub(IHub x)
    {
      if ((Parent.HubKind == HubKind.EkipEHub1) && ((x as EkipEHub1) != null)) return true;
      if ((Parent.HubKind == HubKind.EkipEHub2) && ((x as EkipEHub2) != null)) return true;
      if ((Parent.HubKind == HubKind.EkipComHub) && ((x as EkipEHub) == null)) return true;
      return false;
    }

    /// <summary>
    /// When no device is selected, every session device is removed. Otherwise the selected one
    /// survives.
    /// </summary>
    private void beforeDiscovery()
    {
      _hubCollection.Clear();

      // Remove all devices except the selected one from Session
      var list = Session.Devices
        .Where((x) => Session.Devices.SelectedDevice == null || x != Session.Devices.SelectedDevice)
        .ToArray();

      // Iterates the ToArray snapshot because removing items while enumerating Session.Devices
      // itself would change the collection being walked.
      for (int i = 0; i < list.Length; i++)
        Session.Devices.Remove(list[i]);
    }

    private void _deviceFinder_StatusChanged(object sender, EventArgs e)
    {
      updateViewModel();

      // Uses the unfiltered finder count, so no warning appears when hubs were found but all were
      // rejected by filterHub.
      if (_deviceFinder.Status == FinderStatus.DiscoverCompleted && _deviceFinder.Hubs.Count() == 0)
      {
        MessageService.ShowWarning(Log.Warning(SmartVisionLocals.ModuleDiscovering, LogSender.EDCS));
      }
    }

    private void Devices_ListChanged(object sender, ListChangedEventArgs e)
    {
      updateViewModel();
    }

    #region Discovery
    /// <summary>
    /// Scans every interface NetworkHelper reports, with gratuitous ARP sniffing always on.
    /// </summary>
    public async Task StartAutoDiscovery()
    {
      Telemetry.TrackEvent("Start Discovery", "DiscoveryType", "Auto");
      Log.Information(@"Start automatic hub discovery", LogSender.EDCS);

      var findOptions = new FindOptions() { GratuitousArpSniff = true };

      // Network interfaces
      var networkInterfaceList = NetworkHelper.GetNetworkInterfaceList();
      // The finder receives interface descriptions, not objects.
      findOptions.NetworkInterfaceCollection.AddRange(networkInterfaceList.Select(x => x.Description));

      // TCP slave addresses from 2 to 247 
      findOptions.SlaveAddressCollection.AddRange(Enumerable.Range(2, (247 - 2) + 1));

      // Start discovery
      await StartDiscovery(findOptions).ConfigureAwait(true);
    }

    /// <summary>
    /// Everything comes from saved settings, including whether ARP sniffing is enabled.
    /// </summary>
    public async Task StartManualDiscovery()
    {
      Telemetry.TrackEvent("Start Discovery", "DiscoveryType", "Manual");
      Log.Information("Start manual hub discovery", LogSender.EDCS);

      var findOptions = new FindOptions() { GratuitousArpSniff = Properties.Settings.Default.ScanGratuitousArp };

      // Configured network interfaces
      findOptions.NetworkInterfaceCollection.AddRange(SettingsHelper.NetworkInterfaceCollection);

      // Configured host names
      findOptions.HostNameCollection.AddRange(SettingsHelper.HostNameCollection);

      // Configured slave addresses
      findOptions.SlaveAddressCollection.AddRange(SettingsHelper.TcpSlaveAddressCollection);

      // Start discovery
      await StartDiscovery(findOptions).ConfigureAwait(true);
    }

    /// <summary>
    /// Steps run in order: clear old results, create a fresh token for CancelDiscovery, await the
    /// finder, then filter. ConfigureAwait(true) resumes on the captured context so the collection
    /// and bound properties are updated there. The Progress callback posts to the context where it
    /// was created.
    /// </summary>
    public async Task StartDiscovery(FindOptions findOptions)
    {
      // Clear before starting discovery
      beforeDiscovery();

      // Create a new cancellation token source
      _cts = new CancellationTokenSource();

      // Discover devices
      await _deviceFinder.FindDevices(new Progress<int>(x => { DiscoveryProgress = x; }), _cts.Token, findOptions).ConfigureAwait(true);

      // Verify and add to collection
      _hubCollection.AddRange(_deviceFinder.Hubs.Where(x => filterHub(x)).Select(x => new HubViewModel(x)));
      // Selecting triggers onSelectedHubChanged. With no matching hubs FirstOrDefault yields null,
      // which clears Hub and HubName.
      SelectedHub = _hubCollection.FirstOrDefault();
      // ToList takes a snapshot so the trace loop enumerates a separate list.
      _hubCollection.ToList().ForEach(x => Telemetry.TrackTrace("Hub discovered", new Dictionary<string, string>
      {
        {"HostName", x.Caption },
        {"IpAddress", x.IpAddress },
      }));

      // Reports the filtered count, not the finder's raw hub count.
      Telemetry.TrackEvent("End Discovery", "HubCount", _hubCollection.Count.ToString());
      Log.Information($@"Stop hub discovery. Found {_hubCollection.Count} hubs", LogSender.EDCS);
    }
    #endregion

    #region Manual discovery settings
    public void SetManualDiscoverySettings()
    {
      // Create a new dialog and reset slave list
      var scanner = new Modules.Options.TcpScanOptions();
      scanner.SlaveAddressCollection.Clear();
      // Range(2, 246) yields the 246 addresses 2 through 247, offered in the dialog with nothing
      // preselected.
      scanner.SlaveAddressCollection.AddRange(Enumerable.Range(2, (247 - 2) + 1));
      scanner.PreSelectedAddressCollection.Clear();
      scanner.RefreshData();

      // Settings are written only on OK, so Cancel leaves the saved manual configuration
      // untouched.
      if (MessageService.ShowUserControl(scanner, SmartVisionLocals.ManualDiscovery, "OKCancel") == DialogResult.OK)
      {
        scanner.SaveData();
      }
    }
    #endregion

    public void CancelDiscovery()
    {
      Telemetry.TrackEvent("Cancel Discovery", null);
      Log.Information($@"Cancel discovery", LogSender.EDCS);

      // Has no effect before the first StartDiscovery, when no token source exists yet.
      if (_cts != null) _cts.Cancel();
    }

    public void StartOver()
    {
      Telemetry.TrackEvent("Start Over", null);
      Log.Information($@"Hub discovery start over.", LogSender.EDCS);

      _hubCollection.Clear();
      // Hub and the password are left as they are. Only the list and the finder are reset.
      _deviceFinder.Reset();
    }

    public void ShowHubPasswordHelp()
    {
      Telemetry.TrackEvent("Hub Help", null);
      // Extract document to the local folder
      var file = DocHelper.MakeTempCopy("SmartVision.EkipCOMHubHelp.pdf");
      // Opens the extracted PDF with the system's default handler, and only if extraction produced
      // the file.
      if (System.IO.File.Exists(file)) System.Diagnostics.Process.Start(file);
    }

    /// <summary>
    /// In the GlobalDemo environment no check is made: a warning is shown and the flow proceeds to
    /// Next anyway. Otherwise the serial number and password are sent to SmartVisionApi. On success
    /// Next is called, and on failure the API's error description is shown and the step stays put.
    /// </summary>
    public async Task LetMeIn()
    {
      try
      {
        if (EnvironmentManager.Environment == EkipEnvironment.GlobalDemo)
        {
          MessageService.ShowWarning(Log.Warning(SmartVisionLocals.UnableVerifySerialAndPassword, LogSender.EDCS));
          Next();
          return;
        }


        // Start waiting
        WaitingService.ShowWait(SmartVisionLocals.VerifyingSerialAndPassword);

        // Query API
        var apiResult = await SmartVisionApi.ValidateSerialNumber(Hub.NetworkAdapterSerialNumber, HubPassword).ConfigureAwait(true);

        // Close waiting
        WaitingService.CloseWait();

        if (SmartVisionApi.IsSuccessStatusCode(apiResult))
        {
          Next();
        }
        else
        {
          MessageService.ShowWarning(Log.Warning(SmartVisionApi.ErrorDescription, LogSender.EDCS));
          return;
        }
      }
      catch (Exception ex)
      {
        // Closes the wait indicator again because an exception thrown by the API call skips the
        // CloseWait in the try block.
        WaitingService.CloseWait();
        Telemetry.TrackException(ex, "Exception while verifying hub serial number and password.");
        MessageService.ShowError(SmartVisionLocals.ExceptionVerifyingSerialAndPassword + Environment.NewLine + ex.Message);
      }
    }
  }
}
