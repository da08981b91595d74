/*
 * Binds an XT24 device through XTBinder, then, after base.Bind returns, adds one more binding for
 * its TrippedPosition status bit.
 */
namespace EkipConnect.Models
{
  public class XT24Binder : XTBinder, IDeviceBinder<XT24>
  {
    private XT24 _xt24;
    private ModbusMap _map;

    public void Bind(XT24 xt24)
    {
      _xt24 = xt24;
      _map = _xt24.ModbusMap;
      base.Bind(_xt24);

      //XT24-Binder specific Status bindings
      DeviceBindingHelper.SetBinding(_xt24.Status.Bits["TrippedPosition"], "IsOn", _xt24.ModbusMap.GetVariableById("Status.Global.TrippedPosition"), null, true);
    }
  }
}
