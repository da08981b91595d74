using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Services.Testing;

namespace EkipConnect.Modules.Tools.Testing
{
    /// <summary>
    /// The new test session dialog: the session's name, location, customer and operator, with OK
    /// and Cancel. The caller adds the session when the dialog closes with OK.
    /// </summary>
    public class NewSessionControl : ThemedControl
    {
        private TestSession _viewModel;
        private readonly TextEdit _name = new TextEdit();
        private readonly TextEdit _location = new TextEdit();
        private readonly TextEdit _customer = new TextEdit();
        private readonly TextEdit _operator = new TextEdit();

        public NewSessionControl()
        {
            Name = "NewSessionControl";
            Size = new Size(360, 190);
            addRow("Name", _name, 0);
            addRow("Location", _location, 1);
            addRow("Customer", _customer, 2);
            addRow("Operator", _operator, 3);
            var ok = new SimpleButton { Text = "OK", Location = new Point(104, 150), Size = new Size(120, 30) };
            ok.Click += (s, e) => close(DialogResult.OK);
            var cancel = new SimpleButton { Text = "Cancel", Location = new Point(232, 150), Size = new Size(120, 30) };
            cancel.Click += (s, e) => close(DialogResult.Cancel);
            Controls.AddRange(new Control[] { ok, cancel });
        }

        public TestSession ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                if (_viewModel == null) return;
                _name.SetBinding(nameof(TextEdit.EditValue), _viewModel, nameof(TestSession.Name));
                _location.SetBinding(nameof(TextEdit.EditValue), _viewModel, nameof(TestSession.Location));
                _customer.SetBinding(nameof(TextEdit.EditValue), _viewModel, nameof(TestSession.Customer));
                _operator.SetBinding(nameof(TextEdit.EditValue), _viewModel, nameof(TestSession.Operator));
            }
        }

        private void addRow(string caption, TextEdit edit, int row)
        {
            Controls.Add(new LabelControl { Text = caption, Location = new Point(12, 15 + row * 32) });
            edit.Location = new Point(104, 12 + row * 32);
            edit.Size = new Size(248, 22);
            Controls.Add(edit);
        }

        private void close(DialogResult result)
        {
            var form = FindForm();
            if (form != null)
                form.DialogResult = result;
        }
    }
}
