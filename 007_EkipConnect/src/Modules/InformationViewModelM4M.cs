/*
 * Sets up the information view for an M4MBase device: initProperties fills the captions from
 * shared localized strings and switches on the status sections and trip unit serial number. Both
 * updateProperties and ConfigurePoll are empty, so polling changes nothing here.
 */
using EkipConnect.Models.M4M;
using EkipConnect.Resources;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class InformationViewModelM4M : InformationViewModelBase, IPollable
    {
        private readonly M4MBase _m4m;

        public InformationViewModelM4M(M4MBase m4m)
            : base(m4m)
        {
            _m4m = m4m;
        }

        protected override void initProperties()
        {
            initCaptions();
            initVisibility();
        }

        private void initCaptions()
        {
            NominalDataCaption = SharedLocals.NominalData;
            StatusCaption = SharedLocals.InstallationParams;
        }

        /// <summary>
        /// Virtual so derived view models can choose other sections.
        /// </summary>
        protected virtual void initVisibility()
        {
            OptionsView.ShowStatus = OptionsView.ShowStatusMidRight =
                OptionsView.ShowStatusBottomRight = OptionsView.ShowTripUnitSerialNumber = true;
        }

        protected override void updateProperties()
        {
            
        }
        public void ConfigurePoll()
        {
            
        }
    }
}
