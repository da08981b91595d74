/*
 * Base for load-shedding view models that follow the session's selected device as their candidate
 * when it implements ILoadSheddingProvider. Replacing the candidate unsubscribes from the old
 * manager's and device's events, subscribes to the new ones and raises CandidateChanged.
 * ConfigurePoll sets a first-poll flag and starts a poll. The next PollCompleted then checks the
 * preconditions required by the derived class's LoadSheddingType, sets CandidateValid and shows a
 * notification when one fails. The manager's type change is re-raised as this class's
 * LoadSheddingTypeChanged.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Models;
using EkipConnect.Models.LoadShedding;
using System;
using System.Linq;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    public abstract class ChildViewModel : ViewModelBase, IPollable
    {
        /// <summary>
        /// Set by ConfigurePoll and cleared after any poll completes, so the precondition check
        /// runs once per ConfigurePoll.
        /// </summary>
        private bool _firstPoll;
        private bool _candidateValid;
        private ILoadSheddingProvider _candidate;

        protected abstract LoadSheddingType LoadSheddingType { get; }

        public event EventHandler CandidateChanged;
        public event EventHandler LoadSheddingTypeChanged;
        public event EventHandler CandidateValidChanged;

        /// <summary>
        /// Kept in fields so the same delegate instance can later be removed with -=.
        /// </summary>
        private PollCompletedHandler pollCompletedHandler;
        private EventHandler loadSheddingTypeChangedHandler;

        /// <summary>
        /// initHandlers must run before initCandidate, because the Candidate setter subscribes
        /// these delegates. Both are virtual-dispatch paths invoked before a derived constructor
        /// body runs.
        /// </summary>
        protected ChildViewModel()
        {
            initHandlers();
            initCandidate();
        }

        protected ILoadSheddingProvider Candidate
        {
            get => _candidate;
            set
            {
                // Assigning the same provider again does nothing, so there is no resubscription or
                // event.
                if (_candidate != value)
                {
                    onCandidateChanging();
                    _candidate = value;
                    onCandidateChanged();
                }
            }
        }

        public bool CandidateValid
        {
            get => _candidateValid;
            set
            {
                if (_candidateValid != value)
                {
                    _candidateValid = value;
                    onCandidateValidChanged();
                }
            }
        }

        /// <summary>
        /// Null when there is no candidate.
        /// </summary>
        protected Device CandidateDevice => _candidate?.LoadSheddingManager.ParentDevice;

        #region Methods

        protected virtual void initHandlers()
        {
            pollCompletedHandler = (s, e) =>
            {
                // Проверка кандидата на возможность управления нагрузкой.
                // Необходимо только при первом вызове, после подключения к устройству
                if (_firstPoll)
                {
                    // Only preconditions required for this type count. Example: A required and
                    // verified, B required and unverified, C not required gives false, and B's
                    // message is shown. If none are required, All over the empty set gives true. A
                    // null candidate gives false.
                    CandidateValid = _candidate?.LoadSheddingManager.Preconditions.Where(x => x.MustBeVerified(LoadSheddingType)).All(x => x.Verified) ?? false;
                    if (!CandidateValid)
                        Services.Notification.NotificationService.ShowNotification(string.Format(Resources.Localization.LoadSheddingLocals.NotAvailable,
                            CandidateDevice.Name,
                            _candidate.LoadSheddingManager.Preconditions.Where(x => x.MustBeVerified(LoadSheddingType)).First(x => !x.Verified).Message), Services.Notification.NotificationType.Warning, 10000);
                }

                _firstPoll = false;
            };

            loadSheddingTypeChangedHandler = (s, e) => LoadSheddingTypeChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void onCandidateChanging()
        {
            // The backing field is cleared directly, so CandidateValidChanged is not raised here.
            _candidateValid = false;

            unsubscribeFromCandidateEvents();
        }

        protected virtual void onCandidateChanged()
        {
            subscribeToCandidateEvents();
            raiseCandidateChanged();
        }

        private void initCandidate()
        {
            Candidate = Session.Devices.SelectedDevice is ILoadSheddingProvider ? Session.Devices.SelectedDevice as ILoadSheddingProvider : null;
            // Every later selection change reassigns Candidate; a device without the interface
            // yields null.
            Session.Devices.SelectedDeviceChanged += (s, e) => Candidate = Session.Devices.SelectedDevice is ILoadSheddingProvider ? Session.Devices.SelectedDevice as ILoadSheddingProvider : null;
        }

        private void raiseCandidateChanged()
        {
            CandidateChanged?.Invoke(this, EventArgs.Empty);
        }

        private void onCandidateValidChanged()
        {
            riseCandidateValidChanged();
        }

        private void riseCandidateValidChanged()
        {
            CandidateValidChanged?.Invoke(this, EventArgs.Empty);
        }

        private void unsubscribeFromCandidateEvents()
        {
            // Runs before the field is replaced, so removal targets the old candidate's manager
            // and device.
            if (Candidate != null)
            {
                Candidate.LoadSheddingManager.LoadSheddingTypeChanged -= loadSheddingTypeChangedHandler;
                CandidateDevice.PollCompleted -= pollCompletedHandler;
            }
        }

        private void subscribeToCandidateEvents()
        {
            if (Candidate != null)
            {
                Candidate.LoadSheddingManager.LoadSheddingTypeChanged += loadSheddingTypeChangedHandler;
                CandidateDevice.PollCompleted += pollCompletedHandler;
            }
        }

        #endregion

        #region Interface

        public event Action<string> NavigateToChild;
        public void NavigateTo(string childName)
        {
            NavigateToChild?.Invoke(childName);
        }

        public virtual void ConfigurePoll()
        {
            _firstPoll = true;
            // The flag is set before Poll so that the completion handler sees it.
            _candidate?.LoadSheddingManager.Poll();
        }

        #endregion
    }
}
