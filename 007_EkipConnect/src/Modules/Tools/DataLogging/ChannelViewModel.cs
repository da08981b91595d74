/*
 * Exposes one data-logger channel to the UI by mirroring its trigger, stop delay, status and
 * acquisition window. It also runs the user actions that edit and program the trigger, write the
 * stop delay, start and stop logging, and download the acquired data. Property-change events from
 * the channel and its DataLogger are forwarded under the same names, together with the derived
 * properties that depend on them. Every device write first checks a write precondition based on
 * the parent device's WriteAllowed, then reports its outcome through NotificationService; a
 * download first checks that at least one cycle was acquired. A stop delay edited in the UI stays
 * pending in MustWriteStopDelay until WriteStopDelay succeeds, and StartDataLogger writes it
 * before starting.
 */
using DevExpress.Mvvm;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.DataLogging;
using EkipConnect.Modules.Titan;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.DataLogging
{
    public class ChannelViewModel : ViewModelBase
    {
        /// <summary>
        /// Set when StopDelay is edited and cleared only after WriteStopDelay programs the value;
        /// StartDataLogger reads it to decide whether to write first.
        /// </summary>
        private bool _mustWriteStopDelay;
        /// <summary>
        /// Holds one condition: the parent device allows writes. It is checked before every trigger
        /// and stop-delay write.
        /// </summary>
        private readonly PreconditionCollection _writePreconditions = new PreconditionCollection();
        /// <summary>
        /// Holds one condition: the channel has acquired at least one cycle. It is checked both
        /// before offering a download and before running one.
        /// </summary>
        private readonly PreconditionCollection _downloadPreconditions = new PreconditionCollection();

        /// <summary>
        /// Preconditions are built before the model subscriptions; the subscription step is skipped
        /// when the channel is null.
        /// </summary>
        public ChannelViewModel(Channel channel)
        {
            Channel = channel;

            initPreconditions();

            subscribeToModelChanges();
        }

        public Channel Channel { get; }

        public string Name => Channel?.Name;

        /// <summary>
        /// Falls back to ChannelStatus.Undefined when no channel is attached.
        /// </summary>
        public ChannelStatus Status => Channel?.Status ?? ChannelStatus.Undefined;

        /// <summary>
        /// The setter changes only the model, not the device, and the value stays pending until
        /// WriteStopDelay runs. Assigning the current value again leaves MustWriteStopDelay
        /// untouched.
        /// </summary>
        public double StopDelay
        {
            get => Channel?.StopDelay ?? 0;
            set
            {
                if (Channel != null && Channel.StopDelay != value)
                {
                    Channel.StopDelay = value;

                    MustWriteStopDelay = true;
                }
            }
        }

        public string Trigger => Channel?.Trigger;

        /// <summary>
        /// Header text showing the max acquisition time per channel, wrapped in colour-tag markup
        /// that uses ColorHelper's hex form of the theme colour. The F2 format turns 12.5 into
        /// "12.50 s".
        /// </summary>
        public string Title => 
            Channel == null ? 
            null : 
            $"{DataLoggerLocals.MaxAcquisitionTime.ToUpperInvariant()} = <color={ColorHelper.HexConverter(ThemeManager.Theme.Color)}>{Channel.DataLogger.MaxAcquisitionTimePerChannel:F2} s\n</color>";

        /// <summary>
        /// Same value as in Title, exposed as a number for the window; it is 0 without a channel.
        /// </summary>
        public double WindowWidth => Channel?.DataLogger.MaxAcquisitionTimePerChannel ?? 0;

        /// <summary>
        /// The five trigger-dependent flags are true unless the trigger is the literal "None", and
        /// onChannelChanged re-raises each of them when Trigger changes.
        /// </summary>
        public bool WindowDraggable => Channel.Trigger != "None";

        public bool ShowStopValue => Channel.Trigger != "None";

        public bool ShowTriggerLine => Channel.Trigger != "None";

        public bool ShowTriggerLabel => Channel.Trigger != "None";

        public bool ShowStopDelayRange => Channel.Trigger != "None";

        /// <summary>
        /// CanStart and CanStop both follow DataLogger.Enabled alone and are refreshed together
        /// when Enabled changes.
        /// </summary>
        public bool CanStart => Channel?.DataLogger.Enabled ?? false;

        public bool CanStop => Channel?.DataLogger.Enabled ?? false;

        public bool MustWriteStopDelay
        {
            get => _mustWriteStopDelay;
            // SetProperty raises the change so bindings see the pending-write flag.
            set => SetProperty(ref _mustWriteStopDelay, value);
        }

        /// <summary>
        /// Refreshed only when DataLogger raises a change named HasSdCard, which
        /// onDataLoggerChanged passes through unchanged.
        /// </summary>
        public bool ShowBlockOffset => Channel.DataLogger.HasSdCard;

        /// <summary>
        /// Each precondition pairs a check with the message shown when it fails. The write message
        /// comes from the device's WriteForbiddenReason, while the download message is a fixed
        /// localized text.
        /// </summary>
        private void initPreconditions()
        {
            _writePreconditions.Add(new Precondition(true)
                .VerifiedIf(() => Channel.DataLogger.ParentDevice.WriteAllowed)
                .IfNotVerifiedDisplay(() => Channel.DataLogger.ParentDevice.WriteForbiddenReason));

            _downloadPreconditions.Add(new Precondition(true)
                .VerifiedIf(() => Channel.NumberOfCyclesAcquired > 0)
                .IfNotVerifiedDisplay(DataLoggerLocals.NotEnoughData));
        }

        /// <summary>
        /// Listens to both the channel and its DataLogger because view properties here derive from
        /// each.
        /// </summary>
        private void subscribeToModelChanges()
        {
            if (Channel != null)
            {
                Channel.PropertyChanged += (s, e) => onChannelChanged(e);
                Channel.DataLogger.PropertyChanged += (s, e) => onDataLoggerChanged(e);
            }
        }

        private void onChannelChanged(PropertyChangedEventArgs e)
        {
            // Every channel property name is re-raised as-is, so view properties sharing a model
            // name, such as Name, Status and StopDelay, update without any mapping.
            risePropertyChanged(e.PropertyName);

            // The five visibility and drag flags have their own names, so they must be raised
            // explicitly when Trigger changes.
            if (e.PropertyName == nameof(Channel.Trigger))
            {
                risePropertyChanged(nameof(Trigger));

                risePropertyChanged(nameof(WindowDraggable));
                risePropertyChanged(nameof(ShowStopValue));
                risePropertyChanged(nameof(ShowTriggerLine));
                risePropertyChanged(nameof(ShowTriggerLabel));
                risePropertyChanged(nameof(ShowStopDelayRange));
            }
        }

        private void onDataLoggerChanged(PropertyChangedEventArgs e)
        {
            // DataLogger names are forwarded as well; a name with no matching property on this
            // view model is raised anyway.
            risePropertyChanged(e.PropertyName);

            if (e.PropertyName == nameof(DataLogger.Enabled))
            {
                risePropertyChanged(nameof(CanStart));
                risePropertyChanged(nameof(CanStop));
            }

            // Title and WindowWidth both derive from MaxAcquisitionTimePerChannel.
            if (e.PropertyName == nameof(DataLogger.MaxAcquisitionTimePerChannel))
            {
                risePropertyChanged(nameof(Title));
                risePropertyChanged(nameof(WindowWidth));
            }
        }

        private void risePropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Builds the dialog copy from the channel's current trigger and its allowed names. Edits
        /// in the dialog reach the channel only through applyTrigger.
        /// </summary>
        private DataLoggerTriggerViewModel newTriggerViewModel()
        {
            return new DataLoggerTriggerViewModel
            {
                Trigger = Channel.Trigger,
                TriggerNames = Channel.TriggerNames,
                CustomFunction = Channel.TriggerCustomFunction,
                AllowZero = Channel.TriggerAllowZero,
                CanEditValue = true
            };
        }

        /// <summary>
        /// Same as newTriggerViewModel, but covers all three triggers and the single/multi switch.
        /// </summary>
        private DataLoggerMultiTriggerViewModel newMultiTriggerViewModel()
        {
            return new DataLoggerMultiTriggerViewModel
            {
                IsMultiTrigger = Channel.IsMultiTrigger,

                Trigger = Channel.Trigger,
                TriggerNames = Channel.TriggerNames,
                CustomFunction = Channel.TriggerCustomFunction,
                AllowZero = Channel.TriggerAllowZero,
                CanEditValue = true,

                SecondTrigger = Channel.SecondTrigger,
                SecondTriggerNames = Channel.SecondTriggerNames,
                SecondCustomFunction = Channel.SecondTriggerCustomFunction,
                SecondAllowZero = Channel.SecondTriggerAllowZero,
                SecondCanEditValue = true,

                ThirdTrigger = Channel.ThirdTrigger,
                ThirdTriggerNames = Channel.ThirdTriggerNames,
                ThirdCustomFunction = Channel.ThirdTriggerCustomFunction,
                ThirdAllowZero = Channel.ThirdTriggerAllowZero,
                ThirdCanEditValue = true
            };
        }

        /// <summary>
        /// The apply methods change only the model; the matching write method is what programs the
        /// device.
        /// </summary>
        private void applyTrigger(string trigger)
        {
            Channel.Trigger = trigger;
        }

        private void applySingleOrMultiTrigger(bool isMultiTrigger)
        {
            Channel.IsMultiTrigger = isMultiTrigger;
        }

        private void applyTriggers(string firstTrigger, string secondTrigger, string thirdTrigger)
        {
            Channel.Trigger = firstTrigger;
            Channel.SecondTrigger = secondTrigger;
            Channel.ThirdTrigger = thirdTrigger;
        }

        /// <summary>
        /// Writes IsMultiTrigger without an in-sync check and reports only failure. Success is left
        /// to the trigger write that follows.
        /// </summary>
        private void writeSingleOrMultiTrigger()
        {
            // When writes are forbidden the following trigger write shows the warning.
            if (_writePreconditions.Any(x => !x.Verified))
            {
                return;
            }

            if (!Channel.WriteProperty(nameof(Channel.IsMultiTrigger)))
            {
                NotificationService.ShowNotification(string.Format(SharedLocals.ProgramFailed, SharedLocals.Trigger), NotificationType.Error);
            }
        }

        private void writeTrigger()
        {
            if (_writePreconditions.Any(x => !x.Verified))
            {
                NotificationService.ShowNotification(_writePreconditions.First(x => !x.Verified).Message, NotificationType.Warning);
                return;
            }

            // When every variable binding is already in sync, nothing is written or notified; an
            // empty binding list also counts as in sync.
            if (Channel.VariableBindings.All(x => x.InSync))
            {
                return;
            }

            if (Channel.WriteProperty(nameof(Channel.Trigger)))
            {
                NotificationService.ShowNotification(string.Format(SharedLocals.SuccessfullyProgrammed, SharedLocals.Trigger), NotificationType.Success);
            }
            else
            {
                NotificationService.ShowNotification(string.Format(SharedLocals.ProgramFailed, SharedLocals.Trigger), NotificationType.Error);
            }
        }

        private void writeTriggers()
        {
            if (_writePreconditions.Any(x => !x.Verified))
            {
                NotificationService.ShowNotification(_writePreconditions.First(x => !x.Verified).Message, NotificationType.Warning);
                return;
            }

            if (Channel.VariableBindings.All(x => x.InSync))
            {
                return;
            }

            // The && chain stops at the first failed write, so a failure on Trigger leaves
            // SecondTrigger and ThirdTrigger unwritten, and one error notification covers all
            // three.
            if (Channel.WriteProperty(nameof(Channel.Trigger)) &&
                Channel.WriteProperty(nameof(Channel.SecondTrigger)) &&
                Channel.WriteProperty(nameof(Channel.ThirdTrigger)))
            {
                NotificationService.ShowNotification(string.Format(SharedLocals.SuccessfullyProgrammed, SharedLocals.Triggers), NotificationType.Success);
            }
            else
            {
                NotificationService.ShowNotification(string.Format(SharedLocals.ProgramFailed, SharedLocals.Triggers), NotificationType.Error);
            }
        }

        private void refreshChannel()
        {
            // Broadcasts a PollMessage on the default DevExpress messenger after the write
            // attempt, whether or not the write succeeded.
            Messenger.Default.Send(new PollMessage());
        }

        private DownloadWizardViewModel newDownloadWizardViewModel()
        {
            return new DownloadWizardViewModel(Channel);
        }

        private void showCompletionMessage(CompletionInfo completionInfo)
        {
            // Only Success and Error produce a message; any other CompletionKind shows nothing.
            if (completionInfo.CompletionKind == CompletionKind.Success)
            {
                MessageService.ShowSuccess(DataLoggerLocals.DownloadCompleted);
            }
            else if (completionInfo.CompletionKind == CompletionKind.Error)
            {
                MessageService.ShowError(string.Format(DataLoggerLocals.DownloadError, completionInfo.Message));
            }
        }

        /// <summary>
        /// Channels with HasMultiTrigger get the three-trigger dialog and all others get the
        /// single-trigger one. A dialog closed without OK changes nothing.
        /// </summary>
        public void ShowTriggerOptions()
        {
            try
            {
                if (Channel.HasMultiTrigger)
                {
                    var viewModel = newMultiTriggerViewModel();

                    if (DialogService.ShowFlyoutDialog(DialogType.DataLoggerMultiTrigger, viewModel) == DialogResult.OK)
                    {
                        // The mode is applied and written first. The mode the user picked then
                        // decides the next step: all three triggers are written in multi mode,
                        // only the first otherwise.
                        applySingleOrMultiTrigger(viewModel.IsMultiTrigger);
                        writeSingleOrMultiTrigger();

                        if (viewModel.IsMultiTrigger)
                        {
                            applyTriggers(viewModel.Trigger, viewModel.SecondTrigger, viewModel.ThirdTrigger);
                            writeTriggers();
                        }
                        else
                        {
                            applyTrigger(viewModel.Trigger);
                            writeTrigger();
                        }

                        refreshChannel();
                    }
                }
                else
                {
                    var viewModel = newTriggerViewModel();

                    if (DialogService.ShowFlyoutDialog(DialogType.DataLoggerTrigger, viewModel) == DialogResult.OK)
                    {
                        applyTrigger(viewModel.Trigger);
                        writeTrigger();

                        refreshChannel();
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception from a dialog or a write ends the whole sequence, so later steps
                // such as the refresh are skipped.
                MessageService.ShowError(e.Message);
            }
        }

        /// <summary>
        /// Warns and stops when writes are forbidden. MustWriteStopDelay is cleared only on a
        /// successful write, so after a failed write the value stays pending for the next attempt.
        /// </summary>
        public void WriteStopDelay()
        {
            try
            {
                if (_writePreconditions.Any(x => !x.Verified))
                {
                    NotificationService.ShowNotification(_writePreconditions.First(x => !x.Verified).Message, NotificationType.Warning);
                    return;
                }

                if (Channel.WriteProperty(nameof(Channel.StopDelay)))
                {
                    NotificationService.ShowNotification(string.Format(SharedLocals.SuccessfullyProgrammed, SharedLocals.StopDelay), NotificationType.Success);

                    MustWriteStopDelay = false;
                }
                else
                {
                    NotificationService.ShowNotification(string.Format(SharedLocals.ProgramFailed, SharedLocals.StopDelay), NotificationType.Error);
                }
            }
            catch (Exception e)
            {
                MessageService.ShowError(e.Message);
            }
        }

        public void StartDataLogger()
        {
            try
            {
                // Any pending stop delay is written first. WriteStopDelay handles its own warnings
                // and exceptions, so Start still runs after a refused or failed write.
                if (_mustWriteStopDelay)
                {
                    WriteStopDelay();
                }

                Channel.Start();
            }
            catch (Exception e)
            {
                MessageService.ShowError(e.Message);
            }
        }

        public void StopDataLogger()
        {
            try
            {
                // Channel properties are read back after Stop and before the download
                // precondition, which tests NumberOfCyclesAcquired, is evaluated.
                Channel.Stop();

                Channel.ReadProperties();

                // The yes/no prompt appears only when the precondition holds; otherwise && skips
                // it and no message is shown.
                if (_downloadPreconditions.All(x => x.Verified) &&
                    MessageService.ShowYesNo(
                        string.Format(DataLoggerLocals.DataloggerAvailable, Channel.Name),
                        ConfirmationBoxImageType.Question) == DialogResult.Yes)
                {
                    Download();
                }
            }
            catch (Exception e)
            {
                MessageService.ShowError(e.Message);
            }
        }

        /// <summary>
        /// Can also be called directly, so it rechecks the download precondition even when reached
        /// from StopDataLogger.
        /// </summary>
        public void Download()
        {
            try
            {
                if (_downloadPreconditions.Any(x => !x.Verified))
                {
                    NotificationService.ShowNotification(_downloadPreconditions.First(x => !x.Verified).Message, NotificationType.Warning);
                    return;
                }

                var viewModel = newDownloadWizardViewModel();

                // The dialog's own result is ignored; the outcome is read from the wizard's
                // CompletionInfo instead.
                DialogService.ShowFlyoutDialog(DialogType.DownloadDataLogger, viewModel);

                showCompletionMessage(viewModel.CompletionInfo);

                if (viewModel.CompletionInfo.CompletionKind == CompletionKind.Success)
                {
                    if (MessageService.ShowYesNo(
                            DataLoggerLocals.OpenDataviewer,
                            ConfirmationBoxImageType.Question) == DialogResult.Yes)
                    {
                        // The navigation request is a chain of NavigateToInfo entries: Tools, then
                        // DataViewer, then the downloaded file name passed as data.
                        Messenger.Default.Send(new NavigateToInfo
                        {
                            Target = "Tools",
                            Next = new NavigateToInfo
                            {
                                Target = "DataViewer",
                                Next = new NavigateToInfo
                                {
                                    Data = viewModel.FileName
                                }
                            }
                        });
                    }
                }
            }
            catch (Exception e)
            {
                // Here the exception text is embedded in the DowloadFailed message rather than
                // shown alone as in the other handlers.
                MessageService.ShowError(string.Format(DataLoggerLocals.DowloadFailed, e.Message));
            }
        }

        /// <summary>
        /// Does nothing unless the parent device is a TitanBase, because the block-offset dialog
        /// works on the device rather than the channel.
        /// </summary>
        public void SetBlockOffset()
        {
            if (Channel?.DataLogger?.ParentDevice is TitanBase parentDevice)
            {
                var viewModel = new BlockOffsetViewModel(parentDevice);

                DialogService.ShowFlyoutDialog(DialogType.TitanBlockOffsetDialog, viewModel);
            }
        }
    }
}
