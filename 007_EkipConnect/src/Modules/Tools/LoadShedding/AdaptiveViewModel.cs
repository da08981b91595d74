/*
 * View model for the adaptive load-shedding configurator: it exposes the adaptive model's settings
 * for editing, keeps the solar-plant and ATS child view models bound to that model, and transfers
 * the project to the connected device. Transfer runs a fixed chain of gates before anything is
 * written: licensing (a marketplace subscription or a hardware key), the CAN reserved-write
 * setting, a generator-overwrite confirmation, and a save-to-file step. Only after the project is
 * saved is the edited model copied into the device's load-shedding manager. That copy is then
 * written in the background behind a progress dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Helpers.Functions;
using EkipConnect.Services.Dialogs;
using EkipConnect.Models;
using EkipConnect.Models.LoadControl;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Models.Marketplace;
using EkipConnect.Services.LicenseProvider;
using EkipConnect.Services.Message;
using EkipConnect.Services.Sentinel;
using EkipConnect.Services.Notification;
using EkipConnect.Settings.Ats;
using Directory = System.IO.Directory;
using MessageService = EkipConnect.Services.Message.MessageService;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using System.ServiceProcess;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    public class AdaptiveViewModel : ConfiguratorViewModel
    {
        #region Properties

        /// <summary>
        /// Backing instance reused by the UnderFrequency getter, which refills it from the model on
        /// every read.
        /// </summary>
        private Pair<double> _underFrequency;
        /// <summary>
        /// Re-entrancy flag for Transfer. It is set on entry and cleared in its finally block, so a
        /// second call made while a transfer is still awaiting user dialogs returns at once.
        /// </summary>
        private bool _isTransferRunning;
        protected override LoadSheddingType LoadSheddingType => LoadSheddingType.Adaptive;
        /// <summary>
        /// Typed view of the base class's loadShedding field. It reads as null when that field
        /// holds a different load-shedding type, and every property below then falls back to a
        /// default value and ignores writes.
        /// </summary>
        public AdaptiveLoadShedding AdaptiveLoadShedding
        {
            get => loadShedding as AdaptiveLoadShedding;
            set => loadShedding = value;
        }
        public SolarPlantViewModel SolarViewModel { get; } = new SolarPlantViewModel();
        public AtsViewModel AtsViewModel { get; } = new AtsViewModel();

        [Display(Caption = "res:FrequencySlope", Description = "res:FrequencySlopeDescription", Image = "Tools.LoadShedding.FrequencySlope.png")]
        public double FrequencySlope
        {
            get => AdaptiveLoadShedding != null ? AdaptiveLoadShedding.FrequencySlope : 0;
            set { if (AdaptiveLoadShedding != null) AdaptiveLoadShedding.FrequencySlope = value; }
        }

        [Display(Caption = "res:UnderFrequencyLimits", Description = "res:UnderFrequencyLimitsDescription", Image = "Tools.LoadShedding.FrequencyLimits.png")]
        public Pair<double> UnderFrequency
        {
            get
            {
                if (AdaptiveLoadShedding != null) {
                    _underFrequency.First = AdaptiveLoadShedding.FrequencyBackupLimit;
                    _underFrequency.Second = AdaptiveLoadShedding.FrequencyFirstLimit;
                    return _underFrequency;
                }

                return default(Pair<double>);
            }
            set
            {
                if (AdaptiveLoadShedding != null) {
                    AdaptiveLoadShedding.FrequencyBackupLimit = value.First;
                    AdaptiveLoadShedding.FrequencyFirstLimit = value.Second;
                }
            }
        }

        [Display(Caption = "res:DropoutVoltage", Description = "res:DropoutVoltageDescription", Image = "Tools.LoadShedding.DropoutVoltage.png")]
        public double DropoutVoltage
        {
            get => AdaptiveLoadShedding != null ? AdaptiveLoadShedding.DropoutVoltage : 0;
            set { if (AdaptiveLoadShedding != null) AdaptiveLoadShedding.DropoutVoltage = value; }
        }

        [Display(Caption = "res:MinimumPowerLoad", Description = "res:MinimumPowerLoadDescription", Image = "Tools.LoadShedding.MinimumPowerLoad.png")]
        public double MinimumPowerLoad
        {
            get => AdaptiveLoadShedding != null ? AdaptiveLoadShedding.MinimumPowerLoad : 0;
            set { if (AdaptiveLoadShedding != null) AdaptiveLoadShedding.MinimumPowerLoad = value; }
        }

        [Display(Caption = "res:DirectionalTypeActivation", Description = "res:DirectionalTypeActivationDescription", Image = "Tools.LoadShedding.DirectionalTypeActivation.png")]
        public DirectionalTripType DirectionalTypeActivation
        {
            // Forward is the value shown when no adaptive model is loaded.
            get => AdaptiveLoadShedding != null ? AdaptiveLoadShedding.DirectionalTypeActivation : DirectionalTripType.Forward;
            set { if (AdaptiveLoadShedding != null) AdaptiveLoadShedding.DirectionalTypeActivation = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Extends the base refresh so the solar and ATS child view models point at the sub-objects
        /// of the current adaptive model. If no adaptive model is loaded, they keep whatever they
        /// held before.
        /// </summary>
        protected override void updateChildViewModels()
        {
            base.updateChildViewModels();

            if (AdaptiveLoadShedding != null) {
                SolarViewModel.SolarPlant = AdaptiveLoadShedding.SolarPlant;
                AtsViewModel.Ats = AdaptiveLoadShedding.AtsInfo;
            }
        }


        /// <summary>
        /// Run by the progress flyout during Transfer, after the edited model has been copied into
        /// the manager's Adaptive instance.
        /// </summary>
        protected async Task writeLoadShedding()
        {
            try
            {
                if (Candidate != null)
                {
                    // Progress<T> is built here, on the calling thread, so its callback is posted
                    // back to that context, and the progress view model is updated there rather
                    // than on the worker thread.
                    IProgress<ProgressInfo> progress = new Progress<ProgressInfo>(x =>
                    {
                        _progressViewModel.Progress = x.Progress;
                        _progressViewModel.Caption = x.Caption;
                        _progressViewModel.Description = x.Description;
                    });
                    // The device write runs on a pool thread so the dialog stays responsive.
                    // ConfigureAwait(true) resumes on the original context. Only
                    // InvalidOperationException is turned into an error message; any other
                    // exception propagates to the caller.
                    await Task.Run(() => Candidate.LoadSheddingManager.Adaptive.Write(progress)).ConfigureAwait(true);
                }
            }
            catch (InvalidOperationException ex)
            {
                MessageService.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Finds the marketplace subscription to use for this breaker, or returns null when none
        /// matches. Each failed precondition throws a ToolsException whose ExceptionType tells
        /// checkSubscription whether the hardware-key fallback is offered.
        /// </summary>
        private async Task<FeatureSubscription> getAvailableSubscription(string redeemCode)
        {
            // Both serial numbers are required, because activation records the breaker and relay
            // serials together in SubscribedDevices.
            var breakerSerialNumber = ((Device)Candidate)?.ModbusMap?.DeviceInfo?.BreakerSerialNumber;
            var relaySerialNumber = ((Device)Candidate)?.ModbusMap?.DeviceInfo?.RelaySerialNumber;
            if (string.IsNullOrEmpty(breakerSerialNumber) || string.IsNullOrEmpty(relaySerialNumber))
            {
                throw new ToolsException(Resources.Localization.MarketplaceLocals.BreakerSerialNumberMissing, ExceptionType.Breaker);
            }

            // Refreshes LicenseProviderApi.FeatureSubscriptions from the server;
            // getAvailableSubscriptions reads that cached list afterwards.
            if (!await LicenseProviderApi.GetFeatureSubscriptions())
            {
                throw new ToolsException(Resources.Localization.SharedLocals.UnableConnectToTheServer, ExceptionType.Connectivity);
            }

            var softwarePackage = (Candidate as IPackageProvider)?.SoftwarePackages.FirstOrDefault(p => p is LoadSheddingAdaptivePackage);
            if (softwarePackage == null)
            {
                throw new ToolsException(Resources.Localization.LoadSheddingLocals.LoadSheddingAdaptiveNotAvailable, ExceptionType.Licensing);
            }

            var featureSubscriptions = getAvailableSubscriptions(softwarePackage.FeatureId);
            // With no redeem code the first candidate wins; otherwise only the subscription
            // carrying that exact code qualifies.
            var featureSubscription = string.IsNullOrEmpty(redeemCode) ? featureSubscriptions?.FirstOrDefault() : featureSubscriptions?.FirstOrDefault(sb => sb.RedeemCode == redeemCode);

            // A subscription already bound to one or more devices, none of them this breaker, is
            // taken. For example, a subscription listing only another breaker's serial is
            // rejected, while an empty or null device list passes through for activation.
            if (featureSubscription != null && featureSubscription.SubscribedDevices != null &&
                featureSubscription.SubscribedDevices.Length >= 1 &&
                !featureSubscription.SubscribedDevices.Any(sd => sd.BreakerSerialNumber == breakerSerialNumber))
            {
                throw new ToolsException(Resources.Localization.MarketplaceLocals.LicenseAlreadyInUse, ExceptionType.Licensing);
            }

            return featureSubscription;
        }

        /// <summary>
        /// Returns true when the adaptive feature is licensed for this breaker. It may activate a
        /// marketplace subscription on the server, or fall back to the hardware key after the user
        /// agrees. Cancelling any prompt yields false.
        /// </summary>
        private async Task<bool> checkSubscription(string redeemCode)
        {
            var result = false;

            try
            {
                var featureSubscription = await getAvailableSubscription(redeemCode);
                if (featureSubscription != null)
                {
                    // Normalised to an empty array so the serial lookup and the Concat below work
                    // on unbound subscriptions.
                    if (featureSubscription.SubscribedDevices == null)
                        featureSubscription.SubscribedDevices = new SubscribedDevice[] { };

                    var breakerSerialNumber = ((Device)Candidate)?.ModbusMap?.DeviceInfo?.BreakerSerialNumber;
                    var relaySerialNumber = ((Device)Candidate)?.ModbusMap?.DeviceInfo?.RelaySerialNumber;
                    var installationSerialNumbers = featureSubscription.SubscribedDevices.Select(s => s.BreakerSerialNumber).ToList();
                    // Not yet bound to this breaker: the user confirms, then the breaker and relay
                    // pair is appended and the subscription is sent back as active.
                    if (!installationSerialNumbers.Contains(breakerSerialNumber))
                    {
                        if (MessageService.ShowYesNo(string.Format(Resources.Localization.MarketplaceLocals.LicenseActivationConfirm, MarketplaceManager.Catalogue?.GetProductById(featureSubscription.FeatureId)?.Description)) != DialogResult.Yes)
                        {
                            return result;
                        }

                        var co = new SubscribedDevice { BreakerSerialNumber = breakerSerialNumber, RelaySerialNumber = relaySerialNumber };
                        featureSubscription.SubscribedDevices = featureSubscription.SubscribedDevices.Concat(new[] { co }).ToArray();

                        // Keeps an existing owner; it falls back to the buyer only when no owner
                        // is set.
                        featureSubscription.OwnerUsername = featureSubscription.OwnerUsername ?? featureSubscription.BuyerUsername;
                        featureSubscription.Status = SubscriptionStatus.Active;
                        if (await LicenseProviderApi.PutFeatureSubscription(featureSubscription))
                        {
                            result = true;
                        }
                        else
                        {
                            NotificationService.ShowNotification(Resources.Localization.MarketplaceLocals.ErrorActivatingLicense, NotificationType.Error);
                            result = false;
                        }
                    }
                    else
                    {
                        // Already bound to this breaker: no server call is made, and the user only
                        // confirms that they want to continue.
                        result = MessageService.ShowOkCancel($"{string.Format(Resources.Localization.MarketplaceLocals.LicenseAlreadyAssociatedToDevice, MarketplaceManager.Catalogue?.GetProductById(featureSubscription.FeatureId)?.Description, breakerSerialNumber)}{Environment.NewLine}{Resources.Localization.SharedLocals.PressOkToProceed}") == DialogResult.OK;
                    }
                }
                else
                {
                    // No usable subscription was found, so the hardware key is offered as the
                    // alternative licence source.
                    if (MessageService.ShowYesNo(Resources.Localization.SharedLocals.NoLicenseFromMarketplace) == DialogResult.Yes)
                    {
                        if (checkDravevioKey())
                        {
                            result = true;
                        }
                    }
                }
            }
            catch (ToolsException ex)
            {
                result = false;
                NotificationService.ShowNotification(ex.Message, NotificationType.Warning);

                // Breaker errors (missing serial numbers) get no fallback, since checkDravevioKey
                // also needs the device serial. Connectivity and licensing errors offer the key
                // check instead.
                if (ex.ExceptionType != ExceptionType.Breaker)
                {
                    if (MessageService.ShowYesNo(string.Format(Resources.Localization.SharedLocals.ErrorVerifyingLicense, ex.Message)) == DialogResult.Yes)
                    {
                        if (checkDravevioKey())
                        {
                            result = true;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Picks candidate subscriptions for the feature in two passes. First come those already
        /// bound to this breaker's serial number, so a device that holds a licence reuses it. Only
        /// if none exist does it return available subscriptions with no bound devices. The result
        /// can be null when the cached list is null.
        /// </summary>
        private List<FeatureSubscription> getAvailableSubscriptions(string featureId)
        {
            List<FeatureSubscription> featureSubscriptions = null;
            try
            {
                if (featureSubscriptions == null || featureSubscriptions?.Count == 0)
                {
                    var serialNumber = Candidate.LoadSheddingManager.ParentDevice?.ModbusMap?.DeviceInfo?.BreakerSerialNumber;
                    featureSubscriptions = LicenseProviderApi.FeatureSubscriptions?.Where(fs => fs.FeatureId == featureId && fs.SubscribedDevices != null && fs.SubscribedDevices.Length != 0 && fs.SubscribedDevices.Select(sd => sd.BreakerSerialNumber).Contains(serialNumber)).ToList();
                }

                if (featureSubscriptions == null || featureSubscriptions?.Count == 0)
                {
                    featureSubscriptions = LicenseProviderApi.FeatureSubscriptions?.Where(fs => fs.FeatureId == featureId && fs.Available && (fs.SubscribedDevices == null || fs.SubscribedDevices.Length == 0))?.ToList();
                }

            }
            catch (ToolsException)
            {
                throw;
            }

            return featureSubscriptions;
        }

        /// <summary>
        /// Checks the key licence step by step and shows a warning at the first failure: the
        /// service is present and running, the API connects, exactly one key is attached, its
        /// memory reads, and the product and adaptive block exist. The key's serial slot must then
        /// be empty or equal to the device serial. Returns true only when every step passes.
        /// </summary>
        private bool checkDravevioKey()
        {

            if (!Sentinel.ServiceExists)
            {
                if (MessageService.ShowYesNo(Resources.Localization.SharedLocals.InstallSentinelService) == DialogResult.Yes)
                {
                    // Opens the folder holding the service installer. The check still fails, so
                    // the user must retry after installing.
                    Process.Start("explorer.exe", PathHelper.SentinelServicePath);
                }
                return false;
            }

            if (Sentinel.ServiceStatus != ServiceControllerStatus.Running)
            {
                NotificationService.ShowNotification(Resources.Localization.SharedLocals.SentinelServiceNotRunning, NotificationType.Warning);
                return false;
            }

            if (!Sentinel.TryConnectToSentinelApi())
            {
                NotificationService.ShowNotification(Resources.Localization.SharedLocals.FailConnectSentinel, NotificationType.Warning);
                return false;
            }

            if (!Sentinel.Keys.Any())
            {
                NotificationService.ShowNotification(Resources.Localization.SharedLocals.LicenseKeyNotPresent, NotificationType.Warning);
                return false;
            }

            // More than one attached key is rejected rather than choosing one of them.
            if (Sentinel.Keys.Count() > 1)
            {
                NotificationService.ShowNotification(Resources.Localization.SharedLocals.MultipleLicenseKeyWarning, NotificationType.Warning);
                return false;
            }

            var key = Sentinel.Keys.First();
            if (!key.Memory.ReadAll())
            {
                NotificationService.ShowNotification(Resources.Localization.SharedLocals.ReadingKeyMemoryFailed, NotificationType.Warning);
                return false;
            }

            AdaptiveLoadShedingBlock module;
            if (!key.ExistProduct(5) || (module = key.Memory.Blocks.OfType<AdaptiveLoadShedingBlock>().FirstOrDefault()) == null)
            {
                NotificationService.ShowNotification(Resources.Localization.LoadSheddingLocals.KeyLicenseNotFound, NotificationType.Warning, 10000);
                return false;
            }

            if (string.IsNullOrEmpty(Candidate.LoadSheddingManager.ParentDevice.SerialNumber))
            {
                NotificationService.ShowNotification(Resources.Localization.MarketplaceLocals.BreakerSerialNumberMissing, NotificationType.Warning);
                return false;
            }

            // Slot 0 of the adaptive block holds the serial number of the device the key is tied
            // to.
            var snDravevioKey = module.GetSerialNumber(0);
            if (!string.IsNullOrEmpty(snDravevioKey) && snDravevioKey != Candidate.LoadSheddingManager.ParentDevice.SerialNumber)
            {
                NotificationService.ShowNotification(Resources.Localization.SharedLocals.LicenseKeySNMismatch, NotificationType.Warning);
                return false;
            }

            // An empty slot means the key is unbound. It is bound to this device now and written
            // back to the key, so later checks compare against this serial.
            if (string.IsNullOrEmpty(snDravevioKey))
            {
                module.SetSerialNumber(0, Candidate.LoadSheddingManager.ParentDevice.SerialNumber);
                if (!module.Write())
                {
                    NotificationService.ShowNotification(Resources.Localization.SharedLocals.WriteSNOnKeyFailed, NotificationType.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Only an Emax2 reached over Ethernet is checked. The setting is read from the device
        /// first so a stale cached value is not trusted. All other devices pass.
        /// </summary>
        private bool checkReservedFromCan()
        {
            if (CandidateDevice is Emax2 emax2 && emax2.CommunicationChannel == CommunicationChannel.Ethernet)
            {
                emax2.ReservedConfiguration.ReadProperty(nameof(emax2.ReservedConfiguration.ReservedWriteFromCanEnabled));
                if (!emax2.ReservedConfiguration.ReservedWriteFromCanEnabled)
                {
                    MessageService.ShowWarning(Resources.Localization.LoadSheddingLocals.TransferReservedWarning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Warns when loads configured in this project are generators on the device, because
        /// transfer rewrites them as loads. The device's load list is read first so the comparison
        /// uses current values.
        /// </summary>
        private bool checkForGenerators()
        {
            DeviceBindingHelper.ReadBindableCollection(Candidate.Loads);
            var generators = Candidate.Loads.Where(x => x.Configured && x.UserType == UserType.Generator);
            generators = generators.Where(x => AdaptiveLoadShedding.Loads.Where(y => y.Configured).Any(y => y.Id == x.Id));
            if (!generators.Any())
                return true;

            // Builds plural-aware text. Two generators G1 and G2 give "G1 and G2 are configured as
            // generators and will be overwritten as loads.", while one gives "G1 is configured as
            // generator and will be overwritten as load."
            var answer = MessageService.ShowYesNo(string.Join(" and ", generators.Select(x => x.Name)) + " " + (generators.Count() > 1 ? "are" : "is") + " configured as generator" + (generators.Count() > 1 ? "s" : "") + " and will be overwritten as load" + (generators.Count() > 1 ? "s" : "") + "." + Environment.NewLine + "Proceed anyway?");
            if (answer != DialogResult.Yes)
                return false;

            return true;
        }

        /// <summary>
        /// Each Show*Configurator method selects the configurator type first, because
        /// ShowConfigurator opens the view for the type set at that moment.
        /// </summary>
        public void ShowAdaptiveConfigurator()
        {
            ConfiguratorType = ConfiguratorType.Adaptive;
            ShowConfigurator();
        }

        public void ShowSolarConfigurator()
        {
            ConfiguratorType = ConfiguratorType.Solar;
            ShowConfigurator();
        }

        public void ShowAtsConfigurator()
        {
            ConfiguratorType = ConfiguratorType.Ats;
            ShowConfigurator();
        }

        public void ShowSpecialistParams()
        {
            DialogService.ShowFlyoutDialog(DialogType.LoadSheddindSpecialParamsDialog, this, null, new[] { new FlyoutCommand { Text = Resources.Localization.SharedLocals.Close, Result = DialogResult.OK } });
        }

        /// <summary>
        /// Order matters: the licensing, CAN and generator checks and the save prompt all run
        /// before the device model is touched, so cancelling at any step leaves the device and the
        /// manager unchanged.
        /// </summary>
        public override async Task Transfer()
        {
            if (_isTransferRunning) return;
            _isTransferRunning = true;

            try
            {
                var redeemCode = Subscription?.RedeemCode ?? string.Empty;
                // With the licensing manager enabled, the subscription is checked on every
                // transfer. Otherwise the hardware key is checked only when adaptive shedding is
                // not already active on the device.
                if (AppSettings.Default.UseLicensingManager)
                {
                    if (!await checkSubscription(redeemCode).ConfigureAwait(true))
                        return;
                }
                else if (!Candidate.LoadSheddingManager.IsAdaptiveActive && !checkDravevioKey())
                {
                    return;
                }

                if (!checkReservedFromCan())
                    return;

                if (!checkForGenerators())
                    return;

                // Saving is mandatory: answering No here aborts the transfer.
                if (MessageService.ShowYesNo(Resources.Localization.LoadSheddingLocals.SaveProjectBeforeTransfer) != DialogResult.Yes)
                    return;

                if (_loadShedding != null)
                {
                    // The default file name is the model's type name followed by a yyMMddHHmmss
                    // timestamp.
                    var sfd = new SaveFileDialog
                    {
                        Filter = @"Load Shedding Files (.lds)|*.lds|All Files (*.*)|*.*",
                        FileName = $@"{_loadShedding.GetType().Name}{DateTime.Now:yyMMddHHmmss}"
                    };
                    using (var fileDialog = sfd)
                    {
                        if (fileDialog.ShowDialog() != DialogResult.OK)
                            return;

                        // The project is written to disk before the device write, so a saved copy
                        // exists even if the transfer then fails.
                        LoadSheddingSerializer.Serialize(loadShedding, fileDialog.FileName);

                        _progressViewModel.Reset();
                        // The progress view model is reset, then the edited model is copied into
                        // the manager's Adaptive instance, which writeLoadShedding writes to the
                        // device.
                        AdaptiveLoadShedding.Copy(AdaptiveLoadShedding, Candidate.LoadSheddingManager.Adaptive);
                        DialogService.ShowFlyoutDialog(DialogType.CircularProgressDialog, _progressViewModel, Resources.Localization.LoadSheddingLocals.TransferAdaptiveProject, null, writeLoadShedding, true);

                        if (MessageService.ShowYesNo(Resources.Localization.LoadSheddingLocals.GenerateReport) == DialogResult.Yes)
                        {
                            ShowReport();
                        }
                    }
                }
                else
                {
                    MessageService.ShowError(Resources.Localization.LoadSheddingLocals.ErrorSavingProject);
                }
            }
            catch (Exception ex)
            {
                MessageService.ShowError(ex.Message);
            }
            finally
            {
                _isTransferRunning = false;
            }
        }

        #endregion
    }
}
