/*
 * Drives a right-bar panel for checking, downloading and installing newer versions of the
 * application through the shared SoftwareUpdater service. On construction it copies the updater's
 * current status into three visibility flags and two texts. It copies them again whenever the
 * updater raises StatusChanged, while ProgressChanged only forwards the progress value into the
 * nested ProgressViewModel. The user actions call into the updater and report results or exception
 * messages through Description instead of rethrowing. This class never sets the updater's Status
 * itself; the panel layout follows only what the updater reports.
 */
using EkipConnect.Helpers;
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace EkipConnect.Modules.RightBar
{
    public class DownloadEkipConnectViewModel : ViewModelBase
    {
        private bool _checkVisible;
        private bool _downloadVisible;
        private bool _updateVisible;
        private string _downloadText;
        private string _updateText;
        private string _description;

        /// <summary>
        /// Created once and never replaced, so progress events write into the same instance the
        /// view is bound to.
        /// </summary>
        public ProgressViewModel ProgressViewModel { get; private set; } = new ProgressViewModel();

        public DownloadEkipConnectViewModel()
        {
            // Reads the current updater state before subscribing, so the panel is filled even if
            // no status change ever arrives.
            initViewModel();
            subscribeToModelChanges();
        }

        public bool CheckVisible
        {
            get
            {
                return _checkVisible;
            }
            set
            {
                SetProperty(ref _checkVisible, value, nameof(CheckVisible));
            }
        }

        public bool DownloadVisible
        {
            get
            {
                return _downloadVisible;
            }
            set
            {
                SetProperty(ref _downloadVisible, value, nameof(DownloadVisible));
            }
        }

        public bool UpdateVisible
        {
            get
            {
                return _updateVisible;
            }
            set
            {
                SetProperty(ref _updateVisible, value, nameof(UpdateVisible));
            }
        }

        public string DownloadText
        {
            get
            {
                return _downloadText;
            }
            set
            {
                SetProperty(ref _downloadText, value, nameof(DownloadText));
            }
        }

        public string UpdateText
        {
            get
            {
                return _updateText;
            }
            set
            {
                SetProperty(ref _updateText, value, nameof(UpdateText));
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                SetProperty(ref _description, value, nameof(Description));
            }
        }

        private void initViewModel()
        {
            refreshViewModel();
        }
        
        private void subscribeToModelChanges()
        {
            // The lambdas are never unsubscribed, so the updater's events keep this view model
            // referenced for as long as the updater lives.
            Services.DRAVEVIOLibrary.SoftwareUpdater.StatusChanged += (s, e) =>
            {
                refreshViewModel();
            };

            Services.DRAVEVIOLibrary.SoftwareUpdater.ProgressChanged += (s, e) =>
            {
                // Takes the value from the updater's Progress property; the event arguments are
                // ignored.
                ProgressViewModel.Progress = Services.DRAVEVIOLibrary.SoftwareUpdater.Progress;
            };
        }

        private void refreshViewModel()
        {
            // Statuses not listed below fall into default and leave every property as it was.
            switch(Services.DRAVEVIOLibrary.SoftwareUpdater.Status)
            {
                default:
                    break;
                case Services.DRAVEVIOLibrary.SoftwareUpdaterStatus.Idle:
                    CheckVisible = true;
                    DownloadVisible = false;

                    // Strictly newer only: with UpdateVersion 2.1 and AppVersion 2.1, CompareTo
                    // returns 0 and the update button stays hidden. UpdateText is cleared whenever
                    // the button is hidden.
                    UpdateVisible = Services.DRAVEVIOLibrary.SoftwareUpdater.UpdateAvailable && Services.DRAVEVIOLibrary.SoftwareUpdater.UpdateVersion.CompareTo(Services.DRAVEVIOLibrary.SoftwareUpdater.AppVersion) > 0;
                    UpdateText = UpdateVisible ? string.Format(Resources.Localization.SharedLocals.RightBarAvailableVersion, $"{Services.DRAVEVIOLibrary.SoftwareUpdater.UpdateVersion}") : string.Empty;
                    break;
                // Handled exactly like Idle, so checking the library version does not change the
                // layout.
                case Services.DRAVEVIOLibrary.SoftwareUpdaterStatus.CheckLibraryVersion:
                    CheckVisible = true;
                    DownloadVisible = false;

                    UpdateVisible = Services.DRAVEVIOLibrary.SoftwareUpdater.UpdateAvailable && Services.DRAVEVIOLibrary.SoftwareUpdater.UpdateVersion.CompareTo(Services.DRAVEVIOLibrary.SoftwareUpdater.AppVersion) > 0;
                    UpdateText = UpdateVisible ? string.Format(Resources.Localization.SharedLocals.RightBarAvailableVersion, $"{Services.DRAVEVIOLibrary.SoftwareUpdater.UpdateVersion}") : string.Empty;
                    break;
                // While downloading, only the download area is shown.
                case Services.DRAVEVIOLibrary.SoftwareUpdaterStatus.DownloadSoftware:
                    CheckVisible = false;
                    DownloadVisible = true;
                    UpdateVisible = false;
                    break;
                // UpdateText is not touched here and keeps whatever the last Idle or check refresh
                // set.
                case Services.DRAVEVIOLibrary.SoftwareUpdaterStatus.UpdateSoftware:
                    CheckVisible = true;
                    DownloadVisible = false;
                    UpdateVisible = true;
                    break;
            }
        }

        public async Task OpenLibraryPage()
        {
            try
            {
                // The URL is refreshed before opening so the current value is used;
                // ConfigureAwait(true) resumes on the caller's context, where Description is set.
                await Services.DRAVEVIOLibrary.DRAVEVIOLibrary.RefreshEkipConnectZipUrlAsync().ConfigureAwait(true);
                Process.Start(Services.DRAVEVIOLibrary.DRAVEVIOLibrary.EkipConnectZipUrl);
            }
            catch (Exception ex)
            {
                Description = ex.Message;
                return;
            }
        }

        /// <summary>
        /// Being async void, callers cannot await or observe it, so every failure is caught here
        /// and shown in Description. It compares LibraryVersion, not UpdateVersion, and starts the
        /// download itself only when the library is strictly newer.
        /// </summary>
        public async void CheckForUpdate()
        {
            try
            {
                Description = Resources.Localization.SharedLocals.RightBarCheckLastVersion;
                await Services.DRAVEVIOLibrary.SoftwareUpdater.RefreshLibraryVersionAsync().ConfigureAwait(true);
                
                if(Services.DRAVEVIOLibrary.SoftwareUpdater.LibraryVersion.CompareTo(Services.DRAVEVIOLibrary.SoftwareUpdater.AppVersion) > 0)
                {
                    await Download().ConfigureAwait(true);
                }
                else
                {
                    Description = Resources.Localization.SharedLocals.RightBarUpToDate;
                }
            }
            catch(Exception ex)
            {
                Description = string.Format(Resources.Localization.SharedLocals.RighBarCheckFailed, ex.Message);
            }
        }

        public async Task Download()
        {
            try
            {

                // Produces the localized prefix followed by the version, for example the prefix
                // then "2.3.0...". Description is cleared so an earlier message does not linger
                // during the download.
                DownloadText = $"{Resources.Localization.SharedLocals.RightBarDownloadEC} {Services.DRAVEVIOLibrary.SoftwareUpdater.LibraryVersion}...";
                Description = string.Empty;
                
                await Services.DRAVEVIOLibrary.SoftwareUpdater.DownloadEkipConnectAsync().ConfigureAwait(true);

                // Reached only if the download returns without throwing; any exception skips this
                // and shows the failure text with the exception message.
                Description = Resources.Localization.SharedLocals.RightBarDownloadCompleted;
            }
            catch (Exception ex)
            {
                Description = Resources.Localization.SharedLocals.RightBarDownloadFailed + " " + ex.Message;
                return;
            }

        }

        public void CancelDownload()
        {
            // Only forwards the request; the panel changes only if the updater then raises
            // StatusChanged.
            Services.DRAVEVIOLibrary.SoftwareUpdater.CancelDownload();
        }

        public void Install()
        {
            try
            {
                // Set before calling Install; if Install throws, the catch replaces it with the
                // failure text and the exception message.
                Description = string.Format(Resources.Localization.SharedLocals.RightBarUpdateFromVersion, Services.DRAVEVIOLibrary.SoftwareUpdater.AppVersion, Services.DRAVEVIOLibrary.SoftwareUpdater.UpdateVersion);
                Services.DRAVEVIOLibrary.SoftwareUpdater.Install();
            }
            catch(Exception ex)
            {
                Description = Resources.Localization.SharedLocals.RightBarUploadFailed + " " + ex.Message;
            }
        }
    }
}
