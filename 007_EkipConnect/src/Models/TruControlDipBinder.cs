/*
 * Stores the Dip device in a field, then leaves all binding to the TruControlBinder and
 * TruOneBinder chain.
 */
namespace EkipConnect.Models
{
    public class TruControlDipBinder : TruControlBinder, IDeviceBinder<TruOne.TruControlDip>
    {
        private TruOne.TruControlDip _truControlDip;

        public new void Bind(TruOne.TruControlDip truControlDip)
        {
            _truControlDip = truControlDip;

            base.Bind(_truControlDip);
        }
    }
}
