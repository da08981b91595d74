/*
 * Lists the maintenances of the view model's plant under a description line, with a New button.
 * The list is rebuilt when the view model raises PlantChanged, and each time the page becomes
 * loaded with a plant set. New and a double-click on an item are passed to the view model.
 */
using System.Windows.Forms;
using EkipConnect.Models.Service.Diana;

namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// The maintenances of the chosen plant: New starts one, a double-click edits the chosen one.
    /// </summary>
    public class MaintenanceCollectionView : DianaChildView
    {
        private readonly Label _lblDescription = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly ListBox _lstMaintenances = new ListBox { Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly Button _btnNew = new Button { Text = "New", AutoSize = true };
        private MaintenanceCollectionViewModel _viewModel;

        public MaintenanceCollectionView()
        {
            _commands.Controls.Add(_btnNew);
            // The list is added first so the label and command row dock at the top before it fills
            // the rest.
            Controls.AddRange(new Control[] { _lstMaintenances, _commands, _lblDescription });
            _btnNew.Click += (s, e) => _viewModel?.NewMaintenance();
            // A double-click with nothing selected, or on an item that is not a Maintenance, does
            // nothing.
            _lstMaintenances.DoubleClick += (s, e) => { if (_lstMaintenances.SelectedItem is Maintenance maintenance) _viewModel?.EditMaintenance(maintenance); };
        }

        public MaintenanceCollectionViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel != null)
                    _viewModel.PlantChanged += (s, e) => refresh();
            }
        }

        protected override void OnLoadedChanged()
        {
            if (Loaded && _viewModel?.Plant != null)
                refresh();
        }

        private void refresh()
        {
            // With no plant the description is cleared.
            _lblDescription.Text = _viewModel.Plant != null ? _viewModel.Description : null;
            // Clearing the source first makes the list rebind even when the same collection
            // instance is assigned again.
            _lstMaintenances.DataSource = null;
            _lstMaintenances.DataSource = _viewModel.Maintenances;
            _lstMaintenances.DisplayMember = "StartDate";
        }
    }
}
