/*
 * Represents one digital output channel, whose status, contact type and function values are stored
 * through the inherited SetProperty, plus a BindingList type that is filled from a given sequence.
 */
using EkipConnect.Models.Signalling;
using System.Collections.Generic;
using System.ComponentModel;

namespace EkipConnect.Models.TruOne.Signalling
{
    public class DigitalOutput : Signal
    {
        public DigitalOutput(Module parentModule) : base(parentModule)
        {
        }

        private SignallingOutputStatus _status;

        public SignallingOutputStatus Status
        {
            get { return _status; }
            set { SetProperty(ref _status, value); }
        }

        private ContactType _contactType;

        public ContactType ContactType
        {
            get { return _contactType; }
            set { SetProperty(ref _contactType, value); }
        }

        private TruOneDigitalOutputFunction _function;

        public TruOneDigitalOutputFunction Function
        {
            get { return _function; }
            set { SetProperty(ref _function, value); }
        }
    }

    public class DigitalOutputCollection : BindingList<DigitalOutput>
    {
        public DigitalOutputCollection(IEnumerable<DigitalOutput> list)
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
