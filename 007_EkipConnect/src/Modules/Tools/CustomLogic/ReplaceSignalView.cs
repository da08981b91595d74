/*
 * Builds the replace signal form when the view model is assigned: the source signal shown
 * read-only, and a pick-only drop-down of the destination signals labelled "mnemonic - name". The
 * chosen index is mapped back into DestinationSignals, and only that signal's mnemonic is stored,
 * in DestinationMnemonic.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// Content of the replace signal flyout: the signal being replaced, by name and alias, and the
    /// free input signals that may take its place, by mnemonic and name.
    /// </summary>
    public class ReplaceSignalView : ThemedControl
    {
        private readonly LayoutControl _layout = new LayoutControl { Dock = DockStyle.Fill };
        private ReplaceSignalViewModel _viewModel;

        public ReplaceSignalView()
        {
            Controls.Add(_layout);
        }

        public ReplaceSignalViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                // With an alias the text reads as the name with the alias in brackets, for example
                // "In1 (Pump)". With a null or empty alias, only the name shows.
                var source = new TextEdit { EditValue = string.IsNullOrEmpty(_viewModel.Alias) ? _viewModel.SourceName : $"{_viewModel.SourceName} ({_viewModel.Alias})" };
                source.Properties.ReadOnly = true;

                var destination = new ComboBoxEdit();
                destination.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                destination.Properties.Items.AddRange(_viewModel.DestinationSignals.Select(x => $"{x.Mnemonic} - {x.Name}").ToArray());
                // Entries were added in DestinationSignals order, so the index picks the same
                // signal; an index of -1 stores null.
                destination.SelectedIndexChanged += (s, e) =>
                    _viewModel.DestinationMnemonic = destination.SelectedIndex >= 0 ? _viewModel.DestinationSignals[destination.SelectedIndex].Mnemonic : null;

                var item = _layout.AddItem();
                item.Text = SharedLocals.Source;
                item.Control = source;
                item = _layout.AddItem();
                item.Text = SharedLocals.ReplaceSignal;
                item.Control = destination;
            }
        }
    }
}
