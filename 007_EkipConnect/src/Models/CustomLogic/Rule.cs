using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EkipConnect.Helpers;

namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// One sheet of a project's logic: nodes joined by connections, compiled to one row of the
    /// device program (see ProgramText). GraphicDetails keeps the diagram layout as text.
    /// </summary>
    public class Rule : NotifyPropertyChangedBase
    {
        private string _name;
        private string _graphicDetails;
        private Project _project;

        public Rule() : this(null) { }

        public Rule(string id)
        {
            Id = id ?? Guid.NewGuid().ToString();
            Nodes = new NodeCollection(this);
            Connections = new ConnectionCollection(this);
            // A change of the node list is raised as a change of Nodes, which the project's
            // resource list follows.
            Nodes.ListChanged += (s, e) =>
            {
                if (e.ListChangedType != ListChangedType.ItemChanged)
                    OnPropertyChanged(nameof(Nodes));
            };
        }

        public string Id { get; }

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public NodeCollection Nodes { get; }

        public ConnectionCollection Connections { get; }

        public Project Project
        {
            get => _project;
            set => SetProperty(ref _project, value);
        }

        public string GraphicDetails
        {
            get => _graphicDetails;
            set => SetProperty(ref _graphicDetails, value);
        }

        /// <summary>
        /// The rule's first output signal, or null.
        /// </summary>
        public OutputSignal Output => Nodes.OfType<OutputSignal>().FirstOrDefault();

        /// <summary>
        /// The rule's input and output signal nodes.
        /// </summary>
        public IEnumerable<Signal> Signals => Nodes.OfType<Signal>();

        /// <summary>
        /// Length of the rule's program row.
        /// </summary>
        public int CharCount => ProgramText.Compile(this).Length;

        /// <summary>
        /// Number of instructions in the rule's program row.
        /// </summary>
        public int InstructionCount => ProgramText.Tokens(ProgramText.Compile(this)).Length;

        /// <summary>
        /// What keeps the rule from being compiled: no output signal or more than one, an output
        /// signal with nothing connected to it, an operator input that must be connected and is not,
        /// an operator property that must be set and is not.
        /// </summary>
        public IEnumerable<RuleError> Errors
        {
            get
            {
                var outputs = Nodes.OfType<OutputSignal>().ToList();
                if (outputs.Count == 0)
                    yield return new RuleError(RuleErrorType.OutputSignalNotPresent);
                else if (outputs.Count > 1)
                    yield return new RuleError(RuleErrorType.TooManyOutputSignals);
                if (outputs.Any(x => x.connectionTo(x.InputPins[0]) == null))
                    yield return new RuleError(RuleErrorType.OutputSignalNotConnected);
                if (Nodes.OfType<Operator>().Any(x => x.InputPins.Any(pin => x.connectionTo(pin) == null
                    && ((x.Info as OperatorInfo)?.Inputs.FirstOrDefault(i => i.Index == pin.Index)?.IsMandatory ?? false))))
                    yield return new RuleError(RuleErrorType.MandatoryInputNotConnected);
                if (Nodes.OfType<Operator>().Any(x => x.Properties.Any(p => p.IsMandatory && p.Value == null)))
                    yield return new RuleError(RuleErrorType.MandatoryPropertyNotSet);
            }
        }

        public bool IsValid => !Errors.Any();
    }

    /// <summary>
    /// One error of a rule, with its localized description.
    /// </summary>
    public class RuleError
    {
        public RuleError(RuleErrorType type)
        {
            Type = type;
        }

        public RuleErrorType Type { get; }

        public string Description => Type.ToDescription();
    }

    /// <summary>
    /// The rules of a project; an added rule belongs to the project.
    /// </summary>
    public class RuleCollection : BindingList<Rule>
    {
        private readonly Project _project;

        public RuleCollection(Project project)
        {
            _project = project;
        }

        protected override void InsertItem(int index, Rule item)
        {
            item.Project = _project;
            base.InsertItem(index, item);
        }
    }
}
