/*
 * Top-level view model of the data-logger page for one DataLogger. It creates a ChannelViewModel
 * per channel, shows a caption and a one-line settings summary, and lets the user enable the
 * logger and edit its properties. Each edit follows the same path: change the model, write to the
 * device if the parent device allows writes, notify the outcome, then broadcast a PollMessage.
 * DataLogger property changes are forwarded under the same names, and changes to the four
 * summarized settings also refresh Description. Polling through IPollable asks the DataLogger to
 * poll its properties.
 */
using DevExpress.Mvvm;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.DataLogging;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Notification;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.DataLogging
{
    public class DownloadViewModel : DataLoggerChildViewModel, IPollable
    {
        /// <summary>
        /// Index of the selected item in the view; it is only stored and notified here.
        /// </summary>
        private int _selectedIndex;

        /// <summary>
        /// Holds one precondition: the parent device must allow writes, with the device's
        /// WriteForbiddenReason as the failure message.
        /// </summary>
        private readonly PreconditionCollection _canWrite = new PreconditionCollection();

        /// <summary>
        /// Creates the channel children first, then the write precondition, then the change
        /// subscription.
        /// </summary>
        public DownloadViewModel(DataLogger dataLogger)
        {
            DataLogger = dataLogger;

            initChildViewModels();

            initPreconditions();

            subscribeToModelChanges();
        }

        public DataLogger DataLogger { get; }

        /// <summary>
        /// Caption shows the device tag name inside grey colour markup; a null parent device leaves
        /// that part empty.
        /// </summary>
        public string Caption =>
            DataLogger == null ?
            null :
            $"{SharedLocals.DataLogger}<color=#a0a0a0> - {DataLogger.ParentDevice?.TagName}</color>";

        /// <summary>
        /// The channel-count prefix appears only when the logger has more than one channel. With 2
        /// channels and 1 used it is the one-channel text plus a comma; with 2 used it is the
        /// two-channel text. The memory type text comes from ToDescription, lower-cased.
        /// </summary>
        public string Description =>
            DataLogger == null ?
            null :
            $"{(DataLogger.Channels.Count > 1 ? (DataLogger.NumberOfUsedChannels == 1 ? DataLoggerLocals._1Channel : DataLoggerLocals._2Channels) + ",": string.Empty)} " +
            $"{DataLoggerLocals.RegistersInSample} {DataLogger.RegistersInSample}, " +
            $"{DataLoggerLocals.SamplingFrequency} {DataLogger.SamplingFrequency} Hz, " +
            $"{DataLoggerLocals.MemoryType} {DataLogger.MemoryType.ToDescription().ToLower()}.";

        /// <summary>
        /// The setter updates the model, writes it to the device, then polls. When writes are
        /// forbidden, the model keeps the new value while the device write is skipped with a
        /// warning. Assigning the current value does nothing.
        /// </summary>
        public bool Enabled
        {
            get => DataLogger?.Enabled ?? false;
            set
            {
                if (DataLogger != null && DataLogger.Enabled != value)
                {
                    DataLogger.Enabled = value;

                    writeDataLoggerEnabled();

                    refreshDataLogger();
                }
            }
        }

        public int NumberOfUsedChannels => DataLogger?.NumberOfUsedChannels ?? 0;

        public int SelectedIndex
        {
            get => _selectedIndex;
            set => SetProperty(ref _selectedIndex, value);
        }

        /// <summary>
        /// Adds one ChannelViewModel per channel, in channel order, to the inherited Children
        /// collection.
        /// </summary>
        private void initChildViewModels()
        {
            foreach (var item in DataLogger.Channels)
            {
                Children.Add(new ChannelViewModel(item));
            }
        }

        private void initPreconditions()
        {
            // Clearing first lets this run again without duplicating the condition.
            _canWrite.Clear();

            _canWrite.Add(new Precondition(true)
                .VerifiedIf(() => DataLogger.ParentDevice.WriteAllowed)
                .IfNotVerifiedDisplay(() => DataLogger.ParentDevice.WriteForbiddenReason));
        }

        private void subscribeToModelChanges()
        {
            if (DataLogger != null)
            {
                DataLogger.PropertyChanged += (s, e) => onDataLoggerPropertyChanged(e);
            }
        }

        private void onDataLoggerPropertyChanged(PropertyChangedEventArgs e)
        {
            // Every DataLogger property name is re-raised unchanged, so view properties with the
            // same names, such as Enabled and NumberOfUsedChannels, update.
            risePropertyChanged(e);

            // These four settings feed Description, which has its own name and must be raised
            // separately.
            if (e.PropertyName == nameof(DataLogger.NumberOfUsedChannels) ||
                e.PropertyName == nameof(DataLogger.RegistersInSample) ||
                e.PropertyName == nameof(DataLogger.SamplingFrequency) ||
                e.PropertyName == nameof(DataLogger.MemoryType))
            {
                riseDescriptionChanged();
            }
        }

        private void risePropertyChanged(PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        private void riseDescriptionChanged()
        {
            OnPropertyChanged(nameof(Description));
        }

        private void writeDataLoggerEnabled()
        {
            if (_canWrite.Any(x => !x.Verified))
            {
                NotificationService.ShowNotification(_canWrite.First(x => !x.Verified).Message, NotificationType.Warning);
                return;
            }

            // The success text names the new state (enabled or disabled), while the failure text
            // uses the verb of the attempted action.
            if (DataLogger.WriteProperty(nameof(DataLogger.Enabled)))
            {
                NotificationService.ShowNotification(
                    string.Format(DataLoggerLocals.EnableDisableSuccess, DataLogger.Enabled ? SharedLocals.Enabled : SharedLocals.Disabled),
                    NotificationType.Success);
            }
            else
            {
                NotificationService.ShowNotification(
                    string.Format(DataLoggerLocals.EnableDisableFail, DataLogger.Enabled ? DataLoggerLocals.Enable : DataLoggerLocals.Disable),
                    NotificationType.Error);
            }
        }

        /// <summary>
        /// Properties can be shown only when a DataLogger is attached.
        /// </summary>
        private bool canShowProperties()
        {
            if (DataLogger == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Dialog copy of the settings. The channel-count field is shown only for loggers with more
        /// than one channel, and the allowed-value lists come from the DataLogger.
        /// </summary>
        private DataLoggerPropertiesViewModel newDataLoggerProperties()
        {
            return new DataLoggerPropertiesViewModel
            {
                ShowNumberOfChannel = DataLogger.Channels.Count > 1,
                ShowMemoryType = true,
                NumberOfUsedChannels = DataLogger.NumberOfUsedChannels,
                RegistersInSample = DataLogger.RegistersInSample,
                RegistersInSampleValues = DataLogger.RegistersInSampleValues,
                SamplingFrequency = DataLogger.SamplingFrequency,
                SamplingFrequencyValues = DataLogger.SamplingFrequencyValues,
                MemoryType = DataLogger.MemoryType
            };
        }

        private void applyDataLoggerProperties(DataLoggerPropertiesViewModel viewModel)
        {
            DataLogger.NumberOfUsedChannels = viewModel.NumberOfUsedChannels;
            DataLogger.RegistersInSample = viewModel.RegistersInSample;
            DataLogger.SamplingFrequency = viewModel.SamplingFrequency;
            DataLogger.MemoryType = viewModel.MemoryType;
        }

        private void writeDataLoggerProperties()
        {
            if (_canWrite.Any(x => !x.Verified))
            {
                NotificationService.ShowNotification(_canWrite.First(x => !x.Verified).Message, NotificationType.Warning);
                return;
            }

            // Skips the write and all notifications when no binding is out of sync.
            if (DataLogger.VariableBindings.All(x => x.InSync))
            {
                return;
            }

            // Writes only the out-of-sync bindings of the DataLogger itself; nested objects are
            // not written.
            if (DataLogger.WriteProperties(new WriteOptions
            {
                WriteOutOfSyncOnly = true,
                WriteNestedObjects = false
            }))
            {
                NotificationService.ShowNotification(DataLoggerLocals.ProgramSuccess, NotificationType.Success);
            }
            else
            {
                NotificationService.ShowNotification(DataLoggerLocals.ProgramFailed, NotificationType.Error);
            }
        }

        private void refreshDataLogger()
        {
            Messenger.Default.Send(new PollMessage());
        }

        /// <summary>
        /// OK and Cancel buttons are supplied. Only OK copies the edited values into the model,
        /// writes them and polls; the dialog edits a copy, so Cancel leaves the model as it was.
        /// </summary>
        public void ShowProperties()
        {
            if (!canShowProperties())
            {
                return;
            }

            var viewModel = newDataLoggerProperties();

            if (DialogService.ShowFlyoutDialog(DialogType.DataLoggerProperties, viewModel, DataLoggerLocals.DlProperties, new[]
                {
                    new FlyoutCommand
                    {
                        Result = DialogResult.OK,
                        Text = SharedLocals.OK,
                    },
                    new FlyoutCommand
                    {
                        Result = DialogResult.Cancel,
                        Text = SharedLocals.Cancel,
                    }
                }) == DialogResult.OK)
            {
                applyDataLoggerProperties(viewModel);

                writeDataLoggerProperties();

                refreshDataLogger();
            }
        }

        /// <summary>
        /// IPollable entry point; it delegates to DataLogger.PollProperties.
        /// </summary>
        public void ConfigurePoll()
        {
            DataLogger.PollProperties();
        }
    }
}
