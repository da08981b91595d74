/*
 * Extends the PQ binding for M4M2XPQR devices with tariff schedule, complex alarm and per-tariff
 * energy bindings. Bind stores the device in this class's own field, runs the full PQ binding
 * through the base class, then adds these three groups.
 */
namespace EkipConnect.Models.M4M
{
    public class M4M2XPQRBinder : M4M2XPQBinder
    {
        /// <summary>
        /// Kept separately from the base class's field, because the base's copy is private. Bind
        /// sets both, this one directly and the base's through base.Bind.
        /// </summary>
        private M4M2XPQR _m4m2x;
        private ModbusMap _map { get { return this._m4m2x?.ModbusMap; } }

        /// <summary>
        /// The device is stored first because the three steps after base.Bind read it through
        /// _m4m2x and _map.
        /// </summary>
        public void Bind(M4M2XPQR m4m2x)
        {
            this._m4m2x = m4m2x;
            base.Bind(this._m4m2x);
            this.bindTariffs();
            this.bindComplexAlarms();
            this.bindMeasures();

        }

        /// <summary>
        /// Binds the tariff schedule's scalar registers; the DayProfilePointer and ActionPointer
        /// properties are bound to the ids ending in DayProfileNumber and ActionNumber.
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
        /// ComplexAlarmPointer sits on the collection. The components, operator and action
        /// registers are bound on CurrentAlarm and its ActionRegister.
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
        /// For tariffs 1 to 6, binds the import and export energy measures, 12 bindings in all; for
        /// example i = 3 binds the "ActiveImportEnergyTariff3" measure to the id of the same name
        /// under "Energy.EnergyAccumulatorsDividedIntoTariffs".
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
