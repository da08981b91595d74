using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    /// <summary>
    /// Selection page: the description of the chosen device type and one button for each tile
    /// of the view model, which runs the tile's action.
    /// </summary>
    public class ipsSelectionView : ipsChildView
    {
        private readonly Label _descriptionLabel = new Label { Dock = DockStyle.Top, Height = 60 };
        private readonly FlowLayoutPanel _tilesPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private ipsSelectionViewModel _viewModel;

        public ipsSelectionView()
        {
            Controls.Add(_tilesPanel);
            Controls.Add(_descriptionLabel);
        }

        public ipsSelectionViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    _viewModel.PropertyChanged += viewModel_PropertyChanged;
                    _viewModel.Tiles.ListChanged += (s, e) => initTiles();
                    _descriptionLabel.Text = _viewModel.Description;
                    initTiles();
                }
            }
        }

        private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ipsSelectionViewModel.Description))
                _descriptionLabel.Text = _viewModel.Description;
        }

        private void initTiles()
        {
            _tilesPanel.Controls.Clear();
            foreach (tileSelection tile in _viewModel.Tiles)
            {
                var button = new Button
                {
                    Text = $"{tile.Title}\r\n{tile.Subtitle}",
                    Image = tile.Image,
                    ImageAlign = ContentAlignment.TopCenter,
                    TextAlign = ContentAlignment.BottomCenter,
                    Size = new Size(220, 140)
                };
                button.Click += (s, e) => tile.Action?.Invoke();
                _tilesPanel.Controls.Add(button);
            }
        }
    }
}
