/*
 * Builds the two hub flow choices, new configuration and maintenance, when the view model is
 * constructed. Each entry pairs a localized title and description with an image loaded from
 * embedded resources.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.SmartVision
{
    public class HubFlowSelectionViewModel : SmartVisionChildViewModel
    {
        public HubFlowViewModelCollection HubFlowViewModelCollection { get; } = new HubFlowViewModelCollection();

        public HubFlowSelectionViewModel(SmartVisionViewModel parent) : base(parent)
        {
			this.initHubCollection();
        }

		private void initHubCollection()
		{
			// The entries are added in this order: new configuration first, then maintenance.
			HubFlowViewModelCollection.AddRange(
				new[]
				{
					new HubFlowViewModel()
					{
						HubFlow = HubFlow.NewConfiguration,
						Title = SmartVisionLocals.HubProvisioning,
						Description = SmartVisionLocals.HubProvisioningDescription,
						Image = ImageHelper.GetImageFromResources("SmartVision.ComHubHmiPassword.png"),
					},

					new HubFlowViewModel()
					{
						HubFlow = HubFlow.Maintenance,
						Title = SmartVisionLocals.HubMaintenance,
						Description = SmartVisionLocals.ManageHub,
						Image = ImageHelper.GetImageFromResources("SmartVision.ComHubDevicesSameNetwork.png"),
					},
				}
			);
		}
    }
}
