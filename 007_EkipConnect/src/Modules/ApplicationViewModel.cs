/*
 * Top-level view model that prepares the persisted settings when it is constructed, builds the
 * black bar, main area and bottom area child view models, and passes changes between them. The
 * constructor upgrades settings, migrates older data folders once, and then wires up events. Init
 * and Close run the start-up and shut-down steps: localization, telemetry, Modbus logging,
 * scripting, the embedded browser, Bluetooth and saving settings. A PollMessage from the messenger
 * makes poll stop the selected device, reconfigure polling through MainArea and BlackBar, and
 * restart it only if something is left to poll. The update, role and descriptor methods catch
 * their exceptions and report through notifications, events, or not at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using DevExpress.Mvvm;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modules.BottomArea;
using EkipConnect.Modules.RightBar;
using EkipConnect.Modules.Tools.Diagnostic;
using EkipConnect.Modbus;
using EkipConnect.Properties;
using EkipConnect.Resources.Localization;
using EkipConnect.Services;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Parsing;
using EkipConnect.Services.Profiling;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Scripting;

namespace EkipConnect.Modules
{
    using Settings = EkipConnect.Properties.Settings;
    public class ApplicationViewModel : ViewModelBase, IPollable
    {
        public ApplicationViewModel()
        {
            initSettings();
            restoreFromProgramData();
            // After the restore's Reload, which drops values set before it.
            forceSettingValues();
            // Children are built before the messages are wired, because subscribeToMessages
            // attaches handlers to BlackBar and MainArea events and would throw on null otherwise.
            createChildrenViewModels();
            subscribeToEvents();
            subscribeToMessages();
        }

        private void createChildrenViewModels()
        {
            this.BlackBar = new BlackBarViewModel() { Id = "BlackBar" };
            this.MainArea = new MainAreaViewModel() { Id = "MainArea" };
            this.BottomArea = new BottomAreaViewModel() { Id = "BottomArea" };

            Children.Add(this.BlackBar);
            Children.Add(this.MainArea);
            Children.Add(this.BottomArea);
        }

        private void subscribeToEvents()
        {
            Session.Devices.SelectedDeviceChanged += Breakers_SelectedBreakerChanged;
            Session.Devices.SelectedDevicePropertyChanged += Breakers_SelectedBreakerPropertyChanged;
            Settings.Default.PropertyChanged += Default_PropertyChanged;
        }

        private void subscribeToMessages()
        {
            // The two areas mirror each other's module name: a change in either one is pushed to
            // the other.
            this.BlackBar.ModuleNameChanged += (s, e) =>
            {
                this.MainArea.ModuleName = e;
            };
            this.MainArea.ModuleNameChanged += (s, e) =>
            {
                this.BlackBar.ModuleName = e;
            };
            // Any PollMessage sent through the default messenger re-runs poll for the selected
            // device, such as the one ToolCollectionViewModel sends when its selection changes.
            Messenger.Default.Register<PollMessage>(this, x =>
            {
                poll();
            });
        }

        private void poll()
        {
            Device device = Session.Devices.SelectedDevice;
            if (device == null) { return; }

            // The device is stopped before ConfigurePoll rebuilds the poll lists; if those lists
            // end up empty, the device is left stopped.
            device.StopPoll();

            ConfigurePoll();

            // Example: if the selected view registers only PollVariables, polling still restarts;
            // if it registers none of the three, polling stays off.
            if (!device.ModbusMap.PollManager.PollRules.Any() &&
                !device.ModbusMap.PollManager.PollVariables.Any() &&
                !device.ModbusMap.PollManager.PollFunctions.Any())
            {
                return;
            }

            device.StartPoll();
        }

        private void initSettings()
        {
            // Runs only while NeedUpgrade is true. Upgrade pulls values from a previous version's
            // stored settings, Reload reads them back, and the values are then forced and saved
            // with the flag cleared so this step does not repeat.
            if (Settings.Default.NeedUpgrade)
            {
                Settings.Default.Upgrade();
                Settings.Default.Reload();
                // Under Mono a Save stores the settings never set as empty values, which the next
                // start reads back in place of their defaults.
                forceSettingValues();
                Settings.Default.NeedUpgrade = false;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Reads each property through the indexer, which yields its default when nothing was
        /// stored, and writes it straight back, so every property holds an explicit value when
        /// saved. The same pass also clears NeedUpgrade.
        /// </summary>
        private void forceSettingValues()
        {
            foreach (SettingsProperty prop in Settings.Default.Properties)
            {
                Settings.Default[prop.Name] = Settings.Default[prop.Name];
            }
            Settings.Default.NeedUpgrade = false;
        }

        private void restoreFromProgramData()
        {
            // Reload discards unsaved in-memory values and rereads the stored ones, which is why
            // the constructor forces values again afterwards.
            Settings.Default.Reload();
            // The migration runs only while RestoreFromProgramData is true, and the flag is
            // cleared and saved only at the end. If a copy throws, the flag stays set and the
            // method runs again at the next start, where each block rechecks whether its target
            // already exists.
            if (!Settings.Default.RestoreFromProgramData)
            {
                return;
            }

            // REPORTS

            if (Directory.Exists(PathHelper.OldReportsPath) && !Directory.Exists(PathHelper.ReportsPath))
            {
                // This block runs only when the new reports folder is absent, so an existing
                // folder is never merged into.
                DirectoryInfo di = Directory.CreateDirectory(PathHelper.ReportsPath);

                DirectoryInfo dirOld = new DirectoryInfo(PathHelper.OldReportsPath);
                // Only .pdf files lying directly in the old folder are copied. A file is skipped
                // if its name already exists in the new folder, which is listed again for each
                // file.
                foreach (var fileInfo in dirOld.GetFiles("*.pdf"))
                {
                    if (!di.GetFiles("*.pdf").Any(f => f.Name == fileInfo.Name))
                    {
                        File.Copy(fileInfo.FullName, Path.Combine(PathHelper.ReportsPath, fileInfo.Name));
                    }
                }
            }

            // TESTS

            if (File.Exists(PathHelper.OldTestDataPath) && !File.Exists(PathHelper.TestDataPath))
            {
                // The parent folder is created first because File.Copy does not create missing
                // directories. The copy is skipped whenever the new file already exists, so
                // existing test data is never overwritten.
                Directory.CreateDirectory(Path.GetDirectoryName(PathHelper.TestDataPath));
                File.Copy(PathHelper.OldTestDataPath, PathHelper.TestDataPath);
            }

            // The backup file gets the same one-time copy, checked independently of the main test
            // data file.
            if (File.Exists(PathHelper.OldTestDataBackupPath) && !File.Exists(PathHelper.TestDataBackupPath))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(PathHelper.TestDataBackupPath));
                File.Copy(PathHelper.OldTestDataBackupPath, PathHelper.TestDataBackupPath);
            }

            // DIANA

            if (Directory.Exists(PathHelper.OldDianaPath) && !Directory.Exists(PathHelper.DianaApplicationDataPath))
            {
                DirectoryInfo dianaDir = new DirectoryInfo(PathHelper.OldDianaPath);
                Directory.CreateDirectory(PathHelper.DianaApplicationDataPath);
                // Only subfolders are copied, each into a folder of the same name under the new
                // path. Files lying directly in the old folder, and the subfolder named Resources,
                // are left behind.
                foreach (var directory in dianaDir.GetDirectories().Where(d => d.Name != "Resources"))
                {
                    string destination = Path.Combine(PathHelper.DianaApplicationDataPath, directory.Name);
                    FileHelper.DirectoryCopy(directory.FullName, destination, true);
                }
            }

            Settings.Default.RestoreFromProgramData = false;
            Settings.Default.Save();
        }

        private void initResources()
        {
            // Settings.Default.Culture must be a culture name that CultureInfo accepts; an unknown
            // name throws out of Init.
            SharedLocals.Culture = new CultureInfo(Settings.Default.Culture);
        }

        private void initTelemetry()
        {
            Telemetry.TrackStartSession();
        }

        private void initModbusLog()
        {
            // The logger is attached while Modbus logging itself stays disabled.
            MbusLog.Enabled = false;
            MbusLog.SetLogger(Log.AddLog);
        }

        private void initServices()
        {
            Scripting.Init();
        }

        private void initCef()
        {
            // CefSharp allows Cef.Initialize only once per process, so this check lets Init run
            // again without throwing. GPU use is switched off through the disable-gpu command-line
            // switch.
            if (!Cef.IsInitialized)
            {
                var cefSettings = new CefSettings();

                cefSettings.CefCommandLineArgs.Add("disable-gpu", "1");
                Cef.Initialize(cefSettings);
            }
        }

        private void closeBluetooth()
        {
            BluetoothHelper.Unload();
        }

        private void closeSettings()
        {
            Settings.Default.Save();
        }

        private void closeTelemetry()
        {
            Telemetry.TrackEndSession();
            Telemetry.Flush();
        }

        public BlackBarViewModel BlackBar { get; private set; }
        public MainAreaViewModel MainArea { get; private set; }
        public BottomAreaViewModel BottomArea { get; private set; }
        public string SelectedBreakerName
        {
            // Shows the localized not-connected text when no device is selected. The two device
            // handlers below refresh this value.
            get { return Session.Devices.SelectedDevice == null ? SharedLocals.NotConnected : Session.Devices.SelectedDevice.Name; }
        }
        public bool BottomAreaVisible
        {
            get { return Settings.Default.BottomAreaVisible; }
            // The setter raises no change notice itself. The settings object's PropertyChanged
            // reaches Default_PropertyChanged, which raises BottomAreaVisible, so Show, Hide and
            // Toggle reach the view through that path.
            set { Settings.Default.BottomAreaVisible = value; }
        }

        /// <summary>
        /// Start-up steps that are kept out of the constructor; they run in this order every time
        /// Init is called.
        /// </summary>
        public void Init()
        {
            initResources();
            initTelemetry();
            initModbusLog();
            initServices();
            initCef();
        }

        /// <summary>
        /// Bluetooth is unloaded first, then settings are saved, and only then is the telemetry
        /// session ended and flushed.
        /// </summary>
        public void Close()
        {
            closeBluetooth();
            closeSettings();
            closeTelemetry();
        }

        public event EventHandler CheckForUpdateCompleted;
        public event EventHandler DownloadCompleted;

        /// <summary>
        /// As an async void method it cannot be awaited by callers, and any exception is swallowed.
        /// CheckForUpdateCompleted is therefore raised only when the refresh finishes without
        /// error.
        /// </summary>
        public async void CheckForUpdate()
        {
            try
            {
                await Services.DRAVEVIOLibrary.SoftwareUpdater.RefreshLibraryVersionAsync();
                CheckForUpdateCompleted?.Invoke(this, EventArgs.Empty);
            }
            catch { }
        }
        
        public void CheckIfRoleIsNearToExpire()
        {
            try
            {
                // Any exception while reading the role is swallowed, and then no notification
                // appears. The expiry date is shown in dd/MM/yyyy form.
                if (RoleManager.RoleNearToExpire)
                {
                    Services.Notification.NotificationService.ShowNotification($"Role {RoleManager.Role} will expire on {RoleManager.RoleExpirationDateLocal:dd/MM/yyyy}.{Environment.NewLine}Please, request role renewal before expiration date.", NotificationType.Warning);
                }
            }
            catch { }
        }

        public void LoadDescriptors()
        {
            try
            {
                // GetAllInfo loads the descriptors before the list of invalid files is read. The
                // invalid file names appear one per line in a warning, and an exception becomes an
                // error notification instead.
                DeviceDescriptorManager.GetAllInfo();
                if (DeviceDescriptorManager.GetInvalidFileNames().Any())
                {
                    Services.Notification.NotificationService.ShowNotification("Load Descriptors Warning." + Environment.NewLine + $"Following file(s) are not valid and will be ignored:{Environment.NewLine}{string.Join(Environment.NewLine, DeviceDescriptorManager.GetInvalidFileNames())}", NotificationType.Warning, 10000);
                }
            }
            catch (Exception ex)
            {
                Services.Notification.NotificationService.ShowNotification($"Load Descriptors Exception.{Environment.NewLine}{ex.Message}", NotificationType.Error);
            }
        }

        public async void Download()
        {
            try
            {
                // LibraryVersion is filled by CheckForUpdate's refresh; while it is null the user
                // gets an error and no download is offered.
                if (Services.DRAVEVIOLibrary.SoftwareUpdater.LibraryVersion == null)
                {
                    Services.Notification.NotificationService.ShowNotification("Unable to check the latest version from DRAVEVIO Library.", NotificationType.Error);
                    return;
                }

                // The prompt appears only when the library version is newer. For 2.1 against an
                // installed 2.0, CompareTo is positive and the user is asked; equal or older
                // versions return silently, and so does choosing RemindLater, without raising
                // DownloadCompleted.
                if (Services.DRAVEVIOLibrary.SoftwareUpdater.LibraryVersion.CompareTo(Services.DRAVEVIOLibrary.SoftwareUpdater.AppVersion) > 0 && MessageService.ShowOkCancel(string.Format(SharedLocals.VersionAvailableDownloadNewNow, Services.DRAVEVIOLibrary.SoftwareUpdater.LibraryVersion, Services.DRAVEVIOLibrary.SoftwareUpdater.AppVersion), ConfirmationBoxImageType.Question, SharedLocals.DownloadNow, SharedLocals.RemindLater) == DialogResult.OK)
                {
                    Services.Telemetering.Telemetry.TrackEvent("Download new version", new Dictionary<string, string>() {
                        { "Library", string.Format("{0}", Services.DRAVEVIOLibrary.SoftwareUpdater.LibraryVersion) },
                        { "Current", string.Format("{0}", Services.DRAVEVIOLibrary.SoftwareUpdater.AppVersion) }
                    });

                    DownloadEkipConnectProgressViewModel viewModel = new DownloadEkipConnectProgressViewModel();
                    // viewModel.Download is handed to the dialog as its action, and
                    // DownloadCompleted is raised once ShowFlyoutDialog returns without throwing.
                    DialogService.ShowFlyoutDialog(DialogType.DownloadEkipConnect, viewModel, caption: null, commands: null, viewModel.Download, true);
                    DownloadCompleted?.Invoke(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                Services.Notification.NotificationService.ShowNotification(ex.Message, NotificationType.Error);
            }
        }

        public void Install()
        {
            try
            {
                // Compares UpdateVersion rather than LibraryVersion, using the same
                // newer-than-installed test and confirmation as Download. Any exception becomes an
                // error notification.
                if (Services.DRAVEVIOLibrary.SoftwareUpdater.UpdateVersion.CompareTo(Services.DRAVEVIOLibrary.SoftwareUpdater.AppVersion) > 0 && MessageService.ShowOkCancel(string.Format(SharedLocals.VersionDownloadedInstallNewNow, Services.DRAVEVIOLibrary.SoftwareUpdater.UpdateVersion, Services.DRAVEVIOLibrary.SoftwareUpdater.AppVersion), ConfirmationBoxImageType.Question, SharedLocals.InstallNow, SharedLocals.RemindLater) == DialogResult.OK)
                {
                    Services.DRAVEVIOLibrary.SoftwareUpdater.Install();
                }
            }
            catch (Exception ex)
            {
                Services.Notification.NotificationService.ShowNotification(ex.Message, NotificationType.Error);
            }
        }

        private void Breakers_SelectedBreakerChanged(object sender, EventArgs e)
        {
            OnPropertyChanged(nameof(SelectedBreakerName));
        }

        private void Breakers_SelectedBreakerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to the selected device's Name affects SelectedBreakerName, so other
            // property changes are ignored.
            if (e.PropertyName == nameof(Device.Name))
            {
                OnPropertyChanged(nameof(SelectedBreakerName));
            }
        }

        private void Default_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Settings.Default.BottomAreaVisible))
            {
                OnPropertyChanged(nameof(BottomAreaVisible));
            }
        }

        public void ShowDeveloperTools()
        {
            BottomAreaVisible = true;
        }

        public void HideDeveloperTools()
        {
            BottomAreaVisible = false;
        }

        public void ToggleDeveloperTools()
        {
            this.BottomAreaVisible = !this.BottomAreaVisible;
        }

        /// <summary>
        /// MainArea is configured before BlackBar. poll calls this between stopping the device and
        /// restarting it.
        /// </summary>
        public void ConfigurePoll()
        {
            MainArea.ConfigurePoll();
            BlackBar.ConfigurePoll();
        }
    }
}
