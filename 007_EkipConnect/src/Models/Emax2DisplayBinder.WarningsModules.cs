/*
 * Connects the display device model's warning settings and modules to the device map: each warning
 * object of the two warning sets is looked up by set and warning key, then its IsValid property is
 * bound to a validity rule and its setting properties to map variables, all by string identifiers.
 * The bindings for set A and set B follow the same pattern and differ only in the set key and the
 * OtherSettingsA or OtherSettingsB id prefix. Both rely on the _emax2d model and _map fields
 * shared by the class. Module binding runs the base class's binding first and then two further
 * steps.
 */
namespace EkipConnect.Models
{
    public partial class Emax2DisplayBinder : Emax2Binder, IDeviceBinder<Emax2Display>
    {
        /// <summary>
        /// Binds set A fully before set B; each helper fetches its own warning objects, so the two
        /// calls share no local state.
        /// </summary>
        protected override void bindWarnings()
        {
            bindWarningsSetA();
            bindWarningsSetB();
        }

        /// <summary>
        /// Uses set key "SetA" with id prefix "OtherSettingsA"; each validity rule id is the group
        /// name alone, while each variable id adds a field suffix to that group, e.g.
        /// "OtherSettingsA.VoltageStability" for IsValid and "OtherSettingsA.VoltageStability.Time"
        /// for Time.
        /// </summary>
        private void bindWarningsSetA()
        {
            // The as casts yield null rather than throwing when the stored warning is of a
            // different type, and that null is then what every SetBinding call below receives for
            // that warning.
            var voltageStabilityWarning = _emax2d.WarningSets["SetA"].Warnings["VoltageStability"] as VoltageStabilityWarning;
            var frequencyStabilityWarning = _emax2d.WarningSets["SetA"].Warnings["FrequencyStability"] as FrequencyStabilityWarning;
            var frequencyWarning = _emax2d.WarningSets["SetA"].Warnings["Frequency"] as FrequencyWarning;

            //рассчитываем валидность для расширенных настроек предупреждений
            DeviceBindingHelper.SetBinding(voltageStabilityWarning, "IsValid", _map.GetValidityRuleById("OtherSettingsA.VoltageStability"));
            DeviceBindingHelper.SetBinding(frequencyStabilityWarning, "IsValid", _map.GetValidityRuleById("OtherSettingsA.FrequencyStability"));
            // The warning key here is "Frequency", but its map group is "FrequencyWarnings", so
            // the two names must not be made to match by copying one into the other.
            DeviceBindingHelper.SetBinding(frequencyWarning, "IsValid", _map.GetValidityRuleById("OtherSettingsA.FrequencyWarnings"));

            // Property names are passed as strings, so renaming Enabled, Source, ThresholdUp,
            // ThresholdDown or Time on the warning types is not caught by the compiler and must be
            // matched here.
            DeviceBindingHelper.SetBinding(voltageStabilityWarning, "Enabled", _map.GetVariableById("OtherSettingsA.VoltageStability.Status"));
            DeviceBindingHelper.SetBinding(voltageStabilityWarning, "Source", _map.GetVariableById("OtherSettingsA.VoltageStability.Source"));
            DeviceBindingHelper.SetBinding(voltageStabilityWarning, "ThresholdUp", _map.GetVariableById("OtherSettingsA.VoltageStability.ThresholdUp"));
            DeviceBindingHelper.SetBinding(voltageStabilityWarning, "ThresholdDown", _map.GetVariableById("OtherSettingsA.VoltageStability.ThresholdDown"));
            DeviceBindingHelper.SetBinding(voltageStabilityWarning, "Time", _map.GetVariableById("OtherSettingsA.VoltageStability.Time"));


            DeviceBindingHelper.SetBinding(frequencyStabilityWarning, "Enabled", _map.GetVariableById("OtherSettingsA.FrequencyStability.Status"));
            DeviceBindingHelper.SetBinding(frequencyStabilityWarning, "Source", _map.GetVariableById("OtherSettingsA.FrequencyStability.Source"));
            DeviceBindingHelper.SetBinding(frequencyStabilityWarning, "ThresholdUp", _map.GetVariableById("OtherSettingsA.FrequencyStability.ThresholdUp"));
            DeviceBindingHelper.SetBinding(frequencyStabilityWarning, "ThresholdDown", _map.GetVariableById("OtherSettingsA.FrequencyStability.ThresholdDown"));
            DeviceBindingHelper.SetBinding(frequencyStabilityWarning, "Time", _map.GetVariableById("OtherSettingsA.FrequencyStability.Time"));


            // The map's FW1 and FW2 fields feed the First and Second property groups: FW1Enable
            // goes to FirstEnabled, FW2Threshold to SecondThreshold, and likewise for Direction.
            DeviceBindingHelper.SetBinding(frequencyWarning, "FirstEnabled", _map.GetVariableById("OtherSettingsA.FrequencyWarnings.FW1Enable"));
            DeviceBindingHelper.SetBinding(frequencyWarning, "FirstDirection", _map.GetVariableById("OtherSettingsA.FrequencyWarnings.FW1Direction"));
            DeviceBindingHelper.SetBinding(frequencyWarning, "FirstThreshold", _map.GetVariableById("OtherSettingsA.FrequencyWarnings.FW1Threshold"));
            DeviceBindingHelper.SetBinding(frequencyWarning, "SecondEnabled", _map.GetVariableById("OtherSettingsA.FrequencyWarnings.FW2Enable"));
            DeviceBindingHelper.SetBinding(frequencyWarning, "SecondDirection", _map.GetVariableById("OtherSettingsA.FrequencyWarnings.FW2Direction"));
            DeviceBindingHelper.SetBinding(frequencyWarning, "SecondThreshold", _map.GetVariableById("OtherSettingsA.FrequencyWarnings.FW2Threshold"));
        }

        /// <summary>
        /// Mirrors bindWarningsSetA with "SetB" and "OtherSettingsB"; a change to one set's
        /// bindings needs the same change here so both sets stay bound alike.
        /// </summary>
        private void bindWarningsSetB()
        {
            var voltageStabilityWarning = _emax2d.WarningSets["SetB"].Warnings["VoltageStability"] as VoltageStabilityWarning;
            var frequencyStabilityWarning = _emax2d.WarningSets["SetB"].Warnings["FrequencyStability"] as FrequencyStabilityWarning;
            var frequencyWarning = _emax2d.WarningSets["SetB"].Warnings["Frequency"] as FrequencyWarning;

            //рассчитываем валидность для расширенных настроек предупреждений
            DeviceBindingHelper.SetBinding(voltageStabilityWarning, "IsValid", _map.GetValidityRuleById("OtherSettingsB.VoltageStability"));
            DeviceBindingHelper.SetBinding(frequencyStabilityWarning, "IsValid", _map.GetValidityRuleById("OtherSettingsB.FrequencyStability"));
            DeviceBindingHelper.SetBinding(frequencyWarning, "IsValid", _map.GetValidityRuleById("OtherSettingsB.FrequencyWarnings"));

            DeviceBindingHelper.SetBinding(voltageStabilityWarning, "Enabled", _map.GetVariableById("OtherSettingsB.VoltageStability.Status"));
            DeviceBindingHelper.SetBinding(voltageStabilityWarning, "Source", _map.GetVariableById("OtherSettingsB.VoltageStability.Source"));
            DeviceBindingHelper.SetBinding(voltageStabilityWarning, "ThresholdUp", _map.GetVariableById("OtherSettingsB.VoltageStability.ThresholdUp"));
            DeviceBindingHelper.SetBinding(voltageStabilityWarning, "ThresholdDown", _map.GetVariableById("OtherSettingsB.VoltageStability.ThresholdDown"));
            DeviceBindingHelper.SetBinding(voltageStabilityWarning, "Time", _map.GetVariableById("OtherSettingsB.VoltageStability.Time"));


            DeviceBindingHelper.SetBinding(frequencyStabilityWarning, "Enabled", _map.GetVariableById("OtherSettingsB.FrequencyStability.Status"));
            DeviceBindingHelper.SetBinding(frequencyStabilityWarning, "Source", _map.GetVariableById("OtherSettingsB.FrequencyStability.Source"));
            DeviceBindingHelper.SetBinding(frequencyStabilityWarning, "ThresholdUp", _map.GetVariableById("OtherSettingsB.FrequencyStability.ThresholdUp"));
            DeviceBindingHelper.SetBinding(frequencyStabilityWarning, "ThresholdDown", _map.GetVariableById("OtherSettingsB.FrequencyStability.ThresholdDown"));
            DeviceBindingHelper.SetBinding(frequencyStabilityWarning, "Time", _map.GetVariableById("OtherSettingsB.FrequencyStability.Time"));


            DeviceBindingHelper.SetBinding(frequencyWarning, "FirstEnabled", _map.GetVariableById("OtherSettingsB.FrequencyWarnings.FW1Enable"));
            DeviceBindingHelper.SetBinding(frequencyWarning, "FirstDirection", _map.GetVariableById("OtherSettingsB.FrequencyWarnings.FW1Direction"));
            DeviceBindingHelper.SetBinding(frequencyWarning, "FirstThreshold", _map.GetVariableById("OtherSettingsB.FrequencyWarnings.FW1Threshold"));
            DeviceBindingHelper.SetBinding(frequencyWarning, "SecondEnabled", _map.GetVariableById("OtherSettingsB.FrequencyWarnings.FW2Enable"));
            DeviceBindingHelper.SetBinding(frequencyWarning, "SecondDirection", _map.GetVariableById("OtherSettingsB.FrequencyWarnings.FW2Direction"));
            DeviceBindingHelper.SetBinding(frequencyWarning, "SecondThreshold", _map.GetVariableById("OtherSettingsB.FrequencyWarnings.FW2Threshold"));
        }

        protected override void bindModules()
        {
            // The base class's module bindings are set up before the two additional calls that
            // follow.
            base.bindModules();

            bind3T1();
            bind3T2();
        }
    }
}
