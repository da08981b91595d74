/*
 * Shows a running test's caption, progress, messages and completion text from a
 * TestProgressViewModel, and turns the buttons into calls on that model. Assigning ViewModel binds
 * the caption, the progress bar and the completion label one way, and points the message list at
 * the model's Messages. It also hooks PropertyChanged, so every change in the model re-reads the
 * five Show flags that decide which parts are visible. Report and Close end the host form with OK.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.Tools.Testing
{
    /// <summary>
    /// The test progress dialog: caption, progress bar and the messages of the running test, then
    /// the completion text with Repeat, Report and Close; Stop while the test runs. The dialog
    /// service starts the test when the dialog is shown.
    /// </summary>
    public class TestProgressView : ThemedControl
    {
        private TestProgressViewModel _viewModel;
        private readonly LabelControl _caption = new LabelControl { Location = new Point(12, 12), AutoSizeMode = LabelAutoSizeMode.None, Size = new Size(456, 20) };
        private readonly ProgressBarControl _progress = new ProgressBarControl { Location = new Point(12, 36), Size = new Size(456, 20) };
        /// <summary>
        /// DisplayMember makes each list entry show the message's Text property instead of its
        /// ToString.
        /// </summary>
        private readonly ListBox _messages = new ListBox { Location = new Point(12, 62), Size = new Size(456, 200), DisplayMember = "Text" };
        /// <summary>
        /// AllowHtmlString lets the completion text carry formatting tags, which the label renders.
        /// </summary>
        private readonly LabelControl _completion = new LabelControl { Location = new Point(12, 268), AutoSizeMode = LabelAutoSizeMode.None, Size = new Size(456, 36), AllowHtmlString = true };
        /// <summary>
        /// Stop and Close sit in the same place; the ShowStopButton and ShowCloseButton flags
        /// decide which one is seen.
        /// </summary>
        private readonly SimpleButton _stop = new SimpleButton { Text = "Stop", Location = new Point(348, 310), Size = new Size(120, 30) };
        private readonly SimpleButton _repeat = new SimpleButton { Text = "Repeat", Location = new Point(12, 310), Size = new Size(120, 30) };
        private readonly SimpleButton _report = new SimpleButton { Text = "Report", Location = new Point(140, 310), Size = new Size(120, 30) };
        private readonly SimpleButton _close = new SimpleButton { Text = "Close", Location = new Point(348, 310), Size = new Size(120, 30) };

        public TestProgressView()
        {
            Name = "TestProgressView";
            Size = new Size(480, 352);
            // Until a view model is set, the null-conditional call makes Stop do nothing; Repeat
            // and Report are guarded the same way, Close is not.
            _stop.Click += (s, e) => _viewModel?.StopTest();
            // Unlike Report and Close, Repeat leaves the dialog open.
            _repeat.Click += async (s, e) => { if (_viewModel != null) await _viewModel.RepeatTest(); };
            // The report is asked for first, and only then does the dialog close with OK.
            _report.Click += (s, e) => { _viewModel?.ShowReport(); close(DialogResult.OK); };
            _close.Click += (s, e) => close(DialogResult.OK);
            Controls.AddRange(new Control[] { _caption, _progress, _messages, _completion, _stop, _repeat, _report, _close });
        }

        public TestProgressViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                if (_viewModel == null) return;
                _caption.SetBinding(nameof(LabelControl.Text), _viewModel, nameof(TestProgressViewModel.Caption), BindingType.OneWay);
                _progress.SetBinding(nameof(ProgressBarControl.EditValue), _viewModel, nameof(TestProgressViewModel.Progress), BindingType.OneWay);
                _completion.SetBinding(nameof(LabelControl.Text), _viewModel, nameof(TestProgressViewModel.CompletionInfo), BindingType.OneWay);
                // Visible is set by hand: a binding reads it back as false while the dialog is
                // not yet shown.
                _viewModel.PropertyChanged += (s, e) => showParts();
                // Called once here so the buttons already match the model before it raises its
                // first change.
                showParts();
                _messages.DataSource = _viewModel.Messages;
            }
        }

        private void showParts()
        {
            // PropertyChanged can arrive from the thread that runs the test. In that case
            // BeginInvoke queues this same method on the UI thread and returns at once, and the
            // method runs again there.
            if (InvokeRequired)
            {
                BeginInvoke(new System.Action(showParts));
                return;
            }
            _completion.Visible = _viewModel.ShowCompletionInfo;
            _stop.Visible = _viewModel.ShowStopButton;
            _repeat.Visible = _viewModel.ShowRepeatButton;
            _report.Visible = _viewModel.ShowReportButton;
            _close.Visible = _viewModel.ShowCloseButton;
        }

        private void close(DialogResult result)
        {
            // FindForm returns null while the control is not placed on a form, and the result is
            // then dropped; setting DialogResult on a modal form closes it.
            var form = FindForm();
            if (form != null)
                form.DialogResult = result;
        }
    }
}
