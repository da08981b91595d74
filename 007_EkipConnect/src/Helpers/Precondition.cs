using System;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Helpers
{
    /// <summary>
    /// A condition that must hold before an operation runs. The check given to VerifiedIf is run
    /// again on every read of Verified, so the answer always reflects the current state; Message
    /// gives the text for the current outcome.
    /// </summary>
    public class Precondition
    {
        private Func<bool> _verifier;
        private Func<object, bool> _mustBeVerified;
        private Func<string> _trueMessenger;
        private Func<string> _falseMessenger;
        private string _trueText;
        private string _falseText;

        public Precondition(bool isMandatory = true, bool verifyAtBinding = false)
            : this(null, isMandatory, verifyAtBinding)
        {
        }

        /// <summary>
        /// rulesType names the compatibility rule the precondition checks ("Mainboard",
        /// "Variables", "Module").
        /// </summary>
        public Precondition(string rulesType, bool isMandatory = true, bool verifyAtBinding = false)
        {
            RulesType = rulesType;
            IsMandatory = isMandatory;
            VerifyAtBinding = verifyAtBinding;
        }

        public string RulesType { get; }

        /// <summary>
        /// The module a "Module" rule is about.
        /// </summary>
        public string RulesModuleId { get; private set; }

        /// <summary>
        /// A mandatory precondition blocks the operation; an optional one only asks the user.
        /// </summary>
        public bool IsMandatory { get; }

        public bool VerifyAtBinding { get; }

        /// <summary>
        /// A precondition without a check counts as verified.
        /// </summary>
        public bool Verified => Verify();

        public string TrueText
        {
            get => _trueMessenger != null ? _trueMessenger() : _trueText;
            set => _trueText = value;
        }

        public string FalseText
        {
            get => _falseMessenger != null ? _falseMessenger() : _falseText;
            set => _falseText = value;
        }

        /// <summary>
        /// The text for the current outcome: FalseText when not verified, TrueText otherwise.
        /// </summary>
        public string Message => Verified ? TrueText : FalseText;

        public bool Verify()
        {
            return _verifier == null || _verifier();
        }

        /// <summary>
        /// Whether this precondition applies to the given operation argument; without a
        /// MustBeVerifiedIf test it always applies.
        /// </summary>
        public bool MustBeVerified(object argument)
        {
            return _mustBeVerified == null || _mustBeVerified(argument);
        }

        public Precondition SetModuleId(string moduleId)
        {
            RulesModuleId = moduleId;
            return this;
        }

        public Precondition VerifiedIf(Func<bool> verifier)
        {
            _verifier = verifier;
            return this;
        }

        public Precondition MustBeVerifiedIf(Func<object, bool> mustBeVerified)
        {
            _mustBeVerified = mustBeVerified;
            return this;
        }

        public Precondition IfNotVerifiedDisplay(string message)
        {
            _falseText = message;
            return this;
        }

        public Precondition IfNotVerifiedDisplay(Func<string> messenger)
        {
            _falseMessenger = messenger;
            return this;
        }

        public Precondition IfVerifiedDisplay(string message)
        {
            _trueText = message;
            return this;
        }

        public Precondition IfVerifiedDisplay(Func<string> messenger)
        {
            _trueMessenger = messenger;
            return this;
        }

        public override string ToString()
        {
            return $"{RulesType} {RulesModuleId}: {(Verified ? "verified" : "not verified")} {Message}".Trim();
        }
    }

    public class PreconditionCollection : List<Precondition>
    {
        public PreconditionCollection()
        {
        }

        public PreconditionCollection(IEnumerable<Precondition> preconditions) : base(preconditions)
        {
        }

        public void AddRange(params Precondition[] preconditions)
        {
            base.AddRange(preconditions);
        }

        /// <summary>
        /// One line per precondition with its rule, outcome and message, for the trace.
        /// </summary>
        public string GetLogString()
        {
            return string.Join(Environment.NewLine, this.Select(x => x.ToString()));
        }
    }
}
