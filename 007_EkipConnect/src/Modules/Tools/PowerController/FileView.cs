/*
 * Builds the file page from the view model. Setting ViewModel draws one button per tile, redraws
 * them all on every ListChanged of the tile list, and then appends the two command buttons. Each
 * tile button runs the action it held when the tiles were last built.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.Tools.PowerController
{
    /// <summary>
    /// The file page of the power controller: one tile for each of the view model's tiles (new
    /// project, open project), each running its action when clicked, and the read-from-breaker
    /// and white paper commands.
    /// </summary>
    public class FileView : ChildView
    {
        private FileViewModel _viewModel;
        private readonly FlowLayoutPanel _tiles = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };

        public FileView()
        {
            Name = "FileView";
            Controls.Add(_tiles);
            Controls.Add(_commands);
        }

        public FileViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // There is no guard here. Each non-null assignment adds another ListChanged
                // handler and two more command buttons, and none are removed.
                _viewModel = value;
                if (_viewModel == null) return;
                _viewModel.Tiles.ListChanged += (s, e) => createTiles();
                createTiles();
                addCommand("Read breaker", _viewModel.ReadBreaker);
                addCommand("White paper", _viewModel.ShowWhitePaper);
            }
        }

        private void createTiles()
        {
            // Every list change rebuilds all tiles from the current list, so the buttons' order
            // and count always match it.
            _tiles.Controls.Clear();
            foreach (var tile in _viewModel.Tiles)
            {
                var button = new SimpleButton
                {
                    Text = tile.Title + "\n" + tile.Subtitle,
                    Size = new Size(260, 120)
                };
                // The icon is a 48 by 48 copy of the tile image. A tile with no image gets a
                // button with no image.
                button.ImageOptions.Image = tile.Image == null ? null : new Bitmap(tile.Image, new Size(48, 48));
                // The action is read now, so a later change to tile.Action is only seen after the
                // next rebuild. A null action makes the click do nothing.
                var action = tile.Action;
                button.Click += (s, e) => action?.Invoke();
                _tiles.Controls.Add(button);
            }
        }

        private void addCommand(string text, System.Action action)
        {
            var button = new SimpleButton { Text = text, AutoSize = true };
            // Unlike the tile clicks, the command action is called with no null check.
            button.Click += (s, e) => action();
            _commands.Controls.Add(button);
        }
    }
}
