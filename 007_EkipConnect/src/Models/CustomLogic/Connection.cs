using System;
using System.ComponentModel;
using EkipConnect.Helpers;

namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// A link from a node's output pin (BeginPin) to another node's input pin (EndPin).
    /// </summary>
    public class Connection : NotifyPropertyChangedBase
    {
        private EndPoint _beginPin;
        private EndPoint _endPin;
        private Rule _rule;

        public Connection() : this(null) { }

        public Connection(string id)
        {
            Id = id ?? Guid.NewGuid().ToString();
        }

        public string Id { get; }

        public EndPoint BeginPin
        {
            get => _beginPin;
            set => SetProperty(ref _beginPin, value);
        }

        public EndPoint EndPin
        {
            get => _endPin;
            set => SetProperty(ref _endPin, value);
        }

        public Rule Rule
        {
            get => _rule;
            set => SetProperty(ref _rule, value);
        }

        /// <summary>
        /// The value leaving the begin pin, false while it is not set.
        /// </summary>
        public bool Value => BeginPin?.Value ?? false;

        public void RemoveNegate()
        {
            if (BeginPin != null) BeginPin.Negated = false;
            if (EndPin != null) EndPin.Negated = false;
        }
    }

    /// <summary>
    /// The connections of a rule; an added connection belongs to the rule.
    /// </summary>
    public class ConnectionCollection : BindingList<Connection>
    {
        private readonly Rule _rule;

        public ConnectionCollection(Rule rule)
        {
            _rule = rule;
        }

        protected override void InsertItem(int index, Connection item)
        {
            item.Rule = _rule;
            base.InsertItem(index, item);
        }
    }
}
