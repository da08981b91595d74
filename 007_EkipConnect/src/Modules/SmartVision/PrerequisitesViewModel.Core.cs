/*
 * Builds the prerequisite tiles shown for the parent's HubKind and runs the checks behind them
 * before moving on to discovery. When the parent reports a "HubKind" change, TileCollection is
 * cleared and refilled, and then TileCollectionChanged is raised. Each tile's StartAction opens a
 * flyout dialog: slide walkthroughs for the system check and configuration activation, or a device
 * configuration view model for the device check. The tile's status is set from how that dialog
 * ends. The device check can request a scan through Messenger and re-run itself when a
 * ScanStatusMessage reports completion. NavigateToDiscovery checks the firewall rule on a worker
 * thread while a cancel box is shown, then on the UI thread offers to create the rule, confirms
 * any unfinished tiles and calls Next.
 */
using DevExpress.Mvvm;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Waiting;
using EkipConnect.Settings.Edcs;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// Reads HubKind from Parent, has no state of its own for it, and reacts to the parent's
    /// property notifications.
    /// </summary>
    public class PrerequisitesViewModel : SmartVisionChildViewModel
    {
        /// <summary>
        /// Fallback rule name used when the FirewallRuleName setting is null. checkFirewall and
        /// openFirewallPorts both resolve the name the same way, so the rule that is created is the
        /// one later looked up.
        /// </summary>
        private const string FW_EKIPCONNECTRULENAME_DEFAULT = "EkipConnectRule";
        /// <summary>
        /// Reassigned by NavigateToDiscovery and by checkFirewall. The cancel dialog and the checks
        /// after the firewall test read whichever instance the field holds at that moment.
        /// </summary>
        private CancellationTokenSource cts;
        /// <summary>
        /// Get-only: the same collection instance is kept for the object's life and is only cleared
        /// and refilled, so anything bound to it stays attached.
        /// </summary>
        public PrerequisiteTileInfoCollection TileCollection { get; } = new PrerequisiteTileInfoCollection();
        /// <summary>
        /// Subscriptions are made at construction. TileCollection stays empty until the parent
        /// raises a change for "HubKind".
        /// </summary>
        public PrerequisitesViewModel(SmartVisionViewModel parent) : base(parent)
        {
            this.subscribeToParentEvents();
            this.subscribeToScanMessages();
        }
        public HubKind HubKind
        {
            get { return this.Parent.HubKind; }
        }
        private void subscribeToParentEvents()
        {
            // Only a notification whose name is exactly "HubKind" triggers a rebuild. Changes to
            // other parent properties are ignored here.
            this.Parent.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "HubKind")
                {
                    this.onHubKindChanged();
                }
            };
        }
        private void subscribeToScanMessages()
        {
            // Registers with this instance as recipient. scanStatusChanged still ignores every
            // message unless this instance asked for the scan.
            Messenger.Default.Register<ScanStatusMessage>(this, this.scanStatusChanged);
        }
        /// <summary>
        /// The tiles are rebuilt before the event is raised, so listeners already see the new
        /// collection when they are notified.
        /// </summary>
        private void onHubKindChanged()
        {
            this.updateTileCollection();
            this.riseTileCollectionChanged();
        }
        private void updateTileCollection()
        {
            this.TileCollection.Clear();
            this.TileCollection.AddRange(this.createTiles(this.HubKind));
        }
        private void riseTileCollectionChanged()
        {
            this.TileCollectionChanged?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Returns three tiles for the first hub kind, including the device information check, and
        /// two tiles for each of the other two kinds, which have no device check. Any other value
        /// gives no tiles. Each StartAction is bound to this instance's Start method, so invoking a
        /// tile runs that method with the tile itself.
        /// </summary>
        private IEnumerable<PrerequisiteTileInfo> createTiles(HubKind hubKind)
        {
            switch (hubKind)
            {
                case HubKind.EkipComHub:
                    return new PrerequisiteTileInfo[]
                    {
                         new PrerequisiteTileInfo()
                         {
                             Caption = SmartVisionLocals.SystemCheck,
                             Description = SmartVisionLocals.SystemCheckDescription,
                             StartAction = this.StartSystemCheck
                         },
                         new PrerequisiteTileInfo()
                         {
                             Caption = SmartVisionLocals.DeviceInformationCheck,
                             Description = SmartVisionLocals.DeviceInfoCheckDescription,
                             StartAction = this.StartDeviceCheck
                         },
                         new PrerequisiteTileInfo()
                         {
                             Caption = SmartVisionLocals.ActiveConfigurationSession,
                             Description = SmartVisionLocals.ActiveConfigSessionDescription,
                             StartAction = this.StartActivateConfiguration
                         }
                    };
                case HubKind.EkipEHub1:
                    return new PrerequisiteTileInfo[]
                    {
                         new PrerequisiteTileInfo()
                         {
                             Caption = SmartVisionLocals.SystemCheck,
                             Description = SmartVisionLocals.SystemCheckDescription,
                             StartAction = this.StartSystemCheck
                         },
                         new PrerequisiteTileInfo()
                         {
                             Caption = SmartVisionLocals.ActiveConfigurationSession,
                             Description = SmartVisionLocals.SecureConfigSessionDip,
                             StartAction = this.StartActivateConfiguration
                         }
                    };
                // Same two tiles as the previous case; only the description of the configuration
                // session tile differs.
                case HubKind.EkipEHub2:
                    return new PrerequisiteTileInfo[]
                    {
                         new PrerequisiteTileInfo()
                         {
                             Caption = SmartVisionLocals.SystemCheck,
                             Description = SmartVisionLocals.SystemCheckDescription,
                             StartAction = this.StartSystemCheck
                         },
                         new PrerequisiteTileInfo()
                         {
                             Caption = SmartVisionLocals.ActiveConfigurationSession,
                             Description = SmartVisionLocals.ConfigSessionEnable,
                             StartAction = this.StartActivateConfiguration
                         }
                    };
                // An unlisted HubKind leaves TileCollection empty after the rebuild.
                default:
                    return Enumerable.Empty<PrerequisiteTileInfo>();
            }
        }
        /// <summary>
        /// Slides for the system check dialog: four for each known hub kind, none otherwise. Images
        /// are loaded by resource name through ImageHelper.
        /// </summary>
        private IEnumerable<SlideInfo> createSystemCheckSlides(HubKind hubKind)
        {
            switch (hubKind)
            {
                case HubKind.EkipComHub:
                    return new SlideInfo[]
                    {
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.ComHubDevicesSameNetwork.png"),
                            Text = SmartVisionLocals.SameLocalNetwork,
                            LinkVisible = false,

                        },
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.ComHubModulesSameNetwork.png"),
                            Text = SmartVisionLocals.TCPAndCOMSameNetwork,
                            LinkVisible = false,

                        },
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.ComHubStaticIpAddress.png"),
                            Text = SmartVisionLocals.ModulesStaticIpAddress,
                            LinkVisible = false,

                        },
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.ComHubRouterPorts.png"),
                            Text = SmartVisionLocals.PublicNetworkPorts,
                            LinkVisible = false,

                        }
                    };
                case HubKind.EkipEHub1:
                    return new SlideInfo[]
                    {
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.EHubConnectToInternet.png"),
                            Text = SmartVisionLocals.ConnectViaLan,
                            LinkVisible = false,

                        },
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.EHubConnectToLocalNetwork.png"),
                            Text = SmartVisionLocals.ConnectDevicesViaLan,
                            LinkVisible = false,

                        },
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.EHubStaticIp.png"),
                            Text = SmartVisionLocals.StaticIpAssigned,
                            LinkVisible = false,

                        },
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.EHubPorts.png"),
                            Text = SmartVisionLocals.PublicEHubPorts,
                            DescriptionVisible = true,
                            Description = "",
                            LinkVisible = false,

                        }
                    };
                // These slides set neither LinkVisible nor DescriptionVisible, so they keep
                // whatever defaults SlideInfo has.
                case HubKind.EkipEHub2:
                    return new SlideInfo[]
                    {
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.EHub2NetworkEth0.png"),
                            Text = SmartVisionLocals.ConnectEHubViaETH0
                        },
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.EHub2NetworkEth1.png"),
                            Text = SmartVisionLocals.ConnectEHubViaETH1
                        },
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.EHubStaticIp.png"),
                            Text = SmartVisionLocals.LocalDevicesStaticIp
                        },
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.EHub2Ports.png"),
                            Text = SmartVisionLocals.PublicEHub2Ports
                        },
                    };
                default:
                    return Enumerable.Empty<SlideInfo>();

            }
        }

        /// <summary>
        /// Slides for the configuration activation dialog: two per known hub kind, none for any
        /// other value.
        /// </summary>
        private IEnumerable<SlideInfo> createActivateConfigurationSlides(HubKind hubKind)
        {
            switch (hubKind)
            {
                case HubKind.EkipComHub:
                    return new SlideInfo[]
                    {
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.ComHubHmiActivation.png"),
                            Text = SmartVisionLocals.ConfigSessionOnDevice,
                            DescriptionVisible = true,
                            Description = SmartVisionLocals.FollowInstactionOnHMI,
                        },
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.ComHubHmiPassword.png"),
                            Text = SmartVisionLocals.TakeNotePasswordCOMHub,
                            DescriptionVisible = true,
                            Description = SmartVisionLocals.ClientSecurity,
                        }
                    };
                case HubKind.EkipEHub1:
                    return new SlideInfo[]
                    {
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.EHubDipSwitches.png"),
                            Text = SmartVisionLocals.ConfigSessionUsingDip,
                            DescriptionVisible = true,
                            Description = SharedLocals.SamrtVisionCompleteActivation,
                        },
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.EHubActivationCode.png"),
                            Text = SmartVisionLocals.TakeNotePasswordEHub,
                            DescriptionVisible = true,
                            Description = SmartVisionLocals.ClientSecurity,
                        }
                    };
                // The second slide here sets no description, unlike the same slide for the other
                // two kinds.
                case HubKind.EkipEHub2:
                    return new SlideInfo[]
                    {
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.EHub2DipSwitches.png"),
                            Text = SmartVisionLocals.EHubConfigSession,
                            DescriptionVisible = true,
                            Description = SmartVisionLocals.LedBlinking,
                        },
                        new SlideInfo()
                        {
                            Image = ImageHelper.GetImageFromResources("SmartVision.EHub2ActivationCode.png"),
                            Text = SmartVisionLocals.TakeNotePasswordEHub2,
                        }
                    };

                default:
                    return Enumerable.Empty<SlideInfo>();
            }
        }
        /// <summary>
        /// Picks the first session device that implements IModuleProvider and whose Modbus map uses
        /// the TCP protocol. Returns null when none matches, which makes StartDeviceCheck offer a
        /// scan instead.
        /// </summary>
        private Device getDeviceToConfigure()
        {
            return Session.Devices.FirstOrDefault(x => x is IModuleProvider && x.ModbusMap.Protocol.ProtocolType == Modbus.MbusProtocolType.MbusTcp);
        }
        /// <summary>
        /// Chooses the configuration view model by the device's runtime type, testing TruOneBase
        /// first. Any other type yields null, and StartDeviceCheck then closes the wait indicator
        /// and returns without a dialog.
        /// </summary>
        private ModuleProviderConfigurationViewModel deviceConfigurationViewModelFactory(Device device)
        {
            if (device is Models.TruOne.TruOneBase)
            {
                return new TruOneConfigurationViewModel(device as Models.TruOne.TruOneBase);
            }

            if (device is Emax2Display)
            {
                return new Emax2DisplayConfigurationViewModel(device as Emax2Display);
            }
            return null;
        }
        /// <summary>
        /// Set only when StartDeviceCheck requests a scan. It keeps scans started elsewhere from
        /// showing the wait indicator or running the stored action.
        /// </summary>
        private bool _sentScanMessage = false;
        /// <summary>
        /// Continuation stored by StartDeviceCheck, run once the requested scan completes.
        /// </summary>
        private System.Action _afterScanAction;
        /// <summary>
        /// Scanning shows the wait indicator, and Completed closes it and runs the stored action.
        /// Any other status is ignored, which leaves the flag set. The flag is cleared before the
        /// action runs, so the action's retry of StartDeviceCheck can set it again for a new scan.
        /// </summary>
        private void scanStatusChanged(ScanStatusMessage scanStatus)
        {
            if (!_sentScanMessage)
                return;

            switch (scanStatus.Status)
            {
                case ScanStatus.Scanning:
                    WaitingService.ShowWait(SmartVisionLocals.ScanningForDevice);
                    break;

                case ScanStatus.Completed:
                    _sentScanMessage = false;
                    WaitingService.CloseWait();
                    _afterScanAction();
                    break;
            }

        }

        /// <summary>
        /// True only when the current Windows identity's token is in the built-in Administrators
        /// role. A process started without elevation is usually not counted in this role.
        /// </summary>
        private bool isUserAdmin()
        {
            WindowsIdentity user = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(user);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Returns a pair of (may go on to create the rule, message for the user). If the lookup
        /// threw, it returns false with a message that the firewall could not be verified. If the
        /// rule is missing and the user is not an administrator, it returns false with a
        /// run-as-administrator message. If the rule is missing and the user is an administrator,
        /// it returns true with an offer to configure. If the rule is found, it returns true with
        /// no message.
        /// </summary>
        private Tuple<bool, string> checkFirewall()
        {
            string ruleName = AppSettings.Default.FirewallRuleName ?? FW_EKIPCONNECTRULENAME_DEFAULT;
            string executablePath = Process.GetCurrentProcess().MainModule.FileName;
            this.cts = new CancellationTokenSource();
            var ruleFound = false;
            Exception checkException = null;

            // A lookup exception is kept instead of thrown, so the worker task still completes
            // normally. It is then reported as "unable to verify", which is distinct from "rule
            // not found".
            try
            {
                ruleFound = FirewallManager.FindRule(ruleName);
            }
            catch (Exception ex)
            {
                checkException = ex;
            }

            if (!ruleFound)
            {
                if (checkException != null)
                {
                    string msgException = SmartVisionLocals.UnableVerifyFirewall + Environment.NewLine;
                    msgException += SmartVisionLocals.AccessToTFTP + Environment.NewLine;
                    msgException += SmartVisionLocals.PressContinue;
                    return new Tuple<bool, string>(false, msgException);
                }

                string msg = SmartVisionLocals.FirewallNotConfigured + Environment.NewLine;
                if (!this.isUserAdmin())
                {
                    msg += SmartVisionLocals.ECAdministratorRun + Environment.NewLine;
                    msg += SmartVisionLocals.PressContinueDeviceConfig;
                    return new Tuple<bool, string>(false, msg);
                }

                msg += SmartVisionLocals.PressContinueFirewallConfig;
                return new Tuple<bool, string>(true, msg);
            }

            return new Tuple<bool, string>(true, "");
        }

        /// <summary>
        /// Creates an inbound UDP allow rule for this executable, using the configured port and the
        /// same rule name that checkFirewall looks up. A null executable path, or any exception
        /// from the firewall manager, yields false, which the caller reports as a warning.
        /// </summary>
        private bool openFirewallPorts()
        {
            var port = AppSettings.Default.FirewallRulePort;
            string ruleName = AppSettings.Default.FirewallRuleName ?? FW_EKIPCONNECTRULENAME_DEFAULT;
            var executablePath = Process.GetCurrentProcess().MainModule.FileName;
            if (executablePath == null)
            {
                return false;
            }

            try
            {
                return FirewallManager.CreateRule(ruleName, executablePath, port, FwDirection.Inbound, FwProtocol.UDP, FwAction.Allow, FwMode.AllPorts);
            }
            catch
            {
                return false;
            }
        }

        #region Commands
        /// <summary>
        /// The using block disposes the view model right after ShowFlyoutDialog returns. The tile
        /// becomes Success only through SlideCompleted; closing the dialog without finishing the
        /// slides leaves its status unchanged.
        /// </summary>
        public void StartSystemCheck(PrerequisiteTileInfo tile)
        {
            Telemetry.TrackEvent("Start System Check");
            using (var vm = new SystemCheckViewModel())
            {
                vm.Caption = tile.Caption;
                vm.SlideInfoCollection.AddRange(this.createSystemCheckSlides(this.HubKind));
                vm.SlideCompleted += (s, e) =>
                {
                    tile.Status = PrerequisiteStatus.Success;
                };
                DialogService.ShowFlyoutDialog(DialogType.SmartVisionSystemCheckDialog, vm);
            }

        }

        /// <summary>
        /// When no suitable device is present, the user can choose to connect. A scan is then
        /// requested and the method returns at once. Re-entry happens later from scanStatusChanged,
        /// and only if a device is found by then.
        /// </summary>
        public void StartDeviceCheck(PrerequisiteTileInfo tile)
        {
            Telemetry.TrackEvent("Start Device Configuration");
            var device = this.getDeviceToConfigure();
            if (device == null)
            {
                if (MessageService.ShowYesNo(SmartVisionLocals.DeviceNotConnected, ConfirmationBoxImageType.Warning, SharedLocals.Connect, SharedLocals.Cancel) == DialogResult.Yes)
                {
                    this._sentScanMessage = true;
                    this._afterScanAction = () =>
                    {
                        if (this.getDeviceToConfigure() != null)
                        {
                            this.StartDeviceCheck(tile);
                        }
                    };
                    // Requests a scan on the "Key" channel. The reply comes back as
                    // ScanStatusMessage through the registration made in the constructor.
                    Messenger.Default.Send(new ScanInfoMessage() { ChannelName = "Key" });
                }
                return;
            }
            // The wait indicator covers the device read done by Refresh and is closed on both exit
            // paths before any dialog opens.
            WaitingService.ShowWait(SmartVisionLocals.ReadingDeviceInfo);
            var viewModel = this.deviceConfigurationViewModelFactory(device);
            if (viewModel == null)
            {
                WaitingService.CloseWait();
                return;
            }
            viewModel.Refresh();
            WaitingService.CloseWait();
            DialogService.ShowFlyoutDialog(DialogType.SmartVisionDeviceConfigurationDialog, viewModel);

            // The tile is updated only when the dialog reports the configuration as completed.
            // Success gives Success; otherwise InWarning gives Warning; otherwise Failure. The
            // notification type depends only on ConfigurationSuccess, so a Warning tile still gets
            // an Error-type notification, showing the error description when one is present and
            // the generic failure text when it is empty.
            if (viewModel.ConfigurationCompleted)
            {
                tile.Status = viewModel.ConfigurationSuccess ? PrerequisiteStatus.Success : viewModel.InWarning ? PrerequisiteStatus.Warning : PrerequisiteStatus.Failure;
                tile.Warning = viewModel.WarningReasonPhrase;
                NotificationService.ShowNotification(viewModel.ConfigurationSuccess ? SmartVisionLocals.ConfigurationSuccess :
                     string.IsNullOrEmpty(viewModel.ConfigurationErrorDescription) ? SmartVisionLocals.ConfigurationFail : viewModel.ConfigurationErrorDescription, viewModel.ConfigurationSuccess ? NotificationType.Success : NotificationType.Error);
            }
        }

        /// <summary>
        /// Same pattern as StartSystemCheck, but with the activation slides. The tile becomes
        /// Success only when the slides are completed.
        /// </summary>
        public void StartActivateConfiguration(PrerequisiteTileInfo tile)
        {
            Telemetry.TrackEvent("Start Activate Configuration");
            var vm = new ActivateConfigurationViewModel();
            vm.Caption = tile.Caption;
            vm.SlideInfoCollection.AddRange(this.createActivateConfigurationSlides(this.HubKind));
            vm.SlideCompleted += (s, e) =>
                {
                    tile.Status = PrerequisiteStatus.Success;
                };
            DialogService.ShowFlyoutDialog(DialogType.SmartVisionActivateConfigurationDialog, vm);
        }

        /// <summary>
        /// Must be called on the UI thread, since the scheduler for the continuations is taken from
        /// the current synchronization context.
        /// </summary>
        public async void NavigateToDiscovery()
        {
            Telemetry.TrackTrace("Navigating to discovery");
            // Its token is passed to StartNew, and the cancel button of the dialog below cancels
            // it.
            this.cts = new CancellationTokenSource();
            var uiScheduler = TaskScheduler.FromCurrentSynchronizationContext();

            var task = Task.Factory.StartNew(() =>
            {
                // Posts the cancel box to the first open form's thread with BeginInvoke, so it
                // shows without blocking the worker. Pressing Cancel only sets the token; the
                // firewall check already running is not interrupted.
                Application.OpenForms[0].BeginInvoke((System.Action)(() =>
                {
                    var result = MessageService.ShowCancel(SmartVisionLocals.CheckingFirewallConfig, ConfirmationBoxImageType.Info, SharedLocals.Cancel);
                    if (result == DialogResult.Cancel)
                    {
                        this.cts.Cancel();
                    }
                }));

                // The check runs on the worker thread. If cancellation was requested by the time
                // it returns, null is returned, and the continuation treats that as cancelled.
                var checkFirewallResult = this.checkFirewall();
                if (this.cts.IsCancellationRequested)
                {
                    // Cancelled
                    return null;
                }
                return checkFirewallResult;

            }, this.cts.Token);

            Tuple<bool, string> result = null;
            // The first continuation copies the worker's result into the local variable on the UI
            // thread. The second, also on the UI thread, runs the prompts. Both run only if the
            // previous task ran to completion.
            await task.ContinueWith(res => result = res.Result, System.Threading.CancellationToken.None, TaskContinuationOptions.OnlyOnRanToCompletion, uiScheduler).
                    ContinueWith(async t2 =>
                    {
                        // Stops on cancellation or a null result, without closing any dialog or
                        // moving on.
                        if (this.cts.IsCancellationRequested || result == null)
                        {
                            // Cancelled
                            return;
                        }

                        // Open flyout dialogs are closed before any further prompt is shown.
                        foreach (var frm in Application.OpenForms.OfType<DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog>().ToList())
                        {
                            frm.Close();
                        }

                        // The first flag false with a message means the rule could not be verified
                        // or created: a warning asks whether to continue, and only Yes goes on.
                        // The first flag true with a message means the rule is missing and can be
                        // created. If the message is empty, the rule was found and both branches
                        // are skipped.
                        if (!result.Item1 && !String.IsNullOrEmpty(result.Item2))
                        {
                            if (MessageService.ShowYesNo(result.Item2, ConfirmationBoxImageType.Warning, SharedLocals.Continue, SharedLocals.Cancel) != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                        else if (result.Item1 && !String.IsNullOrEmpty(result.Item2))
                        {
                            if (MessageService.ShowYesNo(result.Item2, ConfirmationBoxImageType.Question, SharedLocals.Continue, SharedLocals.Cancel) == DialogResult.Yes)
                            {
                                bool res = false;
                                // The rule is created on a worker thread so the UI thread is not
                                // blocked. If creation fails, a warning is shown, but the flow
                                // still continues to the tile check.
                                await Task.Factory.StartNew(() =>
                                {
                                    res = openFirewallPorts();
                                });

                                if (!res)
                                {
                                    MessageService.ShowWarning(SmartVisionLocals.ErrorOpeningPorts);
                                }
                            }
                            else
                            {
                                return;
                            }
                        }

                        // True only when every tile is Success, and also true when there are no
                        // tiles. For example, tiles [Success, Warning] give false, so the user is
                        // asked before Next is called.
                        var uncompletedTask = this.TileCollection.All(
                            x => x.Status == PrerequisiteStatus.Success);

                        if (!uncompletedTask && MessageService.ShowYesNo(SmartVisionLocals.FirewallConfigComplete,
                                ConfirmationBoxImageType.Warning, SharedLocals.Yes, SharedLocals.No) !=
                            DialogResult.Yes)
                        {
                            return;
                        }

                        this.Next();

                    }, System.Threading.CancellationToken.None, TaskContinuationOptions.OnlyOnRanToCompletion, uiScheduler);
        }
        #endregion Commands

        /// <summary>
        /// Raised after each rebuild of TileCollection that follows a HubKind change.
        /// </summary>
        public event EventHandler TileCollectionChanged;
    }
}
