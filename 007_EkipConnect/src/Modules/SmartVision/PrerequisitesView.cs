/*
 * Shows one button per prerequisite tile of the view model and rebuilds them whenever the view
 * model reports a new tile collection. Each button's text follows its tile's properties, and
 * clicking it starts that tile's check. Back and Continue go to the view model.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// Provisioning step with the prerequisite tiles of the chosen hub kind: each tile starts its
    /// check and shows its status and warning; Continue checks the firewall and goes to discovery.
    /// </summary>
    public class PrerequisitesView : ThemedControl
    {
        private PrerequisitesViewModel _viewModel;
        private FlowLayoutPanel panelTiles;
        private FlowLayoutPanel panelButtons;
        private SimpleButton btnBack;
        private SimpleButton btnContinue;

        public PrerequisitesView()
        {
            InitializeComponent();
            // Clicks before a view model is set do nothing, because of the null-conditional call.
            btnBack.Click += (s, e) => _viewModel?.Back();
            btnContinue.Click += (s, e) => _viewModel?.NavigateToDiscovery();
        }

        public PrerequisitesViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel != null)
                {
                    _viewModel.TileCollectionChanged += (s, e) => loadTiles();
                }
                loadTiles();
            }
        }

        private void loadTiles()
        {
            // Clearing first means a rebuild never keeps buttons from the previous collection, and
            // a null view model leaves the panel empty.
            panelTiles.Controls.Clear();
            if (_viewModel == null)
            {
                return;
            }
            foreach (var tile in _viewModel.TileCollection)
            {
                var button = new SimpleButton { Size = new Size(220, 160), Tag = tile };
                // The status line appears only once the check has run, and the warning line only
                // when it is non-empty; a Success tile without a warning shows three lines.
                void show() => button.Text = tile.Caption + "\n" + tile.Description + (tile.Status == PrerequisiteStatus.None ? "" : "\n" + tile.Status) +
                                             (string.IsNullOrEmpty(tile.Warning) ? "" : "\n" + tile.Warning);
                show();
                // Any property change rebuilds the whole text, so status and warning updates show
                // up at once.
                tile.PropertyChanged += (s, e) => show();
                button.Click += (s, e) => tile.Start();
                panelTiles.Controls.Add(button);
            }
        }

        private void InitializeComponent()
        {
            panelTiles = new FlowLayoutPanel();
            panelButtons = new FlowLayoutPanel();
            btnBack = new SimpleButton();
            btnContinue = new SimpleButton();
            SuspendLayout();
            panelTiles.Dock = DockStyle.Fill;
            panelTiles.Padding = new Padding(24);
            panelTiles.Name = "panelTiles";
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 40;
            panelButtons.Name = "panelButtons";
            btnBack.Name = "btnBack";
            btnBack.Text = "Back";
            btnContinue.Name = "btnContinue";
            btnContinue.Text = SharedLocals.Continue;
            panelButtons.Controls.Add(btnBack);
            panelButtons.Controls.Add(btnContinue);
            Controls.Add(panelTiles);
            Controls.Add(panelButtons);
            Name = "PrerequisitesView";
            Size = new Size(720, 400);
            ResumeLayout(false);
        }
    }
}
