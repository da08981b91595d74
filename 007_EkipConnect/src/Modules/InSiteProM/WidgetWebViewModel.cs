/*
 * Points the shared web widget at the InSiteProM device, building its URL from the device IP
 * address and port 8000, with no button.
 */
using EkipConnect.Models.InSiteProM;

namespace EkipConnect.Modules.InSiteProM
{
    /// <summary>
    /// The global-qualified name picks the base class in EkipConnect.Modules, because the bare name
    /// would resolve to this class itself.
    /// </summary>
    public class WidgetWebViewModel : global::EkipConnect.Modules.WidgetWebViewModel
    {
        #region Private Fields

        private readonly InSiteProMBase _inSiteProM;

        #endregion

        #region ViewModel Protocol

        public WidgetWebViewModel(InSiteProMBase inSiteProM)
        {
            _inSiteProM = inSiteProM;
        }

        #endregion

        public override string Caption => "INSITE PROM";
        public override string ButtonCaption => null;
        public override System.Action ButtonAction => null;
        /// <summary>
        /// No scheme is added; the string is only the address followed by ":8000".
        /// </summary>
        public override string Url => $"{_inSiteProM.IpAddress}:8000";
    }
}
