/*
 * Binds M4M2XRTS devices on top of the base M4M2XBinder binding, without the PQ groups: per-tariff
 * energy measures, tariff schedule and complex alarms. Their ids and target properties are the
 * same as in M4M2XPQRBinder, but the measures are bound first here. Bind stores the device before
 * any step, because each step reads it through _m4m2x and _map.
 */
namespace EkipConnect.Models.M4M
{
    public class M4M2XRTSBinder : M4M2XBinder
    {
        /// <summary>
        /// Kept apart from M4M2XBinder's own state; read by the three bind steps below.
        /// </summary>
        private M4M2XRTS _m4m2x;
        private ModbusMap _map { get { return this._m4m2x?.ModbusMap; } }

        /// <summary>
        /// Calls the base binding first, then measures, tariffs and complex alarms.
        /// </summary>
        public void Bind(M4M2XRTS m4m2x)
        {
            this._m4m2x = m4m2x;
            base.Bind(this._m4m2x);

            this.bindMeasures();
            this.bindTariffs();
            this.bindComplexAlarms();
        }

        /// <summary>
        /// The pointer properties are bound to the ids ending in DayProfileNumber and ActionNumber.
        /// </summary>
        private void bindTariffs()
        {
            TariffSchedule tariffSchedule = this._m4m2x.TariffSchedule;
            DeviceBindingHelper.SetBinding(tariffSchedule, "TariffSchedulingType", this._map.GetVariableById("Configuration.Tariffs.TariffsSource"));
            DeviceBindingHelper.SetBinding(tariffSchedule, "CurrentTariffIndex", this._map.GetVariableById("Configuration.Tariffs.CurrentTariff"));
            DeviceBindingHelper.SetBinding(tariffSchedule, "DayProfileCount", this._map.GetVariableById("Configuration.Tariffs.NumberOfDayProfile"));
            DeviceBindingHelper.SetBinding(tariffSchedule, "DayProfilePointer", this._map.GetVariableById("Configuration.Tariffs.DayProfileNumber"));
            DeviceBindingHelper.SetBinding(tariffSchedule, "ActionCount", this._map.GetVariableById("Configuration.Tariffs.NumberOfActions"));
            DeviceBindingHelper.SetBinding(tariffSchedule, "ActionPointer", this._map.GetVariableById("Configuration.Tariffs.ActionNumber"));
            DeviceBindingHelper.SetBinding(tariffSchedule, "Action", this._map.GetVariableById("Configuration.Tariffs.Action"));
        }

        /// <summary>
        /// The collection pointer selects the alarm whose registers are bound through CurrentAlarm.
        /// </summary>
        private void bindComplexAlarms()
        {
            ComplexAlarmCollection complexAlarms = this._m4m2x.ComplexAlarms;
            DeviceBindingHelper.SetBinding(complexAlarms, "ComplexAlarmPointer", this._map.GetVariableById("Configuration.ComplexAlarms.ChannelComplexAlarmNumber"));
            DeviceBindingHelper.SetBinding(complexAlarms.CurrentAlarm, "Component1", this._map.GetVariableById("Configuration.ComplexAlarms.Component1"));
            DeviceBindingHelper.SetBinding(complexAlarms.CurrentAlarm, "Component2", this._map.GetVariableById("Configuration.ComplexAlarms.Component2"));
            DeviceBindingHelper.SetBinding(complexAlarms.CurrentAlarm, "Component3", this._map.GetVariableById("Configuration.ComplexAlarms.Component3"));
            DeviceBindingHelper.SetBinding(complexAlarms.CurrentAlarm, "Component4", this._map.GetVariableById("Configuration.ComplexAlarms.Component4"));
            DeviceBindingHelper.SetBinding(complexAlarms.CurrentAlarm, "Operator", this._map.GetVariableById("Configuration.ComplexAlarms.Operators"));
            DeviceBindingHelper.SetBinding(complexAlarms.CurrentAlarm.ActionRegister, "ActionToPerform", this._map.GetVariableById("Configuration.ComplexAlarms.ActionAlarmTriggered"));
            DeviceBindingHelper.SetBinding(complexAlarms.CurrentAlarm.ActionRegister, "IOPortNumber", this._map.GetVariableById("Configuration.ComplexAlarms.IOPortNumber"));
        }

        /// <summary>
        /// The loop runs i = 1 to 6 inclusive, giving 12 bindings; i = 6 uses the keys ending in
        /// Tariff6.
        /// </summary>
        private void bindMeasures()
        {
            MeasureCollectionBase measures = this._m4m2x.MeasureCollection;

            for (int i = 1; i <= 6; i++)
            {
                DeviceBindingHelper.SetBinding(measures[$"ActiveImportEnergyTariff{i}"], "Value", this._map.GetVariableById($"Energy.EnergyAccumulatorsDividedIntoTariffs.ActiveImportEnergyTariff{i}"));
                DeviceBindingHelper.SetBinding(measures[$"ActiveExportEnergyTariff{i}"], "Value", this._map.GetVariableById($"Energy.EnergyAccumulatorsDividedIntoTariffs.ActiveExportEnergyTariff{i}"));
            }
        }
    }
}
