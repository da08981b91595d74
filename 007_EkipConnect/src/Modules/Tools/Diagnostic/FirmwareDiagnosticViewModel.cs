/*
 * Runs a diagnostic on the devices in the current session and records each run for a PDF report.
 * Start and Initialize pick a ready hub (the user chooses if there are several), then build
 * precondition tiles: firmware compatibility and Modbus for the selected device, plus the same two
 * for each slave the hub can reach. Start then checks the ticked tiles one by one; Initialize only
 * builds them, and Validate or Repeat can check them later. Each run except Validate adds a
 * SessionInfo to Sessions, which ShowReport exports. The runs share _cts, _hub, _validSlaveID,
 * PreconditionTiles and the log recorder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Common;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraReports.Serialization;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Versioning;
using EkipConnect.Modules.Options;
using EkipConnect.Modules.SmartVision;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Message;
using EkipConnect.Services.Waiting;
using PcapDotNet.Packets.IpV4;

namespace EkipConnect.Modules.Tools.Diagnostic {
    /// <summary>
    /// Gives the view bindable progress and button-visibility properties, the tile collection and
    /// the recorded sessions, plus public commands (Start, Initialize, Validate, Repeat, Stop,
    /// ShowReport, ShowLog, ShowOptions) that drive them.
    /// </summary>
    public class FirmwareDiagnosticViewModel : ChildViewModel {
        const string OpenDns1 = "208.67.222.222";
        const string OpenDns2 = "208.67.220.220";
        const string EDCS_MODULE_NAME = "SmartVision";

        /// <summary>
        /// Continuations resume on the UI thread, because they set bound properties.
        /// </summary>
        const bool KeepThreadContext = true;

        /// <summary>
        /// Keeps the current SelectedDeviceChanged subscription so the next Start or Initialize can
        /// detach it before attaching a new one. This leaves at most one handler from this view
        /// model on the collection.
        /// </summary>
        WeakEventHandler<EventArgs> weakHandler;

        string _progressText;
        public bool ProgressVisible {
            get { return _progressVisible; }
            set { SetProperty(ref _progressVisible, value, nameof(ProgressVisible)); }
        }

        public string ProgressText {
            get { return _progressText; }
            set { SetProperty(ref _progressText, value, nameof(ProgressText)); }
        }

        private int _progressValue;
        public int ProgressValue {
            get { return _progressValue; }
            set { SetProperty(ref _progressValue, value, nameof(ProgressValue)); }
        }

        bool _progressVisible;
        /// <summary>
        /// Replaced by Start, Initialize and Repeat; Stop and Cancel cancel whichever source is
        /// current. The token is only checked between tiles in verifyPreconditions, so cancelling
        /// does not interrupt a tile that is already being verified.
        /// </summary>
        CancellationTokenSource _cts;

        /// <summary>
        /// Set by the last Start or Initialize; null when no ready hub exists.
        /// getSessionDescription uses it to choose how to describe the run.
        /// </summary>
        IHub _hub = null;

        /// <summary>
        /// Starts true so the view opens in the idle state, with only Start offered.
        /// </summary>
        private bool _startButtonVisible = true;
        public bool StartButtonVisible {
            get { return _startButtonVisible; }
            set { SetProperty(ref _startButtonVisible, value, nameof(StartButtonVisible)); }
        }

        private bool _stopButtonVisible;
        public bool StopButtonVisible {
            get { return _stopButtonVisible; }
            set { SetProperty(ref _stopButtonVisible, value, nameof(StopButtonVisible)); }
        }

        private bool _repeatButtonVisible;
        public bool RepeatButtonVisible {
            get { return _repeatButtonVisible; }
            set { SetProperty(ref _repeatButtonVisible, value, nameof(RepeatButtonVisible)); }
        }

        private bool _reportButtonVisible;
        public bool ReportButtonVisible {
            get { return _reportButtonVisible; }
            set { SetProperty(ref _reportButtonVisible, value, nameof(ReportButtonVisible)); }
        }

        private bool _logButtonVisible;
        public bool LogButtonVisible {
            get { return _logButtonVisible; }
            set { SetProperty(ref _logButtonVisible, value, nameof(LogButtonVisible)); }
        }

        /// <summary>
        /// Cleared at the start of each build and whenever the selected device changes;
        /// ReportButtonVisible depends on it holding at least one tile.
        /// </summary>
        public PreconditionTileCollection PreconditionTiles {
            get;
        } = new PreconditionTileCollection();

        /// <summary>
        /// Grows by one entry per recorded run and is never cleared here, so a report covers every
        /// run since this view model was created.
        /// </summary>
        public SessionInfoCollection Sessions {
            get;
        } = new SessionInfoCollection();

        /// <summary>
        /// Slave addresses as strings, read from settings at each run. A null list means no
        /// filtering in initPreconditions.
        /// </summary>
        List<string> _validSlaveID;

        /// <summary>
        /// Restarted at each Start or Initialize; ShowLog writes out its text.
        /// </summary>
        readonly EkipConnect.Services.Logging.LogRecorder _recorder = new EkipConnect.Services.Logging.LogRecorder();

        /// <summary>
        /// The thumbs-up and exclamation images mark detail rows; the ok and fail images mark test
        /// results in the report.
        /// </summary>
        Image _thumbUpImage;
        Image _exclamationImage;
        Image _okImage;
        Image _failImage;

        public FirmwareDiagnosticViewModel() {
            using(var sec = TraceManager.GetCodeSection(this)) {
                initImages();
                subscribeToDeviceFinderMessages();
            }
        }

        /// <summary>
        /// Renders the two SVG resources to bitmaps and loads the two PNGs once, so every detail
        /// row and report entry reuses the same image objects.
        /// </summary>
        void initImages() {
            using(var sec = TraceManager.GetCodeSection(this)) {
                _thumbUpImage = ImageHelper.GetSvgBitmapFromResources("Tools.Diagnostic.thumbs-up.svg").Render(null, 8);
                _exclamationImage = ImageHelper.GetSvgBitmapFromResources("Tools.Diagnostic.exclamation-mark.svg").Render(null, 8);

                _okImage = ImageHelper.GetImageFromResources("Tools.Diagnostic.ok-96.png");
                _failImage = ImageHelper.GetImageFromResources("Tools.Diagnostic.error-96.png");
            }
        }

        void subscribeToDeviceFinderMessages() {
            using(var sec = TraceManager.GetCodeSection(this)) {
            }
        }

        const string FW_EKIPCONNECTRULENAME = "FIREWALL.EKIPCONNECTRULENAME";
        const string FW_EKIPCONNECTRULENAME_DEFAULT = "EkipConnectRule";

        const string FW_EKIPCONNECTRULEPORT = "FIREWALL.EKIPCONNECTRULEPORT";
        const int FW_EKIPCONNECTRULEPORT_DEFAULT = 69;

        /// <summary>
        /// Rebuilds the tile set for the selected device. A null device returns before the
        /// collection is cleared, so the old tiles would remain, but both callers clear it
        /// beforehand.
        /// </summary>
        void initPreconditions(Device device, CancellationToken ct, bool shouldReadVersion = true) {
            using(var sec = TraceManager.GetCodeSection(this, $"{device.GetLogString()}")) {

                if(device == null)
                    return;

                Log.Debug(string.Format(DiagnosticLocals.InitPrecondOnDevice, device.GetLogString()), LogSender.Diagnostic);

                // Null unless the selected device is itself a hub, and slave tiles are only added
                // in that case.
                var hub = device as IHub;

                PreconditionTiles.Clear();

                // The IP part is added only when an address exists. For example, name "A" with
                // serial "7" and no IP gives the group "<master label>: A, SN = 7".
                var sDevIPAddress = (!string.IsNullOrEmpty(device?.IpAddress)) ? ", IP = " + device?.IpAddress : "";
                var groupString = SharedLocals.MasterDevice + ": " + device?.Name + ", SN = " + device?.SerialNumber + sDevIPAddress;

                    // The master is passed as both mainDevice and device. VerifiedIf and
                    // GetPreconditions take lambdas that run later, but DisplayDetails takes a
                    // value, so GetPreconditions (and any version read) already runs here while
                    // the tile is being built.
                    PreconditionTiles.Add(
                            new PreconditionTile()
                                .SetId("firmwareCompatibility")
                                .DisplayImage(ImageHelper.GetSvgImageFromResources("Tools.Diagnostic.module.svg"))
                                .DisplayName(string.Format(DiagnosticLocals.FirmwareComp, device.FamilyName))
                                .DisplayDescription(string.Format(DiagnosticLocals.FirmwareCompDescription, device.FamilyName))
                                .GetPreconditions(() => getPreconditions(device, device, shouldReadVersion))
                                .VerifiedIf(() => isFirmwareCompatible(device, device, shouldReadVersion))
                                .IfNotVerifiedDisplay(notCompatibleDescription(device))
                                .IfVerifiedDisplay(DiagnosticLocals.FirmwaresCompVerified)
                                .DisplayDetails(getCompatibilityDetails(device, device, shouldReadVersion))
                                .OnDetailsClick(x => showCompatibilityReport(x))
                                .PlaceInGroup(groupString)
                        );

                    // Verified only by a Modbus ReportSlaveId round trip on the master's own
                    // protocol.
                    PreconditionTiles.Add(
                            new PreconditionTile()
                                 .SetId("modbus")
                                .DisplayImage(ImageHelper.GetSvgImageFromResources("Tools.Diagnostic.module.svg"))
                                .DisplayName(SharedLocals.Modbus.ToUpperInvariant())
                                .DisplayDescription(DiagnosticLocals.ModbusCommDescription)
                                .IfVerifiedDisplay(DiagnosticLocals.ModbusVerified)
                                .IfNotVerifiedDisplay(DiagnosticLocals.ModbusNotVerified)
                                .VerifiedIf(() => isMbusWorking(device))
                                .PlaceInGroup(groupString)
                        );

                    // Devices are listed only when the master is a hub. communicateWithHub leaves
                    // out the hub itself, so the master never appears as its own slave. The slave
                    // address is compared as a string because the settings list (the addresses the
                    // options scan) holds strings.
                    if (hub != null) {
                        // For example, a slave at address 5 is kept only if the settings list
                        // contains "5"; with a null list every hub-reachable device is kept.
                        foreach (var connectedDevice in Session.Devices.Where(x => communicateWithHub(x, hub) && (_validSlaveID == null || _validSlaveID.Contains(x.SlaveAddress.ToString())))) {
                            // The slave is checked against the master (mainDevice), so
                            // compatibility is judged for this pair and not for the slave alone.
                            // Unlike the master group, this group label always ends with ", IP = "
                            // even when the address is empty.
                            PreconditionTiles.Add(
                                    new PreconditionTile()
                                        .SetId("firmwareCompatibility")
                                        .DisplayImage(ImageHelper.GetSvgImageFromResources("Tools.Diagnostic.module.svg"))
                                        .DisplayName(string.Format(DiagnosticLocals.FirmwareComp, connectedDevice.FamilyName))
                                        .DisplayDescription(string.Format(DiagnosticLocals.FirmwareCompDescription, connectedDevice.FamilyName))
                                        .GetPreconditions(() => getPreconditions(device, connectedDevice, shouldReadVersion))
                                        .VerifiedIf(() => isFirmwareCompatible(device, connectedDevice, shouldReadVersion))
                                        .IfNotVerifiedDisplay(notCompatibleDescription(connectedDevice))
                                        .IfVerifiedDisplay(DiagnosticLocals.FirmwaresCompVerified)
                                        .DisplayDetails(getCompatibilityDetails(device, connectedDevice, shouldReadVersion))
                                        .OnDetailsClick(x => showCompatibilityReport(x))
                                        .PlaceInGroup(SharedLocals.SlaveDevice + ": " + connectedDevice.Name + ", SN = " + connectedDevice.SerialNumber + ", IP = " + connectedDevice.IpAddress)
                                );

                            // Queries the slave's own protocol, so a failure here points to that
                            // slave and not to the master link.
                            PreconditionTiles.Add(
                                    new PreconditionTile()
                                        .SetId("modbus")
                                        .DisplayImage(ImageHelper.GetSvgImageFromResources("Tools.Diagnostic.module.svg"))
                                        .DisplayName(SharedLocals.Modbus.ToUpperInvariant())
                                        .DisplayDescription(string.Format(DiagnosticLocals.ModbusCommDevice, connectedDevice.FamilyName))
                                        .IfVerifiedDisplay(DiagnosticLocals.ModbusVerified)
                                        .IfNotVerifiedDisplay(DiagnosticLocals.ModbusNotVerified)
                                        .VerifiedIf(() => isMbusWorking(connectedDevice))
                                        .PlaceInGroup(SharedLocals.SlaveDevice + ": " + connectedDevice.Name + ", SN = " + connectedDevice.SerialNumber + ", IP = " + connectedDevice.IpAddress)
                                );
                        }
                    }

                    sec.Debug(PreconditionTiles.GetLogString());
                }
        }

        /// <summary>
        /// While running, Start, Repeat, Report and Log are hidden and only Stop is shown. When
        /// idle, Report appears only if at least one tile exists.
        /// </summary>
        void updateButtonVisibilities(bool running) {
            if (running) {
                StartButtonVisible = false;
                StopButtonVisible = true;

                RepeatButtonVisible = false;
                ReportButtonVisible = false;
                LogButtonVisible = false;
            } else {
                StartButtonVisible = true;
                StopButtonVisible = false;

                RepeatButtonVisible = true;
                ReportButtonVisible = PreconditionTiles.Any();
                LogButtonVisible = true;
            }
        }

        /// <summary>
        /// Reads the version preconditions on a thread-pool thread, so a slow version read does not
        /// block the UI. The result is null for a null device. The continuation resumes on the
        /// captured context.
        /// </summary>
        async Task<PreconditionCollection> getPreconditions(Device mainDevice,Device device, bool shouldReadVersion = true) {
            using(var sec = TraceManager.GetCodeSection(this, $"{mainDevice.GetLogString()}, {device.GetLogString()}")) {
                PreconditionCollection res = null;
                res = await Task.Run(new Func<PreconditionCollection>(() => {
                    PreconditionCollection versionPrecondition = null;
                    if (device != null) {
                        versionPrecondition = (device as IVersionManagerProvider).VersionManager.GetPreconditions(mainDevice, shouldReadVersion);
                    }
                    return versionPrecondition;
                })).ConfigureAwait(KeepThreadContext);
                sec.Result = res;
                return res;
            }
        }

        /// <summary>
        /// Repeats the same GetPreconditions query as getPreconditions. The result is true only
        /// when the list is non-null and every entry is Verified. An empty list gives true, because
        /// LINQ All is true on an empty sequence; a null list or null device gives false.
        /// </summary>
        async Task<bool> isFirmwareCompatible(Device mainDevice, Device device, bool shouldReadVersion = true) {
            using (var sec = TraceManager.GetCodeSection(this, $"{mainDevice.GetLogString()}, {device.GetLogString()}")) {
                bool res = false;
                res = await Task.Run(new Func<bool>(() => {
                    bool isCompatible = false;
                    if (device != null) {
                        var versionPrecondition = (device as IVersionManagerProvider).VersionManager.GetPreconditions(mainDevice, shouldReadVersion);
                        isCompatible = (versionPrecondition != null) ? versionPrecondition.All(x => x.Verified) : false;
                    }
                    return isCompatible;
                })).ConfigureAwait(KeepThreadContext);
                sec.Result = res;
                return res;
            }
        }

        /// <summary>
        /// Runs on the caller's thread during tile building. It makes one row per precondition,
        /// with the thumbs-up image when Verified and the exclamation image otherwise, and the
        /// precondition's message as text. A null device gives null.
        /// </summary>
        DetailRowCollection getCompatibilityDetails(Device mainDevice,Device device, bool shouldReadVersion = true) {
            using (var sec = TraceManager.GetCodeSection(this, $"{mainDevice.GetLogString()}, {device.GetLogString()}")) {
                if (device != null) {
                    var rows = new DetailRowCollection();
                    var versionPrecondition = (device as IVersionManagerProvider).VersionManager.GetPreconditions(mainDevice, shouldReadVersion);
                    rows.AddRange(versionPrecondition.Select(x => new DetailRow { Image = (x.Verified) ? _thumbUpImage : _exclamationImage, Text = x.Message }));
                    return rows;
                }
                return null;
            }
        }

        /// <summary>
        /// Both callers pass a non-null device, so they get the generic not-compatible text.
        /// </summary>
        string notCompatibleDescription(Device device) {
            if (device == null)
                return string.Format(DiagnosticLocals.CompMatrixNotFound, device.FamilyName);

            return DiagnosticLocals.FirmwareNotCompDetails;
        }

        /// <summary>
        /// Copies the clicked tile's detail rows into a new report view model and shows it as a
        /// flyout.
        /// </summary>
        void showCompatibilityReport(DetailRowCollection details) {
            var viewModel = new CompatibilityReportViewModel();
            viewModel.Items.AddRange(details);
            DialogService.ShowFlyoutDialog(DialogType.DiagnosticCompatibilityReport, viewModel);
        }

        /// <summary>
        /// Resets every tile to Idle first, including unticked ones, so tiles left out of this run
        /// show no stale result.
        /// </summary>
        async Task verifyPreconditions(CancellationToken token) {
            using (var sec = TraceManager.GetCodeSection(this)) {

                foreach (var i in PreconditionTiles) {
                    i.Status = PreconditionTileStatus.Idle;
                }

                // Ticked tiles are verified in collection order, and each one finishes before the
                // next starts. A cancellation seen after a tile leaves the remaining tiles Idle,
                // and getSessionGroups then leaves them out.
                foreach (var i in PreconditionTiles.Where(x => x.Checked)) {

                    i.PreVerificationAction?.Invoke();

                    await i.Verify().ConfigureAwait(KeepThreadContext);

                    i.PostVerificationAction?.Invoke();

                    token.ThrowIfCancellationRequested();
                }
            }
        }

        /// <summary>
        /// Makes one group per distinct tile group, in the order the groups first appear. Only
        /// tiles that are ticked and have status VerificationCompleted are included, and groups
        /// left with none are dropped. For example, a master group whose only finished tile is
        /// Modbus gives one group with a single entry.
        /// </summary>
        GroupInfoCollection getSessionGroups(PreconditionTileCollection preconditionTiles) {
            using (var sec = TraceManager.GetCodeSection(this)) {
                var result = new GroupInfoCollection();

                foreach(var groupName in preconditionTiles.Select(x => x.Group).Distinct()) {
                    var preconditions = new List<PreconditionInfo>();
                    foreach(var precondition in preconditionTiles.Where(y => y.Checked && y.Status == PreconditionTileStatus.VerificationCompleted && y.Group == groupName)) {
                        var details = new List<DetailInfo>();

                        if(precondition.Details != null) {
                            foreach(var row in precondition.Details) {
                                var detailsInfo = new DetailInfo {
                                    Text = row.Text,
                                    Image = row.Image
                                };
                                details.Add(detailsInfo);
                            }
                        }

                        // A verified tile gets the ok image and the functional green colour; a
                        // tile that failed gets the fail image and orange.
                        var info = new PreconditionInfo {
                            Name = precondition.Name,
                            Description = precondition.Description,
                            Message = precondition.Message,
                            TestResultImage = (precondition.Verified) ? _okImage : _failImage,
                            Color = (precondition.Verified) ? Theme.FunctionalGreen : Theme.FunctionalOrange,
                            Details = details.ToArray()
                        };
                        preconditions.Add(info);
                    }

                    if(preconditions.Count > 0) {
                        var groupInfo = new GroupInfo {
                            GroupName = groupName,
                            GroupImage = (preconditionTiles.Where(y => y.Group == groupName).Any()) ? new DevExpress.Utils.Svg.SvgBitmap(preconditionTiles.Where(y => y.Group == groupName).First().SvgImage).Render(null, 8) : null,
                            Preconditions = preconditions.ToArray()
                        };

                        result.Add(groupInfo);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Decides whether the hub can reach a device, testing in this order. The hub itself is
        /// excluded. A device whose IP is in the hub's address list matches even if it is not
        /// ready. Two Modbus TCP nodes match only if both are ready and the hub acts as a Modbus
        /// TCP client. Two link nodes match if both are ready. Anything else is false. A null
        /// argument throws.
        /// </summary>
        bool communicateWithHub(Device device, IHub hub) {
            using (var sec = TraceManager.GetCodeSection(this)) {
                if (hub == null) throw new ArgumentNullException();
                if (device == null) throw new ArgumentNullException();
                if (device == hub) return false;

                if (hub.IpAddresses.Contains(device.IpAddress))
                    return true;

                if ( hub is IMbusTcpNode && device is IMbusTcpNode) {
                    var h = hub as IMbusTcpNode;
                    var d = device as IMbusTcpNode;
                    return h.Ready && h.IsModbusTcpClient && d.Ready;
                }

                if ( hub is ILinkNode && device is ILinkNode) {
                    var h = hub as ILinkNode;
                    var d = device as ILinkNode;
                    return h.Ready && d.Ready;
                }

                return false;
            }
        }

        /// <summary>
        /// Sends ReportSlaveId on the device's Modbus protocol from the caller's thread. Only the
        /// status code is compared with Success; the returned slave-ID data is not read.
        /// </summary>
        async Task<bool> isMbusWorking(Device device) {
            using (var sec = TraceManager.GetCodeSection(this)) {

                var mbusReportRes = new ReportSlaveIdInfo();
                var res = CommunicationManager.ReportSlaveId(device.ModbusMap.Protocol, mbusReportRes);
                return res == commErr.Success;
            }
        }

        /// <summary>
        /// Lists the ready hubs in a flyout and returns the one at the dialog view model's
        /// SelectedIndex.
        /// </summary>
        IHub selectHub(IEnumerable<IHub> hubs) {
            var viewModel = new HubSelectionViewModel();

            viewModel.Hubs.AddRange(hubs);

            DialogService.ShowFlyoutDialog(DialogType.DiagnosticHubSelection, viewModel);

            return viewModel.Hubs[viewModel.SelectedIndex];
        }

        /// <summary>
        /// The session is added before it is named, so Count already includes it. The first
        /// recorded run is named "&lt;TestSession label&gt; 1", the second "… 2".
        /// </summary>
        void addDataToReport() {
            var session = new SessionInfo();
            Sessions.Add(session);

            session.SessionName = $"{SharedLocals.TestSession} {Sessions.Count}";
            session.SessionDescription = getSessionDescription();
            session.Groups.AddRange(getSessionGroups(PreconditionTiles));
        }

        /// <summary>
        /// Picks one of three texts: no devices found; devices found but no hub, listing each
        /// device; or a hub with its master line and the devices it reaches. The result starts as
        /// null, and += treats null as an empty string.
        /// </summary>
        string getSessionDescription() {
            string result = null;

            if(Session.Devices.Count == 0) {
                result += DiagnosticLocals.NoDeviceFoundMessage;
            }
            else if(Session.Devices.Count > 0 && _hub == null) {
                result += string.Format(DiagnosticLocals.FoundDevicesNotHub, Session.Devices.Count) + Environment.NewLine;
                result += string.Join(Environment.NewLine, Session.Devices.Select(x => x.FamilyName + " " + x.TagName + " " + SharedLocals.SerialNumber + " = " + x.SerialNumber + " " + SharedLocals.IPAddress + " = " + x.IpAddress )) + Environment.NewLine;
                result += DiagnosticLocals.InternetNetworkVerification;
            }
            else if(_hub != null) {

                // The hub is cast to Device to read its name, serial number and IP for the master
                // line.
                var device = _hub as Device;

                result += string.Format(DiagnosticLocals.FoundHub, _hub.HubName) + Environment.NewLine;
                result += SharedLocals.MasterDevice + ": " + device.Name + ", SN = " + device.SerialNumber + ", IP = " + device.IpAddress + "." + Environment.NewLine;

                // This query is lazy. Count() and the Select below each enumerate it, so
                // communicateWithHub runs twice per device. Unlike the tile list, no slave-ID
                // filter is applied here.
                var hubConnectedDevices = Session.Devices.Where(x => communicateWithHub(x,_hub));

                if (hubConnectedDevices.Count() > 0) {
                    result += DiagnosticLocals.HubConnectedMessage + Environment.NewLine;
                    result += string.Join(Environment.NewLine, hubConnectedDevices.Select(x => SharedLocals.SlaveDevice + ": " + x.Name + ", SN = " + x.SerialNumber + ", IP = " + x.IpAddress));
                }

            }

            return result;
        }


        /// <summary>
        /// Preselects the tile that matches the current environment; if none matches, SelectedIndex
        /// is left unchanged.
        /// </summary>
        void initEnvironmentSelection(EnvironmentSelectorViewModel viewModel) {

            using(var sec = TraceManager.GetCodeSection(this, $"{viewModel.GetLogString()}")) {

                if(viewModel.TileCollection.Any(x => x.Environment == EnvironmentManager.Environment)) {
                    viewModel.SelectedIndex = viewModel.TileCollection.IndexOf(viewModel.TileCollection.First(x => x.Environment == EnvironmentManager.Environment));
                }
            }
        }

        /// <summary>
        /// Writes the chosen tile's environment back as the current one.
        /// </summary>
        void applyEnvironmentSelection(EnvironmentSelectorViewModel viewModel) {
            EnvironmentManager.Environment = viewModel.TileCollection[viewModel.SelectedIndex].Environment;
        }

        /// <summary>
        /// Does the same setup as Start but only builds the tiles, passing shouldReadVersion on to
        /// the tile building. The finally block still records a session and restores the idle
        /// buttons, so even a run that only builds tiles adds a report entry.
        /// </summary>
        public async Task Initialize(bool shouldReadVersion = true) {
            using (var sec = TraceManager.GetCodeSection(this)) {

                try {
                    _validSlaveID = SettingsHelper.ValidSlaveID.ToList();
                    _recorder.StartRecording();
                    updateButtonVisibilities(true);
                    ProgressVisible = true;
                    PreconditionTiles.Clear();

                    _cts = new CancellationTokenSource();

                    DeviceCollection devices = Session.Devices;
                    sec.Debug(devices.GetLogString());

                    // Only hubs that are Ready count: none gives a null _hub, one is used
                    // directly, and several make the user choose.
                    var iHubList = devices.OfType<IHub>().Where(x => x.Ready).ToList();
                    sec.Debug(iHubList.GetLogString());

                    _hub = (iHubList.Any()) ? ((iHubList.Count == 1) ? iHubList.First() : selectHub(iHubList)) : null;
                    sec.Debug(_hub.GetLogString());

                    var device = devices?.SelectedDevice;

                    // Moves the subscription to the current collection; otherwise each run would
                    // add another handler.
                    if (weakHandler != null) {
                        devices.SelectedDeviceChanged -= weakHandler.Handler;
                    }
                    weakHandler = new WeakEventHandler<EventArgs>(Devices_SelectedDeviceChanged);
                    devices.SelectedDeviceChanged += weakHandler.Handler;

                    initPreconditions(device, _cts.Token, shouldReadVersion);
                }
                catch(OperationCanceledException) {
                    sec.Debug(DiagnosticLocals.OperationCancelled);
                }
                catch(Exception e) {
                    MessageService.ShowError(e.Message);
                }
                finally {
                    // Runs after success, cancellation or error, so every run leaves a session
                    // entry and the view back in its idle state.
                    addDataToReport();
                    updateButtonVisibilities(false);
                    ProgressVisible = false;
                }
            }
        }

        /// <summary>
        /// Checks the tiles that already exist, using the _cts from the last Start, Initialize or
        /// Repeat, so one of those must have run first. It records no session and does not change
        /// the buttons or progress.
        /// </summary>
        public async Task Validate() {
            using (var sec = TraceManager.GetCodeSection(this)) {

                try {
                    await verifyPreconditions(_cts.Token).ConfigureAwait(KeepThreadContext);
                }
                catch(OperationCanceledException) {
                    sec.Debug(DiagnosticLocals.OperationCancelled);
                }
                catch(Exception e) {
                    MessageService.ShowError(e.Message);
                }
            }
        }

        /// <summary>
        /// Runs a full diagnostic: setup and tile building exactly as in Initialize (with versions
        /// always read), then verification of the ticked tiles.
        /// </summary>
        public async Task Start() {
            using (var sec = TraceManager.GetCodeSection(this)) {

                try {
                    _validSlaveID = SettingsHelper.ValidSlaveID.ToList();
                    _recorder.StartRecording();
                    updateButtonVisibilities(true);
                    ProgressVisible = true;
                    PreconditionTiles.Clear();

                    _cts = new CancellationTokenSource();

                    DeviceCollection devices = Session.Devices;
                    sec.Debug(devices.GetLogString());

                    var iHubList = devices.OfType<IHub>().Where(x => x.Ready).ToList();
                    sec.Debug(iHubList.GetLogString());

                    _hub = (iHubList.Any()) ? ((iHubList.Count == 1) ? iHubList.First() : selectHub(iHubList)) : null;
                    sec.Debug(_hub.GetLogString());

                   var device = devices?.SelectedDevice;

                    if (weakHandler != null) {
                        devices.SelectedDeviceChanged -= weakHandler.Handler;
                    }
                    weakHandler = new WeakEventHandler<EventArgs>(Devices_SelectedDeviceChanged);
                    devices.SelectedDeviceChanged += weakHandler.Handler;

                    initPreconditions(device,_cts.Token);

                    // On a fresh build every tile's Checked state comes from its defaults, because
                    // the tiles were just recreated.
                    await verifyPreconditions(_cts.Token).ConfigureAwait(KeepThreadContext);
                }
                catch(OperationCanceledException) {
                    sec.Debug(DiagnosticLocals.OperationCancelled);
                }
                catch(Exception e) {
                    MessageService.ShowError(e.Message);
                }
                finally {
                    addDataToReport();
                    updateButtonVisibilities(false);
                    ProgressVisible = false;
                }
            }
        }

        /// <summary>
        /// The tiles describe the previously selected device, so they are dropped; the user must
        /// run Start or Initialize again.
        /// </summary>
        private void Devices_SelectedDeviceChanged(object sender, EventArgs e) {
            using (var sec = TraceManager.GetCodeSection(this)) {

                if (PreconditionTiles != null)
                    PreconditionTiles.Clear();
            }
        }

        /// <summary>
        /// Stop and Cancel do the same thing: they request cancellation of the current run, if one
        /// was ever started.
        /// </summary>
        public void Stop() {
            if(_cts != null) {
                _cts.Cancel();
            }
        }
        public void Cancel() {
            if(_cts != null) {
                _cts.Cancel();
            }
        }

        /// <summary>
        /// Checks the current tiles again without rebuilding them or choosing a hub again; it warns
        /// and returns when nothing is ticked. Cancellation is ignored silently. Each call still
        /// adds a new session, but ProgressVisible is not changed.
        /// </summary>
        public async Task Repeat() {
            if (PreconditionTiles.Where(x => x.Checked).Count() == 0) {
                MessageService.ShowWarning(DiagnosticLocals.NoTestSelected);
                return;
            }
            try {
                updateButtonVisibilities(true);
                _cts = new CancellationTokenSource();
                await verifyPreconditions(_cts.Token).ConfigureAwait(KeepThreadContext);
            }
            catch(OperationCanceledException) {

            }
            catch(Exception e) {
                MessageService.ShowError(e.Message);
            }
            finally {
                addDataToReport();
                updateButtonVisibilities(false);
            }
        }

        /// <summary>
        /// Asks for a file, binds every recorded session to the report and exports it as PDF on a
        /// thread-pool thread, then opens the file with its default handler. Cancelling the dialog
        /// does nothing.
        /// </summary>
        public async Task ShowReport() {

            try {
                var dlg = new XtraSaveFileDialog { Filter = "pdf Files (*.pdf)|*.pdf|All Files (*.*)|*.*" };

                if(dlg.ShowDialog() == DialogResult.OK) {
                    WaitingService.ShowWait(DiagnosticLocals.BuildingReport);

                    // The report name is the chosen file name without its extension.
                    var report = new DataPublishReport { GeneratedBy = "Ekip Connect " + Application.ProductVersion, ReportName = Path.GetFileNameWithoutExtension(dlg.FileName) };

                    report.BindReport(Sessions);

                    await Task.Run(() => {
                        report.ExportToPdf(dlg.FileName, new PdfExportOptions());
                    }).ConfigureAwait(KeepThreadContext);

                    Process.Start(dlg.FileName);
                }
            }
            catch(Exception e) {
                WaitingService.CloseWait();
                MessageService.ShowError(e.Message);
            }
            finally {
                WaitingService.CloseWait();
            }
        }

        public void ShowLog() {
            // Writes the recorded log to a fixed file in the temp folder, replacing any earlier
            // copy, then opens it.
            var filePath = Path.Combine(PathHelper.Temp, "DiagnosticLog.txt");
            File.WriteAllText(filePath, _recorder.Text);
            Process.Start(filePath);
        }

        public void ShowOptions() {
            var viewModel = new TcpScanOptions();
            viewModel.SlaveAddressCollection.Clear();
            // Enumerable.Range(2, 246) gives the 246 addresses 2 to 247. The preselection is
            // cleared before RefreshData, and the choice is saved only when the dialog returns OK.
            viewModel.SlaveAddressCollection.AddRange(Enumerable.Range(2, 246));
            viewModel.PreSelectedAddressCollection.Clear();
            viewModel.RefreshData();
            if(MessageService.ShowUserControl(viewModel, DiagnosticLocals.DeviceScanSettings)==DialogResult.OK) {
                viewModel.SaveData();
            }
        }

        /// <summary>
        /// Ticking and unticking decide which tiles verifyPreconditions checks and so which results
        /// reach the report.
        /// </summary>
        public void CheckAll() {
            foreach(var i in PreconditionTiles) {
                i.Checked = true;
            }
        }

        public void UncheckAll() {
            foreach(var i in PreconditionTiles) {
                i.Checked = false;
            }
        }
    }
}
