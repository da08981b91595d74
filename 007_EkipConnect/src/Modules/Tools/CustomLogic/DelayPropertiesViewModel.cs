/*
 * Carries the delay properties shown in a flyout. The on-delay is always present and the off-delay
 * is optional.
 */
namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class DelayPropertiesViewModel : PropertiesFlyoutViewModel
    {
        public int DelayOn { get; set; }
        /// <summary>
        /// Null means the edited element has no off-delay, as opposed to an off-delay of zero.
        /// </summary>
        public int? DelayOff { get; set; }

        public DelayPropertiesViewModel(int delayOn, int? delayOff)
        {
            DelayOn = delayOn;
            DelayOff = delayOff;
        }
    }
}
