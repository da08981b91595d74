using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// The digital signals dialog's content: each digital signal with its state (low, high or
    /// switching) and the times it switches, ticked when it is shown in the legend.
    /// </summary>
    public class DigitalSignalsView : ThemedControl
    {
        private DigitalSignalsViewModel _viewModel;
        private CheckedListBoxControl listSignals;

        public DigitalSignalsView()
        {
            InitializeComponent();
        }

        public DigitalSignalsViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel == null) return;
                listSignals.Items.Clear();
                foreach (var item in _viewModel.SignalItems)
                {
                    var text = $"{item.DisplayName}: {item.Status}" + (item.TransitionTime != null ? " (" + item.TransitionTime + ")" : "");
                    listSignals.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(item, text, item.VisibleInLegend ? CheckState.Checked : CheckState.Unchecked));
                }
            }
        }

        private void listSignals_ItemCheck(object sender, DevExpress.XtraEditors.ItemCheckEventArgs e)
        {
            if (_viewModel == null || e.Index >= _viewModel.SignalItems.Count) return;
            _viewModel.SignalItems[e.Index].VisibleInLegend = e.State == CheckState.Checked;
        }

        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
        }

        private void InitializeComponent()
        {
            listSignals = new CheckedListBoxControl();
            SuspendLayout();
            // The list's own window face, as a list box has on Windows: under Mono it took the
            // flyout's Dark grey and drew its names black on it.
            listSignals.BackColor = SystemColors.Window;
            listSignals.Dock = DockStyle.Fill;
            listSignals.Name = "listSignals";
            listSignals.CheckOnClick = true;
            listSignals.ItemCheck += listSignals_ItemCheck;
            Controls.Add(listSignals);
            Controls.Add(new DialogButtons(Resources.Localization.SharedLocals.Close));
            Name = "DigitalSignalsView";
            Size = new Size(456, 300);
            ResumeLayout(false);
        }
    }
}
