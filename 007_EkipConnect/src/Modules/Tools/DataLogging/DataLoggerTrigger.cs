/*
 * Shows a read-only trigger combo above a right-to-left row of OK and Cancel buttons, and writes
 * the picked trigger name to the view model as it changes. Each button sets the DialogResult of
 * the form hosting the control, which closes a modal dialog. Subclasses add their own editors and
 * fill them in onViewModelSet, which runs after the base has filled the trigger combo. The
 * protected fill helper loads any combo the same way.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.DataLogging
{
    /// <summary>
    /// The trigger dialog of a channel: the trigger picked from the channel's trigger names, with
    /// OK and Cancel. The caller writes the trigger on OK.
    /// </summary>
    public class DataLoggerTrigger : ThemedControl
    {
        private DataLoggerTriggerViewModel _viewModel;
        protected readonly ComboBoxEdit comboTrigger = new ComboBoxEdit { Location = new Point(12, 12), Size = new Size(300, 22) };
        protected readonly FlowLayoutPanel commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };

        public DataLoggerTrigger()
        {
            Name = "DataLoggerTrigger";
            Size = new Size(324, 90);
            comboTrigger.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // The view model is checked for null because the editor can change before one is
            // assigned.
            comboTrigger.EditValueChanged += (s, e) => { if (_viewModel != null) _viewModel.Trigger = comboTrigger.EditValue as string; };
            // With right-to-left flow the first button added sits rightmost, so Cancel ends up to
            // the right of OK.
            addButton(SharedLocals.Cancel, DialogResult.Cancel);
            addButton(SharedLocals.OK, DialogResult.OK);
            Controls.Add(comboTrigger);
            Controls.Add(commands);
        }

        public DataLoggerTriggerViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                if (_viewModel == null) return;
                fill(comboTrigger, _viewModel.TriggerNames, _viewModel.Trigger);
                // Runs after the trigger combo is filled, and only for a non-null view model.
                onViewModelSet();
            }
        }

        protected virtual void onViewModelSet()
        {
        }

        protected static void fill(ComboBoxEdit combo, string[] names, string selected)
        {
            combo.Properties.Items.Clear();
            if (names != null)
                combo.Properties.Items.AddRange(names.Cast<object>().ToArray());
            // EditValue is set even when selected is not among names; null leaves the combo
            // showing nothing.
            combo.EditValue = selected;
        }

        private void addButton(string text, DialogResult result)
        {
            var button = new SimpleButton { Text = text, Size = new Size(120, 30) };
            button.Click += (s, e) =>
            {
                // Without a hosting form the click does nothing.
                var form = FindForm();
                if (form != null)
                    form.DialogResult = result;
            };
            commands.Controls.Add(button);
        }
    }
}
