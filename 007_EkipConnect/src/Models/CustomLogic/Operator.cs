using System.Linq;
using EkipConnect.Core;

namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// A logic operator node: input pins and properties as its descriptor info lists them, one
    /// output pin.
    /// </summary>
    public abstract class Operator : Node
    {
        protected Operator(OperatorInfo info, string id) : base(info, id, info.Inputs.Count, 1)
        {
            Properties = new PropertyCollection(info.Properties.Select(x => new Property(x)));
        }

        public new OperatorInfo Info => (OperatorInfo)base.Info;

        public PropertyCollection Properties { get; }
    }

    /// <summary>
    /// An operator whose output depends on its past (timers, latches, the clock); the simulation
    /// calls Update on each step and Reset when it starts.
    /// </summary>
    public abstract class StateOperator : Operator
    {
        protected StateOperator(OperatorInfo info, string id) : base(info, id) { }

        public void Update() => updateState();

        public void Reset() => resetState();

        protected abstract void updateState();

        protected abstract void resetState();
    }

    /// <summary>
    /// True when any connected input is true.
    /// </summary>
    public class OrOperator : Operator
    {
        public OrOperator(OperatorInfo info, string id) : base(info, id) { }

        public override bool Value
        {
            get => InputPins.Where(x => isInputPinConnected(x)).Any(x => x.Value);
            set => throw new System.NotSupportedException();
        }
    }

    /// <summary>
    /// On a rising edge of the first input the output stays true for Properties["Time"]
    /// milliseconds.
    /// </summary>
    public class PulseOperator : StateOperator
    {
        private bool _value;
        private bool _lastInput;
        private double _start;

        public PulseOperator(OperatorInfo info, string id) : base(info, id) { }

        public int? Duration => (int?)Properties.FirstOrDefault()?.Value;

        public override bool Value { get => _value; set => SetProperty(ref _value, value); }

        protected override void updateState()
        {
            var input = InputPins.First().Value;
            if (input && !_lastInput)
            {
                _start = Time.GetTime();
                Value = true;
            }
            else if (Value && Time.GetTime() - _start >= (Duration ?? 0))
            {
                Value = false;
            }
            _lastInput = input;
        }

        protected override void resetState()
        {
            _value = false;
            _lastInput = false;
            _start = 0;
        }
    }

    /// <summary>
    /// An operator the program has no model for; it is kept, saved and compiled, and simulates as
    /// false.
    /// </summary>
    public class GenericOperator : Operator
    {
        public GenericOperator(OperatorInfo info, string id) : base(info, id) { }

        public override bool Value
        {
            get => false;
            set => throw new System.NotSupportedException();
        }
    }
}
