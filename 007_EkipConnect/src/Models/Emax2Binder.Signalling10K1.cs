/*
 * Connects one signalling module of the Emax2 device model to entries in the binder's map, so that
 * each module property is tied to a map entry looked up by a string id. The method reads the
 * module from _emax2.Modules and the entries from _map, both of which are shared state of the
 * partial Emax2Binder class, and hands each property-name and entry pair to
 * DeviceBindingHelper.SetBinding. The bindings are grouped in a fixed sequence: the validity rule,
 * eleven digital inputs, ten digital outputs, four information fields and finally two commands.
 * Each group follows a regular pattern that ties a list index to a channel suffix in the id, and
 * the comments below trace that pattern.
 */
namespace EkipConnect.Models
{
    public abstract partial class Emax2Binder : IDeviceBinder<Emax2>
    {
        /// <summary>
        /// Makes one SetBinding call per bound property and returns nothing. The module always
        /// comes from _emax2 and the entries always come from _map. The method only passes property
        /// names and map entries to the helper, so the actual effect of each binding depends on
        /// DeviceBindingHelper.SetBinding. Every id begins with the same "EkipSignalling10K1"
        /// prefix. An id or property name that is mistyped still compiles, because each one is a
        /// plain string that the compiler cannot check against the map or the model.
        /// </summary>
        protected void bind10K1()
        {
            // The module is read once into a local variable, and every call below binds properties
            // on this same object or on its DigitalInputs and DigitalOutputs entries.
            var mod = _emax2.Modules._10K1;
            // When the device model has no such module, the method returns here and binds nothing.
            // This also means the fixed list indexes below are never reached on a null module, and
            // no error is raised for that case.
            if (mod == null) return;

            // The validity rule is fetched with GetValidityRuleById, which is a separate lookup
            // from GetVariableById and GetActionById used further down. IsValid is bound to a rule
            // rather than to a plain variable, and it is bound before any of the channel
            // properties.
            DeviceBindingHelper.SetBinding(mod, "IsValid", 
                _map.GetValidityRuleById("EkipSignalling10K1"));

            // Each input channel gets three bindings: Delay, Polarity and Status. The Delay and
            // Polarity ids sit under the channel's own branch, for example "InputI11.Delay". The
            // Status id instead sits under a shared "Status" branch, for example
            // "Status.InputI11". A new channel has to follow both id shapes.
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[0], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.InputI11.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[0], "Polarity", 
                _map.GetVariableById("EkipSignalling10K1.InputI11.Polarity"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[0], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.InputI11"));
            // List index n maps to channel suffix "I1" followed by n+1. Tracing the first cases:
            // index 0 gives I11, index 1 gives I12, and so on up to index 10, which gives I111.
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[1], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.InputI12.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[1], "Polarity", 
                _map.GetVariableById("EkipSignalling10K1.InputI12.Polarity"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[1], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.InputI12"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[2], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.InputI13.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[2], "Polarity", 
                _map.GetVariableById("EkipSignalling10K1.InputI13.Polarity"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[2], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.InputI13"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[3], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.InputI14.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[3], "Polarity", 
                _map.GetVariableById("EkipSignalling10K1.InputI14.Polarity"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[3], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.InputI14"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[4], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.InputI15.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[4], "Polarity", 
                _map.GetVariableById("EkipSignalling10K1.InputI15.Polarity"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[4], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.InputI15"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[5], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.InputI16.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[5], "Polarity", 
                _map.GetVariableById("EkipSignalling10K1.InputI16.Polarity"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[5], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.InputI16"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[6], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.InputI17.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[6], "Polarity", 
                _map.GetVariableById("EkipSignalling10K1.InputI17.Polarity"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[6], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.InputI17"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[7], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.InputI18.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[7], "Polarity", 
                _map.GetVariableById("EkipSignalling10K1.InputI18.Polarity"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[7], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.InputI18"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[8], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.InputI19.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[8], "Polarity", 
                _map.GetVariableById("EkipSignalling10K1.InputI19.Polarity"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[8], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.InputI19"));
            // Index 9 is the first case where n+1 has two digits. It yields "InputI110", formed as
            // "I1" followed by "10", and not I20 or any other spacing. Index 10 then yields
            // "InputI111" in the same way.
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[9], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.InputI110.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[9], "Polarity", 
                _map.GetVariableById("EkipSignalling10K1.InputI110.Polarity"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[9], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.InputI110"));
            // This is the highest input index used. DigitalInputs therefore needs at least eleven
            // entries when the module is present. Indexing past the end of the collection throws
            // before any later bindings are made, so the outputs, information fields and commands
            // would all be left unbound.
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[10], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.InputI111.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[10], "Polarity", 
                _map.GetVariableById("EkipSignalling10K1.InputI111.Polarity"));
            DeviceBindingHelper.SetBinding(mod.DigitalInputs[10], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.InputI111"));

            // Each output channel gets six bindings: MinActivationTime, Delay, SignalSource,
            // Latched, ContactType and Status. Five of these ids are taken from the channel's own
            // branch, "OutputO1" followed by index+1. Status is again taken from the shared
            // "Status" branch.
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[0], "MinActivationTime", 
                _map.GetVariableById("EkipSignalling10K1.OutputO11.MinActivationTime"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[0], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.OutputO11.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[0], "SignalSource", 
                _map.GetVariableById("EkipSignalling10K1.OutputO11.SignalSource"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[0], "Latched", 
                _map.GetVariableById("EkipSignalling10K1.OutputO11.Latched"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[0], "ContactType", 
                _map.GetVariableById("EkipSignalling10K1.OutputO11.ContactType"));
            // This is the first output Status binding. As with the inputs, its id is
            // "Status.OutputO11" rather than "OutputO11.Status", so status ids for inputs and
            // outputs are grouped together under one branch while settings stay per channel.
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[0], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.OutputO11"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[1], "MinActivationTime", 
                _map.GetVariableById("EkipSignalling10K1.OutputO12.MinActivationTime"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[1], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.OutputO12.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[1], "SignalSource", 
                _map.GetVariableById("EkipSignalling10K1.OutputO12.SignalSource"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[1], "Latched", 
                _map.GetVariableById("EkipSignalling10K1.OutputO12.Latched"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[1], "ContactType", 
                _map.GetVariableById("EkipSignalling10K1.OutputO12.ContactType"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[1], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.OutputO12"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[2], "MinActivationTime", 
                _map.GetVariableById("EkipSignalling10K1.OutputO13.MinActivationTime"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[2], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.OutputO13.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[2], "SignalSource", 
                _map.GetVariableById("EkipSignalling10K1.OutputO13.SignalSource"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[2], "Latched", 
                _map.GetVariableById("EkipSignalling10K1.OutputO13.Latched"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[2], "ContactType", 
                _map.GetVariableById("EkipSignalling10K1.OutputO13.ContactType"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[2], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.OutputO13"));
            // Index 3 maps to O14. This is the same index-plus-one rule the inputs use, so the
            // list position and the id suffix must change together whenever channels are added or
            // reordered.
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[3], "MinActivationTime", 
                _map.GetVariableById("EkipSignalling10K1.OutputO14.MinActivationTime"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[3], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.OutputO14.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[3], "SignalSource", 
                _map.GetVariableById("EkipSignalling10K1.OutputO14.SignalSource"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[3], "Latched", 
                _map.GetVariableById("EkipSignalling10K1.OutputO14.Latched"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[3], "ContactType", 
                _map.GetVariableById("EkipSignalling10K1.OutputO14.ContactType"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[3], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.OutputO14"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[4], "MinActivationTime", 
                _map.GetVariableById("EkipSignalling10K1.OutputO15.MinActivationTime"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[4], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.OutputO15.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[4], "SignalSource", 
                _map.GetVariableById("EkipSignalling10K1.OutputO15.SignalSource"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[4], "Latched", 
                _map.GetVariableById("EkipSignalling10K1.OutputO15.Latched"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[4], "ContactType", 
                _map.GetVariableById("EkipSignalling10K1.OutputO15.ContactType"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[4], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.OutputO15"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[5], "MinActivationTime", 
                _map.GetVariableById("EkipSignalling10K1.OutputO16.MinActivationTime"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[5], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.OutputO16.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[5], "SignalSource", 
                _map.GetVariableById("EkipSignalling10K1.OutputO16.SignalSource"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[5], "Latched", 
                _map.GetVariableById("EkipSignalling10K1.OutputO16.Latched"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[5], "ContactType", 
                _map.GetVariableById("EkipSignalling10K1.OutputO16.ContactType"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[5], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.OutputO16"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[6], "MinActivationTime", 
                _map.GetVariableById("EkipSignalling10K1.OutputO17.MinActivationTime"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[6], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.OutputO17.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[6], "SignalSource", 
                _map.GetVariableById("EkipSignalling10K1.OutputO17.SignalSource"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[6], "Latched", 
                _map.GetVariableById("EkipSignalling10K1.OutputO17.Latched"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[6], "ContactType", 
                _map.GetVariableById("EkipSignalling10K1.OutputO17.ContactType"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[6], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.OutputO17"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[7], "MinActivationTime", 
                _map.GetVariableById("EkipSignalling10K1.OutputO18.MinActivationTime"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[7], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.OutputO18.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[7], "SignalSource", 
                _map.GetVariableById("EkipSignalling10K1.OutputO18.SignalSource"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[7], "Latched", 
                _map.GetVariableById("EkipSignalling10K1.OutputO18.Latched"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[7], "ContactType", 
                _map.GetVariableById("EkipSignalling10K1.OutputO18.ContactType"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[7], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.OutputO18"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[8], "MinActivationTime", 
                _map.GetVariableById("EkipSignalling10K1.OutputO19.MinActivationTime"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[8], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.OutputO19.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[8], "SignalSource", 
                _map.GetVariableById("EkipSignalling10K1.OutputO19.SignalSource"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[8], "Latched", 
                _map.GetVariableById("EkipSignalling10K1.OutputO19.Latched"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[8], "ContactType", 
                _map.GetVariableById("EkipSignalling10K1.OutputO19.ContactType"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[8], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.OutputO19"));
            // Index 9 is the last output and maps to "OutputO110", formed as "O1" followed by
            // "10". Outputs stop at ten channels while inputs go to eleven, so DigitalOutputs
            // needs at least ten entries. The two lists are not indexed in parallel, and the
            // eleventh input has no matching output.
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[9], "MinActivationTime", 
                _map.GetVariableById("EkipSignalling10K1.OutputO110.MinActivationTime"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[9], "Delay", 
                _map.GetVariableById("EkipSignalling10K1.OutputO110.Delay"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[9], "SignalSource", 
                _map.GetVariableById("EkipSignalling10K1.OutputO110.SignalSource"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[9], "Latched", 
                _map.GetVariableById("EkipSignalling10K1.OutputO110.Latched"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[9], "ContactType", 
                _map.GetVariableById("EkipSignalling10K1.OutputO110.ContactType"));
            DeviceBindingHelper.SetBinding(mod.DigitalOutputs[9], "Status", 
                _map.GetVariableById("EkipSignalling10K1.Status.OutputO110"));

            // The four information bindings target the module object itself rather than a channel.
            // Here the property names and id leaves differ: HardwareVersion maps to HWVersion,
            // BootVersion to BootSWVersion and SoftwareVersion to SWVersion. As a result, neither
            // name can be derived from the other when editing these lines.
            DeviceBindingHelper.SetBinding(mod, "HardwareVersion",
                _map.GetVariableById("EkipSignalling10K1.Information.HWVersion"));
            DeviceBindingHelper.SetBinding(mod, "BootVersion", 
                _map.GetVariableById("EkipSignalling10K1.Information.BootSWVersion"));
            DeviceBindingHelper.SetBinding(mod, "SoftwareVersion", 
                _map.GetVariableById("EkipSignalling10K1.Information.SWVersion"));
            // SerialNumber is the only information field whose property name and id leaf are the
            // same.
            DeviceBindingHelper.SetBinding(mod, "SerialNumber", 
                _map.GetVariableById("EkipSignalling10K1.Information.SerialNumber"));
            // The command bindings look up their entries with GetActionById instead of
            // GetVariableById. They are also the only calls in this method that pass a third
            // argument, true, to SetBinding. Autotest is bound to the id leaf StartAutotest.
            DeviceBindingHelper.SetBinding(mod, "Autotest", 
                _map.GetActionById("EkipSignalling10K1.Commands.StartAutotest"), true);
            // SignalReset follows the same action form as Autotest, including the extra true
            // argument, but its id leaf is the shorter SignReset. This is the last binding, so it
            // runs only if every indexed channel above was reachable.
            DeviceBindingHelper.SetBinding(mod, "SignalReset", 
                _map.GetActionById("EkipSignalling10K1.Commands.SignReset"), true);
        }
    }
}
