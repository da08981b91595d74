/*
 * Binds an M4M2XEthPQ1 by passing it on to the PQ binder's Bind.
 */
namespace EkipConnect.Models.M4M
{
    public class M4M2XEthPQ1Binder : M4M2XPQBinder, IDeviceBinder<M4M2XEthPQ1>
    {
        public new void Bind(M4M2XEthPQ1 m4m2x)
        {
            base.Bind(m4m2x);
        }
    }
}
