/*
 * A wizard page showing the file being written, a progress bar in percent and a Stop button. The
 * Stop click is only forwarded through StopClick for the owner to act on.
 */
using System;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.DataLogging
{
    /// <summary>
    /// Second page of the datalogger download: the file being written and the percentage done;
    /// Stop asks the view model to cancel.
    /// </summary>
    public class DownloadProgressPage : WizardPage
    {
        private readonly Label _lblFileName = new Label { Dock = DockStyle.Top, AutoEllipsis = true };
        private readonly ProgressBar _progressBar = new ProgressBar { Dock = DockStyle.Top, Minimum = 0, Maximum = 100 };
        private readonly Button _btnStop = new Button { Text = "Stop", AutoSize = true, Dock = DockStyle.Top };

        public DownloadProgressPage()
        {
            Description = "Downloading the data logger";
            // Added in reverse of the on-screen order, since Top docking places the last added
            // control highest: file name, then progress bar, then Stop.
            Controls.AddRange(new Control[] { _btnStop, _progressBar, _lblFileName });
            _btnStop.Click += (s, e) => StopClick?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler StopClick;

        public string FileName
        {
            get => _lblFileName.Text;
            set => _lblFileName.Text = value;
        }

        public int Progress
        {
            get => _progressBar.Value;
            // Clamped to 0–100 because ProgressBar throws for a value outside its Minimum and
            // Maximum. For example, 130 shows as 100 and -5 as 0.
            set => _progressBar.Value = Math.Max(0, Math.Min(100, value));
        }
    }
}
