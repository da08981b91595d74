/*
 * Dialog action that downloads one channel from either the device's data logger (index 0) or its
 * additional data logger (index 1) through a download wizard. Execute first runs the preconditions
 * built in the constructor against the selected device and shows the first failing message as a
 * warning. Only after they pass does the base ShowDialogAction call buildViewModel, which wraps
 * the chosen channel in a DownloadWizardViewModel, and show the dialog. The wizard's completion
 * info then picks a success or error message, and after a success the user may be sent to the data
 * viewer with the downloaded file name.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.DataLogging;
using EkipConnect.Modules;
using EkipConnect.Modules.Tools.DataLogging;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Message;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Models
{
    public class DownloadChannelAction : ShowDialogAction
    {
        /// <summary>
        /// Execute reads these checks in list order, and the first failing one supplies the warning
        /// text.
        /// </summary>
        readonly PreconditionCollection _preconditions = new PreconditionCollection();

        /// <summary>
        /// Index 0 selects the main data logger and 1 the additional one; any other value fails the
        /// channel-index precondition.
        /// </summary>
        public DownloadChannelAction(int dataLoggerIndex, int channelIndex) : base(DialogType.DownloadDataLogger)
        {
            DataLoggerIndex = dataLoggerIndex;
            ChannelIndex = channelIndex;
            initPreconditions();
        }

        public int DataLoggerIndex { get; }

        public int ChannelIndex { get; }

        public DownloadWizardViewModel WizardViewModel => ViewModel as DownloadWizardViewModel;

        private void initPreconditions()
        {
            // Order matters because only the first failure is reported: device presence and
            // provider type come before the channel bounds check. The delegates read
            // Session.Devices.SelectedDevice when they run, not when this list is built.
            _preconditions.AddRange(new Precondition[]
            {
                new Precondition(true)
                    .VerifiedIf(() => Session.Devices.SelectedDevice != null)
                    .IfNotVerifiedDisplay("No device selected"),

                new Precondition(true)
                    .VerifiedIf(() => DataLoggerIndex != 0 || Session.Devices.SelectedDevice is IDataLoggerProvider)
                    .IfNotVerifiedDisplay("Selected device does not implement datalogger function."),

                new Precondition(true)
                    .VerifiedIf(() => DataLoggerIndex != 1 || Session.Devices.SelectedDevice is IAdditionalDataLoggerProvider)
                    .IfNotVerifiedDisplay("Selected device does not implement aditional datalogger function."),

                new Precondition(true)
                    .VerifiedIf(delegate()
                    {
                        var device1 = Session.Devices.SelectedDevice as IDataLoggerProvider;
                        var device2 = Session.Devices.SelectedDevice as IAdditionalDataLoggerProvider;

                        // A comparison with a null Count from ?. is false, so a missing logger
                        // fails the check. Example: with 4 channels, ChannelIndex 3 passes and 4
                        // fails.
                        return (DataLoggerIndex == 0 && ChannelIndex < device1.DataLogger?.Channels.Count) ||
                               (DataLoggerIndex == 1 && ChannelIndex < device2.AdditionalDataLogger?.Channels.Count);
                    })
                    .IfNotVerifiedDisplay("Wrong channel index.")
            });
        }

        protected override void buildViewModel(Device device)
        {
            // Repeats the type and bounds tests on the device that is passed in, so any other
            // combination throws instead of leaving ViewModel unset.
            if (DataLoggerIndex == 0 && device is IDataLoggerProvider deviceProvider && deviceProvider.DataLogger?.Channels.Count > ChannelIndex)
            {
                var channel = deviceProvider.DataLogger.Channels[ChannelIndex];
                ViewModel = new DownloadWizardViewModel(channel);
            }
            else if (DataLoggerIndex == 1 && device is IAdditionalDataLoggerProvider additionalDeviceProvider && additionalDeviceProvider.AdditionalDataLogger?.Channels.Count > ChannelIndex)
            {
                var channel = additionalDeviceProvider.AdditionalDataLogger.Channels[ChannelIndex];
                ViewModel = new DownloadWizardViewModel(channel);
            }
            else
            {
                throw new InvalidOperationException("The data logger cannot be downloaded.");
            }
        }

        /// <summary>
        /// Only Success and Error produce a message; any other completion kind shows nothing.
        /// </summary>
        private static void showCompletionMessage(CompletionInfo completionInfo)
        {
            if (completionInfo.CompletionKind == CompletionKind.Success)
            {
                MessageService.ShowSuccess(DataLoggerLocals.DownloadCompleted);
            }
            else if (completionInfo.CompletionKind == CompletionKind.Error)
            {
                MessageService.ShowError(string.Format(DataLoggerLocals.DownloadError, completionInfo.Message));
            }
        }

        public override bool Execute()
        {
            // Returns false without opening the dialog.
            if (_preconditions.Any(x => !x.Verified))
            {
                MessageService.ShowWarning(_preconditions.First(x => !x.Verified).Message);
                return false;
            }

            // Base Execute builds the view model, shows the dialog and returns true only when the
            // dialog result is OK.
            var result = base.Execute();

            showCompletionMessage(WizardViewModel.CompletionInfo);

            var completionKind = WizardViewModel.CompletionInfo.CompletionKind;

            // Because of short-circuiting, the yes/no question is asked only after a successful
            // download.
            if (completionKind == CompletionKind.Success && MessageService.ShowYesNo(DataLoggerLocals.OpenDataviewer, ConfirmationBoxImageType.Question) == DialogResult.Yes)
            {
                // Nested route: Tools, then DataViewer, then a final step that carries the
                // downloaded file name as data.
                var navInfo = new NavigateToInfo
                {
                    Target = "Tools",
                    Next = new NavigateToInfo
                    {
                        Target = "DataViewer",
                        Next = new NavigateToInfo()
                        {
                            Data = WizardViewModel.FileName
                        }
                    }
                };

                DevExpress.Mvvm.Messenger.Default.Send(navInfo);
            }

            // Reports the dialog outcome, not whether the user chose to open the data viewer.
            return result;
        }
    }
}
