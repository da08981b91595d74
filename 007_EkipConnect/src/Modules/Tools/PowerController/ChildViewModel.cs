/*
 * Base view model for a power-controller tool page. It follows the session's selected device as a
 * candidate, binds a fixed set of load slots to an assigned provider, and drives a load
 * configurator panel. The candidate comes from the session: its device's PollCompleted events
 * recompute CandidateValid, and if the candidate is invalid a warning is shown on the first
 * completed poll after ConfigurePoll. PowerControllerProvider is assigned from outside. Changing
 * it hides the configurator, rebinds the load slots and forwards the new controller's property
 * changes. Selecting a load copies it into LoadConfigurator and shows the panel, and
 * HideConfigurator reverses that.
 */
namespace EkipConnect.Modules.Tools.PowerController
{
    using EkipConnect.Models;
    using EkipConnect.Models.Breakers.Signalling;
    using EkipConnect.Models.LoadControl;
    using EkipConnect.Models.PowerController;
    using EkipConnect.Modules.Tools.LoadControl;
    using EkipConnect.Resources.Localization;
    using EkipConnect.Services.Dialogs;
    using EkipConnect.Services.Notification;
    using EkipConnect.Services.Waiting;
    using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;

    public abstract class ChildViewModel : ViewModelBase, IPollable
    {
        /// <summary>
        /// Follows the session's selected device whenever that device implements
        /// IPowerControllerProvider. Validity checks and polling use this candidate, not the
        /// provider assigned through PowerControllerProvider.
        /// </summary>
        private IPowerControllerProvider _candidate;
        private IPowerControllerProvider _powerControllerProvider;
        /// <summary>
        /// Kept in a field so the same delegate instance can be removed again later; it re-raises
        /// each controller property change on this view model under the same property name.
        /// </summary>
        private PropertyChangedEventHandler powerControllerChangeHandler;
        private LoadViewModel _selectedLoad;
        private bool _candidateValid;
        /// <summary>
        /// Set by ConfigurePoll and cleared after the next completed candidate poll, so the
        /// invalid-candidate warning appears at most once per ConfigurePoll call.
        /// </summary>
        private bool _firstPoll;
        protected EkipConnect.Helpers.ProgressViewModel _progressViewModel = new EkipConnect.Helpers.ProgressViewModel();
        protected bool _configuratorVisible;
        protected ConfiguratorType _configuratorType;

        /// <summary>
        /// Fixed set of MAX_LOADS slots created once. Slots are never added or removed; they are
        /// only flagged Configured and rebound to the provider's loads.
        /// </summary>
        public LoadViewModelCollection LoadCollection { get; } = new LoadViewModelCollection(
            Enumerable.Range(0, MAX_LOADS).
            Select(i => new LoadViewModel()).
            ToArray());

        /// <summary>
        /// Separate editor instance for the configurator panel. Selecting a load points its Load at
        /// the selected slot's model instead of replacing this object.
        /// </summary>
        public LoadViewModel LoadConfigurator { get; } = new LoadViewModel
        {
            ReconnectionTimeVisible = true,
            DisconnectionTimeVisible = true,
            TimeWindowVisible = true,
            NominalPowerVisible = false,
            UserTypeVisible = true,
        };

        public event EventHandler<string> NavigateToChild;
        public event EventHandler ProviderChanged;

        protected ChildViewModel()
        {
            // Handlers are attached before Candidate is first assigned. The Candidate setter calls
            // the virtual OnCandidateChanging and OnCandidateChanged, so derived overrides run
            // here, before any derived constructor body.
            initHandlers();
            initViewModel();
        }

        public IPowerControllerProvider PowerControllerProvider
        {
            get => _powerControllerProvider; set
            {
                if (_powerControllerProvider != value)
                {
                    // Runs while the old provider is still stored, so the forwarding handler is
                    // removed from the outgoing controller.
                    onProviderChanging();
                    _powerControllerProvider = value;
                    onProviderChanged();
                }
            }
        }

        protected PowerControllerBase powerController
        {
            // Null when no provider is assigned.
            get => _powerControllerProvider?.PowerController;
        }

        protected IPowerControllerProvider Candidate
        {
            get => _candidate; set
            {
                if (_candidate != value)
                {
                    OnCandidateChanging();
                    _candidate = value;
                    OnCandidateChanged();
                }
            }
        }

        /// <summary>
        /// Null when there is no candidate; used to attach to and detach from that device's
        /// PollCompleted.
        /// </summary>
        protected Device CandidateDevice => Candidate?.PowerController.ParentDevice;

        #region ConfiguratorProperties

        public bool CandidateValid
        {
            get => _candidateValid; set => SetProperty(ref _candidateValid, value);
        }

        /// <summary>
        /// Gets or sets the selected load.
        /// </summary>
        public LoadViewModel SelectedLoad
        {
            get => _selectedLoad;
            set
            {
                if (_selectedLoad != value)
                {
                    _selectedLoad = value;
                    onSelectedLoadChanged();
                }
            }
        }

        public ConfiguratorType ConfiguratorType
        {
            get => _configuratorType; set => SetProperty(ref _configuratorType, value);
        }

        public bool ConfiguratorVisible { get => _configuratorVisible; set => SetProperty(ref _configuratorVisible, value); }

        #endregion

        public event EventHandler SelectedLoadChanged;

        public PowerControllerViewModel Parent => ParentViewModel as PowerControllerViewModel;

        /// <summary>
        /// True only when the parent page is shown and has this view model as its selected child.
        /// </summary>
        public override bool IsShown => Parent != null && Parent.IsShown && Parent.SelectedChild == this;

        private void initViewModel()
        {
            // Picks up a device that was already selected before construction, because the
            // SelectedDeviceChanged handler only covers later changes. The value is null when the
            // device is not a power-controller provider.
            Candidate = Session.Devices.SelectedDevice as IPowerControllerProvider;
            CandidateValid = Candidate != null && Candidate.PowerController.Valid;
        }

        private void initHandlers()
        {
            // Every later device selection replaces the candidate, which moves the PollCompleted
            // subscription to the new device.
            Session.Devices.SelectedDeviceChanged += (s, e) =>
            {
                Candidate = Session.Devices.SelectedDevice as IPowerControllerProvider;
            };

            powerControllerChangeHandler = (s, e) =>
            {
                OnPropertyChanged(e.PropertyName);
            };
        }

        private void onProviderChanging()
        {
            unsubscribePropertyChanged();
        }

        private void onProviderChanged()
        {
            // Clearing the configurator first keeps it from showing a load of the previous
            // provider before the slots are rebound.
            HideConfigurator();
            updateViewModel();
            updateChildViewModels();
            subscribePropertyChanged();
            // This subscribes again after onProviderChanged has already subscribed; the subscription
            // replaces the earlier one, so the handler fires once per change.
            riseProviderChanged();
        }

        /// <summary>
        /// Validity comes from the candidate, not from the assigned provider.
        /// </summary>
        protected virtual void updateViewModel()
        {
            CandidateValid = Candidate != null && Candidate.PowerController.Valid;
        }

        protected virtual void updateChildViewModels()
        {
            // Requires a provider whose Loads can be indexed up to MAX_LOADS - 1; slot i is bound
            // to load i.
            for (int i = 0; i < MAX_LOADS; i++)
            {
                LoadCollection[i].Load = _powerControllerProvider.Loads[i];
            }
        }

        private void unsubscribePropertyChanged()
        {
            if (powerController != null)
            {
                powerController.PropertyChanged -= powerControllerChangeHandler;
            }
        }

        private void subscribePropertyChanged()
        {
            if (powerController != null)
            {
                // Removing the handler first keeps repeated subscribe calls from attaching it
                // twice.
                powerController.PropertyChanged -= powerControllerChangeHandler;
                powerController.PropertyChanged += powerControllerChangeHandler;
            }
        }

        private void riseProviderChanged()
        {
            subscribePropertyChanged();
            ProviderChanged?.Invoke(this, EventArgs.Empty);
        }

        private void onSelectedLoadChanged()
        {
            // The event is raised for every change, including a change to null; only a non-null
            // selection opens the configurator on that load.
            SelectedLoadChanged?.Invoke(this, EventArgs.Empty);

            if (SelectedLoad != null)
            {
                LoadConfigurator.Load = SelectedLoad.Load;
                ConfiguratorType = ConfiguratorType.Load;
                ConfiguratorVisible = true;
            }
        }

        protected virtual void OnCandidateChanging()
        {
            if (Candidate != null)
            {
                // Called before the field changes, so this detaches from the outgoing candidate's
                // device.
                CandidateDevice.PollCompleted -= OnCandidatePollCompleted;
            }
        }

        protected virtual void OnCandidateChanged()
        {
            if (Candidate != null)
            {
                CandidateDevice.PollCompleted += OnCandidatePollCompleted;
            }

            updateViewModel();
        }

        protected virtual void OnCandidatePollCompleted(object sender, PollCompletedEventArgs e)
        {
            updateViewModel();


            // Warns only on the first completed poll after ConfigurePoll; later polls update
            // CandidateValid without a notification.
            if (!CandidateValid && _firstPoll)
            {
                notifyInvalidCandidate();
            }

            _firstPoll = false;
        }

        private void notifyInvalidCandidate()
        {
            // Uses the device name and the controller's InvalidReason when a candidate device
            // exists, and the generic disconnected message otherwise.
            NotificationService.ShowNotification(
                CandidateDevice != null
                ? string.Format(PowerControllerLocals.NotAvailable, CandidateDevice.Name, Candidate.PowerController.InvalidReason)
                : PowerControllerLocals.DeviceDisconnected,
                NotificationType.Warning, 5000);
        }

        public void NavigateTo(string childName)
        {
            NavigateToChild?.Invoke(this, childName);
        }

        /// <summary>
        /// Adds a configured load to the collection.
        /// </summary>
        public void AddLoad()
        {
            // Takes the first unconfigured slot in collection order; when all MAX_LOADS slots are
            // configured, nothing happens. Selecting the slot opens the configurator through the
            // SelectedLoad setter.
            var newLoad = LoadCollection.FirstOrDefault(x => !x.Configured);
            if (newLoad != null)
            {
                newLoad.Configured = true;
                newLoad.Enabled = true;
                SelectedLoad = newLoad;
            }
        }

        /// <summary>
        /// Removes a configured load from the collection.
        /// </summary>
        /// <param name="load">Load that will be removed from the collection.</param>
        public void RemoveLoad(LoadViewModel load)
        {
            // Only clears the flags. The slot stays in LoadCollection, where AddLoad can reuse it,
            // and the current selection is left unchanged.
            if (load == null) return;

            load.Configured = false;
            load.Enabled = false;
        }

        /// <summary>
        /// Shows <see cref="LoadSettingsDialog"/> dialog.
        /// </summary>
        /// <param name="load"></param>
        public void ShowLoadSettings(LoadViewModel load)
        {
            if (load == null) return;

            DialogService.ShowFlyoutDialog(
                DialogType.LoadSettingsDialog,
                load,
                commands: new[] { new FlyoutCommand { Result = System.Windows.Forms.DialogResult.OK, Text = SharedLocals.OK } });
        }

        /// <summary>
        /// Changes shedding priority of a load.
        /// </summary>
        /// <remarks>The remaining loads priority is changed accordingly.</remarks>
        public void ChangeLoadPriority(int startPriority, int endPriority)
        {
            /*
             * A load can have the same priority of one or more loads.
             * If there is more than one load with the same priority
             * then every action performed to shift priority will be
             * applied at each load with the same priority.
             * If a load needs to be changed with a load with the same
             * priority, then the latter is changed instead.
             * This results in a repeated series of one or more (duplicated) priorities,
             * with the none present in the middle.
             * */

            var startPriorityLoad = LoadCollection.FirstOrDefault(x => x.ShedPriority == startPriority);

            // The moved load is looked up before shifting, because the shift can give another load
            // startPriority. Example with priorities 1,2,3,4 moving 1 to 3: the loads at 2 and 3
            // drop to 1 and 2, then the found load becomes 3, giving 3,1,2,4. Other loads that
            // share startPriority fall outside both ranges, so only the first one found moves.
            if (startPriority < endPriority)
            {
                var shiftLoads = LoadCollection.Where(x => x.ShedPriority > startPriority && x.ShedPriority <= endPriority);
                foreach (var load in shiftLoads)
                {
                    load.ShedPriority--;
                }
            }

            // Example moving 4 to 2: the loads at 2 and 3 rise to 3 and 4, then the original load
            // at 4 becomes 2. When startPriority equals endPriority, both branches are skipped and
            // nothing changes.
            if (startPriority > endPriority)
            {
                var shiftLoads = LoadCollection.Where(x => x.ShedPriority < startPriority && x.ShedPriority >= endPriority);
                foreach (var load in shiftLoads)
                {
                    load.ShedPriority++;
                }
            }

            // If no load had startPriority, the other loads are still shifted but none takes
            // endPriority.
            if (startPriorityLoad != null)
            {
                startPriorityLoad.ShedPriority = endPriority;
            }
        }

        public async Task ClearAlarms()
        {
            try
            {
                // Clearing runs on the thread pool. ConfigureAwait(true) resumes on the captured
                // context, and the finally block closes the wait display even when there is no
                // candidate or a ClearAlarm call throws.
                WaitingService.ShowWait(SharedLocals.ClearingAlarms);
                if (Candidate != null)
                    await Task.Run(() =>
                    {
                        foreach (Load load in Candidate.Loads)
                        {
                            load.ClearAlarm();
                        }
                    }).ConfigureAwait(true);
            }
            finally
            {
                WaitingService.CloseWait();
            }
        }


        /// <summary>
        /// Configures the poll of required data.
        /// </summary>
        public virtual void ConfigurePoll()
        {
            // Rearms the one-time invalid-candidate warning for the next completed poll.
            _firstPoll = true;

            if (Candidate != null)
            {
                Candidate.PowerController.PollForPreconditions();

                // Inputs poll their parent module's validity and properties; outputs poll the
                // module's validity but the output's own properties.
                foreach (DigitalInput input in Candidate.DigitalInputs)
                {
                    input.ParentModule.PollValidity();
                    input.ParentModule.PollProperties();
                }

                foreach (DigitalOutput output in Candidate.DigitalOutputs)
                {
                    output.ParentModule.PollValidity();
                    output.PollProperties();
                }
            }
        }

        public void HideConfigurator()
        {
            // Clearing SelectedLoad first raises SelectedLoadChanged with no selection, which
            // leaves the configurator untouched before it is hidden.
            SelectedLoad = null;
            ConfiguratorVisible = false;
            ConfiguratorType = ConfiguratorType.None;
        }

        public void ShowConfigurator()
        {
            // Keeps the current selection only when a load is being configured; ConfiguratorType
            // itself is not changed.
            if (ConfiguratorType != ConfiguratorType.Load)
                SelectedLoad = null;
            ConfiguratorVisible = true;
        }

        /// <summary>
        /// The maximum number of loads managed by a power controller
        /// </summary>
        protected const int MAX_LOADS = 15;
    }
}
