/*
 * Binds an XT7EkipDip by keeping it, typed as EkipDip, together with its ModbusMap, then
 * delegating all binding to the inherited EkipDipBinder.Bind.
 */
namespace EkipConnect.Models
{
    public class XT7EkipDipBinder : EkipDipBinder, IDeviceBinder<XT7EkipDip>
    {
        #region Fields

        private EkipDip _xt7EkipDip;
        private ModbusMap _map;

        #endregion

        #region IDeviceBinder implementation

        public void Bind(XT7EkipDip xt7EkipDip)
        {
            _xt7EkipDip = xt7EkipDip;
            _map=_xt7EkipDip.ModbusMap;

            base.Bind(_xt7EkipDip);
        }

        #endregion
    }
}
