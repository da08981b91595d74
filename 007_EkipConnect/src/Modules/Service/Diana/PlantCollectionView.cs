/*
 * Lists the user's plants kept on this machine, with login, logout and download buttons that act
 * through PlantCollectionViewModel. After each command the view reads the view model's state
 * again: login and logout refresh which buttons are visible, and download rebinds the list. The
 * plants are read when the base view reports it has loaded and the view model asks for reading on
 * show. A double-click passes the selected plant to OpenPlant, which navigates on.
 */
using System.Windows.Forms;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// First page of the maintenance records: the plants, with sign-in, sign-out and download;
    /// a double-click opens a plant's maintenances.
    /// </summary>
    public class PlantCollectionView : DianaChildView
    {
        private readonly Label _lblDescription = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly ListBox _lstPlants = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Name" };
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly Button _btnLogin = new Button { Text = SharedLocals.Login, AutoSize = true };
        private readonly Button _btnLogout = new Button { Text = "Logout", AutoSize = true };
        private readonly Button _btnDownload = new Button { Text = SharedLocals.Download, AutoSize = true };
        private PlantCollectionViewModel _viewModel;

        public PlantCollectionView()
        {
            _commands.Controls.AddRange(new Control[] { _btnLogin, _btnLogout, _btnDownload });
            // They are added in this order so the description docks at the very top, the command
            // row docks below it, and the list fills what is left.
            Controls.AddRange(new Control[] { _lstPlants, _commands, _lblDescription });
            // Afterwards the buttons are evaluated again, because LoginVisible and LogoutVisible
            // follow the signed-in state.
            _btnLogin.Click += (s, e) => { _viewModel?.Login(); updateCommands(); };
            // ConfigureAwait(true) resumes on the UI thread, so the buttons are updated from the
            // thread that owns them.
            _btnLogout.Click += async (s, e) => { if (_viewModel != null) await _viewModel.Logout().ConfigureAwait(true); updateCommands(); };
            _btnDownload.Click += async (s, e) =>
            {
                if (_viewModel == null) return;
                if (!_viewModel.DownloadPlantsAllowed)
                {
                    // With nobody signed in, the warning text is the view model's reason, which
                    // asks the user to log in.
                    Services.Message.MessageService.ShowWarning(_viewModel.DownloadPlantsForbiddenReason);
                    return;
                }
                await _viewModel.DownloadPlants().ConfigureAwait(true);
                // The list is rebound because DownloadPlants reloads the plants into a new Plants
                // collection, and the old binding would still show the previous one.
                refreshPlants();
            };
            _lstPlants.DoubleClick += (s, e) => { if (_lstPlants.SelectedItem is PlantInfo plant) _viewModel?.OpenPlant(plant); };
        }

        public PlantCollectionViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel == null) return;
                _lblDescription.Text = _viewModel.Description;
                updateCommands();
            }
        }

        protected override void OnLoadedChanged()
        {
            // This runs only when the view becomes loaded, not when it is unloaded, and only if
            // the view model wants the local plants read each time the view is shown.
            if (Loaded && _viewModel != null && _viewModel.LoadPlantsOnShown)
            {
                _viewModel.LoadPlantTileCollection();
                refreshPlants();
            }
        }

        private void refreshPlants()
        {
            // Setting the source to null first forces a full rebind even when the same collection
            // is assigned again. DisplayMember is set again because clearing the source can reset
            // it.
            _lstPlants.DataSource = null;
            _lstPlants.DataSource = _viewModel.Plants;
            _lstPlants.DisplayMember = "Name";
        }

        private void updateCommands()
        {
            _btnLogin.Visible = _viewModel.LoginVisible;
            _btnLogout.Visible = _viewModel.LogoutVisible;
            _btnDownload.Visible = _viewModel.DownloadVisible;
        }
    }
}
