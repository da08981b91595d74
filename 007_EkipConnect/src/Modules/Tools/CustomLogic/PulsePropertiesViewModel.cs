/*
 * Carries the pulse duration edited in the pulse properties flyout.
 */
namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class PulsePropertiesViewModel : PropertiesFlyoutViewModel
    {
        public int PulseDuration { get; set; }
        public PulsePropertiesViewModel(int pulseDuration)
        {
            this.PulseDuration = pulseDuration;
        }
    }
}
