/*
 * Shows an InSiteProM dashboard made of one borderless web widget. Every five seconds it checks
 * whether this device is selected but no longer present, and warns the user if so. The timer
 * starts from the constructor and keeps firing. Each tick switches onto the main form's UI thread
 * before it touches the session or shows a message.
 */
using EkipConnect.Models.InSiteProM;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using System.Timers;
using System.Windows.Forms;

namespace EkipConnect.Modules.InSiteProM
{
    public class DashboardViewModel : DashboardViewModelBase
    {
        #region Private Fields

        private readonly InSiteProMBase _inSiteProM;
        private System.Timers.Timer _timer;
        private bool _showWarning = true;

        #endregion

        #region ViewModel Protocol

        public DashboardViewModel(InSiteProMBase inSiteProM)
            : base(inSiteProM)
        {
            _inSiteProM = inSiteProM;

            initChildViewModels();
            setTimer();
        }

        #endregion

        public override DashboardLayout Layout => DashboardLayout.OneWide;

        public override bool ShowBorders => false;

        private void initChildViewModels()
        {
            Children.Add(new WidgetWebViewModel(_inSiteProM) { Id = "WebView", RowIndex = 0, ColumnIndex = 0, RowSpan = 2, ColumnSpan = 2 });
        }

        private void setTimer()
        {
            _timer = new System.Timers.Timer
            {
                Interval = 5000
            };

            // System.Timers.Timer raises Elapsed on a thread-pool thread, which is why the handler
            // marshals itself onto the UI thread below.
            _timer.Elapsed += (s, e) => OnTimedEvent();
            _timer.AutoReset = true;
            _timer.Enabled = true;
        }

        private void OnTimedEvent()
        {
            // Invoke runs this method again on the UI thread and waits for it to finish. The
            // worker-thread call then returns without running the check itself.
            if (Program.MainForm.InvokeRequired) { Program.MainForm.Invoke(new MethodInvoker(OnTimedEvent)); return; }

            if (Session.Devices.SelectedDevice == _inSiteProM)
            {
                // The flag is cleared during the ShowWarning call and set again afterwards. A tick
                // that reaches this check before ShowWarning returns skips the warning, and later
                // ticks warn again while the device stays absent.
                if (_inSiteProM.Present == false && _showWarning)
                {
                    _showWarning = false;

                    MessageService.ShowWarning(SharedLocals.InSiteProMDisconnected);
                    _showWarning = true;
                }
            }
        }
    }
}
