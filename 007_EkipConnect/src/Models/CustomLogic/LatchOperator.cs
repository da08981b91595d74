/*
 * Set/reset latch: the first input pin sets the stored state and the second clears it. The state
 * persists between updateState calls until resetState clears it.
 */
using EkipConnect.Core;
using System.Linq;

namespace EkipConnect.Models.CustomLogic
{
    public class LatchOperator : StateOperator
    {
        private bool _value;
        private bool _isSet;

        public LatchOperator(OperatorInfo info, string id) : base(info, id)
        {

        }

        public override bool Value { get => _value; set => SetProperty(ref _value, value); }

         
        private bool getValue()
        {
            var inputPin = InputPins.First();
            // Needs at least two input pins, because First throws on an empty sequence.
            var resetPin = InputPins.Skip(1).First();
            // Set wins when both pins are true, and when neither is true the previous state is
            // kept.
            if (inputPin.Value)
            {
                _isSet = true;
            }
            else if (resetPin.Value)
            {
                _isSet = false;
            }
            return _isSet;
        } 

        protected override void resetState()
        {
            _value = false;
            _isSet = false;
        }

        protected override void updateState()
        {
            Value = getValue();
        }
    }
}
