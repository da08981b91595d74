/*
 * Sets up the local-view Diana screen. The constructor builds four child view models, adds each to
 * Children with a fixed Id and stores it in a base property, then subscribes to their messages.
 */
using JetBrains.Annotations;

namespace EkipConnect.Modules.Service.LocalView
{
    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
    public class LocalViewViewModel : Diana.DianaViewModel
    {
        public LocalViewViewModel()
        {
            initChildViewModels();

            // Runs after initChildViewModels, when Children already holds all four view models.
            subscribeToChildMessages();
        }

        protected override bool isLocalView
        {
            get { return true; }
        }

        #region Private Methods

        private void initChildViewModels()
        {
            // The unqualified name resolves to the LocalView subclass in this namespace, so the
            // local download flow is used instead of the Diana one.
            Children.Add(PlantCollectionViewModel = new PlantCollectionViewModel
            {
                Id = "PlantCollection"
            });

            Children.Add(MaintenanceCollectionViewModel = new MaintenanceCollectionViewModel
            {
                Id = "MaintenanceCollection"
            });

            Children.Add(MaintenanceViewModel = new MaintenanceViewModel
            {
                Id = "Maintenance"
            });

            Children.Add(DeviceMaintenanceViewModel = new DeviceMaintenanceViewModel
            {
                Id = "DeviceMaintenance"
            });
        }

        #endregion
    }
}
