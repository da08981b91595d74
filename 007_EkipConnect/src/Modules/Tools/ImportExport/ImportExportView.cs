/*
 * Shows the File Manager as a scrolling flow of fixed-size panels, one for each tile in the view
 * model's Tiles list and in that list's order. The panels are built once, when the first view
 * model is set, from each tile's image, title and description. Each panel gets an Import button,
 * an Export button or both, as the tile's Kind allows, and a click calls the tile's command
 * directly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.ImportExport
{
    /// <summary>
    /// The File Manager page: a tile a file kind, with its image, description and the Import and
    /// Export buttons that its Kind allows.
    /// </summary>
    public class ImportExportView : UserControl
    {
        private readonly FlowLayoutPanel _tilePanel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private ImportExportViewModel _viewModel;

        public ImportExportView()
        {
            Controls.Add(_tilePanel);
        }

        public ImportExportViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Only the first non-null view model is taken; null and any later assignment are
                // ignored, so the tiles are never added a second time.
                if (_viewModel == null && value != null)
                {
                    _viewModel = value;
                    foreach (TileViewModel tile in _viewModel.Tiles)
                        _tilePanel.Controls.Add(createTile(tile));
                }
            }
        }

        private static Control createTile(TileViewModel tile)
        {
            Panel panel = new Panel { Size = new Size(260, 260), Margin = new Padding(12), BorderStyle = BorderStyle.FixedSingle };
            PictureBox picture = new PictureBox { Image = tile.Image, SizeMode = PictureBoxSizeMode.Zoom, Dock = DockStyle.Top, Height = 90 };
            Label title = new Label { Text = tile.Title, Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleCenter };
            Label description = new Label { Text = tile.Description, Dock = DockStyle.Fill, TextAlign = ContentAlignment.TopCenter };
            FlowLayoutPanel commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            // ImportOnly gets just Import, ExportOnly gets just Export, and ImportAndExport gets
            // both.
            if (tile.Kind != ImportExportKind.ExportOnly)
            {
                Button import = new Button { Text = "Import", AutoSize = true };
                import.Click += (s, e) => tile.ImportCommand();
                commands.Controls.Add(import);
            }
            if (tile.Kind != ImportExportKind.ImportOnly)
            {
                Button export = new Button { Text = "Export", AutoSize = true };
                export.Click += (s, e) => tile.ExportCommand();
                commands.Controls.Add(export);
            }
            // Docking runs from the last control in the collection back to the first: the picture
            // takes the top, the title sits below it, the buttons take the bottom and the
            // description fills what is left.
            panel.Controls.AddRange(new Control[] { description, commands, title, picture });
            return panel;
        }
    }
}
