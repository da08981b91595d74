/*
 * Supplies the E-kit web-view widget: a fixed caption, no button, and a page URL built from the
 * device's IP address.
 */
using System;
using EkipConnect.Models.Ekit;

namespace EkipConnect.Modules.Ekit
{
    public class WidgetWebViewModel : Modules.WidgetWebViewModel
    {
        private readonly EkitBase _ekit;

        public WidgetWebViewModel(EkitBase ekit)
        {
            _ekit = ekit;
        }

        public override string Caption => "E-kit";

        public override string ButtonCaption => null;

        public override Action ButtonAction => null;

        /// <summary>
        /// Rebuilt on every access, so a changed IpAddress is picked up the next time the URL is
        /// read.
        /// </summary>
        public override string Url => $"http://{_ekit.IpAddress}/webvisu.htm";
    }
}
