/*
 * Emax2-derived device with its own slave id.
 */
namespace EkipConnect.Models
{
    public class EkipLcdM4DC : Emax2
    {
        public override int SlaveId => DeviceFamily.EKIP_LCD_M4_DC;

        /// <summary>
        /// All four Emax2 section getters return null, so this device supplies none of those
        /// configuration or information sections.
        /// </summary>
        protected override Emax2Configuration getEmax2Configuration()
        {
            return null;
        }

        protected override Emax2Information getEmax2Information()
        {
            return null;
        }

        protected override Emax2ReservedConfiguration getEmax2ReservedConfiguration()
        {
            return null;
        }

        protected override Emax2ReservedInformation getEmax2ReservedInformation()
        {
            return null;
        }
    }
}
