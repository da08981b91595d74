/*
 * Binds an M4M2XModbus through the common M4M2X bindings alone, adding none.
 */
namespace EkipConnect.Models.M4M
{
    public class M4M2XModbusBinder : M4M2XBinder, IDeviceBinder<M4M2XModbus>
    {
        public new void Bind(M4M2XModbus m4m2x)
        {
            base.Bind(m4m2x);
        }
    }
}
