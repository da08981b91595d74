/*
 * EkipDipM4 is an EkipDip subclass whose only change is to report DeviceFamily.EKIP_DIP_M4 as its
 * slave identifier.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Models.Testing;
using EkipConnect.Models.Firmware;

namespace EkipConnect.Models
{
    public class EkipDipM4 : EkipDip
    {
        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_DIP_M4; }
        }
        #endregion
    }
}
