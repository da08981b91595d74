/*
 * Runs a full system firmware update for one updatable device and turns the updater's progress
 * into view-facing events and text. The constructor attaches three ListChanged handlers to the
 * update action list, which relay Status, Waiting and Text item changes as separate events, plus a
 * weakly held permission handler, and then builds the preconditions. Callers are meant to call
 * CanUpdate, which blocks on unverified mandatory preconditions and asks yes/no for optional ones,
 * before awaiting Update. Update sets Updating around the updater run and fills the completion
 * info with a success, warning or error result.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Firmware;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using EkipConnect.Services.Permission;
using EkipConnect.Services.Profiling;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.Firmware
{
    public class SystemUpdateViewModel : UpdateViewModelBase
    {
        #region Public events

        public event EventHandler ActionStatusChanged;

        public event EventHandler ActionWaitingChanged;

        public event EventHandler ActionTextChanged;

        public event EventHandler AllowModuleSelectionChanged;

        #endregion Public events

        #region Private fields

        private string _updateText;
        private bool _updating;
        /// <summary>
        /// Protected, so subclasses can use it as well; initPreconditions clears it and fills it
        /// again.
        /// </summary>
        protected PreconditionCollection _updatePreconditions = new PreconditionCollection();

        #endregion Private fields

        #region Constructor

        public SystemUpdateViewModel(IFirmwareUpdatable updatable) : base(updatable)
        {
            subscribeToModelChanges();
            initPreconditions();
        }

        #endregion Constructor

        #region Public properties

        /// <summary>
        /// Evaluated on each read; the handlers below attach to the instance returned at
        /// construction time.
        /// </summary>
        public UpdateActionCollection UpdateActions => _updater.UpdateActions;

        public string UpdateText
        {
            get { return _updateText; }
            set { SetProperty(ref _updateText, value); }
        }

        public bool Updating
        {
            get { return _updating; }
            set { SetProperty(ref _updating, value); }
        }

        /// <summary>
        /// Null when the updatable is not a Device; string.Format then inserts an empty string in
        /// its place.
        /// </summary>
        public string DeviceName => (_updatable as Device)?.Name;

        #endregion Public properties

        #region Private properties

        private ModuleUpdaterCollection moduleUpdaters => _updater.ModuleUpdaterCollection;

        #endregion Private properties

        #region Permission

        /// <summary>
        /// Read from the shared permission object each time; AllowModuleSelectionChanged tells
        /// listeners when to read it again.
        /// </summary>
        public bool AllowModuleSelection => PermissionManager.Firmware.AllowSystemUpdateModuleSelection;

        #endregion Permission

        #region Subscribing to model changes

        private void subscribeToModelChanges()
        {
            UpdateActions.ListChanged += (s, e) =>
            {
                // The ListChangedType test runs first, so added or removed items are dropped
                // before PropertyDescriptor is read.
                if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged &&
                    e.PropertyDescriptor.Name == nameof(UpdateAction.Status))
                {
                    ActionStatusChanged?.Invoke(this, EventArgs.Empty);
                }
            };

            UpdateActions.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged &&
                    e.PropertyDescriptor.Name == nameof(UpdateAction.Waiting))
                {
                    ActionWaitingChanged?.Invoke(this, EventArgs.Empty);
                }
            };

            UpdateActions.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged &&
                    e.PropertyDescriptor.Name == nameof(UpdateAction.Text))
                {
                    ActionTextChanged?.Invoke(this, EventArgs.Empty);

                    // The first action with Doing status counts as current, and the completed text
                    // is shown if none is Doing. Example: a Doing third action gives "<size=18>3.
                    // Name</size><br><size=12>text</size>", because IndexOf is zero-based.
                    var doingAction = UpdateActions.FirstOrDefault(x => x.Status == UpdateActionStatus.Doing);
                    UpdateText = doingAction != null ? $"<size=18>{UpdateActions.IndexOf(doingAction) + 1}. {doingAction.Name}</size>" +
                         $"<br><size=12>{doingAction.Text}</size>" : $"<size=18>{FirmwareUpdateLocals.SysUpCompleted}</size>";
                }
            };

            // This handler is attached to a shared permission object, so it holds only a weak
            // reference to this view model and detaches itself once the view model is collected.
            var weakSelf = new WeakReference<SystemUpdateViewModel>(this);
            // Declared as null first so the lambda can refer to itself when it unsubscribes.
            System.ComponentModel.PropertyChangedEventHandler permissionHandler = null;
            permissionHandler = (s, e) =>
            {
                // The handler detaches only on the first permission change after this view model
                // is collected; until then it stays attached.
                if (!weakSelf.TryGetTarget(out var self))
                {
                    PermissionManager.Firmware.PropertyChanged -= permissionHandler;
                    return;
                }

                if (e.PropertyName == nameof(PermissionManager.Firmware.AllowSystemUpdateModuleSelection))
                {
                    self.AllowModuleSelectionChanged?.Invoke(self, EventArgs.Empty);
                }
            };
            PermissionManager.Firmware.PropertyChanged += permissionHandler;
        }

        #endregion Subscribing to model changes

        #region Update preconditions

        private void initPreconditions()
        {
            // Clearing first means a repeated call does not add a second copy of the precondition.
            _updatePreconditions.Clear();

            // Optional check: it passes when no valid module that needs an update has
            // WarningBeforeUpdate set. Both lambdas use the same filter, so the message names,
            // comma-separated, exactly the modules that make it fail.
            _updatePreconditions.Add(new Precondition(isMandatory: false)
                .VerifiedIf(() => !moduleUpdaters.Any(x => x.IsValid && x.ModuleUpdateStatus == ModuleUpdateStatus.NeedUpdate && x.WarningBeforeUpdate))
                .IfNotVerifiedDisplay(() => $"{FirmwareUpdateLocals.ErasingConfigWarn} " +
                    $"{string.Join(", ", moduleUpdaters.Where(x => x.IsValid && x.ModuleUpdateStatus == ModuleUpdateStatus.NeedUpdate && x.WarningBeforeUpdate).Select(x => x.Name))} " +
                    $"{FirmwareUpdateLocals.ExIpAddress}."));
        }

        #endregion Update preconditions

        #region Public methods

        public bool CanUpdate()
        {
            // A mandatory failure stops at once: only the first failing one is shown, and no
            // yes/no prompts follow.
            if (_updatePreconditions.Any(x => x.IsMandatory && !x.Verified))
            {
                MessageService.ShowWarning(_updatePreconditions.First(x => x.IsMandatory && !x.Verified).Message);
                return false;
            }

            // Each unverified optional precondition prompts in turn, and the first No returns
            // false without further prompts. When nothing fails, true is returned with no dialog.
            foreach (var precondition in _updatePreconditions.Where(x => !x.IsMandatory && !x.Verified))
            {
                if (MessageService.ShowYesNo(precondition.Message + Environment.NewLine + SharedLocals.ProceedAnyway) == DialogResult.No)
                {
                    return false;
                }
            }

            return true;
        }

        public async Task Update()
        {
            try
            {
                Updating = true;
                // A new token source for each run, which replaces any earlier one in the shared
                // field.
                _cts = new CancellationTokenSource();

                // ConfigureAwait(true) resumes on the captured context, so the completion info and
                // Updating changes below run there.
                await _updater.UpdateSystem(_cts.Token).ConfigureAwait(true);

                // Any warning gives the Warning kind, the warnings message and a visible warnings
                // flag; with no warnings the result is Success.
                _completionInfo.CompletionKind = _updater.Warnings.Any() ? CompletionKind.Warning : CompletionKind.Success;
                _completionInfo.Message = _updater.Warnings.Any() ?
                    string.Format(FirmwareUpdateLocals.SysUpCompletedWithWarns, DeviceName) :
                    string.Format(FirmwareUpdateLocals.SysUpCompletedSuccess, DeviceName);
                _completionInfo.ShowWarningsVisible = _updater.Warnings.Any();
            }
            catch (Exception ex)
            {
                // Any exception becomes an Error completion whose message holds the device name
                // and the exception text; ShowWarningsVisible is not set here.
                _completionInfo.CompletionKind = CompletionKind.Error;
                _completionInfo.Message = string.Format(FirmwareUpdateLocals.SysUpFailedDevice, DeviceName, ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, so Updating is false whenever Update returns.
                Updating = false;
            }
        }

        #endregion Public methods
    }
}
