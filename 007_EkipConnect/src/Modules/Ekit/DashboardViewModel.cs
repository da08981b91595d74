/*
 * Builds the dashboard for an EkitBase device. The constructor adds one web-view widget spanning
 * two rows and two columns of the grid. Once setTimer runs, a repeating 5-second timer checks on
 * each tick whether this device is selected but no longer present, and shows a disconnect warning
 * on the UI thread.
 */
using System.Windows.Forms;
using System.Timers;
using EkipConnect.Models;
using EkipConnect.Models.Ekit;
using EkipConnect.Services.Message;
using Timer = System.Timers.Timer;

namespace EkipConnect.Modules.Ekit
{
    public class DashboardViewModel : DashboardViewModelBase
    {
        private const int POLL_TIME_CONNECTED = 5000;

        private readonly EkitBase _ekit;
        private Timer _timer;

        private bool _showWarning = true;

        public DashboardViewModel(EkitBase ekit) : base(ekit)
        {
            _ekit = ekit;
            initChildViewModels();
        }

        public override DashboardLayout Layout => DashboardLayout.OneWide;

        public override bool ShowBorders => true;

        private void initChildViewModels()
        {
            Children.Add(new WidgetWebViewModel(_ekit)
            {
                Id = "WebView",
                RowIndex = 0,
                ColumnIndex = 0,
                RowSpan = 2,
                ColumnSpan = 2
            });
        }

        private void setTimer()
        {
            _timer = new Timer(POLL_TIME_CONNECTED);
            // Elapsed is raised on a thread-pool thread, so onTimerElapsed does its own
            // marshalling to the UI thread.
            _timer.Elapsed += (s, e) => onTimerElapsed();
            _timer.AutoReset = true;
            _timer.Enabled = true;
        }

        private void onTimerElapsed()
        {
            if (Program.MainForm.InvokeRequired)
            {
                // Invoke blocks until this method has run again on the main form's thread, and
                // that second call does the check.
                Program.MainForm.Invoke((MethodInvoker)onTimerElapsed);
                return;
            }

            if (Session.Devices.SelectedDevice == _ekit)
            {
                if (!_ekit.Present && _showWarning)
                {
                    // Cleared during ShowWarning so ticks handled inside that call don't open a
                    // second warning, then restored so a later tick can warn again.
                    _showWarning = false;
                    MessageService.ShowWarning(Resources.Localization.SharedLocals.EkitDisconnected);
                    _showWarning = true;
                }
            }
        }
    }
}
