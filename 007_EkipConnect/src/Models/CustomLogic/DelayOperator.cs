/*
 * Delays changes of the first input pin. A rising edge reaches Value only after DelayOn has
 * elapsed on Time.GetTime, and a falling edge only after DelayOff. Each updateState call samples
 * the input and advances the timer, and resetState clears all timer fields.
 */
using EkipConnect.Core;
using System.Linq;

namespace EkipConnect.Models.CustomLogic
{
    public class DelayOperator : StateOperator
    {
        private bool _value;

        //Timer Variables
        double _transitionTime;
        /// <summary>
        /// _transitionValue holds the latest input seen, _transitionTime holds when it changed, and
        /// _inTiming is true while that change has not yet reached the output.
        /// </summary>
        bool _transitionValue;
        bool _inTiming;

        public DelayOperator(OperatorInfo info, string id) : base(info, id)
        {

        }

        public int? DelayOn { get => (int?)Properties["On"].Value; }
        public int? DelayOff { get => (int?)Properties["Off"].Value; }

        public override bool Value { get => _value; set => SetProperty(ref _value, value); }

        private bool getValue()
        {
            var input = InputPins.First();
            // A new change restarts timing from now, so an input that flips back before its delay
            // ends never reaches the output.
            if (input.Value != _transitionValue)
            {
                
                _transitionValue = input.Value;
                _transitionTime = Time.GetTime();
                _inTiming = true;

            }

            if (_inTiming)
            {
                if (_transitionValue)
                {
                    // Example: the input rises at time 10 with DelayOn = 5, calls at 14 return the
                    // previous Value, and the call at 15 returns true. A null delay passes the
                    // change on at once.
                    if (DelayOn != null && Time.GetTime() - _transitionTime >= DelayOn)
                    {
                        _inTiming = false;
                        return _transitionValue;
                    }
                    else if (DelayOn == null) 
                    {
                        _inTiming = false;
                        return _transitionValue;
                    }
                } 
                else
                {
                    if (DelayOff != null && Time.GetTime() - _transitionTime >= DelayOff)
                    {
                        _inTiming = false;
                        return _transitionValue;
                    }
                    else if (DelayOff == null)
                    {
                        _inTiming = false;
                        return _transitionValue;
                    }
                }
            }
            // While a change is pending, or when nothing changed, the output keeps its last value.
            return Value;
        }

        protected override void resetState()
        {
            _value = false;
            _transitionTime = 0;
            _transitionValue = false;
            _inTiming = false;
        }

        protected override void updateState()
        {
            Value = getValue();
        }
    }
}
