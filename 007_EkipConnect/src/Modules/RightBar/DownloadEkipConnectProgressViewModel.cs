using System.Threading.Tasks;

using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.DRAVEVIOLibrary;
using EkipConnect.Services.Message;

namespace EkipConnect.Modules.RightBar
{
    /// <summary>
    /// ViewModel class that holds the progress of the software download
    /// and the DownloadText that is displayed on the RightBar.
    /// </summary>
    public class DownloadEkipConnectProgressViewModel : ViewModelBase
    {
        #region Fields

        private string _downloadText;

        public ProgressViewModel ProgressViewModel { get; private set; } = new ProgressViewModel();

        #endregion

        #region C'tor

        public DownloadEkipConnectProgressViewModel()
        {
            subscribeToModelChanges();
        }

        #endregion

        #region Properties

        public string DownloadText
        {
            get { return _downloadText; }
            set { SetProperty(ref _downloadText, value, "DownloadText"); }
        }
        #endregion

        #region Private methods

        private void subscribeToModelChanges()
        {
            // The handler is on a static event: Download removes it when it ends, so a closed
            // dialog's bindings are not updated by a later download.
            SoftwareUpdater.ProgressChanged += softwareUpdater_ProgressChanged;
        }

        private void softwareUpdater_ProgressChanged(object sender, System.EventArgs e)
        {
            ProgressViewModel.Progress = SoftwareUpdater.Progress;
        }

        #endregion

        #region Public methods
        public async Task Download()
        {
            try {
                // Example: "<RightBarDownloadEC> <LibraryVersion>..." with one space and a
                // trailing ellipsis.
                DownloadText = string.Format("{0} {1}...", SharedLocals.RightBarDownloadEC, SoftwareUpdater.LibraryVersion);
                // ConfigureAwait(true) resumes on the captured UI context, so a later update to
                // bound properties after the download stays on the UI thread.
                await SoftwareUpdater.DownloadEkipConnectAsync().ConfigureAwait(true);
            }
            catch (System.Exception ex) {
                // Any failure, including a cancelled download, is shown to the user as an error
                // and not rethrown, so callers awaiting Download never see an exception.
                MessageService.ShowError(ex.Message);
            }
            finally {
                SoftwareUpdater.ProgressChanged -= softwareUpdater_ProgressChanged;
            }
        }
        public void CancelDownload()
        {
            SoftwareUpdater.CancelDownload();
        }
        #endregion
    }
}
