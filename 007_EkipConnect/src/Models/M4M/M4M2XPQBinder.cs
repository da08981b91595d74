/*
 * Wires an M4M2XPQ device model to its Modbus map: each step looks up a map variable by a dotted
 * string id and passes it to DeviceBindingHelper.SetBinding, along with an object from the device
 * and one of that object's property names. Bind stores the device and runs the inherited
 * M4M2XBinder binding. It then binds demand history and configuration, load profile history and
 * configuration, energy snapshot and trend histories with energy configuration, and harmonic
 * values. Every step reads the stored device and the map derived from it, so they only work after
 * Bind has set the device. Repeated registers are bound in loops that build ids from 1-based
 * counters.
 */
namespace EkipConnect.Models.M4M
{
    public class M4M2XPQBinder : M4M2XBinder
    {
        /// <summary>
        /// Device being bound; set at the start of Bind and read by every private bind step. It is
        /// private, so each subclass in the chain keeps its own copy.
        /// </summary>
        private M4M2XPQ _m4m2x;
        /// <summary>
        /// Recomputed on every access from the stored device, so it always follows the last device
        /// passed to Bind and is null before any Bind call.
        /// </summary>
        private ModbusMap _map { get { return this._m4m2x?.ModbusMap; } }

        /// <summary>
        /// Stores the device before anything else, because the bind steps below read it through
        /// _m4m2x and _map. Then it runs the base binding and the four PQ groups in turn.
        /// </summary>
        public void Bind(M4M2XPQ m4m2x)
        {
            this._m4m2x = m4m2x;
            base.Bind(this._m4m2x);

            this.bindDemands();
            this.bindLoadProfiles();
            this.bindEnergies();
            this.bindHarmonics();
        }

        /// <summary>
        /// Binds the demand history header, its data blocks and entries, and the demand
        /// configuration to their map variables.
        /// </summary>
        private void bindDemands()
        {
            DemandHistory demandsHistory = this._m4m2x.DemandHistory;
            DemandDataBlock[] demandDataBlocks = demandsHistory.DataBlocks;
            HistoricalHeader demandsHeader = demandsHistory.Header;

            // The first argument to SetBinding is the model property name and the third comes from
            // a map id; the two need not match, as EntryPointer is bound to the id ending in
            // EntryNumber.
            DeviceBindingHelper.SetBinding(demandsHeader, "GetNextEntry", this._map.GetVariableById("Demand.Header.GetNextEntry"));
            DeviceBindingHelper.SetBinding(demandsHeader, "EntryPointer", this._map.GetVariableById("Demand.Header.EntryNumber"));
            DeviceBindingHelper.SetBinding(demandsHeader, "DateTime", this._map.GetVariableById("Demand.Header.DateTime"));
            DeviceBindingHelper.SetBinding(demandsHeader, "Direction", this._map.GetVariableById("Demand.Header.Direction"));           
            DemandDataBlock demandDataBlock;
            DemandEntry demandEntry;
            // The history is walked as 19 data blocks of up to 8 entries, so DataBlocks must hold
            // at least 19 elements or the array indexing throws.
            for (int i = 0; i < 19; i++)
            {
                demandDataBlock = demandDataBlocks[i];
                // Block ids are 1-based, so index i = 0 gives "Demand.DataBlock1.Timestamp".
                DeviceBindingHelper.SetBinding(demandDataBlock, "TimeStamp", this._map.GetVariableById($"Demand.DataBlock{i + 1}.Timestamp"));
                for (int j = 0; j < 8; j++)
                {
                    // The last block (i == 18) has only six entries, so the inner loop stops at j
                    // = 6 there; the total is 18 × 8 + 6 = 150 entries.
                    if (i == 18 && j >= 6)
                        break;

                    // Each entry gets seven bindings whose ids combine the block and entry
                    // numbers; for example i = 2, j = 4 gives "Demand.DataBlock3.Entry5Value" for
                    // RawValue.
                    demandEntry = demandDataBlock[j];
                    DeviceBindingHelper.SetBinding(demandEntry, "ObisCode", this._map.GetVariableById($"Demand.DataBlock{i + 1}.Entry{j + 1}Quantity"));
                    DeviceBindingHelper.SetBinding(demandEntry, "Level", this._map.GetVariableById($"Demand.DataBlock{i + 1}.Entry{j + 1}Level"));
                    DeviceBindingHelper.SetBinding(demandEntry, "DataType", this._map.GetVariableById($"Demand.DataBlock{i + 1}.Entry{j + 1}DataType"));
                    DeviceBindingHelper.SetBinding(demandEntry, "Scaler", this._map.GetVariableById($"Demand.DataBlock{i + 1}.Entry{j + 1}Scaler"));
                    DeviceBindingHelper.SetBinding(demandEntry, "Timestamp", this._map.GetVariableById($"Demand.DataBlock{i + 1}.Entry{j + 1}CaptureTime"));
                    DeviceBindingHelper.SetBinding(demandEntry, "Status", this._map.GetVariableById($"Demand.DataBlock{i + 1}.Entry{j + 1}Status"));
                    DeviceBindingHelper.SetBinding(demandEntry, "RawValue", this._map.GetVariableById($"Demand.DataBlock{i + 1}.Entry{j + 1}Value"));
                }
            }

            // Configuration is a single register set, not a table. The Quantity sub-object takes
            // the ObisCode and Level bindings, and Level is bound to the id ending in
            // NumberOfLevel.
            DemandConfiguration demandConfig = this._m4m2x.DemandConfiguration;
            DeviceBindingHelper.SetBinding(demandConfig, "Interval", this._map.GetVariableById($"Configuration.Demand.Interval"));
            DeviceBindingHelper.SetBinding(demandConfig, "SubInterval", this._map.GetVariableById($"Configuration.Demand.SubInterval"));
            DeviceBindingHelper.SetBinding(demandConfig, "Period", this._map.GetVariableById($"Configuration.Demand.Period"));
            DeviceBindingHelper.SetBinding(demandConfig, "NumberOfQuantities", this._map.GetVariableById($"Configuration.Demand.NumberOfQuantity"));
            DeviceBindingHelper.SetBinding(demandConfig, "LevelQuantityObisCode", this._map.GetVariableById($"Configuration.Demand.LevelQuantity"));
            DeviceBindingHelper.SetBinding(demandConfig.Quantity, "ObisCode", this._map.GetVariableById($"Configuration.Demand.Quantity"));
            DeviceBindingHelper.SetBinding(demandConfig.Quantity, "Level", this._map.GetVariableById($"Configuration.Demand.NumberOfLevel"));
        }

        /// <summary>
        /// Binds the load profile header, channel information, one data block of entries, and the
        /// load profile configuration.
        /// </summary>
        private void bindLoadProfiles()
        {
            LoadProfileHistory lpHistory = this._m4m2x.LoadProfileHistory;
            LoadProfileHeader lpHeader = lpHistory.Header;
            LoadProfileChannelInfo lpChannelInfo = lpHistory.ChannelInfo;
            LoadProfileDataBlock lpDataBlock = lpHistory.DataBlock;

            DeviceBindingHelper.SetBinding(lpHeader, "GetNextEntry", this._map.GetVariableById("LoadProfile.Header.GetNextEntry"));
            // The header's ChannelPointer property is bound to the id ending in EntryNumber, not
            // to an id of the same name.
            DeviceBindingHelper.SetBinding(lpHeader, "ChannelPointer", this._map.GetVariableById("LoadProfile.Header.EntryNumber"));
            DeviceBindingHelper.SetBinding(lpHeader, "DateTime", this._map.GetVariableById("LoadProfile.Header.DateTime"));
            DeviceBindingHelper.SetBinding(lpHeader, "Direction", this._map.GetVariableById("LoadProfile.Header.Direction"));

            // Channel information is one set of registers for the channel chosen through the
            // header pointer, unlike demand, where every entry carries its own quantity, scaler
            // and data type.
            DeviceBindingHelper.SetBinding(lpChannelInfo, "ObisCode", this._map.GetVariableById("LoadProfile.EntryInformation.Quantity"));
            DeviceBindingHelper.SetBinding(lpChannelInfo, "Scaler", this._map.GetVariableById("LoadProfile.EntryInformation.Scaler"));
            DeviceBindingHelper.SetBinding(lpChannelInfo, "Interval", this._map.GetVariableById("LoadProfile.EntryInformation.Interval"));
            DeviceBindingHelper.SetBinding(lpChannelInfo, "DataType", this._map.GetVariableById("LoadProfile.EntryInformation.DataType"));

            LoadProfileEntry lpEntry;
            // A single block of 15 entries with no block timestamp; ids run from Entry1 to
            // Entry15, so i = 14 gives "LoadProfile.DataBlock.Entry15Value".
            for (int i = 0; i < 15; i++)
            {
                lpEntry = lpDataBlock[i];
                DeviceBindingHelper.SetBinding(lpEntry, "Timestamp", this._map.GetVariableById($"LoadProfile.DataBlock.Entry{i + 1}Timestamp"));
                DeviceBindingHelper.SetBinding(lpEntry, "Status", this._map.GetVariableById($"LoadProfile.DataBlock.Entry{i + 1}Status"));
                DeviceBindingHelper.SetBinding(lpEntry, "RawValue", this._map.GetVariableById($"LoadProfile.DataBlock.Entry{i + 1}Value"));
            }

            // ChannelPointer is bound on the configuration object itself, while quantity, interval
            // and snapshot count are bound on its Channel sub-object.
            LoadProfileConfiguration lpConfiguration = this._m4m2x.LoadProfileConfiguration;
            DeviceBindingHelper.SetBinding(lpConfiguration, "ChannelPointer", this._map.GetVariableById("Configuration.LoadProfile.ChannelNumber"));
            DeviceBindingHelper.SetBinding(lpConfiguration.Channel, "ObisCode", this._map.GetVariableById("Configuration.LoadProfile.Quantity"));
            DeviceBindingHelper.SetBinding(lpConfiguration.Channel, "Interval", this._map.GetVariableById("Configuration.LoadProfile.Interval"));
            DeviceBindingHelper.SetBinding(lpConfiguration.Channel, "MaxSnapshots", this._map.GetVariableById("Configuration.LoadProfile.MaxNumberOfSnapshot"));
        }

        /// <summary>
        /// Binds two energy histories that share one layout and differ only in the id prefix
        /// ("EnergySnapshot" and "EnergyTrend"), then the energy configuration.
        /// </summary>
        private void bindEnergies()
        {
            EnergyHistory energiesHistory;
            HistoricalHeader energiesHeader;
            EnergyDataBlock[] energiesDataBlocks;

            energiesHistory = this._m4m2x.EnergySnapshotsHistory;
            energiesHeader = energiesHistory.Header;
            energiesDataBlocks = energiesHistory.DataBlocks;

            DeviceBindingHelper.SetBinding(energiesHeader, "GetNextEntry", this._map.GetVariableById("EnergySnapshot.Header.GetNextEntry"));
            // As with demand, the header's EntryPointer property is bound to the id ending in
            // EntryNumber.
            DeviceBindingHelper.SetBinding(energiesHeader, "EntryPointer", this._map.GetVariableById("EnergySnapshot.Header.EntryNumber"));
            DeviceBindingHelper.SetBinding(energiesHeader, "DateTime", this._map.GetVariableById("EnergySnapshot.Header.DateTime"));
            DeviceBindingHelper.SetBinding(energiesHeader, "Direction", this._map.GetVariableById("EnergySnapshot.Header.Direction"));

            EnergyDataBlock energyDataBlock;
            EnergyEntry energyEntry;
            // Three blocks of eight entries each, 24 entries per history. Unlike demand entries,
            // energy entries bind no Level or CaptureTime.
            for (int i = 0; i < 3; i++)
            {
                energyDataBlock = energiesDataBlocks[i];
                DeviceBindingHelper.SetBinding(energyDataBlock, "TimeStamp", this._map.GetVariableById($"EnergySnapshot.DataBlock{i + 1}.Timestamp"));
                for (int j = 0; j < 8; j++)
                {

                    // Example: i = 1, j = 7 gives ids under "EnergySnapshot.DataBlock2.Entry8".
                    energyEntry = energyDataBlock[j];
                    DeviceBindingHelper.SetBinding(energyEntry, "ObisCode", this._map.GetVariableById($"EnergySnapshot.DataBlock{i + 1}.Entry{j + 1}Quantity"));
                    DeviceBindingHelper.SetBinding(energyEntry, "DataType", this._map.GetVariableById($"EnergySnapshot.DataBlock{i + 1}.Entry{j + 1}DataType"));
                    DeviceBindingHelper.SetBinding(energyEntry, "Scaler", this._map.GetVariableById($"EnergySnapshot.DataBlock{i + 1}.Entry{j + 1}Scaler"));
                    DeviceBindingHelper.SetBinding(energyEntry, "Status", this._map.GetVariableById($"EnergySnapshot.DataBlock{i + 1}.Entry{j + 1}Status"));
                    DeviceBindingHelper.SetBinding(energyEntry, "RawValue", this._map.GetVariableById($"EnergySnapshot.DataBlock{i + 1}.Entry{j + 1}Value"));
                }
            }

            // Trend history is bound the same way as snapshots, reusing the energyDataBlock and
            // energyEntry locals declared above.
            EnergyHistory energieTrendsHistory = this._m4m2x.EnergyTrendHistory;
            HistoricalHeader energieTrendsHeader = energieTrendsHistory.Header;
            EnergyDataBlock[] energieTrendsDataBlocks = energieTrendsHistory.DataBlocks;

            DeviceBindingHelper.SetBinding(energieTrendsHeader, "GetNextEntry", this._map.GetVariableById("EnergyTrend.Header.GetNextEntry"));
            DeviceBindingHelper.SetBinding(energieTrendsHeader, "EntryPointer", this._map.GetVariableById("EnergyTrend.Header.EntryNumber"));
            DeviceBindingHelper.SetBinding(energieTrendsHeader, "DateTime", this._map.GetVariableById("EnergyTrend.Header.DateTime"));
            DeviceBindingHelper.SetBinding(energieTrendsHeader, "Direction", this._map.GetVariableById("EnergyTrend.Header.Direction"));

            // Same 3 × 8 walk, but the ids use the "EnergyTrend" prefix.
            for (int i = 0; i < 3; i++)
            {
                energyDataBlock = energieTrendsDataBlocks[i];
                DeviceBindingHelper.SetBinding(energyDataBlock, "TimeStamp", this._map.GetVariableById($"EnergyTrend.DataBlock{i + 1}.Timestamp"));
                for (int j = 0; j < 8; j++)
                {
                    energyEntry = energyDataBlock[j];
                    DeviceBindingHelper.SetBinding(energyEntry, "ObisCode", this._map.GetVariableById($"EnergyTrend.DataBlock{i + 1}.Entry{j + 1}Quantity"));
                    DeviceBindingHelper.SetBinding(energyEntry, "DataType", this._map.GetVariableById($"EnergyTrend.DataBlock{i + 1}.Entry{j + 1}DataType"));
                    DeviceBindingHelper.SetBinding(energyEntry, "Scaler", this._map.GetVariableById($"EnergyTrend.DataBlock{i + 1}.Entry{j + 1}Scaler"));
                    DeviceBindingHelper.SetBinding(energyEntry, "Status", this._map.GetVariableById($"EnergyTrend.DataBlock{i + 1}.Entry{j + 1}Status"));
                    DeviceBindingHelper.SetBinding(energyEntry, "RawValue", this._map.GetVariableById($"EnergyTrend.DataBlock{i + 1}.Entry{j + 1}Value"));
                }
            }

            // NumberOfQuantities is bound to the id ending in NumberOfChannel. ChannelPointer and
            // Period sit on the configuration object, and only ObisCode sits on its Channel
            // sub-object.
            EnergyConfiguration energyConfiguration = this._m4m2x.EnergyConfiguration;
            DeviceBindingHelper.SetBinding(energyConfiguration, "NumberOfQuantities", this._map.GetVariableById("Configuration.Energy.NumberOfChannel"));
            DeviceBindingHelper.SetBinding(energyConfiguration, "ChannelPointer", this._map.GetVariableById("Configuration.Energy.ChannelNumber"));
            DeviceBindingHelper.SetBinding(energyConfiguration.Channel, "ObisCode", this._map.GetVariableById("Configuration.Energy.Quantity"));
            DeviceBindingHelper.SetBinding(energyConfiguration, "Period", this._map.GetVariableById("Configuration.Energy.Period"));
        }

        /// <summary>
        /// Binds the harmonic values of ten channels (three phase voltages, three line voltages,
        /// three phase currents and neutral current), looked up in the collection by string key.
        /// </summary>
        private void bindHarmonics()
        {
            MeasuresHarmonicCollection harmonics = this._m4m2x.Harmonics;

            // Slot 0 of each channel's Values is bound to the channel's THD variable, so the
            // per-order loop below starts at 1.
            DeviceBindingHelper.SetBinding(harmonics["VL1"].Values[0], "Value", this._map.GetVariableById($"PowerQuality.THD.VL1"));
            DeviceBindingHelper.SetBinding(harmonics["VL2"].Values[0], "Value", this._map.GetVariableById($"PowerQuality.THD.VL2"));
            DeviceBindingHelper.SetBinding(harmonics["VL3"].Values[0], "Value", this._map.GetVariableById($"PowerQuality.THD.VL3"));
            DeviceBindingHelper.SetBinding(harmonics["VL12"].Values[0], "Value", this._map.GetVariableById($"PowerQuality.THD.VL12"));
            DeviceBindingHelper.SetBinding(harmonics["VL23"].Values[0], "Value", this._map.GetVariableById($"PowerQuality.THD.VL23"));
            DeviceBindingHelper.SetBinding(harmonics["VL31"].Values[0], "Value", this._map.GetVariableById($"PowerQuality.THD.VL31"));
            DeviceBindingHelper.SetBinding(harmonics["IL1"].Values[0], "Value", this._map.GetVariableById($"PowerQuality.THD.IL1"));
            DeviceBindingHelper.SetBinding(harmonics["IL2"].Values[0], "Value", this._map.GetVariableById($"PowerQuality.THD.IL2"));
            DeviceBindingHelper.SetBinding(harmonics["IL3"].Values[0], "Value", this._map.GetVariableById($"PowerQuality.THD.IL3"));
            DeviceBindingHelper.SetBinding(harmonics["IN"].Values[0], "Value", this._map.GetVariableById($"PowerQuality.THD.IN"));

            // Slots 1 to HarmonicsCount - 1 are bound, with i + 1 as the harmonic order in the id.
            // If HarmonicsCount is 1 or less, only the THD slots are bound.
            for (int i = 1; i < _m4m2x.HarmonicsCount; i++)
            {
                // The order is appended straight after the channel name, so only the group prefix
                // tells ids apart: order 2 of VL1 is "...VoltageHarmonicL12nd40th.VL12", while
                // order 2 of VL12 is "...VoltageHarmonicL1L22nd40th.VL122".
                DeviceBindingHelper.SetBinding(harmonics["VL1"].Values[i], "Value", this._map.GetVariableById($"PowerQuality.VoltageHarmonicL12nd40th.VL1{i + 1}"));
                DeviceBindingHelper.SetBinding(harmonics["VL2"].Values[i], "Value", this._map.GetVariableById($"PowerQuality.VoltageHarmonicL22nd40th.VL2{i + 1}"));
                DeviceBindingHelper.SetBinding(harmonics["VL3"].Values[i], "Value", this._map.GetVariableById($"PowerQuality.VoltageHarmonicL32nd40th.VL3{i + 1}"));
                DeviceBindingHelper.SetBinding(harmonics["VL12"].Values[i], "Value", this._map.GetVariableById($"PowerQuality.VoltageHarmonicL1L22nd40th.VL12{i + 1}"));
                DeviceBindingHelper.SetBinding(harmonics["VL23"].Values[i], "Value", this._map.GetVariableById($"PowerQuality.VoltageHarmonicL2L32nd40th.VL23{i + 1}"));
                DeviceBindingHelper.SetBinding(harmonics["VL31"].Values[i], "Value", this._map.GetVariableById($"PowerQuality.VoltageHarmonicL3L12nd40th.VL31{i + 1}"));
                DeviceBindingHelper.SetBinding(harmonics["IL1"].Values[i], "Value", this._map.GetVariableById($"PowerQuality.CurrentHarmonicL12nd40th.IL1{i + 1}"));
                DeviceBindingHelper.SetBinding(harmonics["IL2"].Values[i], "Value", this._map.GetVariableById($"PowerQuality.CurrentHarmonicL22nd40th.IL2{i + 1}"));
                DeviceBindingHelper.SetBinding(harmonics["IL3"].Values[i], "Value", this._map.GetVariableById($"PowerQuality.CurrentHarmonicL32nd40th.IL3{i + 1}"));
                DeviceBindingHelper.SetBinding(harmonics["IN"].Values[i], "Value", this._map.GetVariableById($"PowerQuality.CurrentHarmonicN2nd40th.IN{i + 1}"));
            }
        }
    }
}
