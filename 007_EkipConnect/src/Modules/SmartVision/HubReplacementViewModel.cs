namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The frame that confirms a hub replacement: the hub replaced and the hub that takes its
    /// place.
    /// </summary>
    public class HubReplacementViewModel : RightFrameViewModel
    {
        private string _previuosHub;
        private string _newHub;

        public HubReplacementViewModel(PublishViewModel parent) : base(parent)
        {
        }

        public string PreviuosHub
        {
            get => _previuosHub;
            set => SetProperty(ref _previuosHub, value, nameof(PreviuosHub));
        }

        public string NewHub
        {
            get => _newHub;
            set => SetProperty(ref _newHub, value, nameof(NewHub));
        }

        public void Reset()
        {
            PreviuosHub = null;
            NewHub = null;
        }
    }
}
