/*
 * EkipLcdM4 subclasses EkipLcd to report DeviceFamily.EKIP_LCD_M4 as its slave identifier. It also
 * supplies the M4 software-package collection in place of the base one.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.Models.PowerController;

namespace EkipConnect.Models
{
    public class EkipLcdM4 : EkipLcd
    {
        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_LCD_M4; }
        }
        #endregion

        #region protected methods

        /// <summary>
        /// Factory hook that hands the base class a PackageCollectionEmax2dM4 built with this
        /// device.
        /// </summary>
        protected override PackageCollection newSoftwarePackages()
        {
            return new PackageCollectionEmax2dM4(this);
        }
        #endregion
    }
}
