using EkipConnect.Models;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// Base of the frames shown on the right of the publishing step. The step calls OnLoading
    /// before the frame is shown and OnLoad after.
    /// </summary>
    public abstract class RightFrameViewModel : ViewModelBase
    {
        /// <summary>
        /// The operation the published frame reports: a plain publishing, a hub reactivation, a
        /// hub replacement, or a device added to the cloud.
        /// </summary>
        public enum DeviceOperationType
        {
            Defalut,
            Reactivate,
            Replace,
            AddtoEDCS
        }

        protected RightFrameViewModel(PublishViewModel parent)
        {
            Parent = parent;
        }

        public PublishViewModel Parent { get; }

        public IHub Hub => Parent.Hub;

        public string HubPassword => Parent.HubPassword;

        public PublishResult PublishResult => Parent.PublishResult;

        /// <summary>
        /// The cloud plant of the publishing step, which every frame reads and sets.
        /// </summary>
        public string PlantId
        {
            get => Parent.PlantId;
            set => Parent.PlantId = value;
        }

        public string PlantName
        {
            get => Parent.PlantName;
            set => Parent.PlantName = value;
        }

        public virtual void OnLoading()
        {
        }

        public virtual void OnLoad()
        {
        }
    }
}
