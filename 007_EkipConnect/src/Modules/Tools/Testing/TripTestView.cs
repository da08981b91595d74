using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.Testing
{
    /// <summary>
    /// The trip test dialog and tab: first the warnings with Next, which runs the trip command;
    /// then the question whether the breaker tripped, answered with Tripped or Not tripped (which
    /// records the test and closes the dialog), or Back.
    /// </summary>
    public class TripTestView : TestChildView
    {
        private TripTestViewModel _viewModel;
        private readonly Panel _warningsPanel = new Panel { Dock = DockStyle.Fill };
        private readonly Panel _donePanel = new Panel { Dock = DockStyle.Fill };
        private readonly LabelControl _caption = new LabelControl { Location = new Point(12, 12) };

        public TripTestView()
        {
            Name = "TripTestView";
            Size = new Size(420, 160);
            _warningsPanel.Controls.Add(_caption);
            addButton(_warningsPanel, "Next", new Point(12, 110), () => _viewModel?.Next());
            _donePanel.Controls.Add(new LabelControl { Text = "Did the breaker trip?", Location = new Point(12, 12) });
            addButton(_donePanel, "Back", new Point(12, 110), () => _viewModel?.Back());
            addButton(_donePanel, "Not tripped", new Point(144, 110), () => finish(false));
            addButton(_donePanel, "Tripped", new Point(276, 110), () => finish(true));
            Controls.Add(_donePanel);
            Controls.Add(_warningsPanel);
        }

        public TripTestViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                if (_viewModel == null) return;
                // Set, not bound: a binding on a hidden panel is never made, so the panel never shows.
                _viewModel.PropertyChanged += (s, e) => showStep();
                showStep();
            }
        }

        private void showStep()
        {
            _caption.Text = string.Format(TestLocals.TestAreaCaption, _viewModel.SessionName, "Trip test");
            _warningsPanel.Visible = _viewModel.TestWarningsVisible;
            _donePanel.Visible = _viewModel.TestDoneVisible;
        }

        private void finish(bool tripped)
        {
            _viewModel?.Finish(tripped);
            _viewModel?.Back();
            var form = FindForm();
            if (form != null && form.Modal)
                form.DialogResult = DialogResult.OK;
        }

        private static void addButton(Control parent, string text, Point location, System.Action action)
        {
            var button = new SimpleButton { Text = text, Location = location, Size = new Size(120, 30) };
            button.Click += (s, e) => action();
            parent.Controls.Add(button);
        }
    }
}
