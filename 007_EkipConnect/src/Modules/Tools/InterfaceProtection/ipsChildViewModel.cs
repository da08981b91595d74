/*
 * Drives one child page of the interface-protection tool around a single candidate breaker: the
 * selected device if it is an Emax2Display, otherwise null. Replacing the breaker moves the
 * poll-completed subscription to the new one, refreshes its family name and validity, and
 * republishes the interface protector through CandidateInterfaceProtectorChanged. ConfigurePoll
 * chooses what is polled from the breaker and arms a one-time check. When the next poll completes,
 * that check warns if the breaker cannot do interface protection. Role changes repeat the same
 * warning.
 */
using System;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.Resources.Localization;
using EkipConnect.Services;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public class ipsChildViewModel : ViewModelBase, IPollable
    {
        #region Constructor

        /// <summary>
        /// initHandlers must run first: initViewModel assigns CandidateBreaker, which subscribes
        /// pollCompletedHandler, and a null handler would add nothing.
        /// </summary>
        public ipsChildViewModel()
        {
            initHandlers();
            initViewModel();
            subscribeToModelChanges();
        }

        #endregion Constructor

        #region Properties

        public ipsViewModel Parent => ParentViewModel as ipsViewModel;

        /// <summary>
        /// True only while the parent is shown and has this child selected, so warnings raised from
        /// hidden children are suppressed.
        /// </summary>
        public override bool IsShown => Parent != null && Parent.IsShown && Parent.SelectedChild == this;
        protected Emax2Display _candidateBreaker;

        /// <summary>
        /// The old breaker is unsubscribed before the field changes and the new one is subscribed
        /// after it. Assigning the same instance does nothing, so there are no duplicate
        /// subscriptions.
        /// </summary>
        protected Emax2Display CandidateBreaker
        {
            get => _candidateBreaker;
            set
            {
                if (_candidateBreaker != value)
                {
                    onCandidateBreakerChanging();
                    _candidateBreaker = value;
                    onCandidateBreakerChanged();
                }
            }
        }

        /// <summary>
        /// Falls back to "Emax2" whenever there is no breaker, so the UI always has a family name
        /// to show.
        /// </summary>
        string _candidateBreakerTypeName = "Emax2";

        public string CandidateBreakerTypeName
        {
            get => _candidateBreakerTypeName;
            set => SetProperty(ref _candidateBreakerTypeName, value, nameof(CandidateBreakerTypeName));
        }

        private bool _candidateBreakerValid;

        /// <summary>
        /// Only a real change reaches onCandidateBreakerValidChanged. Re-asserting the same value
        /// leaves the protector untouched.
        /// </summary>
        protected bool CandidateBreakerValid
        {
            get => _candidateBreakerValid;
            set
            {
                if (_candidateBreakerValid != value)
                {
                    _candidateBreakerValid = value;
                    onCandidateBreakerValidChanged();
                }
            }
        }

        private string CandidateBreakerInvalidReason => CandidateBreaker?.InterfaceProtection.InvalidReason;
        protected IInterfaceProtectionProvider _candidateInterfaceProtector = null;

        public IInterfaceProtectionProvider CandidateInterfaceProtector
        {
            get => _candidateInterfaceProtector;
            set
            {
                if (_candidateInterfaceProtector != value)
                {
                    _candidateInterfaceProtector = value;
                    onCandidateInterfaceProtectorChanged();
                }
            }
        }

        /// <summary>
        /// Null whenever no valid breaker is selected.
        /// </summary>
        protected InterfaceProtectionBase _candidateInterfaceProtection => _candidateInterfaceProtector?.InterfaceProtection;

        /// <summary>
        /// Set by ConfigurePoll and cleared after the next completed poll, so the invalid-breaker
        /// warning appears at most once per configuration.
        /// </summary>
        private bool _firstPoll;

        #endregion Properties

        #region Methods

        protected virtual void initHandlers()
        {
            // Validity is refreshed from the polled data before the first-poll warning is
            // considered, so the warning reflects the latest values.
            pollCompletedHandler = (s, e) =>
            {
                setCandidateBreakerValid();
                if (_firstPoll)
                {
                    notifyInvalidBreaker();
                }
                _firstPoll = false;
            };
        }

        private void initViewModel()
        {
            // A device of any other type, or no device, leaves the candidate null.
            CandidateBreaker = Session.Devices.SelectedDevice is Emax2Display ? Session.Devices.SelectedDevice as Emax2Display : null;
        }

        private void subscribeToModelChanges()
        {
            Session.Devices.SelectedDeviceChanged += (s, e) => CandidateBreaker = Session.Devices.SelectedDevice is Emax2Display ? Session.Devices.SelectedDevice as Emax2Display : null; ;
            // A role change re-runs the warning check. notifyInvalidBreaker only shows it while
            // the breaker is invalid and this page is shown.
            RoleManager.RoleChanged += (s, e) => notifyInvalidBreaker();
        }

        public event Action<string> NavigateToChild;

        public void NavigateTo(string childName)
        {
            // Does nothing if no one has subscribed.
            NavigateToChild?.Invoke(childName);
        }

        protected virtual void onCandidateBreakerChanging()
        {
            unsubscribeFromBreakerEvents();
        }

        protected virtual void onCandidateBreakerChanged()
        {
            subscribeToBreakerEvents();
            setCandidateBreakerTypeName();
            // Validity is recomputed for the new breaker before the protector is chosen.
            setCandidateBreakerValid();
            // This explicit call covers a breaker swap where validity stays true, e.g. valid →
            // valid. The Valid setter would then not fire, and the old breaker would remain the
            // protector.
            setCandidateInterfaceProtector();
        }

        private void setCandidateBreakerTypeName()
        {
            CandidateBreakerTypeName = CandidateBreaker != null ? CandidateBreaker.FamilyName : "Emax2";
        }

        private void setCandidateInterfaceProtector()
        {
            // The breaker itself serves as the protector, but only while it is valid.
            CandidateInterfaceProtector = CandidateBreakerValid ? CandidateBreaker : null;
        }

        private void setCandidateBreakerValid()
        {
            // False with no breaker, otherwise taken from the breaker's interface-protection Valid
            // flag.
            CandidateBreakerValid = CandidateBreaker != null && CandidateBreaker.InterfaceProtection.Valid;
        }

        /// <summary>
        /// _firstPoll is armed even when there is no breaker, so the next completed poll can still
        /// warn.
        /// </summary>
        public virtual void ConfigurePoll()
        {
            _firstPoll = true;

            if (_candidateBreaker == null)
                return;

            //Informations
            _candidateBreaker.Information.PollProperty(nameof(Emax2Information.TripUnitType));
            _candidateBreaker.Information.PollProperty(nameof(Emax2Information.MeasuringModuleType));
            _candidateBreaker.Information.PollProperty(nameof(Emax2Information.TripUnitSoftwareVersion));
            _candidateBreaker.Information.PollProperty(nameof(Emax2Information.TripUnitSoftwareSubversion));
            _candidateBreaker.Information.PollProperty(nameof(Emax2Information.MainboardSoftwareVersion));
            _candidateBreaker.Information.PollProperty(nameof(Emax2Information.MainboardSoftwareSubversion));

            //Active state
            _candidateBreaker.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.InterfaceProtectionActive));

            //Status
            _candidateBreaker.Status.PollProperties();

            //Modules
            var modules = _candidateBreaker.Modules;

            // Modules are polled only when present. The 4K module also has its type polled.
            if (modules.HasSynchrocheck)
                modules.Synchrocheck.PollValidity();

            if (modules.Has2K1)
                modules._2K1.PollValidity();

            if (modules.Has2K2)
                modules._2K2.PollValidity();

            if (modules.Has4K)
                modules._4K.PollValidity();

            if (modules.Has4K)
                modules._4K.PollProperty(nameof(Models.Breakers.Signalling._4KModule._4KModuleType));

            if (modules.Has10K1)
                modules._10K1.PollValidity();

            if (modules.Has10K3)
                modules._10K3.PollValidity();

            //Packages activation
            var packages = _candidateBreaker.SoftwarePackages;

            // Only packages that exist in the breaker's package collection have their activation
            // polled.
            if (packages.Contains("Measuring"))
                packages["Measuring"].PollActivation();

            if (packages.Contains("FrequencyProtection"))
                packages["FrequencyProtection"].PollActivation();

            if (packages.Contains("VoltageProtection"))
                packages["VoltageProtection"].PollActivation();

            if (packages.Contains("AdvancedVoltageProtection"))
                packages["AdvancedVoltageProtection"].PollActivation();

            if (packages.Contains("IPSProtection"))
                packages["IPSProtection"].PollActivation();
        }

        private void onCandidateBreakerValidChanged()
        {
            setCandidateInterfaceProtector();
        }

        private void notifyInvalidBreaker()
        {
            if (!CandidateBreakerValid && IsShown)
            {
                // Uses the device-specific message with its name and invalid reason when a breaker
                // exists, and the no-device message otherwise.
                NotificationService.ShowNotification(CandidateBreaker != null ?
                    string.Format(SharedLocals.IPSNotAvailableForDevice, CandidateBreaker.Name, CandidateBreakerInvalidReason) :
                    SharedLocals.IPSNotAvailableNoDeviceConnected, NotificationType.Warning, 10000);
            }
        }

        #region Breaker events subscriptions

        void unsubscribeFromBreakerEvents()
        {
            // Null-guarded because the candidate is null when no Emax2Display is selected.
            if (_candidateBreaker != null)
            {
                _candidateBreaker.PollCompleted -= pollCompletedHandler;
            }
        }

        void subscribeToBreakerEvents()
        {
            if (_candidateBreaker != null)
            {
                _candidateBreaker.PollCompleted += pollCompletedHandler;
            }
        }

        #endregion Breaker events subscriptions

        #region CandidateInterfaceProtector

        public event EventHandler CandidateInterfaceProtectorChanged;

        protected virtual void onCandidateInterfaceProtectorChanged()
        {
            riseCandidateInterfaceProtectorChanged();
        }

        void riseCandidateInterfaceProtectorChanged()
        {
            CandidateInterfaceProtectorChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion CandidateInterfaceProtector

        #endregion Methods

        #region EventHandlers

        /// <summary>
        /// Created once in initHandlers. The same instance is used for += and -=, so unsubscribing
        /// actually removes it.
        /// </summary>
        PollCompletedHandler pollCompletedHandler;

        #endregion EventHandlers
    }
}
