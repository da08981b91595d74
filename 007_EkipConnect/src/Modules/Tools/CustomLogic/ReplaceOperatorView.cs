/*
 * Builds the replace operator form when a view model is assigned: a read-only box with the source
 * tile's name and a drop-down of the destination tiles' names. Choosing an entry stores that
 * tile's Operator in the view model's DestinationOperator, which is the only value this view
 * writes back. Each assignment adds two more layout items, so the setter expects to run once.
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
    /// Content of the replace operator flyout: the operator being replaced and the list of the
    /// operators that may take its place.
    /// </summary>
    public class ReplaceOperatorView : ThemedControl
    {
        private readonly LayoutControl _layout = new LayoutControl { Dock = DockStyle.Fill };
        private ReplaceOperatorViewModel _viewModel;

        public ReplaceOperatorView()
        {
            Controls.Add(_layout);
        }

        public ReplaceOperatorViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                var source = new TextEdit { EditValue = _viewModel.SourceOperatorTile.Name };
                source.Properties.ReadOnly = true;

                var destination = new ComboBoxEdit();
                // The list is pick-only. The items were added in DestinationOperatorTiles order,
                // so the selected index is the position of that tile in the list.
                destination.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                destination.Properties.Items.AddRange(_viewModel.DestinationOperatorTiles.Select(x => x.Name).ToArray());
                // An index of -1 (no selection) clears DestinationOperator to null.
                destination.SelectedIndexChanged += (s, e) =>
                    _viewModel.DestinationOperator = destination.SelectedIndex >= 0 ? _viewModel.DestinationOperatorTiles[destination.SelectedIndex].Operator : null;

                var item = _layout.AddItem();
                item.Text = SharedLocals.Source;
                item.Control = source;
                item = _layout.AddItem();
                item.Text = SharedLocals.ReplaceOperator;
                item.Control = destination;
            }
        }
    }
}
