/*
 * EkipTouchM4DC variant for the SSCB control unit family that supplies its own configuration
 * object as the Emax2 configuration.
 */
namespace EkipConnect.Models
{
    public class SSCBControlUnit : EkipTouchM4DC
    {
        private readonly SSCBControlUnitConfiguration _configuration = new SSCBControlUnitConfiguration();

        public override int SlaveId => DeviceFamily.SSCB_CONTROL_UNIT;

        protected override Emax2Configuration getEmax2Configuration()
        {
            return _configuration;
        }
    }
}
