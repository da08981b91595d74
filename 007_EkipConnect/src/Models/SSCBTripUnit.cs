/*
 * EkipTouchM4 variant for the SSCB trip unit family that supplies its own configuration object as
 * the Emax2 configuration.
 */
namespace EkipConnect.Models
{
    public class SSCBTripUnit : EkipTouchM4
    {
        private readonly SSCBTripUnitConfiguration _configuration = new SSCBTripUnitConfiguration();

        public override int SlaveId => DeviceFamily.SSCB_TRIP_UNIT;

        protected override Emax2Configuration getEmax2Configuration()
        {
            return _configuration;
        }
    }
}
