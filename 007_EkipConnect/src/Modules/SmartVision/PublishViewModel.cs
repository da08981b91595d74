/*
 * Drives the publish page of a device-provisioning screen. It gathers the devices reachable
 * through the selected hub into PublicableDevices and loads the plant and device lists from
 * SmartVisionApi. From there it publishes a plant, reactivates the hub, or runs a multi-step hub
 * replacement wizard. RightFrameType works as the page's state: each new value calls OnLoading on
 * the matching child view model, raises the change, then calls OnLoad, and the wizard methods
 * switch on the current value to choose the next step. Init fills the device list, the plant
 * selection and the CanReactivate and CanReplace flags that later steps read. Each hub
 * configuration is wrapped in ProvisionStart and ProvisionEnd, and a replacement can end by
 * importing a filtered settings file exported from the old hub.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Helpers;
using EkipConnect.Helpers.Functions;
using EkipConnect.Models;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Message;
using EkipConnect.Services.Parsing;
using EkipConnect.Services.Reporting;
using EkipConnect.Services.Serialization;
using EkipConnect.Services.SmartVision;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Waiting;
using EkipConnect.Settings.Edcs;
using EkipConnect.Models.Service.Diana;
using JetBrains.Annotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LocalsMessages = EkipConnect.Resources.Localization.SmartVisionLocals;
using LocalsShared = EkipConnect.Resources.Localization.SharedLocals;

#endregion
namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// Holds the hub, device and wizard state for the publish page and hands each right-hand panel
    /// to a child view model built in the constructor; Parent supplies the scan results, the
    /// current hub and its password.
    /// </summary>
    public class PublishViewModel : SmartVisionChildViewModel
    {
        //DEVICE REPLACE PRESERVED CONFIGURATION SETTINGS DEFAULT
        private const string DEVICEREPLACEPRESERVEDSETTINGSSLAVEID_73_DEFAULT = "['Communication Interface Parameters.COM 0', 'Communication Interface Parameters.COM 1', 'Setting.Device Configuration', 'Setting.IoT', 'Setting.SNTP', 'AI Parameters.AIN1', 'AI Parameters.AIN2', 'AI Parameters.AIN3', 'AI Parameters.AIN4', 'DI Parameters.DIN1', 'DI Parameters.DIN2', 'DI Parameters.DIN3', 'DI Parameters.DIN4', 'DI Parameters.DIN6', 'DI Parameters.DIN7', 'Wi-Fi.Wi-Fi Settings', 'Wi-Fi.TCP/IP', 'Cellular.parameters']";
        /// <summary>
        /// Fallback list of dotted setting paths, written as an array literal, used when the
        /// per-family application setting is blank. Both export and import pick the _73_ list for
        /// DeviceFamily.EKIP_EHUB_2 and this _74_ list for DeviceFamily.EKIP_EHUB_1.
        /// IsReplaceHubConfigurationSetting treats each entry as a path prefix, so 'Setting.IoT'
        /// keeps every setting under that group.
        /// </summary>
        private const string DEVICEREPLACEPRESERVEDSETTINGSSLAVEID_74_DEFAULT = "['Communication Interface Parameters.RS-485 Port 1', 'Communication Interface Parameters.RS-485 Port 2', 'Setting.Device Configuration', 'Setting.IoT', 'Setting.SNTP', 'AI Parameters.Channel 0', 'AI Parameters.Channel 1', 'AI Parameters.Channel 2', 'AI Parameters.Channel 3', 'AI Parameters.Channel 4', 'AI Parameters.Channel 5', 'AI Parameters.Channel 6', 'AI Parameters.Channel 7', 'DI Parameters.Channel 0', 'DI Parameters.Channel 1', 'DI Parameters.Channel 2', 'DI Parameters.Channel 3', 'DI Parameters.Channel 4', 'DI Parameters.Channel 5', 'DI Parameters.Channel 6', 'DI Parameters.Channel 7']";
        #region Private fields
        /// <summary>
        /// Starts true so the device list on the left can be used before any right-hand panel
        /// opens; the publish, reactivate and wizard methods turn it off while they run.
        /// </summary>
        private bool _leftFrameEnabled = true;

        /// <summary>
        /// Backing field for SelectedDevice; RemoveDevice reads it directly, so the device it holds
        /// must be an item of PublicableDevices for removal to happen.
        /// </summary>
        private DeviceAdapter _selectedDevice;

        private bool _rightFrameVisible;

        private PublishRightFrameType _rightFrameType;

        /// <summary>
        /// Set only through CanReactivate, which Init fills from CanReactivateHub after the device
        /// lists are loaded.
        /// </summary>
        private bool _canReactivate;

        /// <summary>
        /// Set only through CanReplace, filled by Init from CanReplaceHubDevice; ReplaceHubDevice
        /// reads it to decide whether the remote replacement steps run.
        /// </summary>
        private bool _canReplace;
        #endregion
        public DeviceFinder SecondaryDeviceFinder { get; } = new DeviceFinder();

        /// <summary>
        /// The devices shown on the left and the source list for publishing, reactivation and
        /// replacement. LoadPublicableDevices rebuilds it, AddDevice and RemoveDevice edit it by
        /// hand, and Reset empties it.
        /// </summary>
        public DeviceAdapterCollection PublicableDevices { get; } = new DeviceAdapterCollection();
        #region Constructors
        /// <summary>
        /// The children must exist before subscribeToEvents attaches handlers to them, so the two
        /// calls must stay in this order.
        /// </summary>
        public PublishViewModel(SmartVisionViewModel parent) : base(parent)
        {
            createChildViewModels();
            subscribeToEvents();
        }
        #endregion
        #region Public properties
        /// <summary>
        /// Pass-through to the parent's scan results; LoadPublicableDevices and ReplaceWizardInit
        /// search this collection for hub-reachable devices and for the hub object itself.
        /// </summary>
        public DeviceCollection FoundDevices => Parent.FoundDevices;

        public IEnumerable<string> FoundAddresses => Parent.FoundAddresses;

        #region View
        /// <summary>
        /// Builds the count label from PublicableDevices: 0 devices gives NoDeviceFound, 1 gives
        /// OneDeviceFound, and 3 formats DevicesFound with the number 3 in the current culture.
        /// </summary>
        public string DeviceCount
        {
            get
            {
                if(PublicableDevices.Count == 0)
                {
                    return LocalsMessages.NoDeviceFound;
                }
                return PublicableDevices.Count > 1 ?
                             string.Format(CultureInfo.CurrentCulture, LocalsMessages.DevicesFound,
                                           PublicableDevices.Count) :
                             LocalsMessages.OneDeviceFound;
            }
        }

        /// <summary>
        /// Only toggles the panel; which panel shows is decided separately by RightFrameType, so
        /// callers usually set both.
        /// </summary>
        public bool RightFrameVisible
        {
            get => _rightFrameVisible;
            set => SetProperty(ref _rightFrameVisible, value);
        }

        /// <summary>
        /// The current step of the page. An assignment calls the incoming child's OnLoading, then
        /// raises PropertyChanged, then calls its OnLoad, so a child can prepare before the view
        /// reacts and start work once shown. Several wizard methods switch on this value to decide
        /// where to go next.
        /// </summary>
        public PublishRightFrameType RightFrameType
        {
            get => _rightFrameType;
            set
            {
                // Assigning the value already held does nothing, so the child is not reloaded; a
                // panel hidden through CancelRightFrame keeps its type, and reopening it with the
                // same type skips OnLoading and OnLoad.
                if(_rightFrameType == value)
                {
                    return;
                }
                _rightFrameType = value;
                // Must run before the change notification so the child's state is ready when the
                // view switches to it.
                onLoadingRightFrame(_rightFrameType);
                OnPropertyChanged(nameof(RightFrameType));
                onLoadRightFrame(_rightFrameType);
            }
        }

        public bool LeftFrameEnabled
        {
            get => _leftFrameEnabled;
            set => SetProperty(ref _leftFrameEnabled, value);
        }

        /// <summary>
        /// Raises SelectedDeviceChanged only when a different object is assigned; no
        /// PropertyChanged is raised for this property.
        /// </summary>
        public DeviceAdapter SelectedDevice
        {
            get => _selectedDevice;
            set
            {
                if(_selectedDevice == value)
                {
                    return;
                }
                _selectedDevice = value;
                SelectedDeviceChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        #endregion

        //The selected hub device that will be added to plant, when an hub device is in the list
        public IHub Hub => Parent.Hub;

        /// <summary>
        /// Null when no hub is selected; every lookup below compares device serial numbers with
        /// this value.
        /// </summary>
        public string HubSerialNumber => Hub?.NetworkAdapterSerialNumber;

        public string HubPassword => Parent.HubPassword;

        /// <summary>
        /// True when the SmartVisionApi device cache holds a record with the hub's adapter serial
        /// number; it reads the cache that GetDevices fills, so it reflects the last fetch.
        /// </summary>
        public bool HubAlreadyPublished => SmartVisionApi.Devices.Any(x => x.SerialNumber == HubSerialNumber);

        /// <summary>
        /// The hub counts as belonging to a plant only when its cached device record names a
        /// PlantId that is also in the cached plant list; a record whose plant is missing yields
        /// false.
        /// </summary>
        public bool HubBelongsToPlants
        {
            get
            {
                if(!HubAlreadyPublished)
                {
                    return false;
                }
                // First finds the record that HubAlreadyPublished has just matched on the same
                // serial number.
                var device = SmartVisionApi.Devices.First(x => x.SerialNumber == HubSerialNumber);
                string plantId = device.PlantId;
                return SmartVisionApi.Plants.Any(x => x.Id == plantId);
            }
        }

        /// <summary>
        /// Returns null unless the hub is published into a known plant; otherwise the plant whose
        /// Id equals the hub record's PlantId. initPlants and ShowPlantInfo preselect this plant.
        /// </summary>
        public PlantInfo HubPlant
        {
            get
            {
                PlantInfo ret = null;
                if(!HubAlreadyPublished || !HubBelongsToPlants)
                {
                    return ret;
                }
                var device = SmartVisionApi.Devices.First(x => x.SerialNumber == HubSerialNumber);
                string plantId = device.PlantId;
                ret = SmartVisionApi.Plants.First(x => x.Id == plantId);
                return ret;
            }
        }

        /// <summary>
        /// Raises PlantNameChanged only when the text actually changes.
        /// </summary>
        public string PlantName
        {
            get => _plantName;
            set
            {
                if(_plantName != value)
                {
                    _plantName = value;
                    PlantNameChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// setActions and AddDevice pass this value to each device's SetAction, so it decides the
        /// action of every device; PlantIdChanged fires only on a real change.
        /// </summary>
        public string PlantId
        {
            get => _plantId;
            set
            {
                if(_plantId != value)
                {
                    _plantId = value;
                    PlantIdChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Raises CanReactivateChanged only on a change of value; Init sets it once per run.
        /// </summary>
        public bool CanReactivate
        {
            get => _canReactivate;
            set
            {
                if(_canReactivate == value)
                {
                    return;
                }
                _canReactivate = value;
                CanReactivateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises CanReplaceChanged only on a change of value; Init sets it once per run.
        /// </summary>
        public bool CanReplace
        {
            get => _canReplace;
            set
            {
                if(_canReplace == value)
                {
                    return;
                }
                _canReplace = value;
                CanReplaceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Outcome of the last publish, reactivation or replacement; getPlantPage reads it to
        /// choose the failed or succeeded wording for each device.
        /// </summary>
        public PublishResult PublishResult
        {
            get => _publishResult;
            set
            {
                if(_publishResult == value)
                {
                    return;
                }
                _publishResult = value;
                PublishResultChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        //replace hub configuration datastore
        /// <summary>
        /// Exceptional messages on replace Configuration
        /// </summary>
        public string ReplaceWizardOldHubConfigurationMessage { get; set; }

        /// <summary>
        /// Configuration Filename of old hub to replace
        /// </summary>
        public string ReplaceWizardOldHubConfigurationFilename { get; set; }

        /// <summary>
        /// Checked by the first wizard step: unless SkipCheckOldDataGathering is set, an empty
        /// value stops the wizard with a warning.
        /// </summary>
        public string ReplaceWizardDataGatheringFile { get; set; }

        /// <summary>
        /// The current hub selected into replace wizard
        /// </summary>
        public string ReplaceWizardStartHubPassword { get; set; }
        /// <summary>
        /// The hub selected when the wizard started; comparing its adapter serial number with the
        /// old hub tells whether the wizard began on the hub being replaced or on the new one.
        /// </summary>
        public IHub ReplaceWizardStartHub { get; set; }

        /// <summary>
        /// Old device selected from List
        /// </summary>
        public DeviceInfo ReplaceWizardOldHub { get; set; }
        /// <summary>
        /// New device selected from scan
        /// </summary>
        public Device ReplaceWizardNewHub { get; set; }
        /// <summary>
        /// Possible old device from mainboard
        /// </summary>
        public DeviceInfo ReplaceWizardMainboardOldHub{ get; set; }
        /// <summary>
        /// True when the wizard began on the hub being replaced, e.g. start hub adapter serial A1
        /// and old hub record serial A1. This decides whether Parent.Hub is swapped to the new hub
        /// before replacement.
        /// </summary>
        public bool ReplaceWizardStartFromOldHub => ReplaceWizardStartHub != null
                                                    && ReplaceWizardOldHub != null
                                                    && ReplaceWizardStartHub.NetworkAdapterSerialNumber == ReplaceWizardOldHub?.SerialNumber;

        /// <summary>
        /// True when the wizard began on the new hub; ReplaceWizardNewHub is cast to IHub to reach
        /// its adapter serial number.
        /// </summary>
        public bool ReplaceWizardStartFromNewHub => ReplaceWizardStartHub != null
                                                    && ReplaceWizardNewHub != null
                                                    && ReplaceWizardStartHub.NetworkAdapterSerialNumber == ((IHub)ReplaceWizardNewHub)?.NetworkAdapterSerialNumber;

        /// <summary>
        /// The old-hub choice is fixed when the wizard began on the old hub or the mainboard lookup
        /// found one; ReplaceWizardInit passes the result to the hubs selector.
        /// </summary>
        public bool ReplaceWizardOldHubLoked => ReplaceWizardStartFromOldHub || ReplaceWizardMainboardOldHub != null;

        /// <summary>
        /// Computed from the parent's flag; the handler in subscribeToEvents raises its change when
        /// IsMaintenanceMode changes.
        /// </summary>
        public bool ShowMaintenance => Parent.IsMaintenanceMode;

        /// <summary>
        /// Always the opposite of ShowMaintenance; LoadPublicableDevices adds Modbus TCP devices
        /// only while this is true.
        /// </summary>
        public bool ShowHubNew => !Parent.IsMaintenanceMode;

        /// <summary>
        /// Read-only access to the children built in createChildViewModels; getChildViewModel maps
        /// frame types to these.
        /// </summary>
        public DeviceEditViewModel DeviceEditViewModel => _deviceEditViewModel;

        public DeviceAddViewModel DeviceAddViewModel => _deviceAddViewModel;

        public PlantInfoViewModel PlantInfoViewModel => _plantInfoViewModel;

        public PlantPublishingViewModel PlantPublishingViewModel => _plantPublishingViewModel;

        public PlantPublishedViewModel PlantPublishedViewModel => _plantPublishedViewModel;

        public PlantOwnerViewModel PlantOwnerViewModel => _plantOwnerViewModel;

        public HubsSelectorViewModel HubsSelectorViewModel => _hubsSelectorViewModel;

        public InitHubsDiscoveryViewModel InitHubsDiscoveryViewModel => _initHubsDiscoveryViewModel;

        public HubReplacementViewModel HubReplacementViewModel => _hubReplacementViewModel;
        #endregion

        #region Private methods

        #region Create child view models

        /// <summary>
        /// Each child receives this view model as its owner, so children can read the hub, the
        /// device list and the plant state from here.
        /// </summary>
        private void createChildViewModels()
        {
            _plantInfoViewModel = new PlantInfoViewModel(this);
            _deviceEditViewModel = new DeviceEditViewModel(this);
            _deviceAddViewModel = new DeviceAddViewModel(this);
            _plantPublishingViewModel = new PlantPublishingViewModel(this);
            _plantPublishedViewModel = new PlantPublishedViewModel(this);
            _plantOwnerViewModel = new PlantOwnerViewModel(this);
            //Replace Wizard View Models
            _hubsSelectorViewModel = new HubsSelectorViewModel(this);
            _initHubsDiscoveryViewModel = new InitHubsDiscoveryViewModel(this);
            _hubReplacementViewModel = new HubReplacementViewModel(this);
        }
        #endregion

        #region Subscribe to events

        private void subscribeToEvents()
        {
            // setActions works from this view model's PlantId, not from the plant just chosen, so
            // device actions follow whatever PlantId holds when the selection changes.
            _plantInfoViewModel.SelectedPlantChanged += (s, e) => setActions();
            //Replace Wizard settings change events
            _hubsSelectorViewModel.PropertyChanged += (s, e) =>
            {
                // A plant picked in the replace selector also becomes the selected plant for
                // publishing; it is an existing plant, whatever an earlier provisioning chose.
                if(e.PropertyName == nameof(HubsSelectorViewModel.PlantCurrent))
                {
                    _plantInfoViewModel.NewPlantSelected = false;
                    _plantInfoViewModel.SelectedPlant = _hubsSelectorViewModel.PlantCurrent;
                }
            };
            // The flow chosen on the first step decides which groups the page shows.
            Parent.PropertyChanged += (s, e) =>
            {
                if(e.PropertyName == nameof(SmartVisionViewModel.IsMaintenanceMode))
                {
                    // ShowMaintenance and ShowHubNew have no setters, so their changes are
                    // announced by hand when the parent's flag changes.
                    OnPropertyChanged(nameof(ShowMaintenance));
                    OnPropertyChanged(nameof(ShowHubNew));
                }
            };
        }

        #endregion

        #region Load right frame view model

        /// <summary>
        /// None and frame types without a child give null, and then no OnLoading call is made.
        /// </summary>
        private void onLoadingRightFrame([NotNull] PublishRightFrameType rightFrameType)
        {
            var viewModel = getChildViewModel(rightFrameType);
            viewModel?.OnLoading();
        }

        private void onLoadRightFrame([NotNull] PublishRightFrameType rightFrameType)
        {
            var viewModel = getChildViewModel(rightFrameType);
            viewModel?.OnLoad();
        }

        /// <summary>
        /// Maps a frame type to its child. Some children serve several types: PlantPublishing and
        /// ReactivatingDevice share the publishing child, and PlantPublished, ReplaceWizardComplete
        /// and ReactivatedDevice share the published child, which uses its Operation value to tell
        /// them apart.
        /// </summary>
        private RightFrameViewModel getChildViewModel(PublishRightFrameType rightFrameType)
        {
            RightFrameViewModel ret;
            switch(rightFrameType)
            {
                case PublishRightFrameType.None:
                    ret = null;
                    break;
                case PublishRightFrameType.DeviceEditing:
                    ret = DeviceEditViewModel;
                    break;
                case PublishRightFrameType.PlantEditing:
                    ret = PlantInfoViewModel;
                    break;
                case PublishRightFrameType.PlantPublishing:
                // Reactivation shows the same progress child as plant publishing.
                case PublishRightFrameType.ReactivatingDevice:
                    ret = PlantPublishingViewModel;
                    break;
                case PublishRightFrameType.ReplaceWizardSelectOldDevice:
                    ret = HubsSelectorViewModel;
                    break;
                case PublishRightFrameType.PlantPublished:
                // The replace and reactivate results reuse the published child; its Operation, set
                // by the flow that ran, picks the wording.
                case PublishRightFrameType.ReplaceWizardComplete:
                case PublishRightFrameType.ReactivatedDevice:
                    ret = PlantPublishedViewModel;
                    break;
                case PublishRightFrameType.PlantOwner:
                    ret = PlantOwnerViewModel;
                    break;
                case PublishRightFrameType.ReplaceWizardSelectNewDevice:
                    ret = InitHubsDiscoveryViewModel;
                    break;
                case PublishRightFrameType.ReplaceWizardConfirm:
                    ret = HubReplacementViewModel;
                    break;
                // DeviceAdding and Finish have no case, so those frames get no OnLoading or OnLoad
                // call.
                default:
                    ret = null;
                    break;
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// Rebuilds PublicableDevices from three sources: devices at the hub's own addresses, ready
        /// Modbus TCP nodes when the hub passes its Modbus checks, and ready link nodes when the
        /// hub is itself a ready link node. The method awaits nothing, so it runs to the end when
        /// called. Any exception goes to telemetry and is not rethrown, so Init carries on.
        /// </summary>
        private async Task LoadPublicableDevices()
        {
            try
            {
                #region Selected hub

                // Logs the hub name and serial number, or empty text for both when no hub is
                // selected.
                Log.Information($"The selected hub is '{Hub?.NetworkAdapterName}' (SN: {Hub?.NetworkAdapterSerialNumber})", LogSender.EDCS);
                #endregion

                #region Ethernet devices

                var devices = new List<Device>();
                // Include the devices found at the hub addresses
                var hubAddresses = Hub?.IpAddresses;
                // With no hub, hubAddresses is null and nothing is added; otherwise any found
                // device at one of the hub's addresses is included, the hub itself among them.
                devices.AddRange(FoundDevices.Where(x => hubAddresses != null && hubAddresses.Contains(x.IpAddress)));

                // Selects ready Modbus TCP nodes other than the hub object itself; each one
                // selected is logged by name and serial number.
                var mbusDevices = FoundDevices.Where(x =>
                                                     {
                                                         if(x == Hub)
                                                         {
                                                             return false;
                                                         }
                                                         var mbusNode = x as IMbusTcpNode;
                                                         bool selected = mbusNode != null && mbusNode.Ready;
                                                         // A ready node that is also an IHub is dropped when
                                                         // its Modbus address equals its hub address.
                                                         if(selected && x is IHub hubNode
                                                                     && mbusNode.IpAddress == hubNode.IpAddress)
                                                         {
                                                             return false;
                                                         }
                                                         if(selected)
                                                         {
                                                             Log.Information($"device '{x.Name}' (SN {x.SerialNumber}) is selected as a ModbusTcp device", LogSender.EDCS);
                                                         }
                                                         return selected;
                                                     }).ToList();
                // Modbus devices are considered only when some were found, the hub is itself a
                // Modbus TCP node, and the page is not in maintenance mode.
                if(mbusDevices.Any() && Hub is IMbusTcpNode mbusTcp && ShowHubNew)
                {
                    // Four hub conditions: Modbus present, connected, communication enabled, and
                    // the port allowed and set as a Modbus TCP client. Each warning text also
                    // names the port.
                    var precNodes = new PreconditionCollection
                    {
                        new Precondition(true)
                            .VerifiedIf(() => mbusTcp.Present)
                            .IfNotVerifiedDisplay(Log.Warning(LocalsMessages.HubModbusNotPresent, LogSender.EDCS)),
                        new Precondition(true)
                            .VerifiedIf(() => mbusTcp.Connected)
                            .IfNotVerifiedDisplay(Log.Warning(LocalsMessages.HubModbusNotConnected, LogSender.EDCS)),
                        new Precondition(true)
                            .VerifiedIf(() => mbusTcp.CommunicationEnabled)
                            .IfNotVerifiedDisplay(Log.Warning(LocalsMessages.HubModbusNotEnabled, LogSender.EDCS)),
                        new Precondition(true)
                            .VerifiedIf(() =>
                                            mbusTcp.AllowModbusTcpClient
                                            && mbusTcp.IsModbusTcpClient)
                            .IfNotVerifiedDisplay(Log.Warning(
                                                              string.Format(LocalsMessages.HubModbusPortNotEnabled,
                                                                            mbusTcp.PortName), LogSender.EDCS))
                    };

                    // Plain devices go in first; each sub-device provider is followed by the
                    // sub-devices it builds here. For example, a provider that builds two
                    // sub-devices adds three entries.
                    if(precNodes.All(x => x.Verified))
                    {
                        devices.AddRange(mbusDevices.Where(x => !(x is ISubDeviceProvider)));
                        foreach(var mbusDevice in mbusDevices.OfType<ISubDeviceProvider>())
                        {
                            devices.Add(mbusDevice as Device);
                            mbusDevice.BuildSubDevices();
                            devices.AddRange(mbusDevice.SubDeviceCollection);
                        }
                    }
                    else
                    {
                        // On failure only the first unmet condition is shown, and no Modbus device
                        // is added.
                        MessageService.ShowWarning(precNodes.First(x => !x.Verified).FalseText);
                    }
                }

                #endregion

                #region Link devices

                // Link devices count only when the hub is a ready link node; the hub object itself
                // is excluded.
                if(Hub is ILinkNode && (Hub as ILinkNode).Ready)
                {
                    var linkDevices = FoundDevices.Where(x =>
                                                             x != Hub
                                                             && x is ILinkNode
                                                             && (x as ILinkNode).Ready);
                    devices.AddRange(linkDevices);
                }

                #endregion

                #region Populate device collection

                // Clearing first means a rerun replaces the list instead of adding to it.
                PublicableDevices.Clear();
                // Distinct removes a device picked up by more than one rule, for example the
                // hub-address rule and the Modbus rule. Devices whose Modbus map has no CloudPage
                // are left out, and each remaining one is wrapped in a DeviceAdapter.
                PublicableDevices.AddRange(devices.Distinct().Where(x => x.ModbusMap.CloudPage != null)
                                                      .Select(x => new DeviceAdapter(x)));

                // One telemetry trace per listed device, recording its name, serial number, send
                // permission and action description.
                PublicableDevices.ToList()
                                 .ForEach(x => Telemetry.TrackTrace("Publicable devices", new Dictionary<string, string>()
                                                                                          {
                                                                                              { "Name", x.Name },
                                                                                              { "SN", x.SerialNumber },
                                                                                              { "Status", x.AllowSendData.ToString() },
                                                                                              { "Actions", x.Action.ToDescription() }
                                                                                          }));

                #endregion
            }
            catch(Exception e)
            {
                Telemetry.TrackException(e, e.Message);
            }
        }

        /// <summary>
        /// The two fetches run one after the other because GetDevices loops over
        /// SmartVisionApi.Plants, which GetPlants fills; ConfigureAwait(true) resumes on the
        /// captured context, so UI state can be touched afterwards.
        /// </summary>
        public async Task GetPlantsAndDevices()
        {
            await GetPlants()
                .ConfigureAwait(true);
            await GetDevices()
                .ConfigureAwait(true);
        }

        #region init plants
        /// <summary>
        /// Gives the plant selector the cached plant list and preselects the hub's plant, or null
        /// when the hub is not published into a known plant.
        /// </summary>
        private async Task initPlants()
        {
            PlantInfoViewModel.PlantCollection = SmartVisionApi.Plants;

            // select plant and hub
            PlantInfoViewModel.SelectedPlant = HubPlant;
        }

        #endregion

        #region init devices
        /// <summary>
        /// For each listed device that already has a remote record with the same serial number,
        /// copies the remote name into TagName and derives EnergyRole; devices with no record are
        /// left unchanged.
        /// </summary>
        private async Task initDevices()
        {


            #region Publicable devices

            foreach(var device in PublicableDevices)
            {
                // Matching is by serial number only; the first record found supplies the values.
                if(SmartVisionApi.Devices.Any(x => x.SerialNumber == device.SerialNumber))
                {
                    var info = SmartVisionApi.Devices.First(x => x.SerialNumber == device.SerialNumber);

                    #region Define the optional device parameters

                    device.TagName = info.Name;
                    // A generator maps to 2, a main device to 1 and any other to 0; when both
                    // flags are set, IsGenerator wins and gives 2.
                    device.EnergyRole =
                        (EnergyRoleType) (info.IsGenerator ? 2 : (info.IsMain ? 1 : 0));

                    #endregion
                    Telemetry.TrackTrace("PublishView init devices", new Dictionary<string, string>()
                                                                 {
                                                                     {
                                                                         "Name",
                                                                         info.Name
                                                                     },
                                                                     {
                                                                         "SN",
                                                                         info.SerialNumber
                                                                     },
                                                                     {
                                                                         "PlantId",
                                                                         info.PlantId
                                                                     }
                                                                 });
                }
            }

            #endregion
        }
        #endregion

        /// <summary>
        /// Recomputes every listed device's action from the current PlantId; subscribeToEvents
        /// calls this when the selected plant changes.
        /// </summary>
        private void setActions()
        {
            foreach(var device in PublicableDevices)
            {
                device.SetAction(PlantId);
            }
        }

        /// <summary>
        /// Get all plants of an DRAVEVIO Ability account
        /// </summary>
        /// <returns></returns>
        private async Task GetPlants()
        {
            try
            {
                // The wait indicator shown here is closed in the finally block on every path, the
                // early return included.
                WaitingService.ShowWait(LocalsMessages.GetEDCSPlants);
                // A non-success status shows and logs an error with the API's ErrorDescription and
                // ends the method; the plant cache is left as the API call left it.
                if(!SmartVisionApi.IsSuccessStatusCode(await SmartVisionApi.GetPlants()
                                                                      .ConfigureAwait(true)))
                {
                    MessageService.ShowError(Log.Error(LocalsMessages.ErrorGettingEDCSPlants
                                                       + Environment.NewLine
                                                       + SmartVisionApi.ErrorDescription
                                                       + '.', LogSender.EDCS));
                    return;
                }
            }
            catch(Exception e)
            {
                // Exceptions are reported to telemetry and the user and then swallowed, so
                // GetPlantsAndDevices still goes on to GetDevices.
                Telemetry.TrackException(e, "Exception while getting plants");
                MessageService.ShowError(Log.Error(LocalsMessages.ExceptionGettingPlants
                                                   + Environment.NewLine
                                                   + e.Message, LogSender.EDCS));
            }
            finally
            {
                // Closing here covers the success path, the early return and the exception path
                // alike.
                WaitingService.CloseWait();
            }
        }

        /// <summary>
        /// Get all devices of an DRAVEVIO Ability account
        /// </summary>
        /// <returns></returns>
        private async Task GetDevices()
        {
            try
            {
                // Shows a wait indicator for the whole loop over plants; the finally block closes
                // it.
                WaitingService.ShowWait(LocalsMessages.GetEDCSDevices);
                // The cache is emptied before the loop, so after this method it holds only the
                // devices of plants whose request succeeded; with no plants it stays empty.
                SmartVisionApi.ClearDevices();
                var errorDescriptions = new List<string>();
                foreach(var plant in SmartVisionApi.Plants)
                {
                    // One request per plant; a failing plant adds an entry to errorDescriptions
                    // and does not stop the loop.
                    if(!SmartVisionApi.IsSuccessStatusCode(await SmartVisionApi.GetDevices(plant.Id)
                                                                         .ConfigureAwait(true)))
                    {
                        errorDescriptions.Add(plant.Name + ": " + SmartVisionApi.ErrorDescription + '.');
                    }
                }
            }
            catch(Exception e)
            {
                // An exception ends the loop at the plant where it occurred, and the devices
                // fetched so far stay in the cache.
                Telemetry.TrackException(e, "Exception while getting devices");
                MessageService.ShowError(Log.Error(LocalsMessages.ExceptionGettingDevices
                                                   + Environment.NewLine
                                                   + e.Message, LogSender.EDCS));
            }
            finally
            {
                WaitingService.CloseWait();
            }
        }

        /// <summary>
        /// Checks run in this order: at least one device, all serial numbers valid, all tag names
        /// valid, no duplicate valid serial numbers, and a parent set wherever one can be chosen.
        /// Callers show only the first failure.
        /// </summary>
        private PreconditionCollection getPlantInfoPreconditions()
        {
            return new PreconditionCollection
                   {
                       new Precondition(true)
                           .VerifiedIf(() => PublicableDevices.Count > 0)
                           .IfNotVerifiedDisplay(LocalsMessages.NoDeviceToPublish),
                       new Precondition(true)
                           .VerifiedIf(() => PublicableDevices.All(x => x.SerialNumberValid))
                           .IfNotVerifiedDisplay(() =>
                                                 {
                                                     // These message builders run only when their check
                                                     // has failed, so First always finds an offending
                                                     // device; the text reads "Name: reason".
                                                     var o = PublicableDevices.First(x => !x.SerialNumberValid);
                                                     return o.Name + ": " + o.SerialNumberInvalidReason;
                                                 }),
                       new Precondition(true)
                           .VerifiedIf(() => PublicableDevices.All(x => x.TagNameValid))
                           .IfNotVerifiedDisplay(() =>
                                                 {
                                                     var o = PublicableDevices.First(x => !x.TagNameValid);
                                                     return o.Name + ": " + o.TagNameInvalidReason;
                                                 }),
                       new Precondition(true)
                           .VerifiedIf(() =>
                                       {
                                           // Only valid serial numbers are compared: valid A,
                                           // valid A and one invalid give 2 values with 1
                                           // distinct, so the check fails.
                                           var serialNumbers = PublicableDevices.Where(x => x.SerialNumberValid)
                                                                                .Select(x => x.SerialNumber);
                                           return serialNumbers.Count() == serialNumbers.Distinct().Count();
                                       }).IfNotVerifiedDisplay(LocalsMessages.SerialNumberDuplicate),
                       new Precondition(true)
                           .VerifiedIf(() => PublicableDevices.Where(x => x.AllowSelectParentDevice)
                                                              .All(x => x.ParentDevice != null))
                           .IfNotVerifiedDisplay(LocalsMessages.DeviceParentNotSet + " "
                                                 + string.Join(", ",
                                                               PublicableDevices
                                                                   .Where(x => x.AllowSelectParentDevice
                                                                               && x.ParentDevice ==
                                                                               null)
                                                                   .Select(y => y.Name)) + ".")
                   };
        }

        /// <summary>
        /// Hide the right panel for device properties editing
        /// </summary>
        public void HideDeviceInfo()
        {
            // Hides the panel and resets the frame to None, so the next Show call reloads its
            // child.
            RightFrameVisible = false;
            RightFrameType = PublishRightFrameType.None;
        }

        /// <summary>
        /// Show the right panel for device properties editing
        /// </summary>
        public void ShowDeviceInfo()
        {
            // Setting DeviceEditing loads the edit child for the current SelectedDevice.
            RightFrameVisible = true;
            RightFrameType = PublishRightFrameType.DeviceEditing;
        }

        public void HideAddDevice()
        {
            RightFrameVisible = false;
            RightFrameType = PublishRightFrameType.None;
        }

        public void ShowAddDevice()
        {
            RightFrameVisible = true;
            // DeviceAdding has no case in getChildViewModel, so this assignment triggers no
            // OnLoading or OnLoad on the add child.
            RightFrameType = PublishRightFrameType.DeviceAdding;
        }

        public void AddDevice()
        {
            // Closes the add panel first, then tries each candidate from the add child one at a
            // time.
            RightFrameType = PublishRightFrameType.None;
            RightFrameVisible = false;
            foreach(var device in _deviceAddViewModel.DeviceCollection)
            {
                var precs = new PreconditionCollection
                            {
                                new Precondition(true)
                                    .VerifiedIf(() => device.SerialNumber == null
                                                      || PublicableDevices.All(x => x.SerialNumber != device.SerialNumber))
                                    .IfNotVerifiedDisplay(string.Format(LocalsMessages.DeviceAddFailed,
                                                                        device.SerialNumber)),
                                new Precondition(true)
                                    .VerifiedIf(() => PublicableDevices.All(x => x.IpAddress != device.IpAddress
                                                                                 || x.UnitId != device.SlaveAddress
                                                                                 || x.SubdeviceIndex !=
                                                                                 device.SubdeviceIndex))
                                    .IfNotVerifiedDisplay(string.Format(LocalsMessages.AddressFailed,
                                                                        device.IpAddress, device.SlaveAddress))
                            };
                // A rejected candidate is logged and warned about, and the loop moves on;
                // candidates added earlier in this loop already count in the checks for later
                // ones.
                if(precs.Any(x => !x.Verified))
                {
                    MessageService.ShowWarning(Log.Warning(precs.First(x => !x.Verified)
                                                               .FalseText, LogSender.EDCS));
                    continue;
                }
                // A device added by hand gets its action as the found ones got theirs from the plant.
                device.SetAction(PlantId);
                // Telemetry records the family, name and IP address of each accepted device.
                PublicableDevices.Add(device);
                //Telemetry
                Telemetry.TrackEvent("Add Device", new Dictionary<string, string>()
                                                       {
                                                           {
                                                               "Family",
                                                               device.FamilyName
                                                           },

                                                           {
                                                               "Name",
                                                               device.Name
                                                           },
                                                           {
                                                               "IP",
                                                               device.IpAddress
                                                           }
                                                       });
            }
        }

        public void RemoveDevice()
        {
            // Removes nothing unless a device is selected and it is still in the list.
            if(_selectedDevice != null && PublicableDevices.Contains(_selectedDevice))
            {
                //Telemetry
                Telemetry.TrackEvent("Remove Device", new Dictionary<string, string>()
                                                          {
                                                              {
                                                                  "Family",
                                                                  _selectedDevice.FamilyName
                                                              },
                                                              {
                                                                  "Name",
                                                                  _selectedDevice.Name
                                                              },
                                                              {
                                                                  "IP",
                                                                  _selectedDevice.IpAddress
                                                              }
                                                          });
                PublicableDevices.Remove(_selectedDevice);
                // The selection moves to the first remaining device, or to null when the list is
                // empty; either way SelectedDeviceChanged fires.
                SelectedDevice = PublicableDevices.FirstOrDefault();
            }
        }

        public void ShowPlantInfo()
        {
            // Opens plant editing only after the device-list checks pass; the first failing
            // check's Message is logged and shown, and the left list stays usable.
            Telemetry.TrackEvent("Add to DRAVEVIO Ability™");
            //Precondition check for plant data
            var precs = getPlantInfoPreconditions();
            if(precs.Any(x => !x.Verified))
            {
                MessageService.ShowWarning(Log.Warning(precs.First(x => !x.Verified)
                                                           .Message, LogSender.EDCS));
                return;
            }
            // Locks the device list while the plant panel is open; CancelRightFrame unlocks it.
            LeftFrameEnabled = false;
            RightFrameVisible = true;
            RightFrameType = PublishRightFrameType.PlantEditing;
            //New plant or exsisting plant
            if(HubAlreadyPublished && HubBelongsToPlants)
            {
                // A hub already published into a known plant fixes the plant: creating a new plant
                // or picking another one is disabled, and the hub's plant is selected.
                PlantInfoViewModel.NewPlantSelected = false;
                PlantInfoViewModel.NewPlantEnabled = false;
                PlantInfoViewModel.SelectPlantEnabled = false;
                PlantInfoViewModel.SelectedPlant = HubPlant;
            }
            else
            {
                // Otherwise the user may create a new plant or pick an existing one.
                PlantInfoViewModel.NewPlantEnabled = true;
                PlantInfoViewModel.SelectPlantEnabled = true;
            }
        }

        public async Task PublishPlant()
        {
            try
            {
                // Order of work: configure the hub, create the plant if a new one was chosen,
                // publish the hub when it has no record, drop the embedded adapter entry, then
                // publish the devices. Any exception marks the result Failed, and the finally
                // block always moves to the published panel.
                LeftFrameEnabled = false;
                RightFrameVisible = true;
                RightFrameType = PublishRightFrameType.PlantPublishing;
                _plantPublishedViewModel.Operation = RightFrameViewModel.DeviceOperationType.AddtoEDCS;

                // Keeps devices allowed to send data that have an action. The query is lazy and
                // reads PublicableDevices again each time it is enumerated.
                var publishDevices = PublicableDevices.Where(x => x.AllowSendData
                                                                  && x.Action != DeviceActionType.None);

                // Track the number of devices to be published
                Telemetry.TrackEvent("Publish Plant", "Devices", publishDevices.Count()
                                                                     .ToString());
                //Telemetry
                publishDevices.ToList()

                              .ForEach(x => Telemetry.TrackTrace("Publicable device", new Dictionary<string, string>()
                                                                                      {
                                                                                          {
                                                                                              "Name",
                                                                                              x.Name
                                                                                          },
                                                                                          {
                                                                                              "SN",
                                                                                              x.SerialNumber
                                                                                          },
                                                                                          {
                                                                                              "Status",
                                                                                              x.AllowSendData
                                                                                              .ToString()
                                                                                          },
                                                                                          {
                                                                                              "Actions",
                                                                                              x.Action
                                                                                              .ToDescription()
                                                                                          }
                                                                                      }));

                // IsProvisioning to prevent disposing of Device between configuration and publishing (#STAM4-3501)
                Hub.ProvisionStart();

                // The hub is configured on the device before any plant, hub or device record is
                // created remotely.
                await PlantPublishingViewModel.ConfigureHub(publishDevices)
                                              .ConfigureAwait(true);
                Hub.ProvisionEnd();


                #region Plant

                if(PlantInfoViewModel.NewPlantSelected) // Only if new Plant is selected
                {
                    // The new plant comes from the plant info child's NewPlant.
                    await PlantPublishingViewModel.PublishPlant(PlantInfoViewModel.NewPlant)
                                                  .ConfigureAwait(true);
                }

                #endregion

                #region Hub device

                if(!HubAlreadyPublished)
                {
                    // Publish Hub device if it is not already published, to get DeviceID
                    await PlantPublishingViewModel.PublishHub()
                                                  .ConfigureAwait(true);
                }

                #region Remove hub device network adapter from publish list (if embedded)

                // Example: with an embedded adapter of serial H1 and devices H1, D1 and D2, only
                // D1 and D2 are published as devices.
                if(Hub.NetworkAdapterEmbedded)
                {
                    // Published devices does NOT include hub adapter
                    publishDevices = publishDevices
                        .Where(x => x.SerialNumber !=
                                    Hub.NetworkAdapterSerialNumber);
                }

                #endregion

                #endregion

                #region Devices

                // With nothing left to publish, the device call is skipped.
                if(publishDevices.Any())
                {
                    await PlantPublishingViewModel.PublishDevices(publishDevices)
                                                  .ConfigureAwait(true);
                }

                #endregion
                // Success is recorded only after every step above has completed.
                PublishResult = PublishResult.Success;
            }
            catch(Exception exception)
            {
                MessageService.ShowError(Log.Error(exception.Message, LogSender.EDCS));
                // The error text goes to the log and to the user, and the exception to telemetry;
                // it is not rethrown.
                PublishResult = PublishResult.Failed;
                Telemetry.TrackException(exception, exception.Message);
            }
            finally
            {
                // Runs on success and failure alike, so the published panel shows the result
                // either way.
                RightFrameType = PublishRightFrameType.PlantPublished;
            }
        }

        public void BackFinish()
        {
            // In maintenance mode Back walks the replace wizard one step back; otherwise it
            // reopens plant editing, which checks the device list again.
            if(ShowMaintenance)
            {
                // From back button on Plant Published
                ReplaceWizardPreviousStep();
            }
            else
            {
                ShowPlantInfo();
            }
        }
        public void CancelRightFrame()
        {
            // Hides the panel but keeps RightFrameType, so reopening with the same type will not
            // reload its child.
            Telemetry.TrackEvent("Cancel", "View",
                                 RightFrameVisible.ToString());
            RightFrameVisible = false;
            LeftFrameEnabled = true;
        }

        public void ShowSetOwner()
        {
            // Opens the owner panel; PublishOwner then reads the plant id produced by publishing.
            RightFrameVisible = true;
            RightFrameType = PublishRightFrameType.PlantOwner;
        }

        public async Task PublishOwner()
        {
            try
            {
                Telemetry.TrackEvent("Publish Owner");
                // The owner is attached to the plant id held by the publishing child.
                PlantOwnerViewModel.PlantId = PlantPublishingViewModel.PlantId;
                await PlantOwnerViewModel.PublishOwner()
                                         .ConfigureAwait(true);
                // Finish has no child, so this frame change makes no child calls.
                RightFrameType = PublishRightFrameType.Finish;
            }
            catch(Exception e)
            {
                // On failure the owner panel stays open, and the error is shown and tracked.
                MessageService.ShowError(Log.Error(e.Message, LogSender.EDCS));
                Telemetry.TrackException(e, e.Message);
            }
        }
        #endregion

        public void ShowReport()
        {
            // The report is shown as a flyout dialog made of the pages built below.
            Telemetry.TrackEvent("Show Report");
            var reportViewModel = new ReportViewModel
                                  {
                                      Title = "DRAVEVIO Ability™ EM & AM",
                                      SubTitle = @"Provisioning Report",
                                      Template = TemplateType.Template2
                                  };
            reportViewModel.Pages.AddRange(getReportPages());
            DialogService.ShowFlyoutDialog(DialogType.ProvisioningReport, reportViewModel);
        }

        private ReportPageCollection getReportPages()
        {

            var ret = new ReportPageCollection();

            // Page order is network, application, hub, then plant.
            ret.AddRange(new[] { getNetworkPage(), getApplicationPage(), getHubPage(), getPlantPage() });
            return ret;
        }

        private ReportPage getNetworkPage()
        {
            var ret = new ReportPage
                      {
                          Name = LocalsMessages.Network,
                          Image = ImageHelper.GetImageFromResources("SmartVision.Network-Cable-64.png")
                      };

            #region Network interface

            var groupNI = new ReportGroup
                          {
                              Name = LocalsMessages.NetworkInterfaces
                          };
            // One row per network interface, shown as address / subnet mask.
            groupNI.Items.AddRange(NetworkHelper.GetNetworkInterfaceList().Select(x => new ValueReportItem()
                                                                                {
                                                                                    Name = x.Description,
                                                                                    Value =
                                                                                        $"{NetworkHelper.GetIpAddress(x)} / {NetworkHelper.GetSubnetMask(x)}"
                                                                                }));
            ret.Groups.Add(groupNI);

            #endregion

            #region ModbusScan

            var groupScan = new ReportGroup
                            {
                                Name = LocalsMessages.ModbusScan
                            };

            // These scan settings decide which optional rows appear below.
            bool searchArp = Properties.Settings.Default.ScanGratuitousArp;
            bool useIpCollection = Properties.Settings.Default.ScanUseIpAddressCollection;
            bool useIpRange = Properties.Settings.Default.ScanUseIpAddressesRange;

            groupScan.Items.Add(new ValueReportItem()
                                {
                                    Name = LocalsMessages.ArpSniffing,
                                    Value = searchArp
                                                ? LocalsShared.On
                                                       .ToUpperInvariant()
                                                : LocalsShared.Off
                                                       .ToUpperInvariant()
                                });

            // The sniffing interfaces row appears only when ARP sniffing is on.
            if(searchArp)
            {
                groupScan.Items.Add(new ValueReportItem()
                                    {
                                        Name = LocalsMessages.SniffInterfaces,
                                        Value = Properties.Settings.Default
                                                          .ScanNetworkInterfaceCollection
                                    });
            }

            // Shows the TCP timeout with a millisecond unit, e.g. 500 ms.
            groupScan.Items.Add(new ValueReportItem()
                                {
                                    Name = LocalsMessages.ReportSlaveId,
                                    Value = $"{Properties.Settings.Default.TcpTimeout} ms"
                                });

            // The address list and range rows each appear only when their option is on; a missing
            // value shows as empty text.
            if(useIpCollection)
            {
                groupScan.Items.Add(new ValueReportItem()
                                    {
                                        Name = LocalsMessages.ScanIP,
                                        Value = Properties.Settings.Default.ScanIpAddressCollection ??
                                                ""
                                    });
            }

            if(useIpRange)
            {
                groupScan.Items.Add(new ValueReportItem()
                                    {
                                        Name = LocalsMessages.ScanRangeIP,
                                        Value = Properties.Settings.Default.ScanIpAddressRange ?? ""
                                    });
            }

            // The scanned slave addresses always appear, as empty text when unset.
            groupScan.Items.Add(new ValueReportItem()
                                {
                                    Name = LocalsMessages.ScanSlaveAddress,
                                    Value = Properties.Settings.Default.ScanTcpSlaveAddressCollection
                                          ?? ""
                                });

            ret.Groups.Add(groupScan);

            #endregion
            return ret;
        }

        private ReportPage getApplicationPage()
        {
            var ret = new ReportPage
                      {
                          Name = "Ekip Connect",
                          Image = ImageHelper.GetImageFromResources("SmartVision.EkipConnect-64.png")
                      };

            #region EKIP Connect


            var groupEK = new ReportGroup
                          {
                              Name = LocalsShared.Information
                          };
            groupEK.Items.AddRange(new[]
                                   {
                                       new ValueReportItem()
                                       {
                                           // The version comes from Application.ProductVersion.
                                           Name = "Ekip Connect Version",
                                           Value = Application.ProductVersion ?? ""
                                       }
                                   });

            ret.Groups.Add(groupEK);

            #endregion

            #region Types

            var groupTypes = new ReportGroup
                             {
                                 Name = LocalsShared.DeviceDescriptors
                             };
            // One row per listed device: its family name and the file name of the descriptor for
            // its slave id; Path.GetFileName reduces a full path to its last segment.
            foreach(var device in PublicableDevices)
            {
                groupTypes.Items.Add(new ValueReportItem()
                                     {
                                         Name = device.FamilyName ?? "",
                                         Value = Path.GetFileName(
                                                     DeviceDescriptorManager.GetValidFileName(device.SlaveId)) ??
                                                 ""
                                     });
            }

            ret.Groups.Add(groupTypes);

            #endregion
            return ret;
        }

        private ReportPage getHubPage()
        {
            var ret = new ReportPage
                      {
                          Name = "Hub",
                          Image = ImageHelper.GetImageFromResources("SmartVision.Upload-To-Cloud-64.png")
                      };

            #region Configuration

            var groupConf = new ReportGroup
                            {
                                Name = LocalsShared.Configuration
                            };

            // Three rows: the hub password, then the data publish and data gathering file names
            // held by the publishing child.
            groupConf.Items.AddRange(new[]
                                     {
                                         new ValueReportItem()
                                         {
                                             Name = LocalsShared.Password,
                                             Value = HubPassword
                                         },
                                         new ValueReportItem()
                                         {
                                             Name = LocalsMessages.DataPublishFile,
                                             Value = _plantPublishingViewModel.DataPublishFileName
                                         },
                                         new ValueReportItem()
                                         {
                                             Name = LocalsMessages.DataGatheringFile,
                                             Value = _plantPublishingViewModel.DataGatheringFileName
                                         }
                                     });

            ret.Groups.Add(groupConf);

            #endregion
            return ret;
        }

        private ReportPage getPlantPage()
        {
            var ret = new ReportPage
                      {
                          Name = LocalsShared.Plant,
                          Image = ImageHelper.GetImageFromResources("SmartVision.Plant-64.png")
                      };

            #region Plant information

            var groupPlant = new ReportGroup
                             {
                                 Name = LocalsShared.Information
                             };
            // New and existing plants have different types, so the two branches read different
            // fields (Company or CompanyName, Country or CountryCode).
            if(_plantInfoViewModel.NewPlantSelected)
            {
                var plant = _plantInfoViewModel.NewPlant;
                // The location row joins post code, location, zone and country with spaces, e.g.
                // "1000", "Town", "Z" and "XX" give "1000 Town Z XX".
                groupPlant.Items.AddRange(new[]
                                          {
                                              new ValueReportItem()
                                              {
                                                  Name = LocalsMessages.NewPlant,
                                                  Value = LocalsShared.Yes
                                                         .ToUpperInvariant()
                                              },
                                              new ValueReportItem()
                                              {
                                                  Name = LocalsMessages.PlantName,
                                                  Value = plant.Name ?? ""
                                              },
                                              new ValueReportItem()
                                              {
                                                  Name = LocalsMessages.PlantCompany,
                                                  Value = plant.Company ?? ""
                                              },
                                              new ValueReportItem()
                                              {
                                                  Name = LocalsMessages.PlantAddress,
                                                  Value = plant.Address ?? ""
                                              },
                                              new ValueReportItem()
                                              {
                                                  Name = LocalsMessages.PlantLocation,
                                                  Value = plant.PostCode + " " + plant.Location
                                                                               + " " + plant.Zone + " "
                                                          + plant.Country
                                              },
                                              new ValueReportItem()
                                              {
                                                  Name = LocalsMessages.PlantType,
                                                  Value = plant.Type ?? ""
                                              }
                                          });
            }
            else
            {
                // The existing-plant branch reads the plant selected in the plant info child.
                var plant = _plantInfoViewModel.SelectedPlant;
                groupPlant.Items.AddRange(new[]
                                          {
                                              new ValueReportItem()
                                              {
                                                  Name = LocalsMessages.NewPlant,
                                                  Value = LocalsShared.No
                                                         .ToUpperInvariant()
                                              },
                                              new ValueReportItem()
                                              {
                                                  Name = LocalsMessages.PlantName,
                                                  Value = plant.Name ?? ""
                                              },
                                              new ValueReportItem()
                                              {
                                                  Name = LocalsMessages.PlantCompany,
                                                  Value = plant.CompanyName ?? ""
                                              },
                                              new ValueReportItem()
                                              {
                                                  Name = LocalsMessages.PlantAddress,
                                                  Value = plant.Address ?? ""
                                              },
                                              new ValueReportItem()
                                              {
                                                  Name = LocalsMessages.PlantLocation,
                                                  Value = plant.PostCode + " " + plant.Location
                                                                                + " " + plant.Zone + " "
                                                          + plant.CountryCode
                                              },
                                              new ValueReportItem()
                                              {
                                                  Name = LocalsMessages.PlantType,
                                                  Value = plant.Type ?? ""
                                              }
                                          });
            }

            #endregion

            #region Devices information

            var groupDevices = new ReportGroup
                               {
                                   Name = LocalsShared.Devices
                               };
            // Each device's status text starts as already published and is overridden in order: an
            // Add action, then a reactivation, then a replacement, so the last matching rule wins.
            foreach(var device in PublicableDevices)
            {
                string s = LocalsMessages.DeviceAlreadyPublished;
                // A device with an Add action reads new, or new-failed when the last result was
                // Failed.
                if(device.Action == DeviceActionType.Add)
                {
                    s = PublishResult == PublishResult.Failed
                            ? LocalsMessages.NewDeviceFailed
                            : LocalsMessages.NewDevice;
                }
                // Reactivation text replaces any earlier text and adds the hub serial number on a
                // new line.
                if(_plantPublishedViewModel?.Operation == RightFrameViewModel
                   .DeviceOperationType.Reactivate)
                {
                    s = PublishResult == PublishResult.Failed
                            ? LocalsMessages.DeviceHubReactivationFailed
                            : LocalsMessages.DeviceHubReactivated;
                    s = s + "\r\n" + LocalsMessages.HubSerialNumber + " " + Hub?.NetworkAdapterSerialNumber;
                }
                // Replacement text adds the old and new hub serial numbers when present; e.g. a
                // failed replace of O1 by N1 reads the failed text, then the old-hub label with
                // O1, then the new-hub label, a colon and N1.
                if(_plantPublishedViewModel?.Operation == RightFrameViewModel.DeviceOperationType.Replace)
                {
                    s = PublishResult == PublishResult.Failed
                            ? LocalsMessages.DeviceHubReplaceFailed
                            : LocalsMessages.DeviceHubReplaced;
                    if(!string.IsNullOrEmpty(_hubsSelectorViewModel?.HubCurrent?.SerialNumber))
                    {
                        s = s + "\r\n" + LocalsMessages.OldHubSerialNumber + " "
                            + _hubsSelectorViewModel?.HubCurrent?.SerialNumber;
                    }
                    if(!string.IsNullOrEmpty(Hub?.NetworkAdapterSerialNumber))
                    {
                        s = s + "\r\n" + LocalsMessages.NewHubSerialNumber + ": "
                            + Hub?.NetworkAdapterSerialNumber;
                    }
                }
                // Each device row lists tag name, serial number, address as IP/unit id, and
                // status, one per line.
                groupDevices.Items.Add(new ValueReportItem()
                                       {
                                           Name = device.FamilyName,
                                           Value = LocalsShared.TagName + " = "
                                                   + device.TagName
                                                   + Environment.NewLine
                                                   + LocalsShared.SerialNumber + " = "
                                                   + device.SerialNumber
                                                   + Environment.NewLine
                                                   + $"{LocalsShared.Address} = {device.IpAddress}/{device.UnitId}"
                                                   + Environment.NewLine + LocalsShared.Status + " = "
                                                   + s
                                       });
            }

            #endregion

            // Plant details come before the device list.
            ret.Groups.AddRange(new[]
                                {
                                    groupPlant,
                                    groupDevices
                                });
            return ret;
        }

        #region Hub replace wizard messages
        /// <summary>
        /// Clears the wizard's hub choices and password, the discovery child's hub, the mainboard
        /// hub and the import message; Reset calls it before a new run.
        /// </summary>
        private void InitReplace()
        {
            ReplaceWizardStartHub = null;
            ReplaceWizardNewHub = null;
            ReplaceWizardOldHub = null;
            ReplaceWizardStartHubPassword = string.Empty;
            _initHubsDiscoveryViewModel.Hub = null;
            ReplaceWizardMainboardOldHub = null;
            ReplaceWizardOldHubConfigurationMessage = null;
        }
        #endregion

        public async void Init()
        {
            // Starts from a clean frame: left list usable, panel hidden, no child loaded.
            LeftFrameEnabled = true;
            RightFrameVisible = false;
            RightFrameType = PublishRightFrameType.None;

            // LoadPublicableDevices awaits nothing, so it completes as soon as it is called; the
            // plant and device fetch then runs, and WhenAll waits for both.
            var loadData = new[]
                           {
                               LoadPublicableDevices(),
                               GetPlantsAndDevices()
                           };

            await Task.WhenAll(loadData)
                      .ConfigureAwait(true);


            // Must follow the fetch, because it reads the cached plants and the hub's plant.
            await initPlants()
                .ConfigureAwait(true);
            #region Publicable devices

            // Needs both the listed devices and the cached device records, so it comes after both
            // loads.
            await initDevices()
                .ConfigureAwait(true);

            #endregion

            // Reads the device cache and the listed devices loaded above.
            bool canReactivate = await CanReactivateHub()
                .ConfigureAwait(true);
            CanReactivate = canReactivate;
            // The flag is sent as JSON text, "true" or "false".
            Telemetry.TrackEvent("Reactivate Device", new Dictionary<string, string>()
                                                      {
                                                          {
                                                              nameof(CanReactivate),
                                                              JsonConvert.SerializeObject(CanReactivate)
                                                              .ToString(CultureInfo.CurrentCulture)
                                                          }
                                                      });

            // Also relies on the freshly fetched device cache.
            bool canReplace = await CanReplaceHubDevice()
                .ConfigureAwait(true);
            CanReplace = canReplace;
            Telemetry.TrackEvent("Replace Device", new Dictionary<string, string>()
                                                   {
                                                       {
                                                           nameof(CanReplace),
                                                           JsonConvert.SerializeObject(CanReplace)
                                                           .ToString(CultureInfo.CurrentCulture)
                                                       }
                                                   });
        }

        //Reset for finish or new publish
        public void Reset()
        {
            //Managed
            _hubsSelectorViewModel.Reset();
            // Returns the three wizard children, the parent's device finder, the wizard fields and
            // the device list to their starting state; the published child's Operation goes back
            // to its default, so a later report no longer shows replace or reactivate text.
            _initHubsDiscoveryViewModel.StartOver();
            _hubReplacementViewModel.Reset();
            //App
            _plantPublishedViewModel.Operation = RightFrameViewModel.DeviceOperationType.Defalut;
            Parent.DeviceFinder.Reset();
            InitReplace();
            PublicableDevices.Clear();
        }

        public void Finish()
        {
            Telemetry.TrackEvent("Finish Smart Vision");
            // Sends a navigation message to the Scan view before opening the web application and
            // resetting.
            Messenger.Default.Send(new NavigateToInfo
                                   {
                                       Target = "Scan"
                                   });
            // Process.Start opens the base address with the system's default handler.
            Process.Start(EnvironmentManager.GetWebAppBaseAddress());
            // Reset comes last, after the navigation has been requested.
            Reset();
        }

        public async Task ReactivateDevice()
        {
            try
            {
                // Requires the hub to have a record in the device cache. Otherwise an error naming
                // the hub serial number and its plant is shown and the result is Failed. Either
                // way the finally block moves to the published panel, where Operation selects the
                // reactivation wording.
                LeftFrameEnabled = false;
                RightFrameVisible = true;
                RightFrameType = PublishRightFrameType.ReactivatingDevice;
                _plantPublishedViewModel.Operation = RightFrameViewModel.DeviceOperationType.Reactivate;

                // Check for hub
                if(SmartVisionApi.Devices != null
                   && SmartVisionApi.Devices.Any(x => x.SerialNumber == HubSerialNumber))
                {
                    // Unlike PublishPlant, this takes a fixed list of the sendable devices that
                    // have an action, so later list edits do not change what is reactivated.
                    var publishDevices = PublicableDevices?.Where(x => x.AllowSendData
                                                                      && x.Action != DeviceActionType.None)
                                                           .ToList();

                    // Track the number of devices to be published
                    Telemetry.TrackEvent("Publish Plant", "Devices", (publishDevices ?? throw new InvalidOperationException()).Count.ToString(CultureInfo.CurrentCulture));
                    //Telemetry
                    publishDevices.ToList()
                                   .ForEach(x => Telemetry.TrackTrace("Publishable device", new Dictionary<string, string>()
                                                                                            {
                                                                                                {
                                                                                                    "Name",
                                                                                                    x.Name
                                                                                                },
                                                                                                {
                                                                                                    "SN",
                                                                                                    x.SerialNumber
                                                                                                },
                                                                                                {
                                                                                                    "Status",
                                                                                                    x.AllowSendData
                                                                                                    .ToString()
                                                                                                },
                                                                                                {
                                                                                                    "Actions",
                                                                                                    x.Action
                                                                                                    .ToDescription()
                                                                                                }
                                                                                            }));

                    // IsProvisioning to prevent disposing of Device between configuration and publishing (#STAM4-3501)
                    Hub.ProvisionStart();

                    // The publishing child reactivates the hub with the selected devices between
                    // the provisioning calls.
                    await PlantPublishingViewModel.ReactivateHub(publishDevices)
                                                  .ConfigureAwait(true);
                    Hub.ProvisionEnd();

                    PublishResult = PublishResult.Success;
                }
                else
                {
                    // The plant name is null when the hub is not in a known plant.
                    MessageService.ShowError(Log.Error(string.Format(LocalsMessages.ErrorReactivation,
                                                                      HubSerialNumber,
                                                                      HubPlant?.Name), LogSender.EDCS));
                    PublishResult = PublishResult.Failed;
                }
            }
            catch(Exception exception)
            {
                MessageService.ShowError(Log.Error(exception.Message, LogSender.EDCS));
                PublishResult = PublishResult.Failed;
                Telemetry.TrackException(exception, exception.Message);
            }
            finally
            {
                // Reactivation ends on the PlantPublished frame, the same as publishing.
                RightFrameType = PublishRightFrameType.PlantPublished;
            }
        }

        #region Replace Wizard
        /// <summary>
        /// Initialize replace wizard
        /// </summary>
        public void ReplaceWizardInit()
        {
            try
            {
                // Needs at least one cached plant and one cached device; otherwise it throws, and
                // the catch below only tracks the exception, so the selector keeps whatever lists
                // it had.
                if(SmartVisionApi.Plants == null || !SmartVisionApi.Plants.Any())
                {
                    throw new InvalidOperationException(LocalsMessages.CannotReplaceDeviceNoPlant);
                }

                if(SmartVisionApi.Devices == null || !SmartVisionApi.Devices.Any())
                {
                    throw new InvalidOperationException(LocalsMessages.CannotReplaceDeviceNoDevice);
                }
               

                // The selector gets its own copies of the cached lists, and its previous choices
                // are cleared before any preselection.
                _hubsSelectorViewModel.PlantCollection = new List<PlantInfo>(SmartVisionApi.Plants.ToList());
                _hubsSelectorViewModel.HubCollection = new List<DeviceInfo>(SmartVisionApi.Devices.ToList());
                _hubsSelectorViewModel.PlantCurrent = null;
                _hubsSelectorViewModel.HubCurrent = null;

                // The hub in use becomes the start hub, and its password is kept for the wizard.
                ReplaceWizardStartHub = Hub;
                ReplaceWizardStartHubPassword = HubPassword;
                // If the hub in use already has a remote record, the wizard began on the hub being
                // replaced.
                ReplaceWizardOldHub = SmartVisionApi.Devices.Where(d => d.SerialNumber == Hub.NetworkAdapterSerialNumber).FirstOrDefault();
                if (ReplaceWizardOldHub != null)
                {
                    Log.Information($"The discovered hub ({ReplaceWizardOldHub?.SerialNumber}) is the old hub to be replaced", LogSender.EDCS);
                }

                // If ReplaceWizardStartHub is not the old hub, then the mainboard could already have an association with an old hub
                if (ReplaceWizardOldHub == null)
                {
                    // Try to get old hub associated by mainboard host SerialNumber
                    string host = Hub?.HostSerialNumber;
                    // Otherwise the mainboard may identify the old hub. For example, new hub N2 on
                    // mainboard M1, with a remote hub O1 whose host serial is M1, makes O1 the old
                    // hub and locks that choice.
                    var mainboardHub = _hubsSelectorViewModel.HubCollection
                        .FirstOrDefault(h => h.HostSerialNumber == host);
                    if (mainboardHub != null)
                    {
                        Log.Information($"Old hub to replace was identified ({mainboardHub?.SerialNumber}) from the mainboard ({host})", LogSender.EDCS);
                    }
                    else
                    {
                        Log.Information($"The mainboard ({host}) has no old hub associated.", LogSender.EDCS);
                    }

                    // We keep both info: Possible hub to replace and mainboard hub
                    ReplaceWizardMainboardOldHub = mainboardHub;
                    // Both fields get the same value, which may be null; the mainboard field alone
                    // drives ReplaceWizardOldHubLoked.
                    ReplaceWizardOldHub = mainboardHub;
                }

                // Starting hub is already initialized, but OldHub is still empty or different from StartHub
                if (ReplaceWizardStartHub != null)
                {
                    // When the start hub differs from the old hub, the start hub is the new one;
                    // its Device object is found in the scan results by reference.
                    if (ReplaceWizardStartHub.NetworkAdapterSerialNumber != ReplaceWizardOldHub?.SerialNumber)
                    {
                        string newHubInfo = $"The discovered hub ({ReplaceWizardStartHub.NetworkAdapterSerialNumber}) is the new hub";
                        if (!string.IsNullOrEmpty(ReplaceWizardOldHub?.SerialNumber))
                        {
                            newHubInfo += $"; (The old hub is: {ReplaceWizardOldHub?.SerialNumber})";
                        }
                        Log.Information(newHubInfo, LogSender.EDCS);

                        var device = FoundDevices.Where(x => x == ReplaceWizardStartHub).FirstOrDefault();
                        ReplaceWizardNewHub = device;
                    }

                }


                if(ReplaceWizardOldHub != null)
                {
                    // Preselects the old hub and its plant; subscribeToEvents passes PlantCurrent
                    // change notifications on to the plant info child as an existing plant.
                    var info = SmartVisionApi.Plants.Where(x => x.Id == ReplaceWizardOldHub.PlantId).FirstOrDefault();
                    Log.Information($"Selecting Old Hub '{ReplaceWizardOldHub?.SerialNumber}' from plant: '{info?.Name}'", LogSender.EDCS);
                    _hubsSelectorViewModel.PlantCurrent = info;
                    _hubsSelectorViewModel.HubCurrent = ReplaceWizardOldHub;
                }

                // Set after the old hub is settled, so the lock reflects this run.
                _hubsSelectorViewModel.ReplaceWizardOldHubLoked = ReplaceWizardOldHubLoked;

            }
            catch (Exception ex)
            {
                // Exceptions, including the two thrown above, are only tracked; no message is
                // shown.
                Telemetry.TrackException(ex, ex.Message);
            }
        }

        /// <summary>
        /// Next step to replace old device
        /// </summary>
        public async Task ReplaceWizardNextStep()
        {
            try
            {
                // Every call marks the flow as a replacement, so the report and the published
                // panel use the replace wording.
                _plantPublishedViewModel.Operation = RightFrameViewModel.DeviceOperationType.Replace;

                // Forward moves: None opens old-hub selection; old-hub selection goes to new-hub
                // selection when the wizard began on the old hub, and straight to Confirm
                // otherwise; new-hub selection goes to Confirm after checks; Confirm runs the
                // replacement and ends on Complete. Any other frame does nothing.
                switch(RightFrameType)
                {
                    case PublishRightFrameType.ReplaceWizardSelectOldDevice:
                        RightFrameVisible = true;
                        LeftFrameEnabled = false;
                        // The old hub is taken from the user's choice in the selector, replacing
                        // what ReplaceWizardInit found.
                        ReplaceWizardOldHub = _hubsSelectorViewModel?.HubCurrent;

                        //SKIP CHECK DATAGATHERING
                        if(!AppSettings.Default.SkipCheckOldDataGathering
                           && string.IsNullOrEmpty(ReplaceWizardDataGatheringFile))
                        {
                            // A warning-level ClientException leaves the frame unchanged; the
                            // catch below shows it as a warning.
                            throw new ClientException(LocalsMessages.ExceptionHubNotAvailable)
                            {
                                ExceptionLevel = ExceptionLevel.Warning
                            };
                        }

                        // Same serial as the start hub means the new hub still has to be found, so
                        // the discovery step follows.
                        if(ReplaceWizardOldHub != null
                           && ReplaceWizardOldHub.SerialNumber == ReplaceWizardStartHub
                                                                      ?.NetworkAdapterSerialNumber)
                        {
                            RightFrameType = PublishRightFrameType.ReplaceWizardSelectNewDevice;
                        }
                        else
                        {
                            // Labels read "Name (ID: serial)"; the new hub is the start hub found
                            // during init.
                            _hubReplacementViewModel.PreviuosHub =
                                ReplaceWizardOldHub?.Name + " (ID: " + ReplaceWizardOldHub?.SerialNumber
                                + ")";
                            _hubReplacementViewModel.NewHub = ((IHub)ReplaceWizardNewHub)?.HubName
                                                              + " (ID: "
                                                              + (ReplaceWizardNewHub as IHub)
                                                              ?.NetworkAdapterSerialNumber + ")";
                            RightFrameType = PublishRightFrameType.ReplaceWizardConfirm;
                        }

                        break;
                    case PublishRightFrameType.ReplaceWizardSelectNewDevice:

                        //(Try to) Get selected device from list
                        var device = _initHubsDiscoveryViewModel.SelectedHub.Model as Device;
                        string password = _initHubsDiscoveryViewModel.NewHubPassword;

                        // No hub selected
                        if(device == null)
                        {
                            throw new ClientException(LocalsMessages.ExceptionHubNotSelected)
                            {
                                ExceptionLevel = ExceptionLevel.Warning
                            };
                        }

                        //SKIP SERIAL NUMBER CHECK
                        string oldHubSerialNumber = ReplaceWizardOldHub?.SerialNumber;
                        IHub newHub = device as IHub;
                        string newHubSerialNumber = newHub.NetworkAdapterSerialNumber;
                        // A new hub with the old hub's serial number is rejected unless
                        // SkipCheckSerialNumber is set.
                        if(newHubSerialNumber == oldHubSerialNumber)
                        {
                            if(!AppSettings.Default.SkipCheckSerialNumber)
                            {
                                throw new ClientException(string.Format(LocalsMessages
                                                                       .ExceptionSameSerialNumber,
                                                                        oldHubSerialNumber))
                                {
                                    ExceptionLevel = ExceptionLevel.Warning
                                };
                            }
                        }

                        //Serial number cannot be the same of a device already published
                        if(SmartVisionApi.Devices.Any(d => d.SerialNumber == newHubSerialNumber)
                           && !AppSettings.Default.SkipCheckEDCSDevice)
                        {
                            // A hub already in the device cache is checked again against a fresh
                            // fetch, so a stale entry does not block; it is rejected only if still
                            // present after the refresh.
                            await GetDevices()
                                .ConfigureAwait(true);
                            if(SmartVisionApi.Devices.Any(d => d.SerialNumber == newHubSerialNumber))
                            {
                                throw new ClientException(string.Format(LocalsMessages
                                                                       .ExceptionSameDevSerialNumber,
                                                                        newHubSerialNumber))
                                {
                                    ExceptionLevel = ExceptionLevel.Warning
                                };
                            }
                        }

                        //Mainboard
                        int slaveIdHub = DeviceFamily.EKIP_COM_HUB;
                        int? oldHubSlaveId = ReplaceWizardOldHub?.SlaveId;
                        // For an old hub of family EKIP_COM_HUB, unless SkipCheckMainboard is set,
                        // both hubs must sit on the same mainboard: old host M1 with new host M2
                        // is rejected, naming both.
                        if (oldHubSlaveId == slaveIdHub
                           //SKIP MAINBOARDS CHECK
                           && !AppSettings.Default.SkipCheckMainboard)
                        {
                            string oldHubHostSerial = ReplaceWizardOldHub?.HostSerialNumber;
                            string newHubHostSerial = newHub?.HostSerialNumber;
                            if(newHubHostSerial != oldHubHostSerial)
                            {
                                throw new ClientException(string.Format(LocalsMessages
                                                                       .ExceptionMainSerialNumber,

                                                                        oldHubHostSerial,
                                                                        newHubHostSerial))
                                {
                                    ExceptionLevel = ExceptionLevel.Warning
                                };
                            }
                        }

                        // The chosen device is kept as the new hub before the remote check.
                        ReplaceWizardNewHub = device;

                        //Verify serial number in eDCS
                        EkipConnect.Services.Waiting.WaitingService.ShowWait(EkipConnect.Resources.Localization.SmartVisionLocals.VerifyingSerialNumber);
                        // The remote service checks the new hub's serial number with the entered
                        // password; the wait is closed right after, and the generic catch closes
                        // it too if the call throws.
                        HttpStatusCode ok = await SmartVisionApi.ValidateSerialNumber(newHub.NetworkAdapterSerialNumber, password).ConfigureAwait(true);
                        EkipConnect.Services.Waiting.WaitingService.CloseWait();

                        // Only on success are the confirm labels built and the Confirm frame
                        // shown; otherwise the API's error is shown as a warning and the step
                        // stays.
                        if (SmartVisionApi.IsSuccessStatusCode(ok))
                        {
                            ReplaceWizardNewHub = _initHubsDiscoveryViewModel.SelectedHub.Model as Device;

                            _hubReplacementViewModel.PreviuosHub = ReplaceWizardOldHub?.Name +
                                                                    " (ID: " + ReplaceWizardOldHub?.SerialNumber +
                                                                    ")";
                            _hubReplacementViewModel.NewHub = ((IHub)ReplaceWizardNewHub)?.HubName + " (ID: " +
                                                              (ReplaceWizardNewHub as IHub)
                                                              ?.NetworkAdapterSerialNumber + ")";
                            RightFrameVisible = true;
                            LeftFrameEnabled = false;
                            RightFrameType = PublishRightFrameType.ReplaceWizardConfirm;
                        }
                        else
                        {
                            MessageService.ShowWarning(Log.Warning(SmartVisionApi.ErrorDescription, LogSender.EDCS));
                        }

                        break;
                    case PublishRightFrameType.ReplaceWizardConfirm:

                        // Switching to PlantPublishing shows the progress child while the
                        // replacement runs.
                        RightFrameVisible = true;
                        LeftFrameEnabled = false;
                        RightFrameType = PublishRightFrameType.PlantPublishing;
                        try
                        {
                            // When the wizard began on the old hub, Parent.Hub still points to it,
                            // so it is switched to the new hub and its password first;
                            // ReplaceHubDevice then works on the new hub through Hub.
                            if(ReplaceWizardStartFromOldHub)
                            {
                                //Update Hub after replace
                                Parent.Hub = (IHub)ReplaceWizardNewHub;
                                Parent.HubPassword = _initHubsDiscoveryViewModel.NewHubPassword;
                            }
                            // The result is stored through PublishResult, which raises
                            // PublishResultChanged.
                            PublishResult result = await ReplaceHubDevice()
                                .ConfigureAwait(true);
                            PublishResult = result;
                        }
                        catch(IOException e)
                        {
                            // An IOException is recorded as Failed and rethrown as a warning; the
                            // finally block moves to Complete before the outer catch shows it.
                            PublishResult = PublishResult.Failed;
                            Telemetry.TrackException(e, e.Message);
                            Log.Error(e.Message, LogSender.EDCS);
                            throw new ClientException(e.Message ?? "")
                            {
                                ExceptionLevel = ExceptionLevel.Warning
                            };
                        }
                        catch(Exception e)
                        {
                            // Other exceptions are recorded as Failed and logged without a message
                            // to the user.
                            PublishResult = PublishResult.Failed;
                            Telemetry.TrackException(e, e.Message);
                            Log.Error(e.Message, LogSender.EDCS);
                        }
                        finally
                        {
                            // The Complete frame is shown whatever the outcome.
                            RightFrameType = PublishRightFrameType.ReplaceWizardComplete;
                        }

                        break;
                    case PublishRightFrameType.None:
                        // Change state to hub replacement
                        RightFrameVisible = true;
                        LeftFrameEnabled = false;
                        // From None the wizard starts: the selector is loaded by this frame change
                        // before ReplaceWizardInit fills its lists.
                        RightFrameType = PublishRightFrameType.ReplaceWizardSelectOldDevice;
                        _plantPublishedViewModel.Operation = RightFrameViewModel.DeviceOperationType.Replace;
                        ReplaceWizardStartHub = Hub;
                        ReplaceWizardInit();
                        break;
                    // On the published frame, Next does nothing.
                    case PublishRightFrameType.PlantPublished:
                        break;
                }
            }
            catch (ClientException ex)
            {
                // Error-level client exceptions are shown as errors, the rest as warnings.
                if (ex.ExceptionLevel.HasFlag(ExceptionLevel.Error))
                {
                    MessageService.ShowError(LocalsMessages.ExceptionOccurred + Environment.NewLine + ex.Message);
                }
                else
                {
                    MessageService.ShowWarning(LocalsShared.Warning + ": " + ex.Message);
                }
            }
            catch(Exception e)
            {
                // Also closes a wait indicator left open by a failed serial-number check.
                WaitingService.CloseWait();
                Telemetry.TrackException(e, "Exception while verifying hub serial number and password.");
                MessageService.ShowError(LocalsMessages.ExceptionOccurred + Environment.NewLine + e.Message);
            }
        }

        /// <summary>
        /// Back to previous step available
        /// </summary>
        public void ReplaceWizardPreviousStep()
        {
            try
            {
                // Backward moves mirror the forward ones; frames not listed here are ignored.
                Log.Information("Back button pressed from " + RightFrameType, LogSender.EDCS);
                switch(RightFrameType)
                {
                    case PublishRightFrameType.ReplaceWizardSelectOldDevice:
                        // Leaving the first step closes the wizard and unlocks the device list.
                        RightFrameVisible = false;
                        RightFrameType = PublishRightFrameType.None;
                        LeftFrameEnabled = true;
                        break;
                    case PublishRightFrameType.ReplaceWizardSelectNewDevice:
                        RightFrameVisible = true;
                        LeftFrameEnabled = false;
                        RightFrameType = PublishRightFrameType.ReplaceWizardSelectOldDevice;
                        _plantPublishedViewModel.Operation =
                            RightFrameViewModel.DeviceOperationType.Replace;
                        // Going back to old-hub selection runs ReplaceWizardInit again, so the old
                        // hub is looked up afresh and any earlier choice is replaced.
                        ReplaceWizardInit();
                        break;
                    case PublishRightFrameType.ReplaceWizardConfirm:
                        RightFrameVisible = true;
                        LeftFrameEnabled = false;
                        // Confirm normally goes back to new-hub selection.
                        PublishRightFrameType step = PublishRightFrameType.ReplaceWizardSelectNewDevice;

                        // We will be back to SelectOldDevice if the ReplaceWizardOldHub SerialNumber
                        // has been modified and it's different from ReplaceWizardStartHub.
                        if(ReplaceWizardOldHub != null)
                        {
                            // When the old hub differs from the start hub, there was no discovery
                            // step, so Back returns to old-hub selection; e.g. start N1 with old
                            // O1. The confirm labels are rebuilt from the current choices.
                            if(ReplaceWizardOldHub.SerialNumber != ReplaceWizardStartHub?.NetworkAdapterSerialNumber)
                            {
                                _hubReplacementViewModel.PreviuosHub =
                                ReplaceWizardOldHub?.Name + " (ID: " + ReplaceWizardOldHub?.SerialNumber
                                        + ")";
                                _hubReplacementViewModel.NewHub = ((IHub)ReplaceWizardNewHub)?.HubName
                                                                  + " (ID: "
                                                                  + (ReplaceWizardNewHub as IHub)
                                                                  ?.NetworkAdapterSerialNumber + ")";
                                step = PublishRightFrameType.ReplaceWizardSelectOldDevice;
                            }
                        }

                        RightFrameType = step;
                        break;
                    case PublishRightFrameType.ReplaceWizardComplete:
                        // From Complete, Back shows Confirm again.
                        RightFrameVisible = true;
                        LeftFrameEnabled = false;
                        RightFrameType = PublishRightFrameType.ReplaceWizardConfirm;
                        break;
                }
            }
            catch(Exception e)
            {
                // Any exception closes a pending wait indicator and is tracked and shown.
                WaitingService.CloseWait();
                Telemetry.TrackException(e, "Exception while verifying hub serial number and password.");
                MessageService.ShowError(LocalsMessages.ExceptionVerifyPassword + Environment.NewLine
                                         + e.Message);
            }
        }

        /// <summary>
        /// Hide wizard control
        /// </summary>
        public void ReplaceWizardHide()
        {
            // Closes the wizard and unlocks the device list.
            Log.Information("Back button pressed from " + RightFrameType, LogSender.EDCS);
            RightFrameVisible = false;
            RightFrameType = PublishRightFrameType.None;
            LeftFrameEnabled = true;
            // Cancels the selector's token source when it has one.
            if(_hubsSelectorViewModel.cts != null)
            {
                _hubsSelectorViewModel.cts.Cancel();
            }
        }
        #endregion

        public async Task<PublishResult> ReplaceHubDevice()
        {
            // Configures the new hub, then, when CanReplace holds, publishes it to get a device
            // id, publishes the devices if none of them have records yet, swaps the old hub's
            // record for the new one, and imports the preserved settings. Exceptions are tracked
            // and rethrown, and the caller records the failure.
            PublishResult ret = PublishResult.Success;
            try
            {
                // A lazy query over the sendable devices that have an action; it is read again at
                // each enumeration.
                var publishDevices = PublicableDevices.AsEnumerable()
                                                      .Where(x => x.AllowSendData
                                                                  && x.Action
                                                                  != DeviceActionType.None);

                // Track the number of devices to be published
                Telemetry.TrackEvent("Replace Device", "Devices", publishDevices.Count()
                                                                .ToString());
                //Telemetry
                publishDevices.ToList()
                              .ForEach(x => Telemetry.TrackTrace("Publicable device", new Dictionary<string, string>()
                                                                                      {
                                                                                          {
                                                                                              "Name",
                                                                                              x.Name
                                                                                          },
                                                                                          {
                                                                                              "SN",
                                                                                              x.SerialNumber
                                                                                          },
                                                                                          {
                                                                                              "Status",
                                                                                              x.AllowSendData
                                                                                              .ToString()
                                                                                          },
                                                                                          {
                                                                                              "Actions",
                                                                                              x.Action
                                                                                              .ToDescription()
                                                                                          }
                                                                                      }));

                // IsProvisioning to prevent disposing of device between configuration and publishing (#STAM4-3501)
                Hub.ProvisionStart();
                // Configuration of the physical hub comes first, between the provisioning calls.
                await PlantPublishingViewModel.ConfigureHub(publishDevices)
                                              .ConfigureAwait(true);
                Telemetry.TrackEvent("Configure new hub completed");
                Log.Information($"Completed physical configuration of the hub {Hub.NetworkAdapterSerialNumber}",
                               LogSender.EDCS);
                Hub.ProvisionEnd();
                
                #region Replace

                // When CanReplace is false, only the hub configuration above runs.
                if(CanReplace)
                {
                    bool replaceComplete = false;
                    //If skip only with true values
                    if(!AppSettings.Default.SkipReplaceHub)
                    {
                        // SkipReplaceHub skips every remote step and treats the replacement as
                        // complete.
                        string deviceID = await PlantPublishingViewModel.PublishHub()
                                                                        .ConfigureAwait(true);
                        // The id may arrive wrapped in quotes, e.g. "\"abc\"" becomes "abc"; null
                        // or empty stops the remote steps and leaves the replacement incomplete.
                        deviceID = deviceID?.Trim('"');
                        if(!string.IsNullOrEmpty(deviceID))
                        {
                            var edcsDevicesPublished = SmartVisionApi.Devices
                                                                     .Select(sd => sd.SerialNumber).ToList();
                            // Devices other than the hub are published only when none of them
                            // already has a remote record. With records for D1 and devices H1, D1
                            // and D2 under hub H1, D1 matches, so none are published; with no
                            // records, D1 and D2 are.
                            var devicesNotPublished = publishDevices?.Where(pd => pd.SerialNumber != Hub.NetworkAdapterSerialNumber)
                                                                     .Select(d => d.SerialNumber).ToList();
                            if ( !edcsDevicesPublished.Intersect(devicesNotPublished).Any() )
                            {
                                // An embedded adapter is left out of the device publish, as in
                                // PublishPlant.
                                if(Hub.NetworkAdapterEmbedded)
                                {
                                    publishDevices = publishDevices
                                        .Where(x => x.SerialNumber !=
                                                    Hub.NetworkAdapterSerialNumber);
                                }

                                if(publishDevices.Any())
                                {
                                    await PlantPublishingViewModel.PublishDevices(publishDevices)
                                                                  .ConfigureAwait(true);
                                }
                            }

                            // The remote replacement links the old hub's record id, chosen in the
                            // selector, with the new device id.
                            replaceComplete = await PlantPublishingViewModel.ReplaceHub(
                                                                                        _hubsSelectorViewModel
                                                                                            .HubCurrent.Id,
                                                                                        deviceID)
                                                                            .ConfigureAwait(true);
                        }
                    }
                    else
                    {
                        // Counted as complete when the remote replacement is skipped.
                        replaceComplete = true;
                    }

                    //IF NOT COMPLETE SKIP CONFIGURATION PHASE
                    if(replaceComplete)
                    {
                        Telemetry.TrackEvent("Replacement of the hub on DRAVEVIO Ability completed");
                        Log.Information($"Replacement of the hub ({Hub.NetworkAdapterSerialNumber}) on EDCS completed.", LogSender.EDCS);
                        #region Configuration

                        #region Import
                        Log.Information("Pushing the old setting configuration on hub.", LogSender.EDCS);
                        // The import decides the result: Success, or Warning when the settings
                        // could not be moved.
                        ret = await ImportDeviceReplaceSettingsAsync()
                            .ConfigureAwait(true);
                        Telemetry.TrackEvent("Replacement the old setting configuration completed.");
                        #endregion

                        #endregion
                    }
                    else
                    {
                        // An incomplete replacement is only logged and tracked; the import is
                        // skipped.
                        Log.Information($"Not all phases of hub ({Hub.NetworkAdapterSerialNumber}) replacement on EDCS have been successful.", LogSender.EDCS);
                        Telemetry.TrackEvent($"Not all phases of hub ({Hub.NetworkAdapterSerialNumber}) replacement on EDCS have been successful.");
                    }

                    // Discovery starts over after any replacement attempt.
                    _initHubsDiscoveryViewModel.StartOver();
                }
                #endregion
            }
            catch (Exception e) {
                // Logs the error and rethrows, so ReplaceWizardNextStep's handlers set the result
                // and message.
                ret = PublishResult.Failed;
                Log.Information($"The replacement of the hub has failed.{Environment.NewLine}ERROR: {e.Message}", LogSender.EDCS);
                Telemetry.TrackException(e, e.Message);
                throw;
            }

            return ret;
        }

        public void HideReplacementControl()
        {
            // Same effect as ReplaceWizardHide, without the log entry and the cancellation.
            RightFrameVisible = false;
            RightFrameType = PublishRightFrameType.None;
            LeftFrameEnabled = true;
        }

        private async Task<bool> CanReactivateHub()
        {
            // With no hub, or an empty device cache, reactivation is off. A null cache skips that
            // first test, but CheckOwnDevice then returns false for it.
            bool canReactivate = false;

            //Check data on EDCS
            if(Hub == null || SmartVisionApi.Devices?.Count() == 0)
            {
                Log.Information("Disabling reactivate button as the hub device " + Hub?.NetworkAdapterSerialNumber + " is not available on EDCS", LogSender.EDCS);
                return canReactivate;
            }
            // The hub must have a remote record, matched by adapter serial number.
            if (!await CheckOwnDevice(SmartVisionApi.Devices?.ToList()).ConfigureAwait(true)) {
                Log.Information("Disabling reactivate button as the hub device " + Hub.NetworkAdapterSerialNumber + " is not available on EDCS", LogSender.EDCS);
                return canReactivate;
            }
            canReactivate = true;
            try {
                //Auto reactivate without publish the same device data
                if (!AppSettings.Default.AllowReactivateOnValidDataPublish)
                {
                    // Unless AllowReactivateOnValidDataPublish is set, the hub's publish
                    // configuration is validated against the sendable devices that have an action.
                    bool validate = await new HubConfigurator
                    {
                        HubPassword = HubPassword,
                        Hub = Hub,
                        Devices = PublicableDevices.Where(x => x.AllowSendData && x.Action != DeviceActionType.None)
                    }.ValidateDataPublish()
                    .ConfigureAwait(true);
                    // Reactivation is offered only when that validation fails, i.e. when the hub's
                    // published data does not already match.
                    canReactivate = !validate;
                }
            }
            catch(WebException ex)
                {
                // A WebException is logged, and the true set above stands.
                Log.Error(string.Format("Message: {0} - InnerException: {1}", ex?.Message, ex?.InnerException), LogSender.EDCS);
            }
            return canReactivate;
        }

        private async Task<bool> CanReplaceHubDevice()
        {
            // Replace is off without a hub, with no remote device of the hub adapter's slave id,
            // or, for an EKIP_COM_HUB, when the hub's mainboard has no remote record;
            // ForceHubReplace turns it on before any check.
            bool ret = false;
            try
            {
                //SKIP CHECK DEVICE EDCS AVAILABILITY
                if(!ret && AppSettings.Default.ForceHubReplace)
                {
                    // The force flag bypasses every availability check.
                    Log.Information("Enabling replace button ForceReplace flag", LogSender.EDCS);
                    ret = true;
                    return ret;
                }
                // No hub means no replacement.
                if(Hub == null)
                {
                    Log.Information("Disabling replace button as current Hub is not available (null)", LogSender.EDCS);
                    return ret;
                }
                //Check data on EDCS
                int? hubSlaveID = Hub.NetworkAdapterSlaveId;
                // Some remote device must share the hub adapter's slave id; a null cache skips
                // this test.
                if (SmartVisionApi.Devices?.Where(d=>d.SlaveId == hubSlaveID).Count() == 0) {
                    Log.Information($"Disabling replace button as no hub is available on EDCS with SlaveID {((Device)Hub).SlaveId}", LogSender.EDCS);
                    return ret;
                }
                //Hub device connected in v0.1 mainboards
                int slaveIdHub = DeviceFamily.EKIP_COM_HUB;
                // For this family, the mainboard's host serial number must itself appear among the
                // remote devices.
                if (hubSlaveID == slaveIdHub)
                {
                    string hostSerialNumber = Hub.HostSerialNumber;
                    if (SmartVisionApi.Devices?.Where(d => d.SerialNumber == hostSerialNumber).FirstOrDefault() == null)
                    {
                        Log.Information("Disabling replace button as the hub mainboard " + Hub.HostSerialNumber + " is not available on EDCS", LogSender.EDCS);
                        return ret;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("Message: {0} - InnerException: {1}", ex?.Message, ex?.InnerException), LogSender.EDCS);
            }
            ret = true;
            return ret;
        }

        /// <summary>
        /// Verify connected device from eDCS data
        /// </summary>
        /// <param name="devices">The eDCS device information list</param>
        /// <returns></returns>
        private async Task<bool> CheckOwnDevice(IReadOnlyCollection<DeviceInfo> devices)
        {
            // Returns true only when a hub is selected, the list is non-empty, and it holds the
            // hub's adapter serial number; errors are logged and give false.
            bool isOwnDevice = false;
            try
            {
                if(Hub != null && devices?.Count > 0)
                {
                    // The search runs on the thread pool and resumes on the captured context.
                    isOwnDevice = await Task.Run(() => devices
                                                 .Any(d => d.SerialNumber == Hub.NetworkAdapterSerialNumber))
                                            .ConfigureAwait(true);
                }
            }
            catch(Exception ex)
            {
                Log.Error(
                          string.Format("Message: {0} - InnerException: {1}", ex?.Message, ex?.InnerException),
                          LogSender.EDCS);
            }
            return isOwnDevice;
        }

        #region Device replace settings (RELEASE 73-74)
        /// <summary>
        /// Export preserved configuration datafile of startHub (the oldHub to be replaced)
        /// </summary>
        /// <param name="cancellationToken">CancellationToken</param>
        public async Task ExportDeviceReplaceSettingsAsync(CancellationToken cancellationToken)
        {
            // Runs only when the wizard began on the old hub. It exports the settings selected by
            // the preserved-settings list to a timestamped file and stores the path in
            // ReplaceWizardOldHubConfigurationFilename. The caller's token is checked here and
            // passed to the deserialization task.
            cancellationToken.ThrowIfCancellationRequested();

            //OLD STARTING HUB
            if(ReplaceWizardStartHub != null && ReplaceWizardOldHub != null &&
               ReplaceWizardStartHub.NetworkAdapterSerialNumber == ReplaceWizardOldHub.SerialNumber)
            {
                //Replace block enable
                Device _startHub = ReplaceWizardStartHub as Device;

                // Every exit passes through the finally block, which stores this value; the early
                // returns set it to null.
                string fileName = "";

                try
                {
                    //Create a unique source as token of the operation
                    using(CancellationTokenSource _cts = new CancellationTokenSource())
                    {
                        //Export configuration task
                        if(!AppSettings.Default.DeviceReplacePreservedConfigurationEnabled)
                        {
                            // With the preserved-configuration feature off, nothing is exported.
                            fileName = null;
                            return;
                        }

                        string oldHubSerialNumber = (_startHub as IHub).NetworkAdapterSerialNumber;
                        Log.Information($"Exporting replaceHub settings for hub '{oldHubSerialNumber}'", LogSender.EDCS);
                        // The list comes from the application setting named after the adapter's
                        // slave id: slave id N reads DeviceReplacePreservedSettingsSlaveIDN.
                        int? slaveId = (_startHub as IHub).NetworkAdapterSlaveId;
                        string settings =
                            Properties.Settings
                                      .Default[$"DeviceReplacePreservedSettingsSlaveID{slaveId}"]
                                   ?.ToString();
                        // A blank setting falls back to the built-in list for the two known hub
                        // families; other families stay blank and export nothing.
                        if (string.IsNullOrWhiteSpace(settings))
                        {
                            if (slaveId == DeviceFamily.EKIP_EHUB_2) {
                                settings = DEVICEREPLACEPRESERVEDSETTINGSSLAVEID_73_DEFAULT;
                            }
                            if (slaveId == DeviceFamily.EKIP_EHUB_1) {
                                settings = DEVICEREPLACEPRESERVEDSETTINGSSLAVEID_74_DEFAULT;
                            }
                        }

                        if(string.IsNullOrEmpty(settings))
                        {
                            fileName = null;
                            return;
                        }

                        // The list must parse as a JSON array, otherwise nothing is exported.
                        var settingsElement = await Task.Run(() => SerializationHelper.DeserializeJsonObject(settings) as JArray, cancellationToken)
                                                        .ConfigureAwait(true);
                        if(settingsElement == null)
                        {
                            fileName = null;
                            return;
                        }
                        // Each array element becomes its text, e.g. 'Setting.IoT' gives
                        // Setting.IoT.
                        var configurationSettings = settingsElement
                                                   .Select(p => p.ToString())
                                                   .ToList();


                        if(CollectionHelper.IsNullOrEmpty(configurationSettings))
                        {
                            fileName = null;
                            return;
                        }

                        // Only device data whose path matches a listed entry is exported.
                        var settingsManagerExportOptions = new ExportOptions
                                                           {
                                                               ExportFilter = x => IsReplaceHubConfigurationSetting(x, configurationSettings)
                                                           };

                        int Progress = 0;

                        // Each progress report is written to the verbose log.
                        var progress = new Progress<ExportProgress>(x =>
                                                                    {
                                                                        Progress = x.Progress;
                                                                        writeLog($"Progress: {x.Text}");
                                                                    });

                        // The file name holds the old hub serial number and the current time; the
                        // hh field is the 12-hour clock, so 14:05:09.250 is written as 020509.250.
                        fileName =
                            $@"{PathHelper.IotApplicationDataPath}\replaceHub_Configuration.{oldHubSerialNumber}.{DateTime.Now:yyyyMMdd.hhmmss.fff}.xml";
                        // The export itself takes the token of the local source created above.
                        bool exportResult = await SettingsManager.Export(_startHub, fileName, settingsManagerExportOptions, progress, _cts.Token)
                                                                 .ConfigureAwait(true);

                        Log.Information($"ReplaceHub settings for hub '{oldHubSerialNumber}' export completed", LogSender.EDCS);

                        // A failed export stores null instead of the path.
                        fileName = exportResult ? fileName : null;
                    }
                }
                catch(OperationCanceledException)
                {
                    // Cancellation is logged and not rethrown.
                    Log.Information("ExportDeviceReplaceSettingsAsync operation cancelled by user", LogSender.EDCS);
                }
                finally
                {
                    // Runs on every path, cancellation included.
                    ReplaceWizardOldHubConfigurationFilename = fileName;
                }
            }
        }

        private async Task<PublishResult> ImportDeviceReplaceSettingsAsync()
        {
            // Returns Success when the feature is off or no usable settings list exists. It
            // returns Warning, with a message for the user, when the old configuration cannot be
            // moved to the new hub. Exceptions are tracked and rethrown.
            PublishResult ret = PublishResult.Success;

            ReplaceWizardOldHubConfigurationMessage = null;

            if(!AppSettings.Default.DeviceReplacePreservedConfigurationEnabled)
            {
                return ret;
            }

            // The list is chosen by the new hub's slave id, while the export chose by the old
            // hub's.
            int? slaveId = (ReplaceWizardNewHub as IHub).NetworkAdapterSlaveId;
            string settings =
                Properties.Settings.Default[$"DeviceReplacePreservedSettingsSlaveID{slaveId}"]
                          ?.ToString();
            // The same fallback as the export: built-in lists for the two known hub families only.
            if (string.IsNullOrWhiteSpace(settings))
            {
                if (slaveId == DeviceFamily.EKIP_EHUB_2) {
                    settings = DEVICEREPLACEPRESERVEDSETTINGSSLAVEID_73_DEFAULT;
                }
                if (slaveId == DeviceFamily.EKIP_EHUB_1) {
                    settings = DEVICEREPLACEPRESERVEDSETTINGSSLAVEID_74_DEFAULT;
                }
            }

            if(string.IsNullOrEmpty(settings))
            {
                return ret;
            }
            try
            {
                //OLD STARTING HUB
                if(ReplaceWizardStartHub != null && ReplaceWizardOldHub != null &&
                   ReplaceWizardStartHub.NetworkAdapterSerialNumber == ReplaceWizardOldHub.SerialNumber)
                {

                    //Set the configuration file as old hub configuration in cache
                    string configurationFileName = ReplaceWizardOldHubConfigurationFilename;

                    //FOR DEBUG PURPOSE - DEVELOP MODE
                    if(AppSettings.Default.ForceReplaceHubSettings)
                    {
                        //Use deviceimport file from cache as configuration to import
                        string forceReplaceHubSettings = AppSettings.Default.ReplaceHubSettings;
                        // When ForceReplaceHubSettings is on, a non-empty ReplaceHubSettings path
                        // replaces the exported file.
                        if(!string.IsNullOrEmpty(forceReplaceHubSettings))
                        {
                            configurationFileName = forceReplaceHubSettings;
                        }
                    }

                    //Filter for context save
                    var settingElement = await Task.Run(() => SerializationHelper.DeserializeJsonObject(settings) as JArray)
                                                   .ConfigureAwait(true);
                    // A setting that does not parse as a JSON array ends the import as Success.
                    if(settingElement == null)
                    {
                        return ret;
                    }
                    var configurationSettings = settingElement
                                               .Select(p => p.ToString())
                                               .ToList();

                    if(CollectionHelper.IsNullOrEmpty(configurationSettings))
                    {
                        return ret;
                    }
                    bool importResult = false;

                    // Without a new hub or a file name, importResult stays false and the warning
                    // below is set.
                    if(
                        ReplaceWizardNewHub != null && !string.IsNullOrEmpty(configurationFileName))
                    {
                        int Progress = 0;

                        var settingsManagerImportOptions = new ImportOptions
                                                           {
                                                               ImportFilter = x => IsReplaceHubConfigurationSetting(x, configurationSettings)
                                                           };

                        var importProgress = new Progress<ImportProgress>(x =>
                                                                          {
                                                                              Progress = x.Progress;
                                                                              writeLog($"Progress: {x.Text}");
                                                                          });

                        using(CancellationTokenSource _cts = new CancellationTokenSource())
                        {
                            // The import applies only data whose path matches the list, using a
                            // local token source.
                            importResult = await SettingsManager.Import(ReplaceWizardNewHub, configurationFileName,
                                                                        settingsManagerImportOptions,
                                                                        importProgress, _cts.Token)
                                                                .ConfigureAwait(true);
                        }
                    }

                    // A failed or skipped import sets a message naming the old and new serial
                    // numbers and returns Warning.
                    if(!importResult)
                    {
                        //Set an alert info message to the user
                        var oldId = ReplaceWizardOldHub?.SerialNumber;
                        var newId = (ReplaceWizardNewHub as IHub)?.NetworkAdapterSerialNumber;
                        ReplaceWizardOldHubConfigurationMessage = string.Format(LocalsMessages.WarningTransferSettings, oldId, newId);

                        ret = PublishResult.Warning;
                    }
                }
                else
                {
                    //NO CONFIGURATION FILE IS BUILD
                    //JUST SKIP TO THE MSG
                    //Set an alert info message to the user
                    var oldId = ReplaceWizardOldHub?.SerialNumber;
                    var newId = (ReplaceWizardNewHub as IHub)?.NetworkAdapterSerialNumber;
                    // When the wizard began on the new hub, no file was exported, so the user is
                    // told the settings were not moved.
                    ReplaceWizardOldHubConfigurationMessage = string.Format(LocalsMessages.WarningConfigurationSettings, oldId, newId);

                    ret = PublishResult.Warning;
                }
                return ret;
            }
            catch(Exception ex)
            {
                // Tracked, then rethrown to ReplaceHubDevice.
                Telemetry.TrackException(ex, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Check is a DeviceData configuration data has to be replaced/exported
        /// </summary>
        /// <param name="deviceData">The DeviceData to filter</param>
        /// <param name="configurationSettings">The list of configuration setting to replace/export</param>
        /// <returns>True if the DeviceData has to be replaced/exported</returns>
        private static bool IsReplaceHubConfigurationSetting(DeviceData deviceData, IList<string> configurationSettings)
        {
            // Leading dots are removed before the comparison.
            string path = deviceData.NamePath.TrimStart('.');

            // The match works both ways: ".Setting.IoT.Port" becomes Setting.IoT.Port, which
            // starts with Setting.IoT, and "Setting" passes because Setting.IoT starts with it.
            if(configurationSettings.Any(s => path.StartsWith(s) || s.StartsWith(path)))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Adds a generic log message with .ExportProgress progress information
        /// </summary>
        /// <param name="text">The log message</param>
        private static void writeLog(string text)
        {
            // Doubled braces print literally, so "Progress: 40%" logs as "PublishProgress {
            // Progress = Progress: 40% }".
            Log.Verbose($"PublishProgress {{ Progress = {text} }}", LogSender.EDCS);
        }
        #endregion

        #region Public events
        /// <summary>
        /// Each of these six events is raised only by its matching property setter, and only when
        /// the value changes.
        /// </summary>
        public event EventHandler PlantNameChanged;

        public event EventHandler PlantIdChanged;

        public event EventHandler PublishResultChanged;

        public event EventHandler SelectedDeviceChanged;

        public event EventHandler CanReactivateChanged;

        public event EventHandler CanReplaceChanged;
        #endregion

        #region Private fields

        /// <summary>
        /// The child fields are assigned only in createChildViewModels and keep the same objects
        /// for the life of this view model.
        /// </summary>
        private PlantInfoViewModel _plantInfoViewModel;

        private DeviceEditViewModel _deviceEditViewModel;

        private DeviceAddViewModel _deviceAddViewModel;

        private PlantPublishingViewModel _plantPublishingViewModel;

        private PlantPublishedViewModel _plantPublishedViewModel;

        private PlantOwnerViewModel _plantOwnerViewModel;

        //Replace wizard view
        //first frame
        private HubsSelectorViewModel _hubsSelectorViewModel;

        //second frame
        private InitHubsDiscoveryViewModel _initHubsDiscoveryViewModel;

        //third frame
        private HubReplacementViewModel _hubReplacementViewModel;


        //Properties
        private string _plantName;

        /// <summary>
        /// Read by setActions and AddDevice through PlantId.
        /// </summary>
        private string _plantId;

        /// <summary>
        /// Written through PublishResult by the publish, reactivate and replace flows.
        /// </summary>
        private PublishResult _publishResult;
        #endregion
    }
}
