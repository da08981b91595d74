namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The publishing frame: what is being published and how far it has got.
    /// </summary>
    public class PlantPublishingControl : RightFrameControl
    {
        private PlantPublishingViewModel _viewModel;

        public PlantPublishingViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                clear();
                addLabel(_viewModel, nameof(PlantPublishingViewModel.Caption));
                addLabel(_viewModel, nameof(PlantPublishingViewModel.Description));
                addLabel(_viewModel, nameof(PlantPublishingViewModel.Progress), "{0}%");
            }
        }
    }
}
