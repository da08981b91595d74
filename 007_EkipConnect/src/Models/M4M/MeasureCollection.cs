/*
 * Builds a fixed list of measure objects with string names, which is the only way they are told
 * apart. Phase and total values are written out one by one. The energy counters are generated from
 * loops over kind, direction and phase, and then over six tariffs. Nothing is added or removed
 * after construction, so a name that is missing here has no measure for that meter.
 */
using EkipConnect.Resources.Localization;
using System.Collections.Generic;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Fixed set of measures of an M4M meter, built once at construction and keyed by the names the
    /// binders use: real-time values, power quality, and the energy counters per phase, in total
    /// and per tariff.
    /// </summary>
    public class MeasureCollection : MeasureCollectionBase
    {
        /// <summary>
        /// All filling happens here. A new instance is complete and needs no further setup call.
        /// </summary>
        public MeasureCollection()
        {
            initMeasures();
        }

        private void initMeasures()
        {
            // Adds 43 measures: 4 currents, 6 voltages, 12 powers, 7 power factors, 1 frequency,
            // 10 THD and 3 unbalance values. The power entries get their unit from the
            // initializer; the other kinds set no unit here.
            _measureCollection.AddRange(new List<Measure>
            {
                new CurrentMeasure("IL1"),
                new CurrentMeasure("IL2"),
                new CurrentMeasure("IL3"),
                new CurrentMeasure("INe"),

                new VoltageMeasure("V1"),
                new VoltageMeasure("V2"),
                new VoltageMeasure("V3"),
                new VoltageMeasure("V12"),
                new VoltageMeasure("V23"),
                new VoltageMeasure("V31"),

                new PowerMeasure("P1") {Unit = "W"},
                new PowerMeasure("P2") {Unit = "W"},
                new PowerMeasure("P3") {Unit = "W"},
                new PowerMeasure("Ptot") {Unit = "W"},

                new PowerMeasure("Q1") {Unit = "var"},
                new PowerMeasure("Q2") {Unit = "var"},
                new PowerMeasure("Q3") {Unit = "var"},
                new PowerMeasure("Qtot") {Unit = "var"},

                new PowerMeasure("S1") {Unit = "VA"},
                new PowerMeasure("S2") {Unit = "VA"},
                new PowerMeasure("S3") {Unit = "VA"},
                new PowerMeasure("Stot") {Unit = "VA"},

                new PowerFactorMeasure("PowerFactor"),
                new PowerFactorMeasure("PowerFactorL1"),
                new PowerFactorMeasure("PowerFactorL2"),
                new PowerFactorMeasure("PowerFactorL3"),
                new PowerFactorMeasure("CosPhiL1"),
                new PowerFactorMeasure("CosPhiL2"),
                new PowerFactorMeasure("CosPhiL3"),

                new FrequencyMeasure("Frequency") { ResourceName = SharedLocals.Frequency},

                new ThdMeasure("THDVL1"),
                new ThdMeasure("THDVL2"),
                new ThdMeasure("THDVL3"),
                new ThdMeasure("THDVL12"),
                new ThdMeasure("THDVL23"),
                new ThdMeasure("THDVL31"),
                new ThdMeasure("THDIL1"),
                new ThdMeasure("THDIL2"),
                new ThdMeasure("THDIL3"),
                new ThdMeasure("THDIN"),

                new PercentMeasure("UnbalancePhaseVoltage"),
                new PercentMeasure("UnbalanceLineVoltage"),
                new PercentMeasure("UnbalanceCurrent"),
            });

            // Energy counters: each kind and direction per phase and in total, e.g.
            // "ReactiveExportEnergyL2" or "ApparentNetEnergyTotal".
            var units = new Dictionary<string, string> { { "Active", "kWh" }, { "Reactive", "kvarh" }, { "Apparent", "kVAh" } };
            // Produces 3 kinds × 3 directions × 4 phases = 36 counters. For example, the Apparent
            // entry with Net and Total gives "ApparentNetEnergyTotal" in kVAh. Each name carries
            // its own kind, so the names and units do not depend on the dictionary's enumeration
            // order.
            foreach (var kind in units)
                foreach (var direction in new[] { "Import", "Export", "Net" })
                    foreach (var phase in new[] { "L1", "L2", "L3", "Total" })
                        _measureCollection.Add(new EnergyMeasure($"{kind.Key}{direction}Energy{phase}") { Unit = kind.Value });

            // Produces 12 tariff counters, an import and an export for each of tariffs 1 to 6,
            // which brings the collection to 91 measures.
            for (int i = 1; i <= 6; i++)
            {
                // No Unit is assigned to the tariff counters here, unlike the counters built in
                // the loop above.
                _measureCollection.Add(new EnergyMeasure($"ActiveImportEnergyTariff{i}"));
                _measureCollection.Add(new EnergyMeasure($"ActiveExportEnergyTariff{i}"));
            }
        }
    }
}
