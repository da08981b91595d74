using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    /// <summary>
    /// A column of protection tiles: a tile shows the protection initials, is hidden while neither
    /// of its protections is valid, and is dimmed while disabled. Clicking a tile selects it.
    /// </summary>
    public class ProtectionTilesView : UserControl
    {
        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel();
        private ProtectionTilesViewModel _viewModel;

        public ProtectionTilesView()
        {
            _panel.Dock = DockStyle.Fill;
            _panel.FlowDirection = FlowDirection.TopDown;
            _panel.WrapContents = false;
            _panel.AutoScroll = true;
            Controls.Add(_panel);
            // The page is kept between visits: its tiles' text colours follow a change of background.
            ThemeManager.ThemeChanged += RefreshData;
            Disposed += (s, e) => ThemeManager.ThemeChanged -= RefreshData;
        }

        public ProtectionTilesViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                buildTiles();
            }
        }

        public string SelectedName
        {
            get { return _viewModel?.SelectedName; }
            set
            {
                if (_viewModel != null)
                    _viewModel.SelectedName = value;
            }
        }

        private void buildTiles()
        {
            _panel.Controls.Clear();
            if (_viewModel == null)
                return;

            foreach (var tile in _viewModel.Tiles)
            {
                var button = new CheckBox()
                {
                    Appearance = Appearance.Button,
                    AutoCheck = false,
                    Size = new Size(84, 48),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Tag = tile,
                };
                button.Click += (s, e) => SelectedName = (SelectedName == tile.Id) ? null : tile.Id;
                tile.PropertyChanged += (s, e) => updateTile(button);
                _panel.Controls.Add(button);
            }
            _viewModel.SelectedNameChanged += (s, e) => RefreshData();
            RefreshData();
        }

        private void updateTile(CheckBox button)
        {
            if (button.InvokeRequired)
            {
                button.BeginInvoke(new MethodInvoker(() => updateTile(button)));
                return;
            }
            var tile = (ProtectionTileViewModel)button.Tag;
            button.Text = tile.DoubleProtection ? tile.FirstInitials + " / " + tile.SecondInitials : tile.FirstInitials;
            button.Visible = tile.FirstValid || tile.SecondValid;
            // An enabled tile's text is black on the Light face; on the Dark grey face it takes the skin fore colour.
            var enabledColor = ThemeManager.Theme.Background == ThemeBackground.Dark ? ThemeManager.Theme.SkinForeColor : SystemColors.ControlText;
            button.ForeColor = (tile.FirstEnabled || tile.SecondEnabled) ? enabledColor : SystemColors.GrayText;
            button.Checked = tile.Id == _viewModel.SelectedName;
        }

        public void RefreshData()
        {
            foreach (var button in _panel.Controls.OfType<CheckBox>())
                updateTile(button);
        }
    }
}
