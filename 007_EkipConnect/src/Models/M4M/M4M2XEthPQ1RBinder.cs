/*
 * Binds an M4M2XEthPQ1R by passing it on to the PQR binder's Bind.
 */
namespace EkipConnect.Models.M4M
{
    public class M4M2XEthPQ1RBinder : M4M2XPQRBinder, IDeviceBinder<M4M2XEthPQ1R>
    {
        public new void Bind(M4M2XEthPQ1R m4m2x)
        {
            base.Bind(m4m2x);
        }
    }
}
