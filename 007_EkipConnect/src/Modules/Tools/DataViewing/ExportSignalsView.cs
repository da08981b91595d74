/*
 * Lets the user pick an export format, a file and the signals to export, with all state held in an
 * ExportBaseViewModel. The combo and file box are bound to Format and FileName, the list shows
 * ExportableSignalItems by Name, and each tick is written back to that item's ToExport. The file
 * box's button asks the view model to open its file dialog. Subclasses add controls and override
 * onViewModelSet, which runs last in the ViewModel setter.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// The export signals dialog's content: the format (CSV or COMTRADE), the file to write, and
    /// the signals to export, each ticked in a list. The dialog's OK runs the export.
    /// </summary>
    public class ExportSignalsView : ThemedControl
    {
        private ExportBaseViewModel _viewModel;
        protected ComboBoxEdit comboFormat;
        protected ButtonEdit editFileName;
        protected CheckedListBoxControl listSignals;

        public ExportSignalsView()
        {
            InitializeComponent();
        }

        public ExportBaseViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel == null) return;
                comboFormat.SetBinding(nameof(ComboBoxEdit.EditValue), _viewModel, nameof(ExportBaseViewModel.Format));
                editFileName.SetBinding(nameof(ButtonEdit.EditValue), _viewModel, nameof(ExportBaseViewModel.FileName));
                listSignals.DataSource = _viewModel.ExportableSignalItems;
                // Ticks are reapplied whenever the item list changes, because the list control's
                // check state is not bound to ToExport.
                _viewModel.ExportableSignalItems.ListChanged += (s, e) => showChecks();
                showChecks();
                onViewModelSet();
            }
        }

        protected virtual void onViewModelSet()
        {
        }

        private void showChecks()
        {
            // Copies ToExport into the list's checks; rows that do not hold an ExportSignalItem
            // are left unchanged.
            for (int i = 0; i < listSignals.ItemCount; i++)
            {
                if (listSignals.GetItem(i) is ExportSignalItem item)
                    listSignals.SetItemChecked(i, item.ToExport);
            }
        }

        private void listSignals_ItemCheck(object sender, DevExpress.XtraEditors.ItemCheckEventArgs e)
        {
            if (listSignals.GetItem(e.Index) is ExportSignalItem item)
                item.ToExport = e.State == CheckState.Checked;
        }

        private void editFileName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            _viewModel?.OpenDialog();
        }

        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
        }

        private void InitializeComponent()
        {
            comboFormat = new ComboBoxEdit();
            editFileName = new ButtonEdit();
            listSignals = new CheckedListBoxControl();
            SuspendLayout();
            comboFormat.Location = new Point(12, 12);
            comboFormat.Name = "comboFormat";
            comboFormat.Size = new Size(120, 22);
            comboFormat.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboFormat.Properties.Items.AddRange(Enum.GetValues(typeof(ExportBaseViewModel.ExportFormat)).Cast<object>().ToArray());
            editFileName.Location = new Point(144, 12);
            editFileName.Name = "editFileName";
            editFileName.Size = new Size(300, 22);
            editFileName.ButtonClick += editFileName_ButtonClick;
            // The list's own window face, as a list box has on Windows: under Mono it took the
            // flyout's Dark grey and drew its names black on it.
            listSignals.BackColor = SystemColors.Window;
            listSignals.Location = new Point(12, 46);
            listSignals.Name = "listSignals";
            listSignals.Size = new Size(432, 300);
            listSignals.CheckOnClick = true;
            listSignals.DisplayMember = nameof(ExportSignalItem.Name);
            listSignals.ItemCheck += listSignals_ItemCheck;
            Controls.AddRange(new Control[] { comboFormat, editFileName, listSignals });
            Controls.Add(new DialogButtons(Resources.Localization.SharedLocals.OK, true));
            Name = "ExportSignalsView";
            Size = new Size(456, 398);
            ResumeLayout(false);
        }
    }
}
