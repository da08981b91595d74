/*
 * Builds a fixed list of 34 measures when constructed: three phase currents, six voltages, twelve
 * power values in groups of four, four power factors, frequency, temperature and seven energy
 * totals. Each entry is added once, in the listed order, to the _measureCollection list held by
 * MeasureCollectionBase. Frequency, temperature and the energy entries also get a localized
 * ResourceName.
 */
using EkipConnect.Resources.Localization;
using System.Collections.Generic;

namespace EkipConnect.Models.ITS2
{
    /// <summary>
    /// Unlike the 3T modules, which pass their measures to the MeasureCollectionBase constructor,
    /// this class fills the inherited list itself after construction.
    /// </summary>
    public class MeasureCollection : MeasureCollectionBase
    {
        public MeasureCollection()
        {
            // The base constructor has already run at this point, so the inherited
            // _measureCollection must exist by then, or AddRange would throw
            // NullReferenceException.
            initMeasures();
        }

        /// <summary>
        /// Power entries set their unit per group: P1 to Ptot use kW, Q1 to Qtot use kVAR, and S1
        /// to Stot use kVA.
        /// </summary>
        private void initMeasures()
        {
            // Entries without an explicit ResourceName or Unit rely on the defaults of their
            // measure type. Active energy entries carry the unit "kWh", reactive energy "kVARh"
            // and apparent energy "kVAh".
            _measureCollection.AddRange(new List<Measure>
            {
                new CurrentMeasure("IL1"),
                new CurrentMeasure("IL2"),
                new CurrentMeasure("IL3"),

                new VoltageMeasure("V1"),
                new VoltageMeasure("V2"),
                new VoltageMeasure("V3"),
                new VoltageMeasure("V12"),
                new VoltageMeasure("V23"),
                new VoltageMeasure("V31"),

                new PowerMeasure("P1") {Unit = "kW"},
                new PowerMeasure("P2") {Unit = "kW"},
                new PowerMeasure("P3") {Unit = "kW"},
                new PowerMeasure("Ptot") {Unit = "kW"},

                new PowerMeasure("Q1") {Unit = "kVAR"},
                new PowerMeasure("Q2") {Unit = "kVAR"},
                new PowerMeasure("Q3") {Unit = "kVAR"},
                new PowerMeasure("Qtot") {Unit = "kVAR"},

                new PowerMeasure("S1") {Unit = "kVA"},
                new PowerMeasure("S2") {Unit = "kVA"},
                new PowerMeasure("S3") {Unit = "kVA"},
                new PowerMeasure("Stot") {Unit = "kVA"},

                new PowerFactorMeasure("cosfi1"),
                new PowerFactorMeasure("cosfi2"),
                new PowerFactorMeasure("cosfi3"),
                new PowerFactorMeasure("cosfitot"),

                new FrequencyMeasure("Frequency") { ResourceName = SharedLocals.Frequency},
                new TemperatureMeasure("Temperature") { ResourceName = SharedLocals.Temperature},

                new EnergyMeasure("ActiveEnergyPositive") {Unit = "kWh", ResourceName = SharedLocals.ActiveEnergyPositive},
                new EnergyMeasure("ActiveEnergyNegative") {Unit = "kWh", ResourceName = SharedLocals.ActiveEnergyNegative},
                new EnergyMeasure("ActiveEnergyTotal") {Unit = "kWh", ResourceName = SharedLocals.ActiveEnergyTotal},

                new EnergyMeasure("ReactiveEnergyPositive") {Unit = "kVARh", ResourceName = SharedLocals.ReactiveEnergyPositive},
                new EnergyMeasure("ReactiveEnergyNegative") {Unit = "kVARh", ResourceName = SharedLocals.ReactiveEnergyNegative},
                new EnergyMeasure("ReactiveEnergyTotal") {Unit = "kVARh", ResourceName = SharedLocals.ReactiveEnergyTotal},

                new EnergyMeasure("ApparentEnergyTotal") {Unit = "kVAh", ResourceName = SharedLocals.ApparentEnergyTotal},

            });
        }


    }



}
