/*
 * Binds an M4M2XEthernet through the common M4M2X bindings alone, adding none.
 */
namespace EkipConnect.Models.M4M
{
    public class M4M2XEthernetBinder : M4M2XBinder, IDeviceBinder<M4M2XEthernet>
    {
        public new void Bind(M4M2XEthernet m4m2x)
        {
            base.Bind(m4m2x);
        }
    }
}
