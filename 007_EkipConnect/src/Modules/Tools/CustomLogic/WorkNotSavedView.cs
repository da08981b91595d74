/*
 * Shows the view model's text above three buttons. Each button sets its answer as the parent
 * form's DialogResult and closes the form, and the caller reads Yes, No or Cancel from that
 * result. The view never writes to the view model.
 */
using System.Windows.Forms;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// The unsaved-work question: Save answers Yes, Don't save answers No, Cancel answers Cancel,
    /// as the view model's caller reads the dialog result.
    /// </summary>
    public class WorkNotSavedView : ThemedControl
    {
        private readonly Label _lblText = new Label { Dock = DockStyle.Fill, Padding = new Padding(12) };
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
        private WorkNotSavedViewModel _viewModel;

        public WorkNotSavedView()
        {
            // The row flows right to left, so Cancel, added first, sits rightmost and the buttons
            // read Yes, No, Cancel from the left.
            _commands.Controls.Add(createButton(SharedLocals.Cancel, DialogResult.Cancel));
            _commands.Controls.Add(createButton(SharedLocals.No, DialogResult.No));
            _commands.Controls.Add(createButton(SharedLocals.Yes, DialogResult.Yes));
            Controls.Add(_lblText);
            Controls.Add(_commands);
            Size = new System.Drawing.Size(420, 140);
        }

        public WorkNotSavedViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // A null view model clears the label instead of throwing.
                _lblText.Text = _viewModel?.Text;
            }
        }

        private Button createButton(string text, DialogResult result)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) =>
            {
                Form form = ParentForm;
                // Outside a form, such as before the view is hosted, a click does nothing.
                if (form != null)
                {
                    form.DialogResult = result;
                    form.Close();
                }
            };
            return button;
        }
    }
}
