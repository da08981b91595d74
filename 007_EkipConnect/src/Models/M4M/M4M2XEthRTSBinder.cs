/*
 * Binds an M4M2XEthRTS by passing it on to the RTS binder's Bind.
 */
namespace EkipConnect.Models.M4M
{
    public class M4M2XEthRTSBinder : M4M2XRTSBinder, IDeviceBinder<M4M2XEthRTS>
    {
        public new void Bind(M4M2XEthRTS m4m2x)
        {
            base.Bind(m4m2x);
        }
    }
}
