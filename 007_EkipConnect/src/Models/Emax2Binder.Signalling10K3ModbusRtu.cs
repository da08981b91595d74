/*
 * Binds the properties of three optional Emax2 modules to entries looked up by string id in _map,
 * using DeviceBindingHelper.SetBinding. Each of the three methods takes its module from
 * _emax2.Modules, returns at once when that module is null, and binds IsValid to a validity rule
 * before the module's other properties. bind10K3 reaches ten digital inputs and ten digital
 * outputs by fixed index. The two Modbus RTU methods bind version, network and flash CRC values,
 * and they pass the CRC result through a pair of conversion lambdas. Every map id is a string
 * literal, so the compiler cannot check it against the map.
 */
using EkipConnect.Modbus;

namespace EkipConnect.Models
{
    public abstract partial class Emax2Binder: IDeviceBinder<Emax2>
    {

        #region Methods

        /// <summary>
        /// Ties the Signalling 10K3 module to the map in four groups: validity, the ten digital
        /// inputs, the ten digital outputs, then version information and two commands. The ids
        /// follow a fixed pattern in which collection index n stands for channel I3(n+1) or
        /// O3(n+1). Module properties are named with nameof, so a rename of a module property
        /// carries through to these calls. The per-channel names such as "Delay" and "Polarity" are
        /// plain strings, so they must be edited by hand if the channel classes change.
        /// </summary>
        protected void bind10K3()
        {
            // Taken from the Modules container of the bound Emax2 instance. A null here means the
            // module is absent, and the whole method is skipped.
            var module = this._emax2.Modules._10K3;
            // Returning early leaves every 10K3 property unbound. No lookup into _map is made for
            // that module, so none of the ids below are touched.
            if (module == null) return;

            // Validity
            DeviceBindingHelper.SetBinding(module, nameof(module.IsValid), this._map.GetValidityRuleById("EkipSignalling10K3"), null, true);

            // Digital inputs
            DeviceBindingHelper.SetBinding(module.DigitalInputs[0], "Delay", this._map.GetVariableById("EkipSignalling10K3.InputI31.Delay"), null, true);
            // Each input index carries three bindings: Delay, Polarity and Status. The setting ids
            // put the channel name before the property, as in InputI31.Delay. The code relies on
            // DigitalInputs holding at least ten entries, because indexes 0 through 9 are used
            // with no bounds check.
            DeviceBindingHelper.SetBinding(module.DigitalInputs[0], "Polarity", this._map.GetVariableById("EkipSignalling10K3.InputI31.Polarity"), null, true);
            // Status ids use the reverse order. The Status section comes first and the channel
            // name last, as in Status.InputI31 rather than InputI31.Status. Keep this order when
            // adding channels, or the lookup id will not match the map entry.
            DeviceBindingHelper.SetBinding(module.DigitalInputs[0], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.InputI31"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[1], "Delay", this._map.GetVariableById("EkipSignalling10K3.InputI32.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[1], "Polarity", this._map.GetVariableById("EkipSignalling10K3.InputI32.Polarity"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[1], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.InputI32"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[2], "Delay", this._map.GetVariableById("EkipSignalling10K3.InputI33.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[2], "Polarity", this._map.GetVariableById("EkipSignalling10K3.InputI33.Polarity"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[2], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.InputI33"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[3], "Delay", this._map.GetVariableById("EkipSignalling10K3.InputI34.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[3], "Polarity", this._map.GetVariableById("EkipSignalling10K3.InputI34.Polarity"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[3], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.InputI34"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[4], "Delay", this._map.GetVariableById("EkipSignalling10K3.InputI35.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[4], "Polarity", this._map.GetVariableById("EkipSignalling10K3.InputI35.Polarity"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[4], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.InputI35"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[5], "Delay", this._map.GetVariableById("EkipSignalling10K3.InputI36.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[5], "Polarity", this._map.GetVariableById("EkipSignalling10K3.InputI36.Polarity"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[5], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.InputI36"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[6], "Delay", this._map.GetVariableById("EkipSignalling10K3.InputI37.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[6], "Polarity", this._map.GetVariableById("EkipSignalling10K3.InputI37.Polarity"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[6], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.InputI37"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[7], "Delay", this._map.GetVariableById("EkipSignalling10K3.InputI38.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[7], "Polarity", this._map.GetVariableById("EkipSignalling10K3.InputI38.Polarity"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[7], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.InputI38"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[8], "Delay", this._map.GetVariableById("EkipSignalling10K3.InputI39.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[8], "Polarity", this._map.GetVariableById("EkipSignalling10K3.InputI39.Polarity"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[8], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.InputI39"), null, true);
            // The last input shows why the suffix is I3 followed by n+1 and not a single digit:
            // index 9 gives 9+1 = 10, so the id reads InputI310.
            DeviceBindingHelper.SetBinding(module.DigitalInputs[9], "Delay", this._map.GetVariableById("EkipSignalling10K3.InputI310.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[9], "Polarity", this._map.GetVariableById("EkipSignalling10K3.InputI310.Polarity"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalInputs[9], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.InputI310"), null, true);

            // Digital outputs
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[0], "MinActivationTime", this._map.GetVariableById("EkipSignalling10K3.OutputO31.MinActivationTime"), null, true);
            // Each output index carries six bindings: MinActivationTime, Delay, SignalSource,
            // Latched and ContactType from its own section, then Status. As with the inputs,
            // DigitalOutputs must hold at least ten entries for indexes 0 through 9.
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[0], "Delay", this._map.GetVariableById("EkipSignalling10K3.OutputO31.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[0], "SignalSource", this._map.GetVariableById("EkipSignalling10K3.OutputO31.SignalSource"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[0], "Latched", this._map.GetVariableById("EkipSignalling10K3.OutputO31.Latched"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[0], "ContactType", this._map.GetVariableById("EkipSignalling10K3.OutputO31.ContactType"), null, true);
            // Output status also sits under the Status section with the channel name last, in the
            // form Status.OutputO31, matching the input pattern above.
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[0], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.OutputO31"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[1], "MinActivationTime", this._map.GetVariableById("EkipSignalling10K3.OutputO32.MinActivationTime"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[1], "Delay", this._map.GetVariableById("EkipSignalling10K3.OutputO32.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[1], "SignalSource", this._map.GetVariableById("EkipSignalling10K3.OutputO32.SignalSource"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[1], "Latched", this._map.GetVariableById("EkipSignalling10K3.OutputO32.Latched"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[1], "ContactType", this._map.GetVariableById("EkipSignalling10K3.OutputO32.ContactType"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[1], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.OutputO32"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[2], "MinActivationTime", this._map.GetVariableById("EkipSignalling10K3.OutputO33.MinActivationTime"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[2], "Delay", this._map.GetVariableById("EkipSignalling10K3.OutputO33.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[2], "SignalSource", this._map.GetVariableById("EkipSignalling10K3.OutputO33.SignalSource"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[2], "Latched", this._map.GetVariableById("EkipSignalling10K3.OutputO33.Latched"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[2], "ContactType", this._map.GetVariableById("EkipSignalling10K3.OutputO33.ContactType"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[2], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.OutputO33"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[3], "MinActivationTime", this._map.GetVariableById("EkipSignalling10K3.OutputO34.MinActivationTime"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[3], "Delay", this._map.GetVariableById("EkipSignalling10K3.OutputO34.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[3], "SignalSource", this._map.GetVariableById("EkipSignalling10K3.OutputO34.SignalSource"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[3], "Latched", this._map.GetVariableById("EkipSignalling10K3.OutputO34.Latched"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[3], "ContactType", this._map.GetVariableById("EkipSignalling10K3.OutputO34.ContactType"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[3], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.OutputO34"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[4], "MinActivationTime", this._map.GetVariableById("EkipSignalling10K3.OutputO35.MinActivationTime"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[4], "Delay", this._map.GetVariableById("EkipSignalling10K3.OutputO35.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[4], "SignalSource", this._map.GetVariableById("EkipSignalling10K3.OutputO35.SignalSource"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[4], "Latched", this._map.GetVariableById("EkipSignalling10K3.OutputO35.Latched"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[4], "ContactType", this._map.GetVariableById("EkipSignalling10K3.OutputO35.ContactType"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[4], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.OutputO35"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[5], "MinActivationTime", this._map.GetVariableById("EkipSignalling10K3.OutputO36.MinActivationTime"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[5], "Delay", this._map.GetVariableById("EkipSignalling10K3.OutputO36.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[5], "SignalSource", this._map.GetVariableById("EkipSignalling10K3.OutputO36.SignalSource"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[5], "Latched", this._map.GetVariableById("EkipSignalling10K3.OutputO36.Latched"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[5], "ContactType", this._map.GetVariableById("EkipSignalling10K3.OutputO36.ContactType"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[5], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.OutputO36"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[6], "MinActivationTime", this._map.GetVariableById("EkipSignalling10K3.OutputO37.MinActivationTime"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[6], "Delay", this._map.GetVariableById("EkipSignalling10K3.OutputO37.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[6], "SignalSource", this._map.GetVariableById("EkipSignalling10K3.OutputO37.SignalSource"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[6], "Latched", this._map.GetVariableById("EkipSignalling10K3.OutputO37.Latched"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[6], "ContactType", this._map.GetVariableById("EkipSignalling10K3.OutputO37.ContactType"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[6], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.OutputO37"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[7], "MinActivationTime", this._map.GetVariableById("EkipSignalling10K3.OutputO38.MinActivationTime"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[7], "Delay", this._map.GetVariableById("EkipSignalling10K3.OutputO38.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[7], "SignalSource", this._map.GetVariableById("EkipSignalling10K3.OutputO38.SignalSource"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[7], "Latched", this._map.GetVariableById("EkipSignalling10K3.OutputO38.Latched"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[7], "ContactType", this._map.GetVariableById("EkipSignalling10K3.OutputO38.ContactType"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[7], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.OutputO38"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[8], "MinActivationTime", this._map.GetVariableById("EkipSignalling10K3.OutputO39.MinActivationTime"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[8], "Delay", this._map.GetVariableById("EkipSignalling10K3.OutputO39.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[8], "SignalSource", this._map.GetVariableById("EkipSignalling10K3.OutputO39.SignalSource"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[8], "Latched", this._map.GetVariableById("EkipSignalling10K3.OutputO39.Latched"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[8], "ContactType", this._map.GetVariableById("EkipSignalling10K3.OutputO39.ContactType"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[8], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.OutputO39"), null, true);
            // Index 9 maps to O310 in the same way that input index 9 maps to I310.
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[9], "MinActivationTime", this._map.GetVariableById("EkipSignalling10K3.OutputO310.MinActivationTime"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[9], "Delay", this._map.GetVariableById("EkipSignalling10K3.OutputO310.Delay"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[9], "SignalSource", this._map.GetVariableById("EkipSignalling10K3.OutputO310.SignalSource"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[9], "Latched", this._map.GetVariableById("EkipSignalling10K3.OutputO310.Latched"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[9], "ContactType", this._map.GetVariableById("EkipSignalling10K3.OutputO310.ContactType"), null, true);
            DeviceBindingHelper.SetBinding(module.DigitalOutputs[9], "Status", this._map.GetVariableById("EkipSignalling10K3.Status.OutputO310"), null, true);

            // Module specific settings
            DeviceBindingHelper.SetBinding(module, nameof(module.HardwareVersion), this._map.GetVariableById("EkipSignalling10K3.Information.HWVersion"), null, true);
            // The 10K3 boot version id ends in BootSWVersion, while both Modbus RTU modules below
            // use BootVersion. Copying an id between methods needs checking against the map.
            DeviceBindingHelper.SetBinding(module, nameof(module.BootVersion), this._map.GetVariableById("EkipSignalling10K3.Information.BootSWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, nameof(module.SoftwareVersion), this._map.GetVariableById("EkipSignalling10K3.Information.SWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, nameof(module.SerialNumber), this._map.GetVariableById("EkipSignalling10K3.Information.SerialNumber"), null, true);
            // The two commands are looked up with GetActionById instead of GetVariableById. They
            // also use the SetBinding form without the null argument, since no value conversion
            // slot applies to them.
            DeviceBindingHelper.SetBinding(module, nameof(module.Autotest), this._map.GetActionById("EkipSignalling10K3.Commands.StartAutotest"), true);
            DeviceBindingHelper.SetBinding(module, nameof(module.SignalReset), this._map.GetActionById("EkipSignalling10K3.Commands.SignReset"), true);
        }

        /// <summary>
        /// Ties the Modbus RTU module to variables under the EkipCOMModbusRS485 prefix: four
        /// version values, four network settings and two flash CRC values. The validity rule is
        /// bound first. The CRC result is the only binding in the method that converts values.
        /// </summary>
        protected void bindModbusRtu()
        {
            // Taken from Modules.ModbusRtu. The redundant module has its own property and its own
            // method below.
            var module = this._emax2.Modules.ModbusRtu;
            // With no module present, none of the RS485 ids are looked up or bound.
            if (module == null) return;

            // Validity
            DeviceBindingHelper.SetBinding(module, nameof(module.IsValid), this._map.GetValidityRuleById("EkipCOMModbusRS485"), null, true);

            // Module specific settings
            DeviceBindingHelper.SetBinding(module, nameof(module.HardwareVersion), this._map.GetVariableById("EkipCOMModbusRS485.Information.HWVersion"), null, true);
            // The version bindings follow the same nameof-to-id pattern as the 10K3 module, but
            // the ids use the EkipCOMModbusRS485.Information prefix.
            DeviceBindingHelper.SetBinding(module, nameof(module.BootVersion), this._map.GetVariableById("EkipCOMModbusRS485.Information.BootVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, nameof(module.SoftwareVersion), this._map.GetVariableById("EkipCOMModbusRS485.Information.SWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, nameof(module.SerialNumber), this._map.GetVariableById("EkipCOMModbusRS485.Information.SerialNumber"), null, true);
            // ModbusRtuRole is bound only here. bindModbusRtuRedundand has no role binding, so
            // this line cannot be copied there without checking that the redundant module has such
            // a property.
            DeviceBindingHelper.SetBinding(module, nameof(module.ModbusRtuRole), this._map.GetVariableById("EkipCOMModbusRS485.NetworkSettings.EkipCOMModbusRS485Selection"), null, true);
            // Protocol, Baudrate and SlaveAddress all map to the NetworkSettings section.
            // SlaveAddress reads the SerialAddress variable.
            DeviceBindingHelper.SetBinding(module, nameof(module.Protocol), this._map.GetVariableById("EkipCOMModbusRS485.NetworkSettings.PhysicalProtocol"), null, true);
            DeviceBindingHelper.SetBinding(module, nameof(module.Baudrate), this._map.GetVariableById("EkipCOMModbusRS485.NetworkSettings.BaudRate"), null, true);
            DeviceBindingHelper.SetBinding(module, nameof(module.SlaveAddress), this._map.GetVariableById("EkipCOMModbusRS485.NetworkSettings.SerialAddress"), null, true);
            // CrcAlgorithmStatus is passed through unchanged with null in the conversion slot. The
            // neighbouring CrcOk binding fills that slot with lambdas instead.
            DeviceBindingHelper.SetBinding(module, nameof(module.CrcAlgorithmStatus), this._map.GetVariableById("EkipCOMModbusRS485.Status.FlashCRCAlgorithmStatus"), null, true);
            // The first lambda turns the raw value into a bool: 0 gives true, and any other value
            // gives false. For example, 1 and 2 both give false. The second lambda casts its
            // argument to bool and gives 0 for true and 1 for false. As a result, a raw 2 that
            // reads as false comes back as 1, not 2.
            DeviceBindingHelper.SetBinding(module, nameof(module.CrcOk), this._map.GetVariableById("EkipCOMModbusRS485.Status.FlashCRCAlgorithmResult"),
                x => x == 0, x => ((bool)x) ? 0 : 1);
        }

        /// <summary>
        /// Mirrors bindModbusRtu for the redundant module, using ids under the
        /// EkipCOMModbusRS485Redundant prefix. It binds the same properties except ModbusRtuRole. A
        /// change to one of the two methods usually needs a matching change in the other.
        /// </summary>
        protected void bindModbusRtuRedundand()
        {
            // Taken from Modules.ModbusRtuRedundant. That property is separate from
            // Modules.ModbusRtu, so each module can be present or absent on its own.
            var module = this._emax2.Modules.ModbusRtuRedundant;
            // A null redundant module skips all of the bindings below.
            if (module == null) return;

            // Validity
            DeviceBindingHelper.SetBinding(module, nameof(module.IsValid), this._map.GetValidityRuleById("EkipCOMModbusRS485Redundant"), null, true);

            // Module specific settings
            DeviceBindingHelper.SetBinding(module, nameof(module.HardwareVersion), this._map.GetVariableById("EkipCOMModbusRS485Redundant.Information.HWVersion"), null, true);
            // The boot version id ends in BootVersion, the same as the non-redundant module.
            DeviceBindingHelper.SetBinding(module, nameof(module.BootVersion), this._map.GetVariableById("EkipCOMModbusRS485Redundant.Information.BootVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, nameof(module.SoftwareVersion), this._map.GetVariableById("EkipCOMModbusRS485Redundant.Information.SWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, nameof(module.SerialNumber), this._map.GetVariableById("EkipCOMModbusRS485Redundant.Information.SerialNumber"), null, true);
            // The network section binds Protocol, Baudrate and SlaveAddress only. There is no role
            // variable between SerialNumber and Protocol as there is in bindModbusRtu.
            DeviceBindingHelper.SetBinding(module, nameof(module.Protocol), this._map.GetVariableById("EkipCOMModbusRS485Redundant.NetworkSettings.PhysicalProtocol"), null, true);
            DeviceBindingHelper.SetBinding(module, nameof(module.Baudrate), this._map.GetVariableById("EkipCOMModbusRS485Redundant.NetworkSettings.BaudRate"), null, true);
            DeviceBindingHelper.SetBinding(module, nameof(module.SlaveAddress), this._map.GetVariableById("EkipCOMModbusRS485Redundant.NetworkSettings.SerialAddress"), null, true);
            // As in bindModbusRtu, the CRC status is bound without conversion.
            DeviceBindingHelper.SetBinding(module, nameof(module.CrcAlgorithmStatus), this._map.GetVariableById("EkipCOMModbusRS485Redundant.Status.FlashCRCAlgorithmStatus"), null, true);
            // Uses the same pair of lambdas as the non-redundant CrcOk binding: a raw 0 reads as
            // true and anything else as false. True is written back as 0 and false as 1, so raw
            // values other than 0 and 1 do not survive a round trip.
            DeviceBindingHelper.SetBinding(module, nameof(module.CrcOk), this._map.GetVariableById("EkipCOMModbusRS485Redundant.Status.FlashCRCAlgorithmResult"),
                x => x == 0, x => ((bool)x) ? 0 : 1);
        }

        #endregion

    }
}
