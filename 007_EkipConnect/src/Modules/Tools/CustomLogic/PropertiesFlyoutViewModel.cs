/*
 * Gives every properties flyout the OK/Cancel button layout.
 */
namespace EkipConnect.Modules.Tools.CustomLogic
{
    public abstract class PropertiesFlyoutViewModel : SmallFlyoutContainerViewModel
    {
        public override ButtonSetup ButtonSetup => ButtonSetup.OkCancel;
    }
}
