/*
 * Binds an EkipDipMeasuring device by storing it, and each later Bind call replaces the stored
 * reference.
 */
namespace EkipConnect.Models
{
    public class EkipDipMeasuringBinder : IDeviceBinder<EkipDipMeasuring>
    {
        private EkipDipMeasuring _ekipDipMeasuring;

        public void Bind(EkipDipMeasuring ekipDipMeasuring)
        {
            _ekipDipMeasuring = ekipDipMeasuring;
        }
    }
}
