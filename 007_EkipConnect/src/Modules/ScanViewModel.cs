/*
 * Drives the device scan screen: it creates five child view models keyed "Key", "Serial",
 * "Bluetooth", "Tcp" and "Provisioning", exposes them as typed properties, and forwards each
 * ScanInfoMessage to the child named in it. Channel children toggle ScanEnabled while scanning and
 * send ScanStatusMessage, while Scan itself sends Idle before and Completed after. Events from the
 * session, SmartVisionApi and EnvironmentManager become property change notifications. The public
 * methods are commands: showing or hiding SmartVision, logging out, choosing an environment in a
 * flyout, and adding a device by hand after checking its preconditions.
 */
using DevExpress.Mvvm;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using EkipConnect.Helpers;
using EkipConnect.Services.Dialogs;
using EkipConnect.Models;
using EkipConnect.Modules.SmartVision;
using EkipConnect.Services.SmartVision;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Account;

namespace EkipConnect.Modules
{
    public class ScanViewModel : ViewModelBase
    {
        /// <summary>
        /// Module name passed to EdcsAccount.Logout in SmartVisionLogout.
        /// </summary>
        private const string EDCS_MODULE_NAME = "SmartVision";
        
        private bool _smartVisionVisible;
        /// <summary>
        /// Scanning starts enabled; a channel's StartScanning clears this and its ScanCompleted
        /// sets it back.
        /// </summary>
        private bool _scanEnabled = true;

        /// <summary>
        /// Order matters: subscribeToChildMessages walks Children, so the children must already
        /// exist when it runs.
        /// </summary>
        public ScanViewModel()
        {
            createChildrenViewModels();
            subscribeToModelEvents();
            subscribeToMessages();
            subscribeToChildMessages();
        }

        public bool ScanEnabled
        {
            get { return _scanEnabled; }
            set { SetProperty(ref _scanEnabled, value, nameof(ScanEnabled)); }
        }

        public bool SmartVisionVisible
        {
            get { return _smartVisionVisible; }
            set { SetProperty(ref _smartVisionVisible, value, nameof(SmartVisionVisible)); }
        }

        public bool SmartVisionLogoutVisible
        {
            // Has no backing field; it reads SmartVisionApi live, and the LoggedChanged handler
            // raises the notification that makes bindings re-read it.
            get { return SmartVisionApi.Logged; }
        }

        public string SmartVisionEnvironment
        {
            get
            {
                // Upper-cases the whole string, so the result reads "ENVIRONMENT: " followed by
                // the upper-cased description of the current environment.
                return string.Format("Environment: {0}", EnumHelper.ToDescription(EnvironmentManager.Environment)).ToUpper();
            }
        }

        /// <summary>
        /// Each lookup uses the Id given in createChildrenViewModels and an as cast, so a child of
        /// another type gives null.
        /// </summary>
        public ScanKeyViewModel ScanKeyViewModel => Children["Key"] as ScanKeyViewModel;
        public ScanSerialViewModel ScanSerialViewModel => Children["Serial"] as ScanSerialViewModel;
        public ScanBluetoothViewModel ScanBluetoothViewModel => Children["Bluetooth"] as ScanBluetoothViewModel;
		public ScanTcpViewModel ScanTcpViewModel => Children["Tcp"] as ScanTcpViewModel;
		public SmartVisionStartViewModel SmartVisionStartViewModel => Children["Provisioning"] as SmartVisionStartViewModel;

        private void createChildrenViewModels()
        {
            Children.Add(new ScanKeyViewModel()
            {
                Id = "Key",
            });
            Children.Add(new ScanSerialViewModel()
            {
                Id = "Serial",
            });
            Children.Add(new ScanBluetoothViewModel()
            {
                Id = "Bluetooth",
            });
            Children.Add(new ScanTcpViewModel()
            {
                Id = "Tcp",
            });
            Children.Add(new SmartVisionStartViewModel()
            {
                Id = "Provisioning",
            });
        }

        private void subscribeToModelEvents()
        {
            //when the device changes the breaker (virtual or not) also changes
            Session.Devices.SelectedDeviceChanged += (s, e) =>
            {
                // Only notifies; bindings to SelectedBreaker re-read it after the selected device
                // changes.
                OnPropertyChanged("SelectedBreaker");
            };
            SmartVisionApi.LoggedChanged += (s, e) =>
            {
                OnPropertyChanged("SmartVisionLogoutVisible");
                //manage log out link visibility
            };
            EnvironmentManager.EnvironmentChanged += (s, e) =>
            {
                OnPropertyChanged("SmartVisionEnvironment");
            };
        }

        /// <summary>
        /// Receives messages from outside worls
        /// </summary>
        private void subscribeToMessages()
        {
            // The async lambda is passed as a plain Action, so sending a ScanInfoMessage returns
            // before the scan finishes.
            Messenger.Default.Register<ScanInfoMessage>(this, new Action<ScanInfoMessage>(async x =>
            {
                await this.Scan(x).ConfigureAwait(true);
            }));
        }

        /// <summary>
        /// Receives messages to ScanViewModel child
        /// </summary>
        private void subscribeToChildMessages()
        {
            foreach (ScanChannelViewModel channel in Children.OfType<ScanChannelViewModel>())
            {
                channel.StartScanning += (s, e) =>
                {
                    ScanEnabled = false;
                    // This Scanning status falls between the Idle and Completed statuses that Scan
                    // sends around the channel's scan.
                    Messenger.Default.Send(new ScanStatusMessage() { Status = ScanStatus.Scanning });
                };
                channel.ScanCompleted += (s, e) =>
                {
                    ScanEnabled = true;
                };
            }
        }

        private void initEnvironmentSelection(EnvironmentSelectorViewModel viewModel)
        {
            // Pre-selects the tile whose environment equals the current one; with no match
            // SelectedIndex keeps its initial value.
            if (viewModel.TileCollection.Any(x => x.Environment.Equals(EnvironmentManager.Environment)))
            {
                viewModel.SelectedIndex = viewModel.TileCollection.IndexOf(viewModel.TileCollection.First(x => x.Environment.Equals(EnvironmentManager.Environment)));
            }
        }

        private void applyEnvironmentSelection(EnvironmentSelectorViewModel viewModel)
        {
            EnvironmentManager.Environment = viewModel.TileCollection[viewModel.SelectedIndex].Environment;
        }

        //********** Commands **********
        /// <summary>
        /// Starts scanning
        /// </summary>
        /// <returns></returns>
        public async Task Scan(ScanInfoMessage scanInfo)
        {
            //leds are inactive
            Messenger.Default.Send(new ScanStatusMessage() { Status = ScanStatus.Idle });
            // A missing channel name, or one naming a child that is not a channel, skips the scan,
            // but Idle and Completed are still sent.
            if (Children.Contains(scanInfo.ChannelName) && Children[scanInfo.ChannelName] is ScanChannelViewModel)
            {
                // ConfigureAwait(true) resumes on the captured context, so the Completed message
                // and later updates run where the command started.
                await (Children[scanInfo.ChannelName] as ScanChannelViewModel).Scan().ConfigureAwait(true);
            }

            //scanning is ended
            Messenger.Default.Send(new ScanStatusMessage() { Status = ScanStatus.Completed });
        }

        /// <summary>
        /// Show SmartVision window
        /// </summary>
        public void ShowSmartVision()
        {
            Telemetry.TrackEvent("Show SmartVision",
                   "Environment",
                    EnumHelper.ToDescription(EnvironmentManager.Environment));

            SmartVisionVisible = true;
        }

        /// <summary>
        /// Hide SmartVision window
        /// </summary>
        public void HideSmartVision()
        {
            Telemetry.TrackEvent("Close SmartVision");
            SmartVisionVisible = false;
        }

        /// <summary>
        /// Logout from SmartVision
        /// </summary>
        public async Task SmartVisionLogout()
        {
            try
            {
                // Failures go to telemetry and to an error message rather than out to the caller.
                await EdcsAccount.Instance.Logout(EDCS_MODULE_NAME).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                Telemetry.TrackException(ex, ex.Message, true, null);
                MessageService.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Select the environment
        /// </summary>
        public void SelectEnvironment()
        {
            var environmentSelectionViewModel = new EnvironmentSelectorViewModel();
            initEnvironmentSelection(environmentSelectionViewModel);
            // The environment changes only when the dialog returns OK; any other result leaves it
            // as it was.
            if (DialogService.ShowFlyoutDialog(DialogType.EdcsEnvironmentSelector, environmentSelectionViewModel) == DialogResult.OK)
            {
                applyEnvironmentSelection(environmentSelectionViewModel);
            }
        }

        /// <summary>
        /// Add device by ID and protocol
        /// </summary>
        public async Task AddDeviceManually()
        {
            AddDeviceViewModel viewModel = new AddDeviceViewModel();

            // Settings are loaded before the dialog and saved only on OK, so a cancelled dialog
            // persists nothing.
            viewModel.LoadSettings();
            if (DialogService.ShowFlyoutDialog(DialogType.AddDeviceManually, viewModel) == DialogResult.OK)
            {
                viewModel.SaveSettings();
                int slaveId = viewModel.SlaveId;
                ModbusProtocol protocol = viewModel.Protocol;
                Device device = await DeviceFactory.BuildAsync(slaveId, protocol).ConfigureAwait(true);

                if (device == null)
                {
                    //no device: already exists or connection cannot been established
                    return;
                }

                if (device is IPreconditionProvider)
                {
                    var preconditionProvider = device as IPreconditionProvider;

                    //MESSAGE: check for mandatory preconditions (for example S E-Pak Combo 2000A type NL not enabled to 100A)
                    Precondition p;
                    // Only the first unverified mandatory precondition is shown, and the device is
                    // then not added.
                    p = preconditionProvider.Preconditions.Where(x => x.IsMandatory).FirstOrDefault(x => !x.Verified);
                    if (p != null)
                    {
                        //if a mandatory condition exists (for example S E-Pak Combo 2000A type NL not enabled to 100A)
                        //message and return (device not added)
                        MessageService.ShowError(p.FalseText);
                        return;
                    }

                    //MESSAGE: check for not mandatory preconditions
                    p = preconditionProvider.Preconditions.Where(x => !x.IsMandatory).FirstOrDefault(x => !x.Verified);
                    if (p != null)
                    {
                        NotificationService.ShowNotification(p.FalseText, NotificationType.Warning);
                    }
                }

                Session.Devices.Add(device);
                // The argument grows with the list size: the first device added passes 1000, the
                // third 3000.
                device.StartHeartbeat(Session.Devices.Count * 1000);
                // Selection comes last, after the device is in the list and its heartbeat started.
                Session.Devices.SelectedDevice = device;
            }
        }
    }
}
