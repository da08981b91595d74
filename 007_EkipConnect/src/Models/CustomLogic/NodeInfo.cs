using System;
using System.Collections.Generic;
using EkipConnect.Helpers;

namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// What the descriptor says about a kind of node (a signal or an operator).
    /// </summary>
    public abstract class NodeInfo : NotifyPropertyChangedBase
    {
        public string Name { get; set; }
        public Version MinVersion { get; set; }
        public bool IsResourceDependant { get; set; }
        public List<string> ResourceIds { get; } = new List<string>();
    }

    /// <summary>
    /// An input or output signal the logic can use, known by its mnemonic. The alias is the
    /// user's label for it and is shared by every node of that signal.
    /// </summary>
    public abstract class SignalInfo : NodeInfo
    {
        private string _alias;
        private bool _value;

        public DataType Type { get; set; }
        public string Mnemonic { get; set; }
        public string Group { get; set; }

        public string Alias
        {
            get => _alias;
            set => SetProperty(ref _alias, value);
        }

        public virtual bool AllowEditAlias => true;

        /// <summary>
        /// The signal's logic value in simulation, as last set on one of its input nodes.
        /// </summary>
        public bool Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }
    }

    public class InputSignalInfo : SignalInfo
    {
        public bool IsPhysicalInput { get; set; }
        public string PhysicalInputName { get; set; }
        public bool IsProgrammableStatus { get; set; }
        public string ProgrammableStatusId { get; set; }

        /// <summary>
        /// The trigger types a programmable status offers (the descriptor input's trigger children).
        /// </summary>
        public List<string> TriggerNames { get; } = new List<string>();

        /// <summary>
        /// True for the input that reads back an output signal of the logic (an output with an
        /// iopcode); its alias is the output's.
        /// </summary>
        public bool IsAlsoOutputSignal { get; set; }

        public override bool AllowEditAlias => !IsAlsoOutputSignal;
    }

    public class OutputSignalInfo : SignalInfo
    {
        public bool IsTemporary { get; set; }
        public bool AllowNegate { get; set; }
        public string Opcode { get; set; }
        public bool AllowConnectToInput { get; set; }
        public bool IsPhysicalOutputSource { get; set; }
        public int PhysicalOutputSource { get; set; }
    }

    public class OperatorInfo : NodeInfo
    {
        public List<InputInfo> Inputs { get; } = new List<InputInfo>();
        public OutputInfo Output { get; } = new OutputInfo();
        public List<PropertyInfo> Properties { get; } = new List<PropertyInfo>();
    }

    /// <summary>
    /// An operator input pin; Opcode is the instruction that takes the value into it.
    /// </summary>
    public class InputInfo
    {
        public int Index { get; set; }
        public string Name { get; set; }
        public DataType Type { get; set; }
        public bool IsMandatory { get; set; }
        public bool AllowNegate { get; set; }
        public string Opcode { get; set; }
    }

    /// <summary>
    /// An operator's output pin; Opcode is the instruction that computes the operator.
    /// </summary>
    public class OutputInfo
    {
        public string Name { get; set; }
        public DataType Type { get; set; }
        public bool AllowNegate { get; set; }
        public string Opcode { get; set; }
    }

    /// <summary>
    /// An operator setting; Opcode is the instruction that carries its value.
    /// </summary>
    public class PropertyInfo
    {
        public string Name { get; set; }
        public DataType Type { get; set; }
        public bool IsMandatory { get; set; }
        public string Opcode { get; set; }
        public string Unit { get; set; }
    }
}
