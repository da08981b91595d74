/*
 * Builds the fixed list of measurements for a device and offers a command to reset its energy
 * counters. The constructor fills the inherited _measureCollection once, in a set order: phase,
 * neutral and ground currents with their maximum; source 1 and source 2 voltages, each with a
 * maximum; per-phase and total active, reactive and apparent power; seven energy counters; power
 * factor; two frequencies; and five temperatures. Display names come from localized resources
 * where they are set, and some carry a source or phase tag in front.
 */
namespace EkipConnect.Models.TruOne
{
    public class TruOneMeasures: MeasureCollectionBase
    {
        /// <summary>
        /// Each instance has all 49 entries added as soon as construction returns.
        /// </summary>
        public TruOneMeasures()
        {
            initMeasures();
        }

        /// <summary>
        /// AddRange appends rather than replaces, so anything the base class already put in
        /// _measureCollection stays ahead of these entries.
        /// </summary>
        private void initMeasures()
        {
            // For the S1 and S2 voltage maxima, the frequencies and the phase temperatures, the
            // label is the tag, a space, then the localized text read when this array is built,
            // for example "S1 " followed by the MaxVoltage text. Power units are set per entry.
            // The three active-energy counters set no Unit and keep the EnergyMeasure default,
            // while the reactive and apparent ones override it with kVARh and kVAh. The ids "S1"
            // to "S3" in the power block are apparent-power measures and are unrelated to the S1
            // prefix of the source voltages.
            _measureCollection.AddRange(new Measure[]{
                new CurrentMeasure("IL1"),
                new CurrentMeasure("IL2"),
                new CurrentMeasure("IL3"),
                new CurrentMeasure("INe"),
                new CurrentMeasure("IGnd"),
                new MaxPhaseMeasure("MaxCurrent")
                {
                    ResourceName = Resources.Localization.SharedLocals.MaxCurrent
                },
                new VoltageMeasure("S1U1"),
                new VoltageMeasure("S1U2"),
                new VoltageMeasure("S1U3"),
                new VoltageMeasure("S1U0"),
                new VoltageMeasure("S1U12"),
                new VoltageMeasure("S1U23"),
                new VoltageMeasure("S1U31"),
                new MaxPhaseMeasure("S1MaxVoltage")
                {
                    ResourceName = $"S1 {Resources.Localization.SharedLocals.MaxVoltage}"
                },
                new VoltageMeasure("S2U1"),
                new VoltageMeasure("S2U2"),
                new VoltageMeasure("S2U3"),
                new VoltageMeasure("S2U0"),
                new VoltageMeasure("S2U12"),
                new VoltageMeasure("S2U23"),
                new VoltageMeasure("S2U31"),
                new MaxPhaseMeasure("S2MaxVoltage")
                {
                    ResourceName = $"S2 {Resources.Localization.SharedLocals.MaxVoltage}"
                },
                new PowerMeasure("P1") { Unit = "kW " },
                new PowerMeasure("P2") { Unit = "kW " },
                new PowerMeasure("P3") { Unit = "kW " },
                new PowerMeasure("Ptot") { Unit = "kW " },
                new PowerMeasure("Q1") { Unit = "kVAR " },
                new PowerMeasure("Q2") { Unit = "kVAR " },
                new PowerMeasure("Q3") { Unit = "kVAR " },
                new PowerMeasure("Qtot") { Unit = "kVAR " },
                new PowerMeasure("S1") { Unit = "kVA " },
                new PowerMeasure("S2") { Unit = "kVA " },
                new PowerMeasure("S3") { Unit = "kVA " },
                new PowerMeasure("Stot") { Unit = "kVA " },
                new EnergyMeasure("ActiveEnergy")
                {
                    ResourceName = Resources.Localization.SharedLocals.ActiveEnergy
                },
                new EnergyMeasure("ActiveEnergyPositive")
                {
                    ResourceName = Resources.Localization.SharedLocals.ActiveEnergyPositive
                },
                new EnergyMeasure("ActiveEnergyNegative")
                {
                    ResourceName = Resources.Localization.SharedLocals.ActiveEnergyNegative
                },
                new EnergyMeasure("ReactiveEnergy")
                {
                    Unit = "kVARh",
                    ResourceName = Resources.Localization.SharedLocals.ReactiveEnergy
                },
                new EnergyMeasure("ReactiveEnergyPositive")
                {
                    Unit = "kVARh",
                    ResourceName = Resources.Localization.SharedLocals.ReactiveEnergyPositive
                },
                new EnergyMeasure("ReactiveEnergyNegative")
                {
                    Unit = "kVARh",
                    ResourceName = Resources.Localization.SharedLocals.ReactiveEnergyNegative
                },
                new EnergyMeasure("ApparentEnergy")
                {
                    Unit = "kVAh",
                    ResourceName = Resources.Localization.SharedLocals.ApparentEnergy
                },
                new PowerFactorMeasure("PowerFactor")
                {
                    ResourceName = Resources.Localization.SharedLocals.PowerFactor
                },
                new FrequencyMeasure("S1Frequency")
                {
                    ResourceName = $"S1 {Resources.Localization.SharedLocals.Frequency}"
                },
                new FrequencyMeasure("S2Frequency")
                {
                    ResourceName = $"S2 {Resources.Localization.SharedLocals.Frequency}"
                },
                new TemperatureMeasure("L1Temperature")
                {
                    ResourceName = $"L1 {Resources.Localization.SharedLocals.Temperature}"
                },
                new TemperatureMeasure("L2Temperature")
                {
                    ResourceName = $"L2 {Resources.Localization.SharedLocals.Temperature}"
                },
                new TemperatureMeasure("L3Temperature")
                {
                    ResourceName = $"L3 {Resources.Localization.SharedLocals.Temperature}"
                },
                new TemperatureMeasure("NeTemperature")
                {
                    ResourceName = $"Ne {Resources.Localization.SharedLocals.Temperature}"
                },
                new TemperatureMeasure("DeviceTemperature")
                {
                    ResourceName = Resources.Localization.SharedLocals.DeviceTemperature
                }
            });
        }
        
        /// <summary>
        /// Passes the fixed action name "EnergyCountersReset" to the inherited ExecuteAction;
        /// nothing in this class clears the energy values itself.
        /// </summary>
        public void EnergyCountersReset()
        {
            ExecuteAction("EnergyCountersReset");
        }
    }
}
