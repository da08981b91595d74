using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.Firmware
{
    /// <summary>
    /// Firmware update: one tile for each of the view model's actions (module update, system update,
    /// module recovery), rebuilt whenever the tile list changes.
    /// </summary>
    public class FirmwareView : UserControl
    {
        private readonly FlowLayoutPanel _tilesPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private FirmwareViewModel _viewModel;

        public FirmwareView()
        {
            Controls.Add(_tilesPanel);
        }

        public FirmwareViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    // Permission changes rebuild the list on a worker thread; the tiles are made on the UI thread, which
                    // the worker waits for, so the list does not change while they are read.
                    _viewModel.TileCollection.ListChanged += (s, e) => { if (IsHandleCreated && InvokeRequired) Invoke(new MethodInvoker(loadTiles)); else loadTiles(); };
                    loadTiles();
                }
            }
        }

        private void loadTiles()
        {
            _tilesPanel.Controls.Clear();
            foreach (FirmwareTile tile in _viewModel.TileCollection)
            {
                var button = new Button
                {
                    Text = tile.Caption + "\r\n" + tile.Description,
                    Image = tile.Image,
                    TextImageRelation = TextImageRelation.ImageAboveText,
                    Size = new Size(240, 180),
                    Enabled = tile.Enabled,
                    Tag = tile
                };
                button.Click += (s, e) => ((FirmwareTile)((Button)s).Tag).Action?.Invoke();
                _tilesPanel.Controls.Add(button);
            }
        }

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                _viewModel?.ConfigurePoll();
        }
    }
}
