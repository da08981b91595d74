/*
 * Drives a wizard that downloads one data logger channel's samples to a .dravevio file.
 * Construction sets a default file name and a sample range covering every acquired sample, then
 * registers the preconditions behind CanDownload. Download passes the chosen index range to
 * Channel.Download, reports progress into Progress, serializes the channel to FileName and records
 * the outcome in CompletionInfo. StopDownload cancels through the token source created by the
 * latest Download call.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EkipConnect.Helpers;
using EkipConnect.Models.DataLogging;
using EkipConnect.Properties;
using EkipConnect.Services.Message;

namespace EkipConnect.Modules.Tools.DataLogging
{
    using Settings = EkipConnect.Properties.Settings;
    public class DownloadWizardViewModel : ViewModelBase
    {
        private string _fileName;
        private Range<int> _timeRangeTicks;

        /// <summary>
        /// Stays Cancel until Download runs, so a wizard closed before downloading reports Cancel.
        /// </summary>
        private CompletionInfo _completionInfo = new CompletionInfo(completionKind: CompletionKind.Cancel);

        private CancellationTokenSource _cts;

        private PreconditionCollection _downloadPreconditions = new PreconditionCollection();

        private int _progress;

        public DownloadWizardViewModel(Channel channel)
        {
            Channel = channel;

            initProperties();
            initPreconditions();
        }

        public Channel Channel { get; }

        public string FileName
        {
            get => _fileName;
            set
            {
                if (_fileName != value)
                {
                    _fileName = value;
                    OnPropertyChanged(nameof(FileName));
                }
            }
        }

        public int NumberOfSamplesAcquired => Channel.NumberOfSamplesAcquired;

        public Range<int> SampleIndexRange
        {
            get => _timeRangeTicks;
            set
            {
                if (_timeRangeTicks != value)
                {
                    _timeRangeTicks = value;
                    OnPropertyChanged(nameof(SampleIndexRange));
                }
            }
        }

        public double SamplingFrequency => Channel.DataLogger.SamplingFrequency;

        /// <summary>
        /// Reads Verified from all four preconditions on each access.
        /// </summary>
        public bool CanDownload => _downloadPreconditions.All(x => x.Verified);

        public CompletionInfo CompletionInfo => _completionInfo;

        public int Progress
        {
            get => _progress;
            set => SetProperty(ref _progress, value);
        }

        /// <summary>
        /// All four must hold for CanDownload; each is checked when bound. The second rejects paths
        /// with no file name before the extension, such as "C:\\dir\\.dravevio".
        /// </summary>
        private void initPreconditions()
        {
            _downloadPreconditions.AddRange(new[]
            {
                new Precondition(verifyAtBinding:true)
                    .VerifiedIf(() => FileHelper.IsWellFormedPath(_fileName))
                    .IfNotVerifiedDisplay(message:"Invalid file name."),

                new Precondition(verifyAtBinding:true)
                    .VerifiedIf(() => !String.IsNullOrEmpty(Path.GetFileNameWithoutExtension(_fileName)))
                    .IfNotVerifiedDisplay(message:"Invalid file name."),

                new Precondition(verifyAtBinding:true)
                    .VerifiedIf(() => Path.GetExtension(_fileName) == ".dravevio")
                    .IfNotVerifiedDisplay(message:"Invalid file extension, must be *.dravevio."),

                new Precondition(verifyAtBinding:true)
                    .VerifiedIf(() =>SampleIndexRange.Maximum > SampleIndexRange.Minimum)
                    .IfNotVerifiedDisplay(message:"Data logger time range width must be greater than zero.")
            });
        }

        private void initProperties()
        {
            // The default range spans every acquired sample; with zero samples it is 0..0, and the
            // range precondition blocks downloading.
            _timeRangeTicks = new Range<int>(0, Channel.NumberOfSamplesAcquired);

            string unit = Channel.DataLogger.ParentDevice?.TagName ?? string.Empty;
            // Splitting on invalid file name characters and joining the pieces drops those
            // characters, so a tag name "A/B" becomes "AB".
            unit = string.Concat(unit.Split(Path.GetInvalidFileNameChars()));

            // Falls back to the desktop when the remembered directory does not exist.
            string directory = Directory.Exists(Settings.Default.DataloggerLastSavedDirectory)
                ? Settings.Default.DataloggerLastSavedDirectory
                : Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            // The log time becomes 14 digits, year through second, followed by the cleaned tag
            // name.
            _fileName = Path.Combine(directory, $@"datalogger{Channel.DataLogger.HeaderInfo.LogTime:yyyyMMddHHmmss}{unit}.dravevio");
        }

        public async Task Download()
        {
            try
            {
                var options = new DownloadOptions
                {
                    MinSampleIndex = SampleIndexRange.Minimum,
                    MaxSampleIndex = SampleIndexRange.Maximum
                };

                // Progress<int> posts each report to the context captured at construction, so on a
                // UI thread the Progress setter runs there.
                var progress = new Progress<int>(x => { Progress = x; });

                _cts = new CancellationTokenSource();
                // Because of ConfigureAwait(false), Serialize and the CompletionInfo assignment
                // may run on a thread pool thread.
                await Channel.Download(options, progress, _cts.Token).ConfigureAwait(false);
                // Runs only after a download without exception; a failing write is reported as
                // Error, like a failing download.
                Channel.Serialize(_fileName);
                _completionInfo = new CompletionInfo(completionKind: CompletionKind.Success);
            }
            catch (OperationCanceledException)
            {
                // If Channel.Download observes the token, a StopDownload call ends here as Stopped
                // rather than Error.
                _completionInfo = new CompletionInfo(completionKind: CompletionKind.Stopped);
            }
            catch (Exception ex)
            {
                _completionInfo = new CompletionInfo(completionKind: CompletionKind.Error, message: ex.Message);
            }
        }

        public void DisplayDownloadForbiddenReason()
        {
            // Shows only the first failing precondition's message, in the order they were added;
            // nothing is shown when all hold.
            if (_downloadPreconditions.Any(x => x.Verified == false))
            {
                MessageService.ShowWarning(_downloadPreconditions.First(x => x.Verified == false).Message);
            }
        }

        public void StopDownload()
        {
            // Does nothing before the first Download.
            if (_cts != null)
            {
                _cts.Cancel();
            }
        }
    }
}
