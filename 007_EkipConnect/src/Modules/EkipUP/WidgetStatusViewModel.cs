/*
 * Specializes the switching-device status widget for an EkipUp device by replacing its two segment
 * captions after the base initialization.
 */
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using System.Diagnostics.CodeAnalysis;

namespace EkipConnect.Modules.EkipUP
{
    [ExcludeFromCodeCoverage]
    public class WidgetStatusViewModel : WidgetStatusViewModelEmax2
    {
        public WidgetStatusViewModel(EkipUp ekipUp) : base(ekipUp)
        {
            initViewModel();
        }

        /// <summary>
        /// The base runs first, so these captions override whatever it set.
        /// </summary>
        protected override void initViewModel()
        {
            base.initViewModel();
            FirstSegmentCaption = SharedLocals.SwitchingDeviceStatus;
            SecondSegmentCaption = SharedLocals.SwitchingDeviceTripped;
        }
    }
}
