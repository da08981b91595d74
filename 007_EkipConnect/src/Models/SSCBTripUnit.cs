namespace EkipConnect.Models
{
    public class SSCBTripUnit : EkipTouchM4
    {
        private readonly SSCBTripUnitConfiguration _configuration = new SSCBTripUnitConfiguration();

        public override int SlaveId => 110;

        protected override Emax2Configuration getEmax2Configuration()
        {
            return _configuration;
        }
    }
}
