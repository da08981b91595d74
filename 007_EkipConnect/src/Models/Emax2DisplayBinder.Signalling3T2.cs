/*
 * Ties the 3T2 signalling module of the Emax2 display model to entries of the device map, so that
 * each model property is linked to a named map variable through DeviceBindingHelper. bind3T2 reads
 * the module from _emax2d.Modules and stops if it is absent. Otherwise it binds the module's
 * validity, then one input held as sensor420mA and three PT100 inputs taken from t.Inputs, and
 * finally the module's information fields. Each input gets an Enabled flag, three alarm
 * thresholds, a measured value and two threshold sets, A and B, of three entries each. The PT100
 * inputs also get a SensorType, and some of their properties have several map sources, told apart
 * by a text label.
 */
using EkipConnect.Models.Breakers.Signalling;
using System;

namespace EkipConnect.Models
{
	public partial class Emax2DisplayBinder : Emax2Binder, IDeviceBinder<Emax2Display>
	{
		/// <summary>
		/// Declared protected virtual, so a subclass can replace the whole 3T2 binding, and an
		/// override that skips the base call binds none of what follows. The method returns
		/// nothing. Its only effects are the SetBinding and TrySetBinding calls it makes.
		/// </summary>
		protected virtual void bind3T2()
		{
			// The module comes from the device model held in _emax2d. Every binding below hangs
			// off this one instance t, so t must be resolved before any input is looked up.
			_3T2Module t = _emax2d.Modules._3T2;
			// On a device model without the 3T2 module this is null. The method then binds
			// nothing, not even IsValid or the information fields at the end.
			if (t == null)
			{
				// This early return is the only guard in the method. Past it, the inputs, their
				// Measure objects and their threshold arrays are dereferenced without null checks,
				// so they must exist whenever the module does.
				return;
			}
			// IsValid is the one binding that uses GetValidityRuleById instead of GetVariableById,
			// so the module's validity comes from a validity rule in the map rather than from a
			// plain variable. Every call in this method passes true as its last argument. The
			// fourth argument is null wherever a property has a single map source.
			DeviceBindingHelper.SetBinding(t, "IsValid", _map.GetValidityRuleById("EkipSignalling3T2"), null, true);

			// Key I51 is looked up in t.Inputs once. The reference is reused for all bindings of
			// this input, including its Measure and both threshold arrays.
			var sensor420mA = t.Inputs["I51"];
			// The enable flag comes from the EkipSignalling3T2.Setup group, which also holds the
			// enable flags and selectors of the three PT100 inputs further down.
			DeviceBindingHelper.SetBinding(sensor420mA, "Enabled", _map.GetVariableById("EkipSignalling3T2.Setup.EnableSensor420mA"), null, true);

			// Warnings STPTU310MODEVO-1160
			DeviceBindingHelper.SetBinding(sensor420mA, "AlarmThreshold1", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2Sensor420mATHR1"), null, true);
			// The AlarmThreshold properties sit on the input object itself and are fed from the
			// WarningAlarms.OtherWarningsAlarms group. They are separate from the threshold
			// settings in SetAThresholds and SetBThresholds below. The digit in each property name
			// matches the THR digit in its id.
			DeviceBindingHelper.SetBinding(sensor420mA, "AlarmThreshold2", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2Sensor420mATHR2"), null, true);
			// Property names reach the helper as plain strings, so the compiler does not catch a
			// misspelt name such as AlarmThreshold3.
			DeviceBindingHelper.SetBinding(sensor420mA, "AlarmThreshold3", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2Sensor420mATHR3"), null, true);

			// The measured value binds to Value on sensor420mA.Measure, not on the input, and has
			// only one map source, so the label stays null. The PT100 inputs differ here: their
			// Measure.Value has three sources.
			DeviceBindingHelper.SetBinding(sensor420mA.Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.CurrentSensor420mA"), null, true);

			// Soglia 0
			DeviceBindingHelper.SetBinding(sensor420mA.SetAThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR1Protection"), null, true);
			// Array index and THR number are offset by one: SetAThresholds[0] uses the THR1 ids,
			// [1] uses THR2 and [2] uses THR3. Changing an index means changing the digit in every
			// id of that block as well.
			DeviceBindingHelper.SetBinding(sensor420mA.SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR1Hysteresis"), null, true);
			// HysteresisDirection is fed by the map variable whose id ends in Config. Every
			// threshold entry in the method uses this same pairing.
			DeviceBindingHelper.SetBinding(sensor420mA.SetAThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR1Config"), null, true);
			// Each set-A entry of sensor420mA gets the same four properties: Enabled from the id
			// ending in Protection, Hysteresis, HysteresisDirection and Value. All four come from
			// ids under OtherSettingsA.EkipSignalling3T2Protection.
			DeviceBindingHelper.SetBinding(sensor420mA.SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR1"), null, true);
			// Soglia 1
			DeviceBindingHelper.SetBinding(sensor420mA.SetAThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR2Protection"), null, true);
			DeviceBindingHelper.SetBinding(sensor420mA.SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR2Hysteresis"), null, true);
			DeviceBindingHelper.SetBinding(sensor420mA.SetAThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR2Config"), null, true);
			// Example of how an id is built: for SetAThresholds[1], the prefix
			// OtherSettingsA.EkipSignalling3T2Protection. is followed by the input tag Sensor420mA
			// and then THR2, which gives the id on this line.
			DeviceBindingHelper.SetBinding(sensor420mA.SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR2"), null, true);
			// Soglia 2
			DeviceBindingHelper.SetBinding(sensor420mA.SetAThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR3Protection"), null, true);
			DeviceBindingHelper.SetBinding(sensor420mA.SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR3Hysteresis"), null, true);
			DeviceBindingHelper.SetBinding(sensor420mA.SetAThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR3Config"), null, true);
			// After this line, indices 0 to 2 of the set-A array of sensor420mA are bound. This
			// method binds no other index of that array.
			DeviceBindingHelper.SetBinding(sensor420mA.SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.Sensor420mATHR3"), null, true);

			// Set B mirrors set A line for line: same indices, same four properties and same id
			// tails, with only the group prefix changed from OtherSettingsA to OtherSettingsB. The
			// two blocks stay in step only if they are edited together.
			DeviceBindingHelper.SetBinding(sensor420mA.SetBThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.Sensor420mATHR1Protection"), null, true);
			DeviceBindingHelper.SetBinding(sensor420mA.SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.Sensor420mATHR1Hysteresis"), null, true);
			DeviceBindingHelper.SetBinding(sensor420mA.SetBThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.Sensor420mATHR1Config"), null, true);
			// SetBThresholds[0] again maps to THR1. The offset of one between index and id digit
			// holds in set B just as in set A.
			DeviceBindingHelper.SetBinding(sensor420mA.SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.Sensor420mATHR1"), null, true);
			DeviceBindingHelper.SetBinding(sensor420mA.SetBThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.Sensor420mATHR2Protection"), null, true);
			DeviceBindingHelper.SetBinding(sensor420mA.SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.Sensor420mATHR2Hysteresis"), null, true);
			DeviceBindingHelper.SetBinding(sensor420mA.SetBThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.Sensor420mATHR2Config"), null, true);
			DeviceBindingHelper.SetBinding(sensor420mA.SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.Sensor420mATHR2"), null, true);
			DeviceBindingHelper.SetBinding(sensor420mA.SetBThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.Sensor420mATHR3Protection"), null, true);
			DeviceBindingHelper.SetBinding(sensor420mA.SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.Sensor420mATHR3Hysteresis"), null, true);
			DeviceBindingHelper.SetBinding(sensor420mA.SetBThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.Sensor420mATHR3Config"), null, true);
			// This is the last sensor420mA binding. This input gets twelve threshold calls per set
			// (three entries times four properties) and no SensorType.
			DeviceBindingHelper.SetBinding(sensor420mA.SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.Sensor420mATHR3"), null, true);

			// pt100Sensor1 comes from key I54, while pt100Sensor2 and pt100Sensor3 use I53 and
			// I52. The sensor number rises as the key falls, so the PT10001 ids land on I54,
			// PT10002 on I53 and PT10003 on I52.
			var pt100Sensor1 = t.Inputs["I54"];
			// The enable flag comes from EnablePT10001 in the Setup group, matching the PT10001
			// part of every id in this block.
			DeviceBindingHelper.SetBinding(pt100Sensor1, "Enabled", _map.GetVariableById("EkipSignalling3T2.Setup.EnablePT10001"), null, true);
			// SensorType is the only property bound through TrySetBinding. That call receives the
			// map and the id string instead of a variable already resolved by GetVariableById, so
			// the lookup of this id happens inside the helper. The same call is made for the other
			// two PT100 inputs and not for sensor420mA.
			DeviceBindingHelper.TrySetBinding(pt100Sensor1, "SensorType", _map, "EkipSignalling3T2.Setup.SelectorPT10001", null, true);
			// The three alarm thresholds use ids of the form EkipSignalling3T2PT10001THRn under
			// WarningAlarms.OtherWarningsAlarms, where n from 1 to 3 matches AlarmThresholdn.
			DeviceBindingHelper.SetBinding(pt100Sensor1, "AlarmThreshold1", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10001THR1"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor1, "AlarmThreshold2", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10001THR2"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor1, "AlarmThreshold3", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10001THR3"), null, true);

			// Measure.Value of a PT100 input has three map sources, registered on this line and
			// the next two. The fourth argument, here TemperatureMinV310C, is what tells these
			// bindings of the same property apart; it is the id's suffix with Temperature in
			// front.
			DeviceBindingHelper.SetBinding(pt100Sensor1.Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10001MinV310C"), "TemperatureMinV310C", true);
			// This is the second source for the same Value property: id suffix MinV310F, label
			// TemperatureMinV310F. This method only registers all three sources; which one is in
			// effect is not decided here.
			DeviceBindingHelper.SetBinding(pt100Sensor1.Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10001MinV310F"), "TemperatureMinV310F", true);
			// This is the third source, suffix MaxV309. Every label in the method follows one
			// rule: the role (Temperature, Hysteresis or Value) followed by the id's suffix. So
			// MaxV309 becomes TemperatureMaxV309 here.
			DeviceBindingHelper.SetBinding(pt100Sensor1.Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10001MaxV309"), "TemperatureMaxV309", true);

			// Enabled has one source per threshold entry, so its label is null, as for the
			// sensor420mA thresholds.
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR1Protection"), null, true);
			// Hysteresis of a PT100 threshold entry has three labelled sources: HysteresisMaxV309,
			// HysteresisMinV310C and HysteresisMinV310F. A PT100 entry therefore takes eight
			// calls, against four for a sensor420mA entry.
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR1HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR1HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR1HysteresisMinV310F"), "HysteresisMinV310F", true);
			// HysteresisDirection keeps a single source, the id ending in THR1Config, so its label
			// is null even though the properties around it have three labelled sources each.
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR1Config"), null, true);
			// Value uses the same three suffixes as Hysteresis, with Value in front of each label.
			// For example, the id ending PT10001THR1MinV310C gives the label ValueMinV310C on the
			// next line.
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR1MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR1MinV310C"), "ValueMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR1MinV310F"), "ValueMinV310F", true);

			// Index 1 of set A uses the THR2 ids. Its eight calls repeat the order used for index
			// 0: Enabled, three Hysteresis, HysteresisDirection, three Value.
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR2Protection"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR2HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR2HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR2HysteresisMinV310F"), "HysteresisMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR2Config"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR2MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR2MinV310C"), "ValueMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR2MinV310F"), "ValueMinV310F", true);

			// Index 2 of set A uses the THR3 ids and completes set A for pt100Sensor1: three
			// entries of eight calls, twenty-four in all.
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR3Protection"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR3HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR3HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR3HysteresisMinV310F"), "HysteresisMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR3Config"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR3MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR3MinV310C"), "ValueMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10001THR3MinV310F"), "ValueMinV310F", true);

			// Set B of pt100Sensor1 repeats the set-A block with the OtherSettingsB prefix. Its
			// labels are the same strings as in set A, so only the target object, not the label,
			// distinguishes a set-B binding from its set-A twin.
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR1Protection"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR1HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR1HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR1HysteresisMinV310F"), "HysteresisMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR1Config"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR1MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR1MinV310C"), "ValueMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR1MinV310F"), "ValueMinV310F", true);

			// Set-B index 1 maps to THR2, as in set A.
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR2Protection"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR2HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR2HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR2HysteresisMinV310F"), "HysteresisMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR2Config"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR2MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR2MinV310C"), "ValueMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR2MinV310F"), "ValueMinV310F", true);

			// Set-B index 2 uses the THR3 ids and is the last threshold entry bound for
			// pt100Sensor1.
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR3Protection"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR3HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR3HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR3HysteresisMinV310F"), "HysteresisMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR3Config"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR3MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR3MinV310C"), "ValueMinV310C", true);
			// After this line, pt100Sensor1 has had 1 + 1 + 3 + 3 + 48 = 56 calls: Enabled,
			// SensorType, three alarm thresholds, three Measure sources and two sets of 24
			// threshold calls.
			DeviceBindingHelper.SetBinding(pt100Sensor1.SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10001THR3MinV310F"), "ValueMinV310F", true);

			// This is the second PT100 input, key I53. Its block is the first PT100 block with
			// PT10001 replaced by PT10002 in every id and Setup name, and with the labels
			// unchanged.
			var pt100Sensor2 = t.Inputs["I53"];
			// The variable pt100Sensor2, the key I53 and the digit 2 in EnablePT10002 and the ids
			// below must change together. A mismatch would bind this input to another input's
			// settings.
			DeviceBindingHelper.SetBinding(pt100Sensor2, "Enabled", _map.GetVariableById("EkipSignalling3T2.Setup.EnablePT10002"), null, true);
			// SensorType again goes through TrySetBinding with the id string rather than through
			// GetVariableById.
			DeviceBindingHelper.TrySetBinding(pt100Sensor2, "SensorType", _map, "EkipSignalling3T2.Setup.SelectorPT10002", null, true);
			// The alarm thresholds of the second input use the ids ending PT10002THR1 to
			// PT10002THR3.
			DeviceBindingHelper.SetBinding(pt100Sensor2, "AlarmThreshold1", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10002THR1"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor2, "AlarmThreshold2", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10002THR2"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor2, "AlarmThreshold3", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10002THR3"), null, true);

			// The three labelled Measure sources are the same as for pt100Sensor1. The identical
			// labels are kept apart only because pt100Sensor2.Measure is a different target.
			DeviceBindingHelper.SetBinding(pt100Sensor2.Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10002MinV310C"), "TemperatureMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10002MinV310F"), "TemperatureMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10002MaxV309"), "TemperatureMaxV309", true);

			// Set-A entries of the second input follow the same eight-call pattern, starting with
			// index 0 and the THR1 ids.
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR1Protection"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR1HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR1HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR1HysteresisMinV310F"), "HysteresisMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR1Config"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR1MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR1MinV310C"), "ValueMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR1MinV310F"), "ValueMinV310F", true);

			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR2Protection"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR2HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR2HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR2HysteresisMinV310F"), "HysteresisMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR2Config"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR2MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR2MinV310C"), "ValueMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR2MinV310F"), "ValueMinV310F", true);

			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR3Protection"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR3HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR3HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR3HysteresisMinV310F"), "HysteresisMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR3Config"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR3MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR3MinV310C"), "ValueMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10002THR3MinV310F"), "ValueMinV310F", true);

			// Set B of the second input uses the OtherSettingsB prefix, with indices 0 to 2 mapped
			// to THR1 to THR3.
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR1Protection"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR1HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR1HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR1HysteresisMinV310F"), "HysteresisMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR1Config"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR1MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR1MinV310C"), "ValueMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR1MinV310F"), "ValueMinV310F", true);

			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR2Protection"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR2HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR2HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR2HysteresisMinV310F"), "HysteresisMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR2Config"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR2MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR2MinV310C"), "ValueMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR2MinV310F"), "ValueMinV310F", true);

			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR3Protection"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR3HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR3HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR3HysteresisMinV310F"), "HysteresisMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR3Config"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR3MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR3MinV310C"), "ValueMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor2.SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10002THR3MinV310F"), "ValueMinV310F", true);

			// This is the third PT100 input, key I52, the lowest of the three PT100 keys. Every id
			// in this block carries PT10003.
			var pt100Sensor3 = t.Inputs["I52"];
			// EnablePT10003 and SelectorPT10003 carry the same digit as the threshold ids of this
			// input.
			DeviceBindingHelper.SetBinding(pt100Sensor3, "Enabled", _map.GetVariableById("EkipSignalling3T2.Setup.EnablePT10003"), null, true);
			DeviceBindingHelper.TrySetBinding(pt100Sensor3, "SensorType", _map, "EkipSignalling3T2.Setup.SelectorPT10003", null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor3, "AlarmThreshold1", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10003THR1"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor3, "AlarmThreshold2", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10003THR2"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor3, "AlarmThreshold3", _map.GetVariableById("WarningAlarms.OtherWarningsAlarms.EkipSignalling3T2PT10003THR3"), null, true);

			// The Measure sources of the third input have the same three labels as for the other
			// two PT100 inputs.
			DeviceBindingHelper.SetBinding(pt100Sensor3.Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10003MinV310C"), "TemperatureMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10003MinV310F"), "TemperatureMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.Measure, "Value", _map.GetVariableById("EkipSignalling3T2.Measures.SensorsPT10003MaxV309"), "TemperatureMaxV309", true);

			// Set A of the third input follows the eight-call pattern per entry, index 0 with the
			// THR1 ids.
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR1Protection"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR1HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR1HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR1HysteresisMinV310F"), "HysteresisMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR1Config"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR1MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR1MinV310C"), "ValueMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[0], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR1MinV310F"), "ValueMinV310F", true);

			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR2Protection"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR2HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR2HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR2HysteresisMinV310F"), "HysteresisMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR2Config"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR2MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR2MinV310C"), "ValueMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[1], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR2MinV310F"), "ValueMinV310F", true);

			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR3Protection"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR3HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR3HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR3HysteresisMinV310F"), "HysteresisMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR3Config"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR3MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR3MinV310C"), "ValueMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetAThresholds[2], "Value", _map.GetVariableById("OtherSettingsA.EkipSignalling3T2Protection.PT10003THR3MinV310F"), "ValueMinV310F", true);

			// Set B of the third input is the last threshold block in the method.
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[0], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR1Protection"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR1HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR1HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[0], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR1HysteresisMinV310F"), "HysteresisMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[0], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR1Config"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR1MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR1MinV310C"), "ValueMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[0], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR1MinV310F"), "ValueMinV310F", true);

			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[1], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR2Protection"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR2HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR2HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[1], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR2HysteresisMinV310F"), "HysteresisMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[1], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR2Config"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR2MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR2MinV310C"), "ValueMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[1], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR2MinV310F"), "ValueMinV310F", true);

			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[2], "Enabled", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR3Protection"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR3HysteresisMaxV309"), "HysteresisMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR3HysteresisMinV310C"), "HysteresisMinV310C", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[2], "Hysteresis", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR3HysteresisMinV310F"), "HysteresisMinV310F", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[2], "HysteresisDirection", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR3Config"), null, true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR3MaxV309"), "ValueMaxV309", true);
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR3MinV310C"), "ValueMinV310C", true);
			// This ends the input bindings. The method has used four keys of t.Inputs, I51 to I54,
			// and no others.
			DeviceBindingHelper.SetBinding(pt100Sensor3.SetBThresholds[2], "Value", _map.GetVariableById("OtherSettingsB.EkipSignalling3T2Protection.PT10003THR3MinV310F"), "ValueMinV310F", true);

			// The last four bindings target the module t itself rather than an input. All come
			// from the EkipSignalling3T2.Information group, each with one source and a null label.
			DeviceBindingHelper.SetBinding(t, "HardwareVersion", _map.GetVariableById("EkipSignalling3T2.Information.HWVersion"), null, true);
			// BootVersion has the same name on the model and in the id. HardwareVersion and
			// SoftwareVersion map to HWVersion and SWVersion, because the property name is the
			// string argument and not the id.
			DeviceBindingHelper.SetBinding(t, "BootVersion", _map.GetVariableById("EkipSignalling3T2.Information.BootVersion"), null, true);
			DeviceBindingHelper.SetBinding(t, "SoftwareVersion", _map.GetVariableById("EkipSignalling3T2.Information.SWVersion"), null, true);
			// These calls run after every input binding, so if any earlier call throws, execution
			// leaves the method before the information fields are bound.
			DeviceBindingHelper.SetBinding(t, "SerialNumber", _map.GetVariableById("EkipSignalling3T2.Information.SerialNumber"), null, true);
		}
	}
}
