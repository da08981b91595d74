/*
 * Connects the model objects of the optional signalling modules `_2K2`, `_2K3` and `_4K` of an
 * Emax2 device to entries looked up by string id in `_map`: validity rules, variables and actions.
 * Each method reads its module from `_emax2.Modules` and returns at once when it is null.
 * Otherwise it calls `DeviceBindingHelper.SetBinding` once per property, passing the target
 * object, the property name as text and the map entry. The methods share the `_emax2` and `_map`
 * fields of the partial class, so both must be set before any of them runs. `bind2K2` and
 * `bind2K3` follow the same pattern with two inputs and two outputs, while the virtual `bind4K`
 * handles four of each and can be replaced by a derived binder.
 */
using EkipConnect.Models.Breakers.Signalling;
using System;

namespace EkipConnect.Models
{
    public abstract partial class Emax2Binder : IDeviceBinder<Emax2>
    {
        /// <summary>
        /// Binds every setting, status, information field and command of the `_2K2` module to ids
        /// under the "EkipSignalling2K2" prefix.
        /// </summary>
        protected void bind2K2()
        {
            _2K2Module m = _emax2.Modules._2K2;
            // An absent module is skipped without error, so its model stays unbound rather than
            // failing the whole device binding.
            if (m == null) return;

            // Module data
            DeviceBindingHelper.SetBinding(m, "IsValid", _map.GetValidityRuleById("EkipSignalling2K2"));
            // Array index and id suffix are paired by hand: index 0 goes with I21 and index 1 with
            // I22. Changing one without the other would silently bind a channel to the wrong
            // variables. `DigitalInputs` must hold at least two entries for these calls to reach
            // their targets.
            DeviceBindingHelper.SetBinding(m.DigitalInputs[0], "Delay", _map.GetVariableById("EkipSignalling2K2.InputI21.Delay"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[0], "Polarity", _map.GetVariableById("EkipSignalling2K2.InputI21.Polarity"));
            // Status ids sit under a separate "Status." branch, while settings such as Delay and
            // Polarity sit under the channel's own branch. Both forms are needed when adding a
            // channel.
            DeviceBindingHelper.SetBinding(m.DigitalInputs[0], "Status", _map.GetVariableById("EkipSignalling2K2.Status.InputI21"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[1], "Delay", _map.GetVariableById("EkipSignalling2K2.InputI22.Delay"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[1], "Polarity", _map.GetVariableById("EkipSignalling2K2.InputI22.Polarity"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[1], "Status", _map.GetVariableById("EkipSignalling2K2.Status.InputI22"));
            // Each output gets six bindings, four more than an input: MinActivationTime,
            // SignalSource, Latched and ContactType. Index 0 goes with O21 and index 1 with O22.
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "MinActivationTime", _map.GetVariableById("EkipSignalling2K2.OutputO21.MinActivationTime"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "Delay", _map.GetVariableById("EkipSignalling2K2.OutputO21.Delay"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "SignalSource", _map.GetVariableById("EkipSignalling2K2.OutputO21.SignalSource"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "Latched", _map.GetVariableById("EkipSignalling2K2.OutputO21.Latched"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "ContactType", _map.GetVariableById("EkipSignalling2K2.OutputO21.ContactType"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "Status", _map.GetVariableById("EkipSignalling2K2.Status.OutputO21"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "MinActivationTime", _map.GetVariableById("EkipSignalling2K2.OutputO22.MinActivationTime"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "Delay", _map.GetVariableById("EkipSignalling2K2.OutputO22.Delay"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "SignalSource", _map.GetVariableById("EkipSignalling2K2.OutputO22.SignalSource"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "Latched", _map.GetVariableById("EkipSignalling2K2.OutputO22.Latched"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "ContactType", _map.GetVariableById("EkipSignalling2K2.OutputO22.ContactType"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "Status", _map.GetVariableById("EkipSignalling2K2.Status.OutputO22"));

            // Module information
            DeviceBindingHelper.SetBinding(m, "HardwareVersion", _map.GetVariableById("EkipSignalling2K2.Information.HWVersion"));
            DeviceBindingHelper.SetBinding(m, "BootVersion", _map.GetVariableById("EkipSignalling2K2.Information.BootVersion"));
            DeviceBindingHelper.SetBinding(m, "SoftwareVersion", _map.GetVariableById("EkipSignalling2K2.Information.SWVersion"));
            DeviceBindingHelper.SetBinding(m, "SerialNumber", _map.GetVariableById("EkipSignalling2K2.Information.SerialNumber"));

            // Action
            DeviceBindingHelper.SetBinding(m, "Autotest", _map.GetActionById("EkipSignalling2K2.Commands.StartAutotest"), true);
            // The model property "SignalReset" maps to the id suffix "SignReset", so the two names
            // cannot be derived from each other.
            DeviceBindingHelper.SetBinding(m, "SignalReset", _map.GetActionById("EkipSignalling2K2.Commands.SignReset"), true);
        }

        /// <summary>
        /// Same sequence as `bind2K2`, with the "EkipSignalling2K3" prefix and channel numbers in
        /// the thirties. Edits to one of these two methods usually need matching edits in the
        /// other.
        /// </summary>
        protected void bind2K3()
        {
            _2K3Module m = _emax2.Modules._2K3;
            if (m == null) return;

            // Module data
            DeviceBindingHelper.SetBinding(m, "IsValid", _map.GetValidityRuleById("EkipSignalling2K3"));
            // Index 0 goes with I31 and index 1 with I32. Outputs below follow the same pattern
            // with O31 and O32.
            DeviceBindingHelper.SetBinding(m.DigitalInputs[0], "Delay", _map.GetVariableById("EkipSignalling2K3.InputI31.Delay"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[0], "Polarity", _map.GetVariableById("EkipSignalling2K3.InputI31.Polarity"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[0], "Status", _map.GetVariableById("EkipSignalling2K3.Status.InputI31"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[1], "Delay", _map.GetVariableById("EkipSignalling2K3.InputI32.Delay"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[1], "Polarity", _map.GetVariableById("EkipSignalling2K3.InputI32.Polarity"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[1], "Status", _map.GetVariableById("EkipSignalling2K3.Status.InputI32"));
            // Output 0 receives the same six properties as in `bind2K2`, in the same order.
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "MinActivationTime", _map.GetVariableById("EkipSignalling2K3.OutputO31.MinActivationTime"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "Delay", _map.GetVariableById("EkipSignalling2K3.OutputO31.Delay"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "SignalSource", _map.GetVariableById("EkipSignalling2K3.OutputO31.SignalSource"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "Latched", _map.GetVariableById("EkipSignalling2K3.OutputO31.Latched"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "ContactType", _map.GetVariableById("EkipSignalling2K3.OutputO31.ContactType"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "Status", _map.GetVariableById("EkipSignalling2K3.Status.OutputO31"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "MinActivationTime", _map.GetVariableById("EkipSignalling2K3.OutputO32.MinActivationTime"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "Delay", _map.GetVariableById("EkipSignalling2K3.OutputO32.Delay"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "SignalSource", _map.GetVariableById("EkipSignalling2K3.OutputO32.SignalSource"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "Latched", _map.GetVariableById("EkipSignalling2K3.OutputO32.Latched"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "ContactType", _map.GetVariableById("EkipSignalling2K3.OutputO32.ContactType"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "Status", _map.GetVariableById("EkipSignalling2K3.Status.OutputO32"));

            // Module information
            DeviceBindingHelper.SetBinding(m, "HardwareVersion", _map.GetVariableById("EkipSignalling2K3.Information.HWVersion"));
            DeviceBindingHelper.SetBinding(m, "BootVersion", _map.GetVariableById("EkipSignalling2K3.Information.BootVersion"));
            DeviceBindingHelper.SetBinding(m, "SoftwareVersion", _map.GetVariableById("EkipSignalling2K3.Information.SWVersion"));
            DeviceBindingHelper.SetBinding(m, "SerialNumber", _map.GetVariableById("EkipSignalling2K3.Information.SerialNumber"));

            // Action
            DeviceBindingHelper.SetBinding(m, "Autotest", _map.GetActionById("EkipSignalling2K3.Commands.StartAutotest"), true);
            DeviceBindingHelper.SetBinding(m, "SignalReset", _map.GetActionById("EkipSignalling2K3.Commands.SignReset"), true);
        }

        /// <summary>
        /// Virtual, unlike the two methods above, so a derived binder can substitute its own
        /// binding for the `_4K` module. It binds inputs 0 to 3 and outputs 0 to 3, so both
        /// collections must have at least four entries.
        /// </summary>
        protected virtual void bind4K()
        {
            _4KModule m = _emax2.Modules._4K;
            if (m == null) return;

            // Module data
            DeviceBindingHelper.SetBinding(m, "IsValid", _map.GetValidityRuleById("EkipSignalling4K"));
            // Channel numbers here start at 01. Index 0 goes with I01 and index 3 with I04,
            // following the pattern index plus one.
            DeviceBindingHelper.SetBinding(m.DigitalInputs[0], "Delay", _map.GetVariableById("EkipSignalling4K.InputI01.Delay"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[0], "Polarity", _map.GetVariableById("EkipSignalling4K.InputI01.Polarity"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[0], "Status", _map.GetVariableById("EkipSignalling4K.Status.InputI01"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[1], "Delay", _map.GetVariableById("EkipSignalling4K.InputI02.Delay"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[1], "Polarity", _map.GetVariableById("EkipSignalling4K.InputI02.Polarity"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[1], "Status", _map.GetVariableById("EkipSignalling4K.Status.InputI02"));
            // Inputs 2 and 3 get their own validity rule on top of the module-level one bound
            // above. Inputs 0 and 1 get none, so only the upper two inputs carry a per-channel
            // IsValid binding.
            DeviceBindingHelper.SetBinding(m.DigitalInputs[2], "IsValid", _map.GetValidityRuleById("EkipSignalling4K.InputI03"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[2], "Delay", _map.GetVariableById("EkipSignalling4K.InputI03.Delay"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[2], "Polarity", _map.GetVariableById("EkipSignalling4K.InputI03.Polarity"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[2], "Status", _map.GetVariableById("EkipSignalling4K.Status.InputI03"));
            // Same per-channel validity binding as input 2, using the id
            // "EkipSignalling4K.InputI04".
            DeviceBindingHelper.SetBinding(m.DigitalInputs[3], "IsValid", _map.GetValidityRuleById("EkipSignalling4K.InputI04"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[3], "Delay", _map.GetVariableById("EkipSignalling4K.InputI04.Delay"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[3], "Polarity", _map.GetVariableById("EkipSignalling4K.InputI04.Polarity"));
            DeviceBindingHelper.SetBinding(m.DigitalInputs[3], "Status", _map.GetVariableById("EkipSignalling4K.Status.InputI04"));
            // Outputs follow the same six-property pattern as the 2K modules. Index 0 goes with
            // O01 and index 3 with O04.
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "MinActivationTime", _map.GetVariableById("EkipSignalling4K.OutputO01.MinActivationTime"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "Delay", _map.GetVariableById("EkipSignalling4K.OutputO01.Delay"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "SignalSource", _map.GetVariableById("EkipSignalling4K.OutputO01.SignalSource"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "Latched", _map.GetVariableById("EkipSignalling4K.OutputO01.Latched"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "ContactType", _map.GetVariableById("EkipSignalling4K.OutputO01.ContactType"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[0], "Status", _map.GetVariableById("EkipSignalling4K.Status.OutputO01"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "MinActivationTime", _map.GetVariableById("EkipSignalling4K.OutputO02.MinActivationTime"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "Delay", _map.GetVariableById("EkipSignalling4K.OutputO02.Delay"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "SignalSource", _map.GetVariableById("EkipSignalling4K.OutputO02.SignalSource"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "Latched", _map.GetVariableById("EkipSignalling4K.OutputO02.Latched"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "ContactType", _map.GetVariableById("EkipSignalling4K.OutputO02.ContactType"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[1], "Status", _map.GetVariableById("EkipSignalling4K.Status.OutputO02"));
            // The third output, index 2, is bound to the O03 ids.
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[2], "MinActivationTime", _map.GetVariableById("EkipSignalling4K.OutputO03.MinActivationTime"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[2], "Delay", _map.GetVariableById("EkipSignalling4K.OutputO03.Delay"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[2], "SignalSource", _map.GetVariableById("EkipSignalling4K.OutputO03.SignalSource"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[2], "Latched", _map.GetVariableById("EkipSignalling4K.OutputO03.Latched"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[2], "ContactType", _map.GetVariableById("EkipSignalling4K.OutputO03.ContactType"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[2], "Status", _map.GetVariableById("EkipSignalling4K.Status.OutputO03"));
            // The fourth output, index 3, is bound to the O04 ids. It is the last entry this
            // method reads from `DigitalOutputs`.
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[3], "MinActivationTime", _map.GetVariableById("EkipSignalling4K.OutputO04.MinActivationTime"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[3], "Delay", _map.GetVariableById("EkipSignalling4K.OutputO04.Delay"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[3], "SignalSource", _map.GetVariableById("EkipSignalling4K.OutputO04.SignalSource"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[3], "Latched", _map.GetVariableById("EkipSignalling4K.OutputO04.Latched"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[3], "ContactType", _map.GetVariableById("EkipSignalling4K.OutputO04.ContactType"));
            DeviceBindingHelper.SetBinding(m.DigitalOutputs[3], "Status", _map.GetVariableById("EkipSignalling4K.Status.OutputO04"));

            // Action
            DeviceBindingHelper.SetBinding(m, "Autotest", _map.GetActionById("EkipSignalling4K.Commands.SignTest"), true);
            // The reset command uses the same "SignReset" suffix as the 2K modules and is passed
            // with the same `true` argument.
            DeviceBindingHelper.SetBinding(m, "SignalReset", _map.GetActionById("EkipSignalling4K.Commands.SignReset"), true);
        }
    }
}
