/*
 * Represents one digital input channel, whose status, polarity and function values are stored
 * through the inherited SetProperty, plus a BindingList type that is filled from a given sequence.
 */
using EkipConnect.Models.Signalling;
using System.Collections.Generic;
using System.ComponentModel;

namespace EkipConnect.Models.TruOne.Signalling
{
    public class DigitalInput : Signal
    {
        public DigitalInput(Module parentModule) : base(parentModule)
        {
        }

        private SignallingInputStatus _status;

        public SignallingInputStatus Status
        {
            get { return _status; }
            set { SetProperty(ref _status, value); }
        }

        private SignallingInputPolarity _polarity;

        public SignallingInputPolarity Polarity
        {
            get { return _polarity; }
            set { SetProperty(ref _polarity, value); }
        }

        private TruOneDigitalInputFunction _function;

        public TruOneDigitalInputFunction Function
        {
            get { return _function; }
            set { SetProperty(ref _function, value); }
        }
    }

    public class DigitalInputCollection : BindingList<DigitalInput>
    {
        public DigitalInputCollection(IEnumerable<DigitalInput> list)
        {
            // Adds each item in enumeration order and keeps duplicates; an empty sequence gives an
            // empty list, and a null one throws when the foreach starts.
            foreach (var item in list)
            {
                Add(item);
            }       
        }
    }
}
