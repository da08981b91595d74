using System.Drawing;
using System.Windows.Forms;
using EkipConnect.Models.Service.Diana;

namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// Lists the plants found in the cloud; the checked ones are downloaded with their maintenance
    /// histories. A plant already kept on this machine starts checked.
    /// </summary>
    public class DownloadPlantView : UserControl
    {
        private DownloadHistoriesViewModel _viewModel;

        public DownloadPlantView()
        {
            InitializeComponent();
        }

        public DownloadHistoriesViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                lstPlants.Items.Clear();
                if (_viewModel?.PlantsList != null)
                {
                    foreach (LocalPlantInfo plant in _viewModel.PlantsList)
                    {
                        lstPlants.Items.Add(plant, plant.IsChecked);
                    }
                }
            }
        }

        private void InitializeComponent()
        {
            lstPlants = new CheckedListBox();
            SuspendLayout();
            // The list's own window face and text colour, as a list box has on Windows: under Mono it took
            // the flyout's Dark grey and drew its names black on it, then the flyout's light text on white.
            lstPlants.BackColor = SystemColors.Window;
            lstPlants.ForeColor = SystemColors.WindowText;
            lstPlants.CheckOnClick = true;
            lstPlants.Dock = DockStyle.Fill;
            lstPlants.DisplayMember = nameof(LocalPlantInfo.Name);
            lstPlants.Name = "lstPlants";
            lstPlants.ItemCheck += (s, e) => ((LocalPlantInfo)lstPlants.Items[e.Index]).IsChecked = e.NewValue == CheckState.Checked;
            Controls.Add(lstPlants);
            Name = "DownloadPlantView";
            Size = new Size(360, 200);
            ResumeLayout(false);
        }

        private CheckedListBox lstPlants;
    }
}
