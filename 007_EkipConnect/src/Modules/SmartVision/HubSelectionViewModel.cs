using EkipConnect.Helpers;
using EkipConnect.Models;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// Step where the user picks the kind of hub to provision; the choice is kept by the parent,
    /// whose prerequisites follow it.
    /// </summary>
    public class HubSelectionViewModel : SmartVisionChildViewModel
    {
        public HubKindViewModelCollection HubKindViewModelCollection { get; } = new HubKindViewModelCollection();

        public HubSelectionViewModel(SmartVisionViewModel parent) : base(parent)
        {
            HubKindViewModelCollection.AddRange(new[]
            {
                create(HubKind.EkipComHub, "SmartVision.EkipComHub.png"),
                create(HubKind.EkipEHub1, "SmartVision.EkipEHub.png"),
                create(HubKind.EkipEHub2, "SmartVision.EkipEHub2.png"),
            });
        }

        public HubKind HubKind
        {
            get => Parent.HubKind;
            set => Parent.HubKind = value;
        }

        private static HubKindViewModel create(HubKind hubKind, string image)
        {
            return new HubKindViewModel
            {
                HubKind = hubKind,
                Title = hubKind.ToDescription(),
                Image = ImageHelper.GetImageFromResources(image)
            };
        }
    }
}
