/*
 * Binds a TruOneDip device's model to variables of the device's own Modbus map, on top of the
 * TruOneBinder bindings. Bind stores the device and its map first and then hands the device to
 * base.Bind. Each override runs the base step before adding Dip-specific bindings for switch
 * information, contact-wear alarm bits, the contact-wear statistic and the phase and neutral
 * temperatures. Every override reads both stored fields.
 */
using EkipConnect.Models.TruOne;

namespace EkipConnect.Models
{
  public class TruOneDipBinder : TruOneBinder, IDeviceBinder<TruOneDip>
  {
    private TruOneDip _truOneDip;
    private ModbusMap _map;

    /// <summary>
    /// The fields are set before base.Bind because every override here reads them, and any override
    /// run before they were stored would throw on a null _truOneDip or _map.
    /// </summary>
    public void Bind(TruOneDip trueOneDip)
    {
      _truOneDip = trueOneDip;
      _map = _truOneDip.ModbusMap;
      base.Bind(_truOneDip);
    }

    protected override void bindReservedConfiguration()
    {
      base.bindReservedConfiguration();

      var reservedConfiguration = _truOneDip.ReservedConfiguration;

      //Switch Information
      DeviceBindingHelper.SetBinding(reservedConfiguration, "FrameSize", _map.GetVariableById("SwitchData.SwitchInformation.FrameSize"), null, true);
      DeviceBindingHelper.SetBinding(reservedConfiguration, "CablingDirection", _map.GetVariableById("SwitchData.SwitchInformation.CablingDirection"), null, true);
      // The model property CurrentModule pairs with the map id ending in CurrentMeasurementModule,
      // so neither name can be derived from the other.
      DeviceBindingHelper.SetBinding(reservedConfiguration, "CurrentModule", _map.GetVariableById("SwitchData.SwitchInformation.CurrentMeasurementModule"), null, true);
    }

    protected override void bindStatus()
    {
      base.bindStatus();

      var status = _truOneDip.Status;

      //Status - Warnings & Alarms
      DeviceBindingHelper.SetBinding(status.Bits["ContactWearPreAlarm"], "IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.ContactWearPrealarm"), null, true);
      DeviceBindingHelper.SetBinding(status.Bits["ContactWearAlarm"], "IsOn", _map.GetVariableById("WarningsAndAlarms.Alarms.ContactWearAlarm"), null, true);
    }

    protected override void bindStatistics()
    {
      base.bindStatistics();

      //Statistics
      DeviceBindingHelper.SetBinding(_truOneDip.Statistics, "ContactWear", _map.GetVariableById("Diagnostics.SwitchStatistics.ContactWear"), null, true);
    }

    protected override void bindMeasures()
    {
      base.bindMeasures();

      var measureCollection = _truOneDip.MeasureCollection;

      //Temperature
      DeviceBindingHelper.SetBinding(measureCollection["L1Temperature"], "Value", _map.GetVariableById("Measures.Temperature.L1"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["L2Temperature"], "Value", _map.GetVariableById("Measures.Temperature.L2"), null, true);
      DeviceBindingHelper.SetBinding(measureCollection["L3Temperature"], "Value", _map.GetVariableById("Measures.Temperature.L3"), null, true);
      // The neutral temperature uses the model key NeTemperature but the map id
      // Measures.Temperature.N.
      DeviceBindingHelper.SetBinding(measureCollection["NeTemperature"], "Value", _map.GetVariableById("Measures.Temperature.N"), null, true);
    }
  }
}
