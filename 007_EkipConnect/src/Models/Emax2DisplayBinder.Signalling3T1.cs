/*
 * Binds the 3T1 signalling module of an Emax2 display to variables in _map, property by property,
 * but only when the device actually has that module. The method takes the module from _emax2d and
 * returns at once if it is null. Otherwise it calls DeviceBindingHelper with a target object, a
 * property name given as a string, and a variable that _map looks up from a dotted id. It binds
 * the module's validity rule, then four inputs keyed I41, I44, I43 and I42, each with its measure,
 * three alarm thresholds and two sets of three protection thresholds, and last the module's
 * version and serial fields.
 */
using EkipConnect.Resources;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.Breakers.Configuration;

namespace EkipConnect.Models
{
    public partial class Emax2DisplayBinder : Emax2Binder, IDeviceBinder<Emax2Display>
    {
        /// <summary>
        /// Protected and virtual, so a derived binder can replace or extend how this module is
        /// wired. The method returns nothing and signals nothing. Its only effect is the sequence
        /// of DeviceBindingHelper calls, so a call that is dropped here leaves that property
        /// unbound without any error from this method. Property names are passed as strings, so the
        /// compiler does not check them, and renaming a property on the module, input, measure or
        /// threshold types means updating the matching literal here by hand.
        /// </summary>
        protected virtual void bind3T1()
        {
            // The module is read once into a local, so every binding below targets the same
            // instance even if _emax2d.Modules._3T1 is replaced while this method runs.
            _3T1Module module = _emax2d.Modules._3T1;
            // A null module means the device has no 3T1 module fitted, and nothing should be bound
            // for it.
            if (module == null)
            {
                // Leaving here is required and not only tidy: every input binding below
                // dereferences module.Inputs, which would throw a NullReferenceException on a null
                // module. When the module is missing, the validity binding is also skipped.
                return;
            }
            // --- Module
            DeviceBindingHelper.SetBinding(module, "IsValid", _map.GetValidityRuleById("EkipSignalling3T1"));
            // --- Sensor 4-20mA
            DeviceBindingHelper.SetBinding(module.Inputs["I41"], "Enabled", _map.GetVariableById("EkipSignalling3T1.Setup.EnableSensor420mA"));
            // The three AlarmThreshold properties sit on the input object itself and are bound to
            // WarningAlarms ids. They are separate from the SetA and SetB threshold objects
            // further down, which are bound to OtherSettings ids, so the two groups must not be
            // confused when one of them is changed.
            DeviceBindingHelper.SetBinding(module.Inputs["I41"], "AlarmThreshold1", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1Sensor420mATHR1"));
            // This is the second alarm threshold of the same input. The digit in the property name
            // matches the THR digit in the id, and the two need to stay paired.
            DeviceBindingHelper.SetBinding(module.Inputs["I41"], "AlarmThreshold2", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1Sensor420mATHR2"));
            // This is the third and last alarm threshold for I41. All four inputs in this method
            // get exactly these three alarm bindings.
            DeviceBindingHelper.SetBinding(module.Inputs["I41"], "AlarmThreshold3", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1Sensor420mATHR3"));
            // On the current-sensor input, Measure.Value has a single binding with no fourth
            // argument. The PT100 inputs below instead bind the same property three times with
            // distinct tags.
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.CurrentSensor420mA"));
            // Index 0 of SetAThresholds pairs with THR1 in the id, index 1 with THR2 and index 2
            // with THR3. The code assumes each threshold collection holds at least three entries.
            // Each threshold object gets four bindings: Enabled, Hysteresis, HysteresisDirection
            // and Value.
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetAThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR1Protection"));
            // On this input, Hysteresis has a single binding per threshold. Compare the PT100
            // blocks, where it is bound three times.
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR1Hysteresis"));
            // The property name and the id suffix differ here: HysteresisDirection is fed from the
            // variable whose id ends in Config, not from one named after the property.
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetAThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR1Config"));
            // This is the threshold level for the first set-A threshold, taken from the id without
            // a THR suffix qualifier.
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR1"));
            // This is the second set-A threshold (index 1 ↔ THR2), with the same four properties
            // in the same order as index 0.
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetAThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR2Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR2Hysteresis"));
            // As with index 0, the Config id feeds HysteresisDirection.
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetAThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR2Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR2"));
            // This is the third set-A threshold (index 2 ↔ THR3), the highest index used on any
            // threshold collection in this method.
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetAThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR3Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR3Hysteresis"));
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetAThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR3Config"));
            // This ends the set-A thresholds for I41. Set B below repeats them with the
            // OtherSettingsB prefix.
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.Sensor420mATHR3"));
            // The set-B block mirrors set A line for line. Only the collection (SetBThresholds)
            // and the id prefix (OtherSettingsB instead of OtherSettingsA) differ, so any edit to
            // one set normally has to be made to the other as well.
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetBThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.Sensor420mATHR1Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.Sensor420mATHR1Hysteresis"));
            // This is set B's Config-to-HysteresisDirection pairing, matching set A.
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetBThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.Sensor420mATHR1Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.Sensor420mATHR1"));
            // This is the second set-B threshold (index 1 ↔ THR2).
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetBThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.Sensor420mATHR2Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.Sensor420mATHR2Hysteresis"));
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetBThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.Sensor420mATHR2Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.Sensor420mATHR2"));
            // This is the third set-B threshold (index 2 ↔ THR3).
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetBThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.Sensor420mATHR3Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.Sensor420mATHR3Hysteresis"));
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetBThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.Sensor420mATHR3Config"));
            // This ends the I41 block: 1 enable, 3 alarm thresholds, 1 measure and 2 × 3 × 4
            // threshold bindings, 29 calls in all.
            DeviceBindingHelper.SetBinding(module.Inputs["I41"].SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.Sensor420mATHR3"));
            // --- Sensor PT100_1
            DeviceBindingHelper.SetBinding(module.Inputs["I44"], "Enabled", _map.GetVariableById("EkipSignalling3T1.Setup.EnablePT10001"));
            // Unlike every other call here, TrySetBinding receives _map and the raw id string
            // instead of a variable already resolved by GetVariableById. The lookup is therefore
            // left to the helper. The current-sensor input has no SensorType binding at all, and
            // this property is bound only on the three PT100 inputs.
            DeviceBindingHelper.TrySetBinding(module.Inputs["I44"], "SensorType", _map, "EkipSignalling3T1.Setup.SelectorPT10001");
            // These alarm thresholds follow the I41 pattern, but with PT10001 ids.
            DeviceBindingHelper.SetBinding(module.Inputs["I44"], "AlarmThreshold1", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10001THR1"));
            DeviceBindingHelper.SetBinding(module.Inputs["I44"], "AlarmThreshold2", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10001THR2"));
            // This is the last alarm threshold for I44.
            DeviceBindingHelper.SetBinding(module.Inputs["I44"], "AlarmThreshold3", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10001THR3"));
            // Measure.Value is bound three times on this input, once per measure id. The fourth
            // string argument (TemperatureMinV310C, TemperatureMinV310F, TemperatureMaxV309) is
            // the only thing that differs between the calls on this same property, and it copies
            // the suffix of its id.
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10001MinV310C"), "TemperatureMinV310C");
            // This is the second of the three Measure.Value bindings. Its tag ends in F where the
            // previous one ends in C, matching the id.
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10001MinV310F"), "TemperatureMinV310F");
            // This is the third Measure.Value binding. Its tag and id both end in MaxV309 rather
            // than a MinV310 form.
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10001MaxV309"), "TemperatureMaxV309");
            // On PT100 inputs, Enabled and HysteresisDirection still get one binding per
            // threshold, while Hysteresis and Value get three each, tagged the same way as the
            // measure. That makes eight calls per threshold instead of four.
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR1Protection"));
            // The Hysteresis tags take the form Hysteresis plus the id suffix, so the tag prefix
            // always matches the property name being bound.
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR1HysteresisMaxV309"), "HysteresisMaxV309");
            // This is the MinV310C variant of the same Hysteresis property.
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR1HysteresisMinV310C"), "HysteresisMinV310C");
            // This is the MinV310F variant, the last of the three Hysteresis bindings for this
            // threshold.
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR1HysteresisMinV310F"), "HysteresisMinV310F");
            // HysteresisDirection has no variants and reads from the single Config id, as on the
            // current-sensor input.
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR1Config"));
            // The Value bindings use the tags ValueMaxV309, ValueMinV310C and ValueMinV310F, which
            // parallel the Hysteresis tags above.
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR1MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR1MinV310C"), "ValueMinV310C");
            // This is the last of the three Value bindings for the first set-A threshold of I44.
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR1MinV310F"), "ValueMinV310F");
            // This is the second set-A threshold (index 1 ↔ THR2), with the same eight-call
            // pattern.
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR2Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR2HysteresisMaxV309"), "HysteresisMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR2HysteresisMinV310C"), "HysteresisMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR2HysteresisMinV310F"), "HysteresisMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR2Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR2MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR2MinV310C"), "ValueMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR2MinV310F"), "ValueMinV310F");
            // This is the third set-A threshold (index 2 ↔ THR3).
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR3Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR3HysteresisMaxV309"), "HysteresisMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR3HysteresisMinV310C"), "HysteresisMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR3HysteresisMinV310F"), "HysteresisMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR3Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR3MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR3MinV310C"), "ValueMinV310C");
            // This ends set A for I44.
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10001THR3MinV310F"), "ValueMinV310F");
            // Set B repeats set A for I44, with OtherSettingsB ids and SetBThresholds. The tags
            // are identical between the sets, so only the collection and the id prefix distinguish
            // them.
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR1Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR1HysteresisMaxV309"), "HysteresisMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR1HysteresisMinV310C"), "HysteresisMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR1HysteresisMinV310F"), "HysteresisMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR1Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR1MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR1MinV310C"), "ValueMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR1MinV310F"), "ValueMinV310F");
            // This is the second set-B threshold (index 1 ↔ THR2).
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR2Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR2HysteresisMaxV309"), "HysteresisMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR2HysteresisMinV310C"), "HysteresisMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR2HysteresisMinV310F"), "HysteresisMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR2Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR2MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR2MinV310C"), "ValueMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR2MinV310F"), "ValueMinV310F");
            // This is the third set-B threshold (index 2 ↔ THR3).
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR3Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR3HysteresisMaxV309"), "HysteresisMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR3HysteresisMinV310C"), "HysteresisMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR3HysteresisMinV310F"), "HysteresisMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR3Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR3MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR3MinV310C"), "ValueMinV310C");
            // This ends the I44 block: 1 enable, 1 sensor type, 3 alarm thresholds, 3 measures and
            // 2 × 3 × 8 threshold bindings, 56 calls in all.
            DeviceBindingHelper.SetBinding(module.Inputs["I44"].SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10001THR3MinV310F"), "ValueMinV310F");
            // --- Sensor PT100_2
            DeviceBindingHelper.SetBinding(module.Inputs["I43"], "Enabled", _map.GetVariableById("EkipSignalling3T1.Setup.EnablePT10002"));
            // The PT100 input keys run opposite to the sensor numbers: PT10001 ids go to I44,
            // PT10002 to I43 and PT10003 to I42. A change to a key or an id in one block moves
            // that data to a different input, so the pairing must be checked against these ids.
            DeviceBindingHelper.TrySetBinding(module.Inputs["I43"], "SensorType", _map, "EkipSignalling3T1.Setup.SelectorPT10002");
            // These alarm thresholds use PT10002 ids on I43. Apart from the id number, the block
            // matches the I44 block.
            DeviceBindingHelper.SetBinding(module.Inputs["I43"], "AlarmThreshold1", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10002THR1"));
            DeviceBindingHelper.SetBinding(module.Inputs["I43"], "AlarmThreshold2", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10002THR2"));
            DeviceBindingHelper.SetBinding(module.Inputs["I43"], "AlarmThreshold3", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10002THR3"));
            // These are the same three tagged Measure.Value bindings as on I44, with PT10002 ids.
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10002MinV310C"), "TemperatureMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10002MinV310F"), "TemperatureMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10002MaxV309"), "TemperatureMaxV309");
            // Set-A thresholds for I43 follow the eight-calls-per-index pattern.
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR1Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR1HysteresisMaxV309"), "HysteresisMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR1HysteresisMinV310C"), "HysteresisMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR1HysteresisMinV310F"), "HysteresisMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR1Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR1MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR1MinV310C"), "ValueMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR1MinV310F"), "ValueMinV310F");
            // This is the second set-A threshold of I43 (index 1 ↔ THR2).
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR2Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR2HysteresisMaxV309"), "HysteresisMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR2HysteresisMinV310C"), "HysteresisMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR2HysteresisMinV310F"), "HysteresisMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR2Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR2MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR2MinV310C"), "ValueMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR2MinV310F"), "ValueMinV310F");
            // This is the third set-A threshold of I43 (index 2 ↔ THR3).
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR3Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR3HysteresisMaxV309"), "HysteresisMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR3HysteresisMinV310C"), "HysteresisMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR3HysteresisMinV310F"), "HysteresisMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR3Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR3MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR3MinV310C"), "ValueMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10002THR3MinV310F"), "ValueMinV310F");
            // Set-B thresholds for I43 mirror its set A, with OtherSettingsB ids.
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR1Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR1HysteresisMaxV309"), "HysteresisMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR1HysteresisMinV310C"), "HysteresisMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR1HysteresisMinV310F"), "HysteresisMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR1Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR1MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR1MinV310C"), "ValueMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR1MinV310F"), "ValueMinV310F");
            // This is the second set-B threshold of I43.
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR2Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR2HysteresisMaxV309"), "HysteresisMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR2HysteresisMinV310C"), "HysteresisMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR2HysteresisMinV310F"), "HysteresisMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR2Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR2MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR2MinV310C"), "ValueMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR2MinV310F"), "ValueMinV310F");
            // This is the third set-B threshold of I43.
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR3Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR3HysteresisMaxV309"), "HysteresisMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR3HysteresisMinV310C"), "HysteresisMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR3HysteresisMinV310F"), "HysteresisMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR3Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR3MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR3MinV310C"), "ValueMinV310C");
            // This ends the I43 block, which has the same 56 calls as I44.
            DeviceBindingHelper.SetBinding(module.Inputs["I43"].SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10002THR3MinV310F"), "ValueMinV310F");
            // --- Sensor PT100_3
            DeviceBindingHelper.SetBinding(module.Inputs["I42"], "Enabled", _map.GetVariableById("EkipSignalling3T1.Setup.EnablePT10003"));
            // I42 carries PT100 number three, completing the reversed key order. As with the other
            // PT100 inputs, its sensor type goes through TrySetBinding with the raw id.
            DeviceBindingHelper.TrySetBinding(module.Inputs["I42"], "SensorType", _map, "EkipSignalling3T1.Setup.SelectorPT10003");
            // These alarm thresholds use PT10003 ids on I42.
            DeviceBindingHelper.SetBinding(module.Inputs["I42"], "AlarmThreshold1", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10003THR1"));
            DeviceBindingHelper.SetBinding(module.Inputs["I42"], "AlarmThreshold2", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10003THR2"));
            DeviceBindingHelper.SetBinding(module.Inputs["I42"], "AlarmThreshold3", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T1PT10003THR3"));
            // These are the tagged Measure.Value bindings for I42, with PT10003 ids.
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10003MinV310C"), "TemperatureMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10003MinV310F"), "TemperatureMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].Measure, "Value", _map.GetVariableById("EkipSignalling3T1.Measures.SensorsPT10003MaxV309"), "TemperatureMaxV309");
            // Set-A thresholds for I42 follow the same eight-call layout.
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR1Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR1HysteresisMaxV309"), "HysteresisMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR1HysteresisMinV310C"), "HysteresisMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR1HysteresisMinV310F"), "HysteresisMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR1Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR1MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR1MinV310C"), "ValueMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR1MinV310F"), "ValueMinV310F");
            // This is the second set-A threshold of I42.
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR2Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR2HysteresisMaxV309"), "HysteresisMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR2HysteresisMinV310C"), "HysteresisMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR2HysteresisMinV310F"), "HysteresisMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR2Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR2MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR2MinV310C"), "ValueMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR2MinV310F"), "ValueMinV310F");
            // This is the third set-A threshold of I42.
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR3Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR3HysteresisMaxV309"), "HysteresisMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR3HysteresisMinV310C"), "HysteresisMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR3HysteresisMinV310F"), "HysteresisMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR3Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR3MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR3MinV310C"), "ValueMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T1Protection.PT10003THR3MinV310F"), "ValueMinV310F");
            // Set-B thresholds for I42 mirror its set A, with OtherSettingsB ids.
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR1Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR1HysteresisMaxV309"), "HysteresisMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR1HysteresisMinV310C"), "HysteresisMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR1HysteresisMinV310F"), "HysteresisMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR1Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR1MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR1MinV310C"), "ValueMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR1MinV310F"), "ValueMinV310F");
            // This is the second set-B threshold of I42.
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR2Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR2HysteresisMaxV309"), "HysteresisMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR2HysteresisMinV310C"), "HysteresisMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR2HysteresisMinV310F"), "HysteresisMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR2Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR2MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR2MinV310C"), "ValueMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR2MinV310F"), "ValueMinV310F");
            // This is the third set-B threshold of I42.
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR3Protection"));
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR3HysteresisMaxV309"), "HysteresisMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR3HysteresisMinV310C"), "HysteresisMinV310C");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR3HysteresisMinV310F"), "HysteresisMinV310F");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR3Config"));
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR3MaxV309"), "ValueMaxV309");
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR3MinV310C"), "ValueMinV310C");
            // This ends the I42 block and the last of the input bindings. Together with I41, the
            // four inputs account for 29 + 3 × 56 = 197 calls.
            DeviceBindingHelper.SetBinding(module.Inputs["I42"].SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T1Protection.PT10003THR3MinV310F"), "ValueMinV310F");
            // --- Module information
            DeviceBindingHelper.SetBinding(module, "HardwareVersion", _map.GetVariableById("EkipSignalling3T1.Information.HWVersion"));
            // The information fields are bound on the module object itself, like IsValid at the
            // top, and not on an input. There is one binding per property and no tags.
            DeviceBindingHelper.SetBinding(module, "BootVersion", _map.GetVariableById("EkipSignalling3T1.Information.BootVersion"));
            // The property is SoftwareVersion, while the id ends in SWVersion. As with
            // HardwareVersion and HWVersion, the names do not match literally.
            DeviceBindingHelper.SetBinding(module, "SoftwareVersion", _map.GetVariableById("EkipSignalling3T1.Information.SWVersion"));
            // The serial number is the final binding, and after it the method returns with no
            // further work.
            DeviceBindingHelper.SetBinding(module, "SerialNumber", _map.GetVariableById("EkipSignalling3T1.Information.SerialNumber"));
        }
    }
}
