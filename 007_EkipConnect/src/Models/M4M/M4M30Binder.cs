/*
 * Ties each part of an M4M30 model to variables of the model's Modbus map by calling SetBinding
 * with variables looked up by dotted id strings. Bind stores the model, runs the base binder, then
 * binds tariffs, demands, load profiles, complex alarms, energies and harmonics in that order. The
 * two overrides run the base binder's own version first and then add more bindings. Every step
 * reads the model through _m4m30 and the map through _map. The history sections share one layout:
 * a header of navigation registers, then fixed-size data blocks of entries whose map ids carry
 * 1-based block and entry numbers.
 */
using EkipConnect.Helpers;

 namespace EkipConnect.Models.M4M
{
    public class M4M30Binder:M4MBinder
    {
        /// <summary>
        /// Model being bound. Bind sets it, and every other member reads it directly or through
        /// _map.
        /// </summary>
        private M4M30 _m4m30;



        /// <summary>
        /// Binding works only once this has stored the model, because each binder here reads _m4m30
        /// and _map and has no other input.
        /// </summary>
        public void Bind(M4M30 m4m30)
        {

            // The field is assigned before base.Bind so that any override reached from it
            // (bindConfiguration, bindMeasures) sees a non-null model and map.
            _m4m30 = m4m30;
            base.Bind(_m4m30);

            // Each of these reads _map on every call. A map id that GetVariableById cannot resolve
            // is passed to SetBinding as is.
            bindTariffs();
            bindDemands();
            bindLoadProfiles();
            bindComplexAlarms();
            bindEnergies();
            bindHarmonics();

        }



        /// <summary>
        /// Evaluates to null while no model has been stored. Any GetVariableById call through it
        /// then throws a NullReferenceException.
        /// </summary>
        private ModbusMap _map
        {
            get { return _m4m30?.ModbusMap; }
        }


        protected override void bindConfiguration()
        {
            // Base bindings are set first, and the neutral transformer ratio bindings below are
            // added on top of them.
            base.bindConfiguration();
            var cfg = _m4m30.Configuration;

            // Numerator and denominator each get two bindings, first to the MID variable and then
            // to the plain one. The third argument repeats the last segment of each variable id,
            // which tells the two apart.
            cfg.SetBinding("NeutralTransformerRatioNumerator",
                _map.GetVariableById("Configuration.CTRatioN.NeutralTransformerRatioNumeratorMID"),
                "NeutralTransformerRatioNumeratorMID");
            cfg.SetBinding("NeutralTransformerRatioNumerator",
                _map.GetVariableById("Configuration.CTRatioN.NeutralTransformerRatioNumerator"),
                "NeutralTransformerRatioNumerator");
            cfg.SetBinding("NeutralTransformerRatioDenominator",
                _map.GetVariableById("Configuration.CTRatioN.NeutralTransformerRatioDenominatorMID"),
                "NeutralTransformerRatioDenominatorMID");
            cfg.SetBinding("NeutralTransformerRatioDenominator",
                _map.GetVariableById("Configuration.CTRatioN.NeutralTransformerRatioDenominator"),
                "NeutralTransformerRatioDenominator");
        }

        protected override void bindMeasures()
        {
            // The base measures are bound first. The collection is then indexed by measure name,
            // so every name used below must already exist in it.
            base.bindMeasures();

            var c = _m4m30.MeasureCollection;

            // The three unbalance measures map one-to-one onto the PowerQuality.Unbalances
            // variables.
            c["UnbalancePhaseVoltage"].SetBinding("Value",
                _map.GetVariableById("PowerQuality.Unbalances.PhaseVoltage"));
            c["UnbalanceLineVoltage"].SetBinding("Value",
                _map.GetVariableById("PowerQuality.Unbalances.LineVoltage"));
            c["UnbalanceCurrent"].SetBinding("Value",
                _map.GetVariableById("PowerQuality.Unbalances.Current"));

            // Runs for tariffs 1 to 6 inclusive and binds 12 measures. For example, i = 3 binds
            // measure "ActiveImportEnergyTariff3" to
            // "Energy.EnergyAccumulatorsDividedIntoTariffs.ActiveImportEnergyTariff3", and does
            // the same for export.
            for (int i = 1; i <= 6; i++)
            {
                c[string.Format("ActiveImportEnergyTariff{0}", i)]
                    .SetBinding("Value",
                        _map.GetVariableById(string.Format("Energy.EnergyAccumulatorsDividedIntoTariffs.ActiveImportEnergyTariff{0}", i)));
                c[string.Format("ActiveExportEnergyTariff{0}", i)]
                    .SetBinding("Value",
                        _map.GetVariableById(string.Format("Energy.EnergyAccumulatorsDividedIntoTariffs.ActiveExportEnergyTariff{0}", i)));
            }
        }

        /// <summary>
        /// Binds seven tariff schedule properties to Configuration.Tariffs variables. The model
        /// names differ from the map ids: TariffSchedulingType is bound to TariffsSource,
        /// CurrentTariffIndex to CurrentTariff, DayProfilePointer to DayProfileNumber, and
        /// ActionPointer to ActionNumber.
        /// </summary>
        private void bindTariffs()
        {
            var t = _m4m30.TariffSchedule;

            t.SetBinding("TariffSchedulingType", _map.GetVariableById("Configuration.Tariffs.TariffsSource"));
            t.SetBinding("CurrentTariffIndex", _map.GetVariableById("Configuration.Tariffs.CurrentTariff"));
            t.SetBinding("DayProfileCount", _map.GetVariableById("Configuration.Tariffs.NumberOfDayProfile"));
            t.SetBinding("DayProfilePointer", _map.GetVariableById("Configuration.Tariffs.DayProfileNumber"));
            t.SetBinding("ActionCount", _map.GetVariableById("Configuration.Tariffs.NumberOfActions"));
            t.SetBinding("ActionPointer", _map.GetVariableById("Configuration.Tariffs.ActionNumber"));
            t.SetBinding("Action", _map.GetVariableById("Configuration.Tariffs.Action"));
        }

        private void bindDemands()
        {
            // Demand history has a header and 19 data blocks. Each block holds a timestamp and up
            // to 8 entries.
            var h = _m4m30.DemandHistory;
            var hh = h.Header;
            var dd = h.DataBlocks;

            // The header's EntryPointer property is bound to the map's EntryNumber variable.
            hh.SetBinding("GetNextEntry", _map.GetVariableById("Demand.Header.GetNextEntry"));
            hh.SetBinding("EntryPointer", _map.GetVariableById("Demand.Header.EntryNumber"));
            hh.SetBinding("DateTime", _map.GetVariableById("Demand.Header.DateTime"));
            hh.SetBinding("Direction", _map.GetVariableById("Demand.Header.Direction"));

            // Block index i runs from 0 to 18, and map ids use i + 1. The model's block property
            // is spelled "TimeStamp", while the entry property below is "Timestamp".
            for (int i = 0; i < 19; i++)
            {
                var dd1 = dd[i];
                dd1.SetBinding("TimeStamp", _map.GetVariableById(string.Format("Demand.DataBlock{0}.Timestamp", i + 1)));

                for (int k = 0; k < 8; k++)
                {
                    // Only the last block (i = 18) is cut off, after entries k = 0 to 5. That
                    // gives 18 × 8 + 6 = 150 bound entries in total.
                    if (i == 18 && k >= 6)
                        break;

                    var ee = dd1[k];
                    // With i = 0 and k = 0, the ids start with "Demand.DataBlock1.Entry1".
                    // ObisCode is bound to the Quantity variable, and Timestamp to CaptureTime.
                    ee.SetBinding("ObisCode", _map.GetVariableById(string.Format("Demand.DataBlock{0}.Entry{1}Quantity", i + 1, k + 1)));
                    ee.SetBinding("Level", _map.GetVariableById(string.Format("Demand.DataBlock{0}.Entry{1}Level", i + 1, k + 1)));
                    ee.SetBinding("DataType", _map.GetVariableById(string.Format("Demand.DataBlock{0}.Entry{1}DataType", i + 1, k + 1)));
                    ee.SetBinding("Scaler", _map.GetVariableById(string.Format("Demand.DataBlock{0}.Entry{1}Scaler", i + 1, k + 1)));

                    ee.SetBinding("Timestamp", _map.GetVariableById(string.Format("Demand.DataBlock{0}.Entry{1}CaptureTime", i + 1, k + 1)));
                    ee.SetBinding("Status", _map.GetVariableById(string.Format("Demand.DataBlock{0}.Entry{1}Status", i + 1, k + 1)));
                    ee.SetBinding("RawValue", _map.GetVariableById(string.Format("Demand.DataBlock{0}.Entry{1}Value", i + 1, k + 1)));
                }
            }
            // Configuration
            var cfg = _m4m30.DemandConfiguration;
            // In the demand configuration, NumberOfQuantities is bound to NumberOfQuantity and
            // LevelQuantityObisCode to LevelQuantity. The nested Quantity object takes its
            // ObisCode from Quantity and its Level from NumberOfLevel.
            cfg.SetBinding("Interval", _map.GetVariableById("Configuration.Demand.Interval"));
            cfg.SetBinding("SubInterval", _map.GetVariableById("Configuration.Demand.SubInterval"));
            cfg.SetBinding("Period", _map.GetVariableById("Configuration.Demand.Period"));

            cfg.SetBinding("NumberOfQuantities", _map.GetVariableById("Configuration.Demand.NumberOfQuantity"));
            cfg.SetBinding("LevelQuantityObisCode", _map.GetVariableById("Configuration.Demand.LevelQuantity"));
            cfg.Quantity.SetBinding("ObisCode", _map.GetVariableById("Configuration.Demand.Quantity"));
            cfg.Quantity.SetBinding("Level", _map.GetVariableById("Configuration.Demand.NumberOfLevel"));
        }

        private void bindLoadProfiles()
        {
            // Load profile history has one data block, unlike the demand and energy histories.
            // Quantity, scaler, interval and data type are bound once on ChannelInfo, not on each
            // entry.
            var lp = _m4m30.LoadProfileHistory;

            var hh = lp.Header;
            var cc = lp.ChannelInfo;
            var dd = lp.DataBlock;

            hh.SetBinding("GetNextEntry", _map.GetVariableById("LoadProfile.Header.GetNextEntry"));
            // Here the header's pointer property is ChannelPointer, bound to the EntryNumber
            // variable. The demand and energy headers use EntryPointer instead.
            hh.SetBinding("ChannelPointer", _map.GetVariableById("LoadProfile.Header.EntryNumber"));
            hh.SetBinding("DateTime", _map.GetVariableById("LoadProfile.Header.DateTime"));
            hh.SetBinding("Direction", _map.GetVariableById("LoadProfile.Header.Direction"));
            cc.SetBinding("ObisCode", _map.GetVariableById("LoadProfile.EntryInformation.Quantity"));
            cc.SetBinding("Scaler", _map.GetVariableById("LoadProfile.EntryInformation.Scaler"));
            cc.SetBinding("Interval", _map.GetVariableById("LoadProfile.EntryInformation.Interval"));
            cc.SetBinding("DataType", _map.GetVariableById("LoadProfile.EntryInformation.DataType"));

            // Binds 15 entries, Entry1 to Entry15. For example, i = 14 uses
            // "LoadProfile.DataBlock.Entry15Timestamp". Each entry gets only a timestamp, a status
            // and a raw value.
            for (int i = 0; i < 15; i++)
            {
                var ee = dd[i];
                ee.SetBinding("Timestamp", _map.GetVariableById(string.Format("LoadProfile.DataBlock.Entry{0}Timestamp", i + 1)));
                ee.SetBinding("Status", _map.GetVariableById(string.Format("LoadProfile.DataBlock.Entry{0}Status", i + 1)));
                ee.SetBinding("RawValue", _map.GetVariableById(string.Format("LoadProfile.DataBlock.Entry{0}Value", i + 1)));
            }
            // ChannelPointer on the configuration and the nested Channel object are bound to
            // separate Configuration.LoadProfile variables, and MaxSnapshots is bound to
            // MaxNumberOfSnapshot.
            var cfg = _m4m30.LoadProfileConfiguration;
            cfg.SetBinding("ChannelPointer",_map.GetVariableById("Configuration.LoadProfile.ChannelNumber"));

            cfg.Channel.SetBinding("ObisCode", _map.GetVariableById("Configuration.LoadProfile.Quantity"));
            cfg.Channel.SetBinding("Interval", _map.GetVariableById("Configuration.LoadProfile.Interval"));
            cfg.Channel.SetBinding("MaxSnapshots", _map.GetVariableById("Configuration.LoadProfile.MaxNumberOfSnapshot"));
        }

        private void bindComplexAlarms()
        {
            // Binds the alarm pointer, then the four components and the Operators variable on
            // CurrentAlarm, then the two ActionRegister properties nested under CurrentAlarm.
            var alarms = _m4m30.ComplexAlarms;

            alarms.SetBinding("ComplexAlarmPointer", _map.GetVariableById("Configuration.ComplexAlarms.ChannelComplexAlarmNumber"));
            alarms.CurrentAlarm.SetBinding("Component1", _map.GetVariableById("Configuration.ComplexAlarms.Component1"));
            alarms.CurrentAlarm.SetBinding("Component2", _map.GetVariableById("Configuration.ComplexAlarms.Component2"));
            alarms.CurrentAlarm.SetBinding("Component3", _map.GetVariableById("Configuration.ComplexAlarms.Component3"));
            alarms.CurrentAlarm.SetBinding("Component4", _map.GetVariableById("Configuration.ComplexAlarms.Component4"));
            alarms.CurrentAlarm.SetBinding("Operator", _map.GetVariableById("Configuration.ComplexAlarms.Operators"));
            alarms.CurrentAlarm.ActionRegister.SetBinding("ActionToPerform", _map.GetVariableById("Configuration.ComplexAlarms.ActionAlarmTriggered"));
            alarms.CurrentAlarm.ActionRegister.SetBinding("IOPortNumber", _map.GetVariableById("Configuration.ComplexAlarms.IOPortNumber"));
        }

        private void bindEnergies()
        {
            // Energy snapshots and energy trends follow the same layout: 3 blocks of 8 entries, so
            // 24 entries each.
            var h = _m4m30.EnergySnapshotsHistory;
            var hh = h.Header;
            var dd = h.DataBlocks;

            // Apart from the EnergySnapshot prefix in the ids, the header bindings match the
            // demand header's.
            hh.SetBinding("GetNextEntry", _map.GetVariableById("EnergySnapshot.Header.GetNextEntry"));
            hh.SetBinding("EntryPointer", _map.GetVariableById("EnergySnapshot.Header.EntryNumber"));
            hh.SetBinding("DateTime", _map.GetVariableById("EnergySnapshot.Header.DateTime"));
            hh.SetBinding("Direction", _map.GetVariableById("EnergySnapshot.Header.Direction"));

            for (int i = 0; i < 3; i++)
            {
                var dd1 = dd[i];
                dd1.SetBinding("TimeStamp", _map.GetVariableById(string.Format("EnergySnapshot.DataBlock{0}.Timestamp", i + 1)));

                // Unlike demand entries, energy entries get no Level or per-entry Timestamp
                // binding. Each binds five properties under ids such as
                // "EnergySnapshot.DataBlock1.Entry1Quantity".
                for (int k = 0; k < 8; k++)
                {
                    var ee = dd1[k];
                    ee.SetBinding("ObisCode", _map.GetVariableById(string.Format("EnergySnapshot.DataBlock{0}.Entry{1}Quantity", i + 1, k + 1)));
                    ee.SetBinding("DataType", _map.GetVariableById(string.Format("EnergySnapshot.DataBlock{0}.Entry{1}DataType", i + 1, k + 1)));
                    ee.SetBinding("Scaler", _map.GetVariableById(string.Format("EnergySnapshot.DataBlock{0}.Entry{1}Scaler", i + 1, k + 1)));

                    ee.SetBinding("Status", _map.GetVariableById(string.Format("EnergySnapshot.DataBlock{0}.Entry{1}Status", i + 1, k + 1)));
                    ee.SetBinding("RawValue", _map.GetVariableById(string.Format("EnergySnapshot.DataBlock{0}.Entry{1}Value", i + 1, k + 1)));
                }
            }

            // The trend history repeats the snapshot loops with the EnergyTrend prefix, and again
            // binds five properties on each of its 24 entries.
            var eh = _m4m30.EnergyTrendHistory;
            var ehh = eh.Header;
            var edd = eh.DataBlocks;

            ehh.SetBinding("GetNextEntry", _map.GetVariableById("EnergyTrend.Header.GetNextEntry"));
            ehh.SetBinding("EntryPointer", _map.GetVariableById("EnergyTrend.Header.EntryNumber"));
            ehh.SetBinding("DateTime", _map.GetVariableById("EnergyTrend.Header.DateTime"));
            ehh.SetBinding("Direction", _map.GetVariableById("EnergyTrend.Header.Direction"));

            for (int i = 0; i < 3; i++)
            {
                var dd1 = edd[i];
                dd1.SetBinding("TimeStamp", _map.GetVariableById(string.Format("EnergyTrend.DataBlock{0}.Timestamp", i + 1)));

                for (int k = 0; k < 8; k++)
                {
                    var ee = dd1[k];
                    ee.SetBinding("ObisCode", _map.GetVariableById(string.Format("EnergyTrend.DataBlock{0}.Entry{1}Quantity", i + 1, k + 1)));
                    ee.SetBinding("DataType", _map.GetVariableById(string.Format("EnergyTrend.DataBlock{0}.Entry{1}DataType", i + 1, k + 1)));
                    ee.SetBinding("Scaler", _map.GetVariableById(string.Format("EnergyTrend.DataBlock{0}.Entry{1}Scaler", i + 1, k + 1)));
                    ee.SetBinding("Status", _map.GetVariableById(string.Format("EnergyTrend.DataBlock{0}.Entry{1}Status", i + 1, k + 1)));
                    ee.SetBinding("RawValue", _map.GetVariableById(string.Format("EnergyTrend.DataBlock{0}.Entry{1}Value", i + 1, k + 1)));
                }
            }

            // NumberOfQuantities is bound to NumberOfChannel. Period stays on the configuration
            // itself, while only ObisCode is bound on the nested Channel.
            var e = _m4m30.EnergyConfiguration;
            e.SetBinding("NumberOfQuantities", _map.GetVariableById("Configuration.Energy.NumberOfChannel"));
            e.SetBinding("ChannelPointer", _map.GetVariableById("Configuration.Energy.ChannelNumber"));
            e.Channel.SetBinding("ObisCode", _map.GetVariableById("Configuration.Energy.Quantity"));
            e.SetBinding("Period", _map.GetVariableById("Configuration.Energy.Period"));
        }

        private void bindHarmonics()
        {
            // Harmonics is indexed by series name, and ten series are bound: six voltages and four
            // currents. Each series' Values list must have at least HarmonicsCount elements.
            var all = _m4m30.Harmonics;

            // Slot 0 of each series is bound to the series' THD variable, not to a harmonic order.
            all["VL1"].Values[0].SetBinding("Value", _map.GetVariableById("PowerQuality.THD.VL1"));
            all["VL2"].Values[0].SetBinding("Value", _map.GetVariableById("PowerQuality.THD.VL2"));
            all["VL3"].Values[0].SetBinding("Value", _map.GetVariableById("PowerQuality.THD.VL3"));
            all["VL12"].Values[0].SetBinding("Value", _map.GetVariableById("PowerQuality.THD.VL12"));
            all["VL23"].Values[0].SetBinding("Value", _map.GetVariableById("PowerQuality.THD.VL23"));
            all["VL31"].Values[0].SetBinding("Value", _map.GetVariableById("PowerQuality.THD.VL31"));
            all["IL1"].Values[0].SetBinding("Value", _map.GetVariableById("PowerQuality.THD.IL1"));
            all["IL2"].Values[0].SetBinding("Value", _map.GetVariableById("PowerQuality.THD.IL2"));
            all["IL3"].Values[0].SetBinding("Value", _map.GetVariableById("PowerQuality.THD.IL3"));
            all["IN"].Values[0].SetBinding("Value", _map.GetVariableById("PowerQuality.THD.IN"));

            // Slots 1 to HarmonicsCount - 1 are bound to harmonic orders 2 and up. If
            // HarmonicsCount is 1 or less, only the THD slots are bound.
            for (int harm = 1; harm < _m4m30.HarmonicsCount; harm++)
            {
                // With harm = 1, the id is "PowerQuality.VoltageHarmonicL12nd40th.VL12". "VL1"
                // followed by order 2 reads like the VL12 series name, but that series uses the
                // separate VoltageHarmonicL1L22nd40th group.
                all["VL1"].Values[harm].SetBinding("Value", _map.GetVariableById(string.Format("PowerQuality.VoltageHarmonicL12nd40th.VL1{0}", harm + 1)));
                all["VL2"].Values[harm].SetBinding("Value", _map.GetVariableById(string.Format("PowerQuality.VoltageHarmonicL22nd40th.VL2{0}", harm + 1)));
                all["VL3"].Values[harm].SetBinding("Value", _map.GetVariableById(string.Format("PowerQuality.VoltageHarmonicL32nd40th.VL3{0}", harm + 1)));
                all["VL12"].Values[harm].SetBinding("Value", _map.GetVariableById(string.Format("PowerQuality.VoltageHarmonicL1L22nd40th.VL12{0}", harm + 1)));
                all["VL23"].Values[harm].SetBinding("Value", _map.GetVariableById(string.Format("PowerQuality.VoltageHarmonicL2L32nd40th.VL23{0}", harm + 1)));
                all["VL31"].Values[harm].SetBinding("Value", _map.GetVariableById(string.Format("PowerQuality.VoltageHarmonicL3L12nd40th.VL31{0}", harm + 1)));
                all["IL1"].Values[harm].SetBinding("Value", _map.GetVariableById(string.Format("PowerQuality.CurrentHarmonicL12nd40th.IL1{0}", harm + 1)));
                all["IL2"].Values[harm].SetBinding("Value", _map.GetVariableById(string.Format("PowerQuality.CurrentHarmonicL22nd40th.IL2{0}", harm + 1)));
                all["IL3"].Values[harm].SetBinding("Value", _map.GetVariableById(string.Format("PowerQuality.CurrentHarmonicL32nd40th.IL3{0}", harm + 1)));
                all["IN"].Values[harm].SetBinding("Value", _map.GetVariableById(string.Format("PowerQuality.CurrentHarmonicN2nd40th.IN{0}", harm + 1)));
            }
        }
    }
}
