/*
 * Reuses the export signals dialog for harmonics. The base constructor builds the format, file and
 * list controls; this constructor adds a signal combo and a harmonics or sub-harmonics radio group
 * below the list and enlarges the control. onViewModelSet, which the base ViewModel setter calls
 * after its own bindings, rebinds the list to the harmonic items. Ticks in the list then set
 * HarmonicItem.ToExport through this class's handler.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// The export harmonics dialog's content: the export signals dialog with the signal whose
    /// harmonics are exported, harmonics or sub-harmonics, and the harmonics to export ticked in
    /// a list in place of the signals.
    /// </summary>
    public class ExportHarmonicsView : ExportSignalsView
    {
        private ComboBoxEdit comboSignal;
        private RadioGroup radioPage;

        public ExportHarmonicsView()
        {
            comboSignal = new ComboBoxEdit { Name = "comboSignal", Location = new Point(12, 358), Size = new Size(200, 22) };
            comboSignal.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            radioPage = new RadioGroup { Name = "radioPage", Location = new Point(224, 358), Size = new Size(220, 22) };
            radioPage.Properties.Items.Add(new RadioGroupItem(0, "Harmonics"));
            radioPage.Properties.Items.Add(new RadioGroupItem(1, "Sub-harmonics"));
            Controls.AddRange(new Control[] { comboSignal, radioPage });
            Size = new Size(456, 432);
            // Both this handler and the base one run on each tick, and each acts only on items of
            // its own type.
            listSignals.ItemCheck += listHarmonics_ItemCheck;
        }

        private ExportHarmonicsViewModel harmonicsViewModel => ViewModel as ExportHarmonicsViewModel;

        protected override void onViewModelSet()
        {
            var vm = harmonicsViewModel;
            // A view model that is not an ExportHarmonicsViewModel returns here and keeps the base
            // list of signals.
            if (vm == null) return;
            comboSignal.Properties.Items.Clear();
            comboSignal.Properties.Items.AddRange(vm.ExportableSignals.Select(s => (object)s.Name).ToArray());
            comboSignal.SetBinding(nameof(ComboBoxEdit.EditValue), vm, nameof(ExportHarmonicsViewModel.SelectedSignalName));
            radioPage.SetBinding(nameof(RadioGroup.EditValue), vm, nameof(ExportHarmonicsViewModel.SelectedPageIndex));
            // This replaces the data source set by the base setter, so the list shows the
            // harmonics by frequency instead of the signals by name.
            listSignals.DataSource = vm.HarmonicItemList;
            listSignals.DisplayMember = nameof(HarmonicItem.Frequency);
        }

        private void listHarmonics_ItemCheck(object sender, DevExpress.XtraEditors.ItemCheckEventArgs e)
        {
            if (listSignals.GetItem(e.Index) is HarmonicItem item)
                item.ToExport = e.State == CheckState.Checked;
        }
    }
}
