using System;
using System.Drawing;
using System.Windows.Forms;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.ImportExport
{
    /// <summary>
    /// First page of the import wizards: where the file comes from, this computer or the cloud.
    /// </summary>
    public class SourceSelectionPage : WizardPage
    {
        private readonly Button _btnComputer = new Button { Text = "Computer", AutoSize = true };
        private readonly Button _btnCloud = new Button { Text = "Cloud", AutoSize = true };

        public SourceSelectionPage()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            panel.Controls.AddRange(new Control[] { _btnComputer, _btnCloud });
            Controls.Add(panel);
            _btnComputer.Click += (s, e) => ComputerClick?.Invoke(this, EventArgs.Empty);
            _btnCloud.Click += (s, e) => CloudClick?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler ComputerClick;
        public event EventHandler CloudClick;
    }

    /// <summary>
    /// First page of the export wizards: where the file goes, this computer or the cloud.
    /// </summary>
    public class DestinationSelectionPage : SourceSelectionPage
    {
    }

    /// <summary>
    /// Shows the file, the percentage and the status text of a running import or export; Stop
    /// asks the view model to cancel.
    /// </summary>
    public class ProgressPage : WizardPage
    {
        private readonly Label _lblFileName = new Label { Dock = DockStyle.Top, AutoEllipsis = true };
        private readonly ProgressBar _progressBar = new ProgressBar { Dock = DockStyle.Top, Minimum = 0, Maximum = 100 };
        private readonly Label _lblStatus = new Label { Dock = DockStyle.Top, AutoEllipsis = true };
        private readonly Button _btnStop = new Button { Text = SharedLocals.Stopped, AutoSize = true, Dock = DockStyle.Top };

        public ProgressPage()
        {
            Controls.AddRange(new Control[] { _btnStop, _lblStatus, _progressBar, _lblFileName });
            _btnStop.Click += (s, e) => StopClick?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler StopClick;

        public string FileName
        {
            get { return _lblFileName.Text; }
            set { _lblFileName.Text = value; }
        }

        public int Progress
        {
            get { return _progressBar.Value; }
            set { _progressBar.Value = Math.Max(0, Math.Min(100, value)); }
        }

        public string Status
        {
            get { return _lblStatus.Text; }
            set { _lblStatus.Text = value; }
        }
    }

    /// <summary>
    /// Last page of the import and export wizards: the outcome, its message, and the log and report
    /// commands for the roles that may see them.
    /// </summary>
    public class CompletionPage : WizardPage
    {
        private readonly Label _lblFileName = new Label { Dock = DockStyle.Top, AutoEllipsis = true };
        private readonly Label _lblMessage = new Label { Dock = DockStyle.Top, Height = 60 };
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly Button _btnShowLog = new Button { Text = "Log", AutoSize = true, Visible = false };
        private readonly Button _btnShowReport = new Button { Text = SharedLocals.SaveReport, AutoSize = true, Visible = false };
        private readonly Button _btnOk = new Button { Text = SharedLocals.OK, AutoSize = true };
        private CompletionKind _completionKind;

        public CompletionPage()
        {
            _commands.Controls.AddRange(new Control[] { _btnOk, _btnShowLog, _btnShowReport });
            Controls.AddRange(new Control[] { _commands, _lblMessage, _lblFileName });
            _btnOk.Click += (s, e) => OkClick?.Invoke(this, EventArgs.Empty);
            _btnShowLog.Click += (s, e) => ShowLogClick?.Invoke(this, EventArgs.Empty);
            _btnShowReport.Click += (s, e) => ShowReportClick?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler OkClick;
        public event EventHandler ShowLogClick;
        public event EventHandler ShowReportClick;

        public string FileName
        {
            get { return _lblFileName.Text; }
            set { _lblFileName.Text = value; }
        }

        public CompletionKind CompletionKind
        {
            get { return _completionKind; }
            set
            {
                _completionKind = value;
                var color = value == CompletionKind.Error ? Color.Firebrick : value == CompletionKind.Success ? Color.SeaGreen : Color.DarkOrange;
                // On the Dark background's grey page these colours are too dark to read: there they are lightened.
                _lblMessage.ForeColor = ThemeManager.Theme.Readable(color);
            }
        }

        public string Message
        {
            get { return _lblMessage.Text; }
            set { _lblMessage.Text = value; }
        }

        public bool ShowLogVisible
        {
            get { return _btnShowLog.Visible; }
            set { _btnShowLog.Visible = value; }
        }

        public bool ShowReportVisible
        {
            get { return _btnShowReport.Visible; }
            set { _btnShowReport.Visible = value; }
        }
    }
}
