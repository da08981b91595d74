using EkipConnect.Helpers;
using EkipConnect.Modules.Service.Diana;
using EkipConnect.Modules.Service.LocalView;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Service
{
    /// <summary>
    /// The service page: maintenance records kept with the cloud (Diana) and with a local
    /// controller (Local View), as children keyed by Id; SelectedId names the open one, null for
    /// the tiles.
    /// </summary>
    public class ServiceCollectionViewModel : ViewModelBase
    {
        private string _selectedId;

        public ServiceCollectionViewModel()
        {
            createChildViewModels();
        }

        public string SelectedId
        {
            get { return _selectedId; }
            set { SetProperty(ref _selectedId, value, nameof(SelectedId)); }
        }

        /// <summary>
        /// The Ids are the keys that SelectedId and ExecuteActivationAction look up; the add order
        /// is the order of the tiles.
        /// </summary>
        private void createChildViewModels()
        {
            Children.Add(new DianaViewModel
            {
                Id = "Diana",
                Name = SharedLocals.Diana,
                Image = ImageHelper.GetImageFromResources("Configuration.Maintenance-24.png"),
                ControlTypeName = "EkipConnect.Modules.Service.Diana.DianaView"
            });
            Children.Add(new LocalViewViewModel
            {
                Id = "LocalView",
                Name = SharedLocals.LocalView,
                Image = ImageHelper.GetImageFromResources("SmartVision.EHubConnectToLocalNetwork.png"),
                ControlTypeName = "EkipConnect.Modules.Service.LocalView.LocalViewView"
            });
        }

        /// <summary>
        /// Unknown Ids and children without an action do nothing.
        /// </summary>
        public void ExecuteActivationAction(string childId)
        {
            if (Children.Contains(childId) && Children[childId] is ServiceViewModel viewModel)
            {
                viewModel.ActivationAction?.Invoke();
            }
        }
    }
}
