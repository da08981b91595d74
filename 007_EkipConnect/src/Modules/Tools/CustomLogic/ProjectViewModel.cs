/*
 * Drives a custom-logic project screen made of three child view models (edit, high-level,
 * settings), keeps one selected rule in step across them and gates download and upload to the
 * selected device behind ordered precondition lists. Setting Project detaches handlers from the
 * old project, resets to the first tab, hands the project to every child, raises the change and
 * attaches handlers to the new project. The constructor must create the children before wiring
 * their events, since the accessors look them up in Children by Id. Download may first enable
 * custom logic through a license check before opening its dialog. Upload opens its dialog without
 * that step.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Helpers;
using EkipConnect.Helpers.Functions;
using EkipConnect.Models;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.CustomLogic;
using EkipConnect.Modules.Marketplace.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.LicenseProvider;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class ProjectViewModel : ViewModelBase, INavigable, IPollable
    {
        #region Fields
        /// <summary>
        /// Backing field for Project; onProjectChanging reads it before it is replaced so handlers
        /// come off the old project.
        /// </summary>
        private Models.CustomLogic.Project _project;
        /// <summary>
        /// Index of the active child tab in Children: 0 is Edit, 1 HighLevel, 2 Settings, following
        /// the insertion order in initViewModel.
        /// </summary>
        private int _selectedIndex;

        /// <summary>
        /// Precondition lists for transfers to and from the device; the logic and settings variants
        /// for download and the settings variant for upload are created empty, and only the
        /// download, upload and upload-logic lists hold checks.
        /// </summary>
        private PreconditionCollection _downloadPreconditions;
        private PreconditionCollection _downloadLogicPreconditions;
        private PreconditionCollection _downloadSettingsPreconditions;
        private PreconditionCollection _uploadLogicPreconditions;
        private PreconditionCollection _uploadSettingsPreconditions;
        private PreconditionCollection _uploadPreconditions;
        #endregion

        #region Constructor
        /// <summary>
        /// Gates the bill-of-materials notifications in onResourceAdded; DownloadProject turns it
        /// off while it prepares the download.
        /// </summary>
        public bool NotificationsEnabled { get; set; } = true;
        public ProjectViewModel()
        {
            initViewModel();
            subscribeToChildMessages();
            initPreconditions();
        }
        #endregion

        #region Facade
        /// <summary>
        /// Null when no device is selected or the selected device does not implement
        /// ICustomLogicProvider, so callers test it before use.
        /// </summary>
        public ICustomLogicProvider CustomLogicProvider => Session.Devices.SelectedDevice is Models.CustomLogic.ICustomLogicProvider
            ? Session.Devices.SelectedDevice as Models.CustomLogic.ICustomLogicProvider
            : null;

        /// <summary>
        /// The equality check keeps a repeated assignment from unsubscribing and resubscribing the
        /// same project or resetting the view.
        /// </summary>
        public Models.CustomLogic.Project Project
        {
            get { return _project; }
            set
            {
                if (_project != value)
                {
                    onProjectChanging();
                    _project = value;
                    onProjectChanged();
                }
            }
        }

        /// <summary>
        /// Reads through Project without a null check, so it needs a loaded project;
        /// onSystemProjectPropertyChanged raises its change when the system project is renamed.
        /// </summary>
        public string SystemProjectName => Project.SystemProject.Name;

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { SetProperty(ref _selectedIndex, value); }
        }

        /// <summary>
        /// Looked up by the same nameof key used as Id in initViewModel, so the property name and
        /// the child Id stay in step.
        /// </summary>
        public EditViewModel Edit => Children[nameof(Edit)] as EditViewModel;

        public HighLevelViewModel HighLevel => Children[nameof(HighLevel)] as HighLevelViewModel;

        public SettingsViewModel Settings => Children[nameof(Settings)] as SettingsViewModel;
        #endregion

        #region Ui binding
        public bool SettingsVisible => Project != null;

        public bool TransactionEnabled { get; set; }

        /// <summary>
        /// True only while the tab index equals the position of the Settings child, which is 2
        /// given the insertion order.
        /// </summary>
        public bool SettingsActive => SelectedIndex == Children.IndexOf(Settings);

        /// <summary>
        /// Set by NavigateTo when navigation data carries a subscription; DownloadProject passes
        /// its RedeemCode to the license validator, or an empty string when none is set.
        /// </summary>
        public FeatureSubscription Subscription { get; set; }
        #endregion

        #region Inits
        private void initViewModel()
        {
            // Insertion order fixes the tab indices that SelectedIndex and SettingsActive rely on.
            Children.Add(new EditViewModel() { Id = nameof(Edit) });
            Children.Add(new HighLevelViewModel() { Id = nameof(HighLevel) });
            Children.Add(new SettingsViewModel() { Id = nameof(Settings) });
        }

        private void initPreconditions()
        {
            // Entries are checked in list order, and Any and First stop at the first unverified
            // one, so the device-match entry that dereferences SelectedDevice comes after the
            // null-device check.
            _downloadPreconditions = new PreconditionCollection()
            {
                new Precondition(true)
                .VerifiedIf(()=>Session.Devices.SelectedDevice!=null)
                .IfNotVerifiedDisplay("No device connected."),
                new Precondition(true)
                .VerifiedIf(()=>CustomLogicProvider!=null&&CustomLogicProvider.CustomLogicAvailable)
                .IfNotVerifiedDisplay("Current device does not support custom logic function."),
                new Precondition(true)
                .VerifiedIf(()=>Project!=null && Session.Devices.SelectedDevice.SlaveId==Project.DeviceInfo.SlaveId && Session.Devices.SelectedDevice.ProductId==Project.DeviceInfo.ProductId)
                .IfNotVerifiedDisplay(()=>"Selected device is not "+Project?.DeviceInfo.Name)
            };

            // Same checks as download plus a requirement that custom logic is already enabled on
            // the device, since upload has no licensing step to enable it.
            _uploadPreconditions = new PreconditionCollection()
            {
                new Precondition(true)
                .VerifiedIf(()=>Session.Devices.SelectedDevice!=null)
                .IfNotVerifiedDisplay("No device connected"),
                new Precondition(true)
                .VerifiedIf(()=>CustomLogicProvider!=null&&CustomLogicProvider.CustomLogicAvailable)
                .IfNotVerifiedDisplay("Current device does not support custom logic function."),
                new Precondition(true)
                .VerifiedIf(()=>CustomLogicProvider!=null&&CustomLogicProvider.CustomLogicAvailable&&CustomLogicProvider.CustomLogicEnabled)
                .IfNotVerifiedDisplay("Custom logic function not enabled."),
                new Precondition(true)
                .VerifiedIf(()=>Project!=null && Session.Devices.SelectedDevice.SlaveId==Project.DeviceInfo.SlaveId && Session.Devices.SelectedDevice.ProductId==Project.DeviceInfo.ProductId)
                .IfNotVerifiedDisplay(()=>"Selected device is not "+Project?.DeviceInfo.Name)
            };
            // The message lists each invalid rule with the first error of that rule, one per line;
            // two invalid rules give a header line followed by two lines such as "RuleA:
            // description".
            _uploadLogicPreconditions = new PreconditionCollection()
            {
                new Precondition(true)
                .VerifiedIf(()=>Project.Rules.All(x=>x.IsValid))
                .IfNotVerifiedDisplay(()=>$"Some error in rules{Environment.NewLine}{string.Join(Environment.NewLine,Project.Rules.Where(x=>!x.IsValid).Select(x=>x.Name+": "+x.Errors.First().Description))}")
            };
            _uploadSettingsPreconditions = new PreconditionCollection
            {

            };
            _downloadLogicPreconditions = new PreconditionCollection
            {

            };
            _downloadSettingsPreconditions = new PreconditionCollection
            {
            };
        }
        #endregion

        #region Project handling
        /// <summary>
        /// Runs before _project is replaced, so unsubscribeToChanges detaches from the outgoing
        /// project; on first assignment there is nothing to detach.
        /// </summary>
        private void onProjectChanging()
        {
            if (Project != null)
            {
                unsubscribeToChanges();
            }
        }

        /// <summary>
        /// The children receive the project before the change is raised, so bindings that react to
        /// Project see children already updated; subscribing last attaches handlers to the new
        /// value.
        /// </summary>
        private void onProjectChanged()
        {
            // setDefaultView resets SelectedIndex to 0, so a newly loaded project always opens on
            // the Edit tab.
            setDefaultView();

            setChildrenProject();

            OnPropertyChanged(nameof(Project));

            subscribeToChanges();
        }

        /// <summary>
        /// TransactionEnabled is false only while the tab is reset, so anything reading it during
        /// that SelectedIndex change sees false.
        /// </summary>
        private void setDefaultView()
        {
            TransactionEnabled = false;
            SelectedIndex = 0;
            TransactionEnabled = true;
        }

        /// <summary>
        /// Uses the field directly; all three children share the same project instance.
        /// </summary>
        private void setChildrenProject()
        {
            Edit.Project = _project;
            HighLevel.Project = _project;
            Settings.Project = _project;
        }
        #endregion

        #region Messages handling
        /// <summary>
        /// Every child that can select a rule funnels its change into setSelectedRuleId so the
        /// diagram, both toolbox lists and the high-level view show the same rule.
        /// </summary>
        private void subscribeToChildMessages()
        {
            Edit.Diagram.SelectedRuleIdChanged += (s, e) => setSelectedRuleId(Edit.Diagram.SelectedRuleId);

            Edit.Toolbox.Inputs.SelectedRuleIdChanged += (s, e) => setSelectedRuleId(Edit.Toolbox.Inputs.SelectedRuleId);

            Edit.Toolbox.Outputs.SelectedRuleIdChanged += (s, e) => setSelectedRuleId(Edit.Toolbox.Outputs.SelectedRuleId);

            HighLevel.SelectedRuleIdChanged += (s, e) => setSelectedRuleId(HighLevel.SelectedRuleId);

            // Lets the high-level view switch tabs through the same NavigateTo used for external
            // navigation.
            HighLevel.NavigateToChild += (s, e) => NavigateTo(e);
        }

        private void setSelectedRuleId(string selectedRuleId)
        {
            string id;

            // The chained assignment gives the outputs list and the high-level view the same id,
            // which is then copied to the inputs list and the diagram.
            Edit.Toolbox.Outputs.SelectedRuleId = id = HighLevel.SelectedRuleId = selectedRuleId;
            Edit.Toolbox.Inputs.SelectedRuleId = id;
            Edit.Diagram.SelectedRuleId = id;
        }
        /// <summary>
        /// Paired with unsubscribeToChanges; both need a non-null Project, which is why
        /// onProjectChanging tests for null first.
        /// </summary>
        private void subscribeToChanges()
        {
            Project.Resources.ResourceCollectionChanged += onResourceAdded;
            Project.SystemProject.PropertyChanged += onSystemProjectPropertyChanged;
        }

        private void onSystemProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to Name is forwarded; other system-project property changes are
            // ignored here.
            if (e.PropertyName == nameof(Models.CustomLogic.Project.Name))
            {
                OnPropertyChanged(nameof(SystemProjectName));
            }
        }

        /// <summary>
        /// Builds a natural-language list of the added labels: one label gives "We added A ...",
        /// three give "We added A, B and C ...". An empty label list or disabled notifications
        /// shows nothing.
        /// </summary>
        private void onResourceAdded(object sender, ResourceCollectionChangedEventArgs e)
        {
            if (NotificationsEnabled && e.Labels.Any())
            {
                if (e.Labels.Count == 1)
                {
                    NotificationService.ShowNotification($"We added {e.Labels.First()} to your bill of materials.",
                        NotificationType.Information);
                }
                else
                {
                    NotificationService.ShowNotification(
                        $"We added {string.Join(", ", e.Labels.Take(e.Labels.Count - 1))} and {e.Labels.Last()} to your bill of materials.",
                        NotificationType.Information);
                }
            }
        }

        private void unsubscribeToChanges()
        {
            Project.Resources.ResourceCollectionChanged -= onResourceAdded;
            Project.SystemProject.PropertyChanged -= onSystemProjectPropertyChanged;
        }

        #endregion

        #region Retrieve items
        /// <summary>
        /// Returns true when the subscription was newly bound to this breaker and the server
        /// accepted the update, or when it was already bound and the user pressed OK. It returns
        /// false on refusal, server rejection, no subscription or any exception, which is shown as
        /// a warning.
        /// </summary>
        private async Task<bool> checkSubscription(string redeemCode)
        {
            var response = false;
            try
            {
                var subscription = await getAvailableSubscription(redeemCode).ConfigureAwait(true);
                if (subscription != null)
                {
                    // Normalizes a null device array so the Any and Concat calls below can run.
                    subscription.SubscribedDevices = subscription.SubscribedDevices ?? Array.Empty<SubscribedDevice>();

                    var breakerSerialNumber = Session.Devices.SelectedDevice?.ModbusMap?.DeviceInfo?.BreakerSerialNumber;
                    var relaySerialNumber = Session.Devices.SelectedDevice?.ModbusMap?.DeviceInfo?.RelaySerialNumber;

                    // The breaker serial alone decides whether the subscription already covers
                    // this device; the relay serial is only stored on the new entry.
                    if (!subscription.SubscribedDevices.Any(x => x.BreakerSerialNumber == breakerSerialNumber))
                    {
                        if (MessageService.ShowYesNo(
                               string.Format(MarketplaceLocals.LicenseActivationConfirm,
                                   Models.Marketplace.MarketplaceManager.Catalogue?.GetProductById(subscription.FeatureId)?.Description),
                               ConfirmationBoxImageType.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            var subscribedDevice = new SubscribedDevice()
                            {
                                BreakerSerialNumber = breakerSerialNumber,
                                RelaySerialNumber = relaySerialNumber
                            };
                            // Appends rather than replaces, so devices already listed on the
                            // subscription are kept.
                            subscription.SubscribedDevices = subscription.SubscribedDevices.Concat(new[] { subscribedDevice }).ToArray();
                            // Keeps an existing owner and falls back to the buyer only when no
                            // owner is set.
                            subscription.OwnerUsername = subscription.OwnerUsername ?? subscription.BuyerUsername;
                            subscription.Status = SubscriptionStatus.Active;

                            if (await LicenseProviderApi.PutFeatureSubscription(subscription).ConfigureAwait(true))
                            {
                                response = true;
                            }
                            else
                            {
                                NotificationService.ShowNotification(MarketplaceLocals.ErrorActivatingLicense, NotificationType.Error);
                                response = false;
                            }
                        }
                    }
                    else
                    {
                        response = MessageService.ShowOkCancel(
                            $@"{string.Format(MarketplaceLocals.LicenseAlreadyAssociatedToDevice, Models.Marketplace.MarketplaceManager.Catalogue?.GetProductById(subscription.FeatureId)?.Description, breakerSerialNumber)}{Environment.NewLine}{SharedLocals.PressOkToProceed}",
                            ConfirmationBoxImageType.Question) == DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                response = false;
                NotificationService.ShowNotification(ex.Message, NotificationType.Warning);
            }
            return response;
        }

        /// <summary>
        /// Throws ToolsException when either serial number is missing, the subscription fetch
        /// fails, the device has no custom-logic package, or the chosen subscription is bound only
        /// to other breakers; otherwise it returns a subscription, or null when none matches.
        /// </summary>
        private async Task<FeatureSubscription> getAvailableSubscription(string redeemCode)
        {
            var breakerSerialNumber = Session.Devices.SelectedDevice?.ModbusMap?.DeviceInfo?.BreakerSerialNumber;
            var relaySerialNumber = Session.Devices.SelectedDevice?.ModbusMap?.DeviceInfo?.RelaySerialNumber;

            if (string.IsNullOrEmpty(breakerSerialNumber) || string.IsNullOrEmpty(relaySerialNumber))
            {
                throw new ToolsException(MarketplaceLocals.BreakerSerialNumberMissing,
                    ExceptionType.Breaker);
            }

            // A false result from the fetch is reported as a connectivity error instead of being
            // treated as an empty list.
            if (!await LicenseProviderApi.GetFeatureSubscriptions().ConfigureAwait(true))
            {
                throw new ToolsException(SharedLocals.UnableConnectToTheServer,
                    ExceptionType.Connectivity);
            }

            // Get package for selected device
            var package = (Session.Devices.SelectedDevice as IPackageProvider)
                ?.SoftwarePackages.FirstOrDefault(p => p is CustomLogicPackage);
            if (package == null)
            {
                throw new ToolsException(LoadSheddingLocals.LoadSheddingAdaptiveNotAvailable,
                    ExceptionType.Licensing);
            }
            // The list is filtered by the package's feature id, so subscriptions for other
            // features are never chosen.
            var list = getAvailableSubscriptions(package.FeatureId);
            // An empty redeem code takes the first candidate; otherwise only the subscription with
            // that exact code qualifies.
            var newSubscription = string.IsNullOrEmpty(redeemCode)
                ? list?.FirstOrDefault()
                : list?.FirstOrDefault(sb => sb.RedeemCode == redeemCode);

            if (newSubscription != null)
            {
                // A subscription with no bound devices passes; one with bound devices passes only
                // if this breaker is among them.
                if (newSubscription.SubscribedDevices?.Any() == true &&
                    !newSubscription.SubscribedDevices.Any(sd => sd.BreakerSerialNumber == breakerSerialNumber))
                {
                    throw new ToolsException(MarketplaceLocals.LicenseAlreadyInUse,
                        ExceptionType.Licensing);
                }

            }

            return newSubscription;
        }

        /// <summary>
        /// Prefers subscriptions for this feature already bound to the current breaker serial; only
        /// when there are none does it fall back to available subscriptions with no bound devices.
        /// With one subscription bound to serial S and one unbound, a device with serial S gets
        /// just the bound one.
        /// </summary>
        private List<FeatureSubscription> getAvailableSubscriptions(string featureId)
        {
            List<FeatureSubscription> subscriptions = null;
            try
            {
                if (subscriptions == null || subscriptions?.Count == 0)
                {
                    var serialNumber = Session.Devices.SelectedDevice?.ModbusMap?.DeviceInfo?.BreakerSerialNumber;

                    subscriptions = LicenseProviderApi.FeatureSubscriptions?
                        .Where(fs => fs.FeatureId == featureId
                                     && fs.SubscribedDevices != null
                                     && fs.SubscribedDevices.Length != 0
                                     && fs.SubscribedDevices.Select(sd => sd.BreakerSerialNumber)
                                         .Contains(serialNumber)).ToList();
                }

                if (subscriptions == null || subscriptions?.Count == 0)
                {
                    subscriptions = LicenseProviderApi.FeatureSubscriptions?.Where(fs =>
                        fs.FeatureId == featureId && fs.Available &&
                        (fs.SubscribedDevices == null || fs.SubscribedDevices.Length == 0))?.ToList();
                }
            }
            catch (ToolsException)
            {
                throw;
            }
            return subscriptions;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Switches to the Edit tab before syncing the selection so the chosen rule is visible.
        /// </summary>
        public void SetSelectedRuleId(string ruleId)
        {
            SelectedIndex = 0;
            setSelectedRuleId(ruleId);
        }
        #endregion

        #region Functions
        /// <summary>
        /// Flow: preconditions, then license-based enabling of custom logic if needed, then
        /// overwrite confirmation, then the download dialog. Any exception is shown as an error.
        /// </summary>
        public async Task DownloadProject()
        {
            try
            {
                if (_downloadPreconditions.Any(x => x.Verified == false))
                {
                    MessageService.ShowWarning(_downloadPreconditions.First(x => x.Verified == false).Message);
                    return;
                }

                // When the device has custom logic disabled, a successful license validation
                // enables it; the feature id passed depends on whether the device is an
                // EkipUpPlus.
                if (CustomLogicProvider.CustomLogicEnabled == false)
                {
                    if (await new LicenseValidator()
                    {
                        Device = Session.Devices.SelectedDevice,
                        FeatureId = Session.Devices.SelectedDevice is EkipUpPlus ? "DD24-UP.00" : "DA24-E2.00",
                        RedeemCode = Subscription?.RedeemCode ?? string.Empty
                    }.ValidateLicense())
                    {
                        CustomLogicProvider.CustomLogicEnabled = true;
                    }
                    else
                    {
                        MessageService.ShowWarning(
                            "Custom logic function not enabled and no marketplace subscription available for current device.");
                        return;
                    }
                }
                
                // Answering No stops here; the finally block still runs and leaves notifications
                // enabled.
                if (MessageService.ShowYesNo(
                        SharedLocals.OverwriteDoWantContinue,
                        ConfirmationBoxImageType.Warning) == System.Windows.Forms.DialogResult.No)
                    return;

                // Suppresses the resource-added notifications while the download dialog is set up;
                // the finally block turns them back on once the dialog call returns or an error
                // occurs.
                NotificationsEnabled = false;

                DownloadViewModel model = new DownloadViewModel(Session.Devices.SelectedDevice, Project);

                // Forced download of all settings and logic
                model.SettingsSelectionInfo.Selected = model.LogicSelectionInfo.Selected = true;

                DialogService.ShowFlyoutDialog(DialogType.DownloadCustomLogic, model);
            }
            catch (Exception e)
            {
                MessageService.ShowError(e.Message);
            }
            finally
            {
                NotificationsEnabled = true;
            }
        }

        public async Task UploadProject()
        {
            try
            {
                // Device and enablement checks come before rule validity, so the first failing
                // message reported is about the device when both kinds fail.
                if (_uploadPreconditions.Concat(_uploadLogicPreconditions).Any(x => x.Verified == false))
                {
                    MessageService.ShowWarning(_uploadPreconditions.Concat(_uploadLogicPreconditions).First(x => x.Verified == false).Message);
                    return;
                }

                UploadViewModel model = new UploadViewModel(Session.Devices.SelectedDevice, Project);

                // Forced upload of all settings and logic
                model.SettingsSelectionInfo.Selected = model.LogicSelectionInfo.Selected = true;

                DialogService.ShowFlyoutDialog(DialogType.UploadCustomLogic, model);
            }
            catch (Exception e)
            {
                MessageService.ShowError(e.Message);
            }
        }

        /// <summary>
        /// Raises NavigateToSystem with target "System" so the owner can leave this screen.
        /// </summary>
        public void NavigateBack()
        {
            NavigateToSystem?.Invoke(this, new NavigateToInfo() { Target = "System" });
        }

        /// <summary>
        /// A target matching no child Id leaves the tab unchanged, and the subscription in Data is
        /// still taken when present.
        /// </summary>
        public void NavigateTo(NavigateToInfo info)
        {
            if (Children.Any(x => x.Id == info.Target))
            {
                var index = Children.IndexOf(Children.First(x => x.Id == info.Target));
                SelectedIndex = index;
            }

            if (info.Data is FeatureSubscription subscription)
            {
                Subscription = subscription;
            }
        }
        #endregion
        /// <summary>
        /// Raised only by NavigateBack; the subscriber decides how to handle the "System" target.
        /// </summary>
        public event EventHandler<NavigateToInfo> NavigateToSystem;

        /// <summary>
        /// When a custom-logic provider is present, each digital input and output polls its parent
        /// module's validity and its own properties; with no provider nothing is polled.
        /// </summary>
        public void ConfigurePoll()
        {
            if (CustomLogicProvider != null)
            {
                foreach (var input in CustomLogicProvider.DigitalInputs)
                {
                    input.ParentModule.PollValidity();
                    input.PollProperties();
                }
                foreach (var output in CustomLogicProvider.DigitalOutputs)
                {
                    output.ParentModule.PollValidity();
                    output.PollProperties();
                }
            }
        }
    }
}
