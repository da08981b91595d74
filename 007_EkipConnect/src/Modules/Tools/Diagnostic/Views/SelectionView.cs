/*
 * Start page that hides the base class's tile grid and shows one button per DiagnosticTile of the
 * main view model instead. Each button shows its title and description on two lines under its
 * picture, and a click runs the tile's OnClick.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.Diagnostic.ViewModels.Children.Main
{
    /// <summary>
    /// Start page of the diagnostic tool: one button a tile of the main view model; a click runs
    /// the tile's action.
    /// </summary>
    public class SelectionView : ChildView
    {
        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private MainViewModel _viewModel;

        public SelectionView()
        {
            tilesGrid.Visible = false;
            Controls.Add(_panel);
            // Bringing the panel to the front makes it dock last, so it fills only the space the
            // command bar leaves.
            _panel.BringToFront();
        }

        public MainViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                _panel.Controls.Clear();
                if (_viewModel == null) return;
                foreach (DiagnosticTile tile in _viewModel.Tiles)
                {
                    var button = new Button
                    {
                        Text = tile.Title + "\n" + tile.Description,
                        Image = tile.Image,
                        TextImageRelation = TextImageRelation.ImageAboveText,
                        Size = new Size(240, 180)
                    };
                    // A tile without an action gives a button that does nothing.
                    button.Click += (s, e) => tile.OnClick?.Invoke();
                    _panel.Controls.Add(button);
                }
            }
        }
    }
}
