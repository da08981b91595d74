/*
 * Binds an XT7 device by storing it and its map, then deferring to XTBinder.
 */
namespace EkipConnect.Models
{
  public class XT7Binder : XTBinder, IDeviceBinder<XT7>
  {
    private XT7 _xt7;
    private ModbusMap _map;

    public void Bind(XT7 xt7)
    {
      _xt7 = xt7;
      _map = _xt7.ModbusMap;
      base.Bind(_xt7);
    }
  }
}
