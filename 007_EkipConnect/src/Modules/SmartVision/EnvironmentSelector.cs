/*
 * Shows the cloud environments of a view model as a scrolling row of buttons and turns a click
 * into the dialog's answer. Setting ViewModel rebuilds every button from TileCollection. Each
 * button's handler writes its tile's position to SelectedIndex and then closes the hosting form
 * with OK, so the caller reads the choice from the view model once the dialog returns.
 */
using System.Windows.Forms;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// Choice of the cloud environment: one button a tile; a click stores its index in the view
    /// model and closes the dialog with OK.
    /// </summary>
    public class EnvironmentSelector : ThemedControl
    {
        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private EnvironmentSelectorViewModel _viewModel;

        public EnvironmentSelector()
        {
            Controls.Add(_panel);
            Size = new System.Drawing.Size(640, 240);
        }

        public EnvironmentSelectorViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                _panel.Controls.Clear();
                if (_viewModel == null) return;
                int index = 0;
                foreach (EnvironmentTile tile in _viewModel.TileCollection)
                {
                    // Copied on each pass so every click handler keeps its own position, such as 0
                    // for the first tile and 2 for the third, rather than the counter's final
                    // value.
                    int tileIndex = index++;
                    Button button = new Button
                    {
                        Text = _viewModel.ShowGroupText ? tile.Name + "\n" + tile.Description : tile.Name,
                        Image = tile.Image,
                        TextImageRelation = TextImageRelation.ImageAboveText,
                        Size = _viewModel.TileSize
                    };
                    button.Click += (s, e) =>
                    {
                        _viewModel.SelectedIndex = tileIndex;
                        // Without a parent form, the click only records the index.
                        Form form = ParentForm;
                        if (form != null)
                        {
                            form.DialogResult = DialogResult.OK;
                            form.Close();
                        }
                    };
                    _panel.Controls.Add(button);
                }
            }
        }
    }
}
