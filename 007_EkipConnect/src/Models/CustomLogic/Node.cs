using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EkipConnect.Helpers;

namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// A block of a rule: an input signal, an output signal or an operator, with its pins. Value
    /// is the node's logic value when the project is simulated (ProjectMode.Debug).
    /// </summary>
    public abstract class Node : Element
    {
        private Rule _rule;

        protected Node(NodeInfo info, string id, int inputCount, int outputCount) : base(id)
        {
            Info = info;
            InputPins = new EndPointCollection(Enumerable.Range(0, inputCount).Select(i => new EndPoint(this, i, false)));
            OutputPins = new EndPointCollection(Enumerable.Range(0, outputCount).Select(i => new EndPoint(this, i, true)));
        }

        public NodeInfo Info { get; protected set; }

        public virtual string Name => Info?.Name;

        public EndPointCollection InputPins { get; }

        public EndPointCollection OutputPins { get; }

        public EndPoint OutputPin => OutputPins.FirstOrDefault();

        public Rule Rule
        {
            get => _rule;
            set => SetProperty(ref _rule, value);
        }

        public abstract bool Value { get; set; }

        protected bool isInputPinConnected(EndPoint pin) => connectionTo(pin) != null;

        internal Connection connectionTo(EndPoint pin) => Rule?.Connections.FirstOrDefault(x => x.EndPin == pin);
    }

    /// <summary>
    /// A pin of a node. An input pin takes its value from the connection that ends on it; an
    /// output pin gives the node's value. Negated inverts the value passing through the pin.
    /// </summary>
    public class EndPoint : NotifyPropertyChangedBase
    {
        private bool _negated;

        public EndPoint(Node parentNode, int index, bool isOutput)
        {
            ParentNode = parentNode;
            Index = index;
            IsOutput = isOutput;
        }

        public Node ParentNode { get; }

        public int Index { get; }

        public bool IsOutput { get; }

        /// <summary>
        /// Whether the pin may be negated, as the node's info says: an operator's input or output,
        /// or an output signal's input. Input signals give no negation.
        /// </summary>
        public bool AllowNegate
        {
            get
            {
                switch (ParentNode.Info)
                {
                    case OperatorInfo info:
                        return IsOutput ? info.Output.AllowNegate : info.Inputs.FirstOrDefault(x => x.Index == Index)?.AllowNegate ?? false;
                    case OutputSignalInfo info:
                        return info.AllowNegate;
                    default:
                        return false;
                }
            }
        }

        public bool Negated
        {
            get => _negated;
            set => SetProperty(ref _negated, value);
        }

        /// <summary>
        /// An unconnected input pin reads false before negation.
        /// </summary>
        public bool Value
        {
            get
            {
                var value = IsOutput ? ParentNode.Value : (ParentNode.connectionTo(this)?.Value ?? false);
                return value ^ Negated;
            }
        }
    }

    public class EndPointCollection : List<EndPoint>
    {
        public EndPointCollection(IEnumerable<EndPoint> pins) : base(pins) { }
    }

    /// <summary>
    /// The nodes of a rule; an added node belongs to the rule.
    /// </summary>
    public class NodeCollection : BindingList<Node>
    {
        private readonly Rule _rule;

        public NodeCollection(Rule rule)
        {
            _rule = rule;
        }

        protected override void InsertItem(int index, Node item)
        {
            item.Rule = _rule;
            base.InsertItem(index, item);
        }
    }
}
