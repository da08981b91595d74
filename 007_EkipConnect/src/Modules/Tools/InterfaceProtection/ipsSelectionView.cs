/*
 * A page that lets the user pick a device type and then a tile, with the chosen type's description
 * shown between the two rows of buttons. Each device button writes its device family to the view
 * model's SelectedDeviceType. Of the three device buttons, only Emax 2 and Ekip UP+ follow the
 * view model's show flags. The tile buttons are rebuilt from the view model's Tiles whenever that
 * list changes, and each tile button runs its own tile's action.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    /// <summary>
    /// Selection page: one button for each device type the user may work on without a device
    /// (Emax 2 and Ekip UP+ as permitted), the description of the chosen device type and one
    /// button for each tile of the view model, which runs the tile's action.
    /// </summary>
    public class ipsSelectionView : ipsChildView
    {
        private readonly Label _descriptionLabel = new Label { Dock = DockStyle.Top, Height = 60 };
        private readonly FlowLayoutPanel _tilesPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        /// <summary>
        /// Docking is laid out from the last control added, so the device row takes the top, the
        /// description goes under it, and the tiles fill the rest.
        /// </summary>
        private readonly FlowLayoutPanel _devicesPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
        private readonly Button _emax2Button;
        private readonly Button _ekipUpPlusButton;
        private ipsSelectionViewModel _viewModel;

        public ipsSelectionView()
        {
            Controls.Add(_tilesPanel);
            Controls.Add(_descriptionLabel);
            Controls.Add(_devicesPanel);
            _emax2Button = addDevice(SharedLocals.Emax2, DeviceFamily.EKIP_TOUCH);
            // The Ekip UP button is not kept in a field because its visibility is never changed.
            addDevice(SharedLocals.EkipUp, DeviceFamily.EKIP_UP);
            _ekipUpPlusButton = addDevice(SharedLocals.EkipUpPlus, DeviceFamily.EKIP_UP_PLUS);
        }

        private Button addDevice(string text, int deviceType)
        {
            var button = new Button { Text = text, AutoSize = true };
            // The view model is read at click time, so the button writes to whichever view model
            // is bound by then.
            button.Click += (s, e) => _viewModel.SelectedDeviceType = deviceType;
            _devicesPanel.Controls.Add(button);
            return button;
        }

        public ipsSelectionViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // The view model can be bound only once. Later assignments, and an assignment of
                // null, are ignored, and the subscriptions made here are never removed.
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    _viewModel.PropertyChanged += viewModel_PropertyChanged;
                    // Any change to the tile list rebuilds every tile button, not only the one
                    // that changed.
                    _viewModel.Tiles.ListChanged += (s, e) => initTiles();
                    _descriptionLabel.Text = _viewModel.Description;
                    initButtons();
                    initTiles();
                }
            }
        }

        private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property names are ignored. Tile changes arrive through the list's ListChanged
            // event, not through PropertyChanged.
            if (e.PropertyName == nameof(ipsSelectionViewModel.Description))
                _descriptionLabel.Text = _viewModel.Description;
            else if (e.PropertyName == nameof(ipsSelectionViewModel.ShowEmax2Button) || e.PropertyName == nameof(ipsSelectionViewModel.ShowEkipUpPlusButton))
                initButtons();
        }

        private void initButtons()
        {
            _emax2Button.Visible = _viewModel.ShowEmax2Button;
            _ekipUpPlusButton.Visible = _viewModel.ShowEkipUpPlusButton;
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
                // Each button captures its own tile through the foreach variable, and a tile
                // without an action does nothing when clicked.
                button.Click += (s, e) => tile.Action?.Invoke();
                _tilesPanel.Controls.Add(button);
            }
        }
    }
}
