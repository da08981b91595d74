/*
 * Binds an EkipELSIGTmax by passing it unchanged to the inherited EkipELSIG binding.
 */
namespace EkipConnect.Models
{
    public class EkipELSIGTmaxBinder : EkipELSIGBinder, IDeviceBinder<EkipELSIGTmax>
    {
        public void Bind(EkipELSIGTmax ekipELSIGTmax)
        {
            base.Bind(ekipELSIGTmax);
        }
    }
}
