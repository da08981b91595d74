/*
 * Drives a four-step drill-down: plants, then their maintenances, then one maintenance, then one
 * device maintenance. The constructor creates the child view models, then wires their events. A
 * selection in one child becomes the input of the next child. A navigation request from any child
 * moves SelectedIndex to the child with the matching Id. When the selected maintenance changes,
 * device maintenances that are in sync but not completed get their upload status refreshed from
 * SmartVisionApi and saved locally.
 */
using EkipConnect.Models.Service.Diana;
using EkipConnect.Services.SmartVision;
using System.Linq;
using System.Threading.Tasks;

namespace EkipConnect.Modules.Service.Diana
{
    public class DianaViewModel : ServiceViewModel
    {
        /// <summary>
        /// Position in Children of the shown child, set through navigateToChild.
        /// </summary>
        private int _selectedIndex;

        public DianaViewModel()
        {
            // Children must be created first, because subscribeToChildMessages dereferences the
            // child properties and would throw on null otherwise.
            this.initChildViewModels();
            this.subscribeToChildMessages();
        }

        #region Properties

        /// <summary>
        /// Passed to SerializationManager.WriteLocal when a refreshed status is saved; subclasses
        /// can override it.
        /// </summary>
        protected virtual bool isLocalView => false;

        public int SelectedIndex
        {
            get => this._selectedIndex;
            set => this.SetProperty(ref this._selectedIndex, value, nameof(SelectedIndex));
        }

        public PlantCollectionViewModel PlantCollectionViewModel { get; protected set; }

        public MaintenanceCollectionViewModel MaintenanceCollectionViewModel { get; protected set; }

        public MaintenanceViewModel MaintenanceViewModel { get; protected set; }

        public DeviceMaintenanceViewModel DeviceMaintenanceViewModel { get; protected set; }

        #endregion

        #region Private Methods

        private void initChildViewModels()
        {
            // The order of these Add calls fixes the indices navigateToChild finds; if Children
            // starts empty, "Maintenance" maps to index 2.
            this.Children.Add(this.PlantCollectionViewModel = new PlantCollectionViewModel() { Id = "PlantCollection" });
            this.Children.Add(this.MaintenanceCollectionViewModel = new MaintenanceCollectionViewModel() { Id = "MaintenanceCollection" });
            this.Children.Add(this.MaintenanceViewModel = new MaintenanceViewModel() { Id = "Maintenance" });
            this.Children.Add(this.DeviceMaintenanceViewModel = new DeviceMaintenanceViewModel() { Id = "DeviceMaintenance" });
        }

        protected void subscribeToChildMessages()
        {
            PlantCollectionViewModel.NavigateToChild += (s, e) => this.navigateToChild(e);
            PlantCollectionViewModel.SelectedPlantChanged += (s, e) => this.onSelectedPlantChanged();

            MaintenanceCollectionViewModel.NavigateToChild += (s, e) => this.navigateToChild(e);
            MaintenanceCollectionViewModel.SelectedMaintenanceChanged += (s, e) => this.onSelectedMaintenanceChanged();
            // Handlers run in subscription order, so MaintenanceViewModel receives the new
            // maintenance before this refresh starts; the raiser does not await the async lambda,
            // so the refresh finishes later.
            MaintenanceCollectionViewModel.SelectedMaintenanceChanged += async (s, e) => await this.updateOldMaintenanceUploadStatus().ConfigureAwait(true);

            MaintenanceViewModel.NavigateToChild += (s, e) => this.navigateToChild(e);
            // Panels raises its own events, separate from MaintenanceViewModel's, so both need
            // wiring.
            MaintenanceViewModel.Panels.NavigateToChild += (s, e) => this.navigateToChild(e);
            MaintenanceViewModel.Panels.SelectedDeviceMaintenanceChanged += (s, e) => this.onSelectedDeviceMaintenanceChanged();

            DeviceMaintenanceViewModel.NavigateToChild += (s, e) => this.navigateToChild(e);
        }

        private async Task updateOldMaintenanceUploadStatus()
        {
            if (MaintenanceCollectionViewModel.SelectedMaintenance == null)
                return;
            foreach (var deviceMaintenance in MaintenanceCollectionViewModel.SelectedMaintenance.DeviceMaintenances)
            {
                // Only synced, not-yet-completed items are queried, one awaited call at a time.
                if (deviceMaintenance.InSync && deviceMaintenance.UploadStatus != MaintenanceUploadStatus.Completed)
                {
                    var result = await SmartVisionApi.GetMaintenanceUploadStatus(deviceMaintenance.PlantId, deviceMaintenance.Rmo, deviceMaintenance.SapId).ConfigureAwait(true);
                    // An Unknown result leaves the stored status and local file untouched, so an empty
                    // online answer never overwrites a known status.
                    if (result != MaintenanceUploadStatus.Unknown)
                    {
                        deviceMaintenance.UploadStatus = result;
                        SerializationManager.WriteLocal(deviceMaintenance, this.isLocalView);
                    }
                }
            }
        }

        private void navigateToChild(string name)
        {
            // Names with no matching child are ignored and SelectedIndex keeps its value.
            if (this.Children.Any(x => x.Id == name))
            {
                // If two children share an Id, the first one wins.
                var index = this.Children.IndexOf(this.Children.First(x => x.Id == name));
                this.SelectedIndex = index;
            }
        }

        private void onSelectedPlantChanged()
        {
            // Each handler copies the upstream selection into the next child, so a plant change
            // feeds the maintenance list.
            this.MaintenanceCollectionViewModel.Plant = this.PlantCollectionViewModel.SelectedPlant;
        }

        private void onSelectedMaintenanceChanged()
        {
            this.MaintenanceViewModel.Maintenance = this.MaintenanceCollectionViewModel.SelectedMaintenance;
        }

        private void onSelectedDeviceMaintenanceChanged()
        {
            this.DeviceMaintenanceViewModel.DeviceMaintenance = this.MaintenanceViewModel.Panels.SelectedDeviceMaintenance;
        }

        #endregion
    }
}
