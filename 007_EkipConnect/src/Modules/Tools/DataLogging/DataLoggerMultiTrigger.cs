/*
 * Extends the single trigger dialog with a Multi trigger check box and combo boxes for a second
 * and third trigger, placed below the inherited trigger combo. The editors write to the view model
 * only when it is a DataLoggerMultiTriggerViewModel. When ViewModel is set, the base class fills
 * its own combo and then calls onViewModelSet, where this class fills the two extra combos and the
 * check box.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace EkipConnect.Modules.Tools.DataLogging
{
    /// <summary>
    /// The trigger dialog of a channel that takes several triggers: the single trigger dialog with
    /// a multi-trigger switch and the second and third triggers, which count only when it is on.
    /// </summary>
    public class DataLoggerMultiTrigger : DataLoggerTrigger
    {
        private readonly CheckEdit _checkMulti = new CheckEdit { Text = "Multi trigger", Location = new Point(12, 40), Size = new Size(300, 22) };
        private readonly ComboBoxEdit _comboSecond = new ComboBoxEdit { Location = new Point(12, 68), Size = new Size(300, 22) };
        private readonly ComboBoxEdit _comboThird = new ComboBoxEdit { Location = new Point(12, 96), Size = new Size(300, 22) };

        public DataLoggerMultiTrigger()
        {
            Name = "DataLoggerMultiTrigger";
            Size = new Size(324, 170);
            _comboSecond.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            _comboThird.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            Controls.AddRange(new Control[] { _checkMulti, _comboSecond, _comboThird });
            // The second and third combos are enabled only while the check is on.
            _checkMulti.CheckedChanged += (s, e) =>
            {
                if (multiViewModel != null) multiViewModel.IsMultiTrigger = _checkMulti.Checked;
                _comboSecond.Enabled = _comboThird.Enabled = _checkMulti.Checked;
            };
            _comboSecond.EditValueChanged += (s, e) => { if (multiViewModel != null) multiViewModel.SecondTrigger = _comboSecond.EditValue as string; };
            _comboThird.EditValueChanged += (s, e) => { if (multiViewModel != null) multiViewModel.ThirdTrigger = _comboThird.EditValue as string; };
        }

        /// <summary>
        /// Null when the base view model is a plain DataLoggerTriggerViewModel, so every handler
        /// checks it before writing.
        /// </summary>
        private DataLoggerMultiTriggerViewModel multiViewModel => ViewModel as DataLoggerMultiTriggerViewModel;

        protected override void onViewModelSet()
        {
            var vm = multiViewModel;
            if (vm == null) return;
            // Filling a combo sets its EditValue, which raises EditValueChanged and writes the
            // same trigger back to the view model.
            fill(_comboSecond, vm.SecondTriggerNames, vm.SecondTrigger);
            fill(_comboThird, vm.ThirdTriggerNames, vm.ThirdTrigger);
            // Setting Checked raises CheckedChanged only if the value changes. The next line
            // therefore sets the enabled state itself for the case where no event fires.
            _checkMulti.Checked = vm.IsMultiTrigger;
            _comboSecond.Enabled = _comboThird.Enabled = vm.IsMultiTrigger;
        }
    }
}
