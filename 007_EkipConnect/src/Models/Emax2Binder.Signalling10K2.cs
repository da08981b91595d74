/*
 * Binds the module at _emax2.Modules._10K2 to entries of the register map, using the _emax2 and
 * _map fields shared with the other parts of this partial class. bind10K2 first checks that the
 * module exists. It then binds the module's validity rule, eleven digital inputs at indexes 0 to
 * 10, ten digital outputs at indexes 0 to 9, four information fields and two commands. Every
 * variable and validity binding passes isOneWay: true. The two command bindings take actions from
 * GetActionById and leave isOneWay at its default, so they are the only bindings here set up
 * differently.
 */
using EkipConnect.Models.Breakers.Signalling;
namespace EkipConnect.Models
{
    public abstract partial class Emax2Binder : IDeviceBinder<Emax2>
    {
        /// <summary>
        /// Links the signalling module's model to the register map one way. The map feeds values to
        /// the model and nothing written on the model goes back through these bindings. Each input
        /// binds three members and each output binds six. Ids are looked up by exact string, so a
        /// renamed map entry has to be changed here as well.
        /// </summary>
        protected void bind10K2()
        {
            // Every binding below reads from this one local. The collections and properties are
            // never fetched again from _emax2 inside the method.
            var _10K2 = _emax2.Modules._10K2;
            // A missing module means no bindings at all, not a partial set. Callers must not
            // assume the validity, status or command members are linked when the module is absent.
            if (_10K2 == null)
            {
                // Only the module itself is checked for null. DigitalInputs and DigitalOutputs are
                // indexed directly below, up to index 10 and index 9, so they need entries at
                // those indexes for every binding to be reached.
                return;
            }
            // HINT: Validation
            DeviceBindingHelper.SetBinding(_10K2, nameof(_10K2.IsValid), _map.GetValidityRuleById("EkipSignalling10K2"), isOneWay: true);

            // HINT: DigitalInput 
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[0], "Delay", _map.GetVariableById("EkipSignalling10K2.InputI21.Delay"), isOneWay: true);
            // These property names are plain strings and not nameof. A rename on the input type
            // will not be caught at compile time, so the strings must match the member names
            // exactly.
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[0], "Polarity", _map.GetVariableById("EkipSignalling10K2.InputI21.Polarity"), isOneWay: true);
            // Live status ids sit under the shared "Status" branch, written as Status.InputI21.
            // Settings ids sit under the input's own branch, written as InputI21.Delay. The two
            // patterns differ, so copying one line to make the other gives the wrong id.
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[0], "Status", _map.GetVariableById("EkipSignalling10K2.Status.InputI21"), isOneWay: true);

            // The id suffix is 2 followed by the input number, which is the index plus one,
            // written in full. Index 1 gives I22 here, and index 9 gives I210 further down.
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[1], "Delay", _map.GetVariableById("EkipSignalling10K2.InputI22.Delay"), isOneWay: true);
            // Polarity for index 1 sits under InputI22 like its Delay, so the settings ids of one
            // input share a single branch.
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[1], "Polarity", _map.GetVariableById("EkipSignalling10K2.InputI22.Polarity"), isOneWay: true);
            // The status id keeps the same I22 suffix as the two settings lines above. Only the
            // branch in front of it changes to Status.
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[1], "Status", _map.GetVariableById("EkipSignalling10K2.Status.InputI22"), isOneWay: true);

            // Index 2 gives I23 by the same rule, and all three ids in this block carry that
            // suffix.
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[2], "Delay", _map.GetVariableById("EkipSignalling10K2.InputI23.Delay"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[2], "Polarity", _map.GetVariableById("EkipSignalling10K2.InputI23.Polarity"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[2], "Status", _map.GetVariableById("EkipSignalling10K2.Status.InputI23"), isOneWay: true);

            // Index 3 gives I24. Each block differs from the one before it only in the collection
            // index and the suffix, and the two must move up together.
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[3], "Delay", _map.GetVariableById("EkipSignalling10K2.InputI24.Delay"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[3], "Polarity", _map.GetVariableById("EkipSignalling10K2.InputI24.Polarity"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[3], "Status", _map.GetVariableById("EkipSignalling10K2.Status.InputI24"), isOneWay: true);

            // Index 4 gives I25. A block whose index and suffix drift apart would tie one input's
            // model to another input's registers.
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[4], "Delay", _map.GetVariableById("EkipSignalling10K2.InputI25.Delay"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[4], "Polarity", _map.GetVariableById("EkipSignalling10K2.InputI25.Polarity"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[4], "Status", _map.GetVariableById("EkipSignalling10K2.Status.InputI25"), isOneWay: true);

            // Index 5 gives I26.
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[5], "Delay", _map.GetVariableById("EkipSignalling10K2.InputI26.Delay"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[5], "Polarity", _map.GetVariableById("EkipSignalling10K2.InputI26.Polarity"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[5], "Status", _map.GetVariableById("EkipSignalling10K2.Status.InputI26"), isOneWay: true);
            
            // Index 6 gives I27.
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[6], "Delay", _map.GetVariableById("EkipSignalling10K2.InputI27.Delay"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[6], "Polarity", _map.GetVariableById("EkipSignalling10K2.InputI27.Polarity"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[6], "Status", _map.GetVariableById("EkipSignalling10K2.Status.InputI27"), isOneWay: true);

            // Index 7 gives I28.
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[7], "Delay", _map.GetVariableById("EkipSignalling10K2.InputI28.Delay"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[7], "Polarity", _map.GetVariableById("EkipSignalling10K2.InputI28.Polarity"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[7], "Status", _map.GetVariableById("EkipSignalling10K2.Status.InputI28"), isOneWay: true);

            // Index 8 gives I29, the last one-digit input number. The next block goes on with the
            // two-digit number 10 after the 2.
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[8], "Delay", _map.GetVariableById("EkipSignalling10K2.InputI29.Delay"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[8], "Polarity", _map.GetVariableById("EkipSignalling10K2.InputI29.Polarity"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[8], "Status", _map.GetVariableById("EkipSignalling10K2.Status.InputI29"), isOneWay: true);

            // Index 9 maps to I210 and index 10 to I211. The ids are not zero-padded, so the
            // suffix is always the index plus 21 written out in full, and I210 must not be read as
            // I21 followed by a zero.
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[9], "Delay", _map.GetVariableById("EkipSignalling10K2.InputI210.Delay"), isOneWay: true);
            // Polarity for index 9 uses the same InputI210 branch as the Delay line above it.
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[9], "Polarity", _map.GetVariableById("EkipSignalling10K2.InputI210.Polarity"), isOneWay: true);
            // Status for index 9 is Status.InputI210, so all three ids of this input must change
            // together if the map renames it.
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[9], "Status", _map.GetVariableById("EkipSignalling10K2.Status.InputI210"), isOneWay: true);

            // Index 10 gives I211, which is 2 followed by 11, and it is the last input bound.
            // These three lines need DigitalInputs to have an entry at index 10.
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[10], "Delay", _map.GetVariableById("EkipSignalling10K2.InputI211.Delay"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[10], "Polarity", _map.GetVariableById("EkipSignalling10K2.InputI211.Polarity"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalInputs[10], "Status", _map.GetVariableById("EkipSignalling10K2.Status.InputI211"), isOneWay: true);
            // HINT: DigitalOutput
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[0], "MinActivationTime", _map.GetVariableById("EkipSignalling10K2.OutputO21.MinActivationTime"), isOneWay: true);
            // Outputs follow the same suffix rule with the letter O. Index 0 gives O21 here, and
            // index 9 gives O210 in the last output block.
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[0], "Delay", _map.GetVariableById("EkipSignalling10K2.OutputO21.Delay"), isOneWay: true);
            // SignalSource is one of the five settings bound for each output and has no
            // counterpart on the inputs, so an output block cannot be made by copying an input
            // block.
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[0], "SignalSource", _map.GetVariableById("EkipSignalling10K2.OutputO21.SignalSource"), isOneWay: true);
            // Latched and ContactType use the same OutputO21 branch as the other settings of this
            // output.
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[0], "Latched", _map.GetVariableById("EkipSignalling10K2.OutputO21.Latched"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[0], "ContactType", _map.GetVariableById("EkipSignalling10K2.OutputO21.ContactType"), isOneWay: true);
            // Output status uses the shared "Status" branch too, written as Status.OutputO21. The
            // five settings above use the output's own branch, written as OutputO21.
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[0], "Status", _map.GetVariableById("EkipSignalling10K2.Status.OutputO21"), isOneWay: true);

            // Index 1 gives O22. Each output block holds six bindings in the same order as the
            // block for index 0.
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[1], "MinActivationTime", _map.GetVariableById("EkipSignalling10K2.OutputO22.MinActivationTime"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[1], "Delay", _map.GetVariableById("EkipSignalling10K2.OutputO22.Delay"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[1], "SignalSource", _map.GetVariableById("EkipSignalling10K2.OutputO22.SignalSource"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[1], "Latched", _map.GetVariableById("EkipSignalling10K2.OutputO22.Latched"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[1], "ContactType", _map.GetVariableById("EkipSignalling10K2.OutputO22.ContactType"), isOneWay: true);
            // Status for index 1 follows the pattern of index 0 and reads Status.OutputO22.
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[1], "Status", _map.GetVariableById("EkipSignalling10K2.Status.OutputO22"), isOneWay: true);

            // Index 2 gives O23.
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[2], "MinActivationTime", _map.GetVariableById("EkipSignalling10K2.OutputO23.MinActivationTime"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[2], "Delay", _map.GetVariableById("EkipSignalling10K2.OutputO23.Delay"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[2], "SignalSource", _map.GetVariableById("EkipSignalling10K2.OutputO23.SignalSource"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[2], "Latched", _map.GetVariableById("EkipSignalling10K2.OutputO23.Latched"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[2], "ContactType", _map.GetVariableById("EkipSignalling10K2.OutputO23.ContactType"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[2], "Status", _map.GetVariableById("EkipSignalling10K2.Status.OutputO23"), isOneWay: true);

            // Index 3 gives O24.
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[3], "MinActivationTime", _map.GetVariableById("EkipSignalling10K2.OutputO24.MinActivationTime"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[3], "Delay", _map.GetVariableById("EkipSignalling10K2.OutputO24.Delay"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[3], "SignalSource", _map.GetVariableById("EkipSignalling10K2.OutputO24.SignalSource"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[3], "Latched", _map.GetVariableById("EkipSignalling10K2.OutputO24.Latched"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[3], "ContactType", _map.GetVariableById("EkipSignalling10K2.OutputO24.ContactType"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[3], "Status", _map.GetVariableById("EkipSignalling10K2.Status.OutputO24"), isOneWay: true);

            // Index 4 gives O25.
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[4], "MinActivationTime", _map.GetVariableById("EkipSignalling10K2.OutputO25.MinActivationTime"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[4], "Delay", _map.GetVariableById("EkipSignalling10K2.OutputO25.Delay"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[4], "SignalSource", _map.GetVariableById("EkipSignalling10K2.OutputO25.SignalSource"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[4], "Latched", _map.GetVariableById("EkipSignalling10K2.OutputO25.Latched"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[4], "ContactType", _map.GetVariableById("EkipSignalling10K2.OutputO25.ContactType"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[4], "Status", _map.GetVariableById("EkipSignalling10K2.Status.OutputO25"), isOneWay: true);

            // Index 5 gives O26.
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[5], "MinActivationTime", _map.GetVariableById("EkipSignalling10K2.OutputO26.MinActivationTime"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[5], "Delay", _map.GetVariableById("EkipSignalling10K2.OutputO26.Delay"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[5], "SignalSource", _map.GetVariableById("EkipSignalling10K2.OutputO26.SignalSource"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[5], "Latched", _map.GetVariableById("EkipSignalling10K2.OutputO26.Latched"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[5], "ContactType", _map.GetVariableById("EkipSignalling10K2.OutputO26.ContactType"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[5], "Status", _map.GetVariableById("EkipSignalling10K2.Status.OutputO26"), isOneWay: true);

            // Index 6 gives O27.
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[6], "MinActivationTime", _map.GetVariableById("EkipSignalling10K2.OutputO27.MinActivationTime"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[6], "Delay", _map.GetVariableById("EkipSignalling10K2.OutputO27.Delay"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[6], "SignalSource", _map.GetVariableById("EkipSignalling10K2.OutputO27.SignalSource"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[6], "Latched", _map.GetVariableById("EkipSignalling10K2.OutputO27.Latched"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[6], "ContactType", _map.GetVariableById("EkipSignalling10K2.OutputO27.ContactType"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[6], "Status", _map.GetVariableById("EkipSignalling10K2.Status.OutputO27"), isOneWay: true);

            // Index 7 gives O28.
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[7], "MinActivationTime", _map.GetVariableById("EkipSignalling10K2.OutputO28.MinActivationTime"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[7], "Delay", _map.GetVariableById("EkipSignalling10K2.OutputO28.Delay"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[7], "SignalSource", _map.GetVariableById("EkipSignalling10K2.OutputO28.SignalSource"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[7], "Latched", _map.GetVariableById("EkipSignalling10K2.OutputO28.Latched"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[7], "ContactType", _map.GetVariableById("EkipSignalling10K2.OutputO28.ContactType"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[7], "Status", _map.GetVariableById("EkipSignalling10K2.Status.OutputO28"), isOneWay: true);

            // Index 8 gives O29, the last one-digit output number before the O210 block.
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[8], "MinActivationTime", _map.GetVariableById("EkipSignalling10K2.OutputO29.MinActivationTime"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[8], "Delay", _map.GetVariableById("EkipSignalling10K2.OutputO29.Delay"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[8], "SignalSource", _map.GetVariableById("EkipSignalling10K2.OutputO29.SignalSource"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[8], "Latched", _map.GetVariableById("EkipSignalling10K2.OutputO29.Latched"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[8], "ContactType", _map.GetVariableById("EkipSignalling10K2.OutputO29.ContactType"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[8], "Status", _map.GetVariableById("EkipSignalling10K2.Status.OutputO29"), isOneWay: true);

            // Index 9 maps to O210, which follows O29 in the same unpadded way. Outputs stop at
            // index 9, so ten outputs are bound against eleven inputs. An extra output would need
            // its own O211 ids in the map.
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[9], "MinActivationTime", _map.GetVariableById("EkipSignalling10K2.OutputO210.MinActivationTime"), isOneWay: true);
            // Delay for index 9 stays under OutputO210, like the MinActivationTime line above it.
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[9], "Delay", _map.GetVariableById("EkipSignalling10K2.OutputO210.Delay"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[9], "SignalSource", _map.GetVariableById("EkipSignalling10K2.OutputO210.SignalSource"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[9], "Latched", _map.GetVariableById("EkipSignalling10K2.OutputO210.Latched"), isOneWay: true);
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[9], "ContactType", _map.GetVariableById("EkipSignalling10K2.OutputO210.ContactType"), isOneWay: true);
            // This is the last output binding. The lines after it bind properties of the module
            // itself, not of a single input or output.
            DeviceBindingHelper.SetBinding(_10K2.DigitalOutputs[9], "Status", _map.GetVariableById("EkipSignalling10K2.Status.OutputO210"), isOneWay: true);

            // HINT: Information
            DeviceBindingHelper.SetBinding(_10K2, nameof(_10K2.HardwareVersion), _map.GetVariableById("EkipSignalling10K2.Information.HWVersion"), isOneWay: true);
            // BootVersion reads from the BootSWVersion id, and on the next line SoftwareVersion
            // reads from SWVersion. Model and map names differ here and are matched only through
            // these strings.
            DeviceBindingHelper.SetBinding(_10K2, nameof(_10K2.BootVersion), _map.GetVariableById("EkipSignalling10K2.Information.BootSWVersion"), isOneWay: true);
            // These information lines take the property name from nameof, unlike the input and
            // output lines. A renamed module property therefore shows up as a compile error, while
            // the map id string still has to be changed by hand.
            DeviceBindingHelper.SetBinding(_10K2, nameof(_10K2.SoftwareVersion), _map.GetVariableById("EkipSignalling10K2.Information.SWVersion"), isOneWay: true);
            // The serial number uses the same name on both sides and is bound one way like the
            // version fields.
            DeviceBindingHelper.SetBinding(_10K2, nameof(_10K2.SerialNumber), _map.GetVariableById("EkipSignalling10K2.Information.SerialNumber"), isOneWay: true);

            // HINT: Commands
            DeviceBindingHelper.SetBinding(_10K2, nameof(_10K2.Autotest), _map.GetActionById("EkipSignalling10K2.Commands.StartAutotest"));
            // The model member is SignalReset but the map id is shortened to SignReset. Searching
            // for one name will not find the other.
            DeviceBindingHelper.SetBinding(_10K2, nameof(_10K2.SignalReset), _map.GetActionById("EkipSignalling10K2.Commands.SignReset"));



        }
    }
}
