using System.Collections.Generic;
using EkipConnect.Helpers;

namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// A connection point of an element of the system diagram, where a wire can end.
    /// </summary>
    public class Pin : NotifyPropertyChangedBase
    {
        public int Index { get; set; }

        public ConnectableElement ParentElement { get; internal set; }
    }

    /// <summary>
    /// The pins of an element; an added pin belongs to it.
    /// </summary>
    public class PinCollection : List<Pin>
    {
        private readonly ConnectableElement _owner;

        public PinCollection(ConnectableElement owner)
        {
            _owner = owner;
        }

        public new void Add(Pin pin)
        {
            pin.ParentElement = _owner;
            base.Add(pin);
        }

        /// <summary>
        /// Whether the element has a pin with this index.
        /// </summary>
        public bool Contains(int index) => Exists(x => x.Index == index);

        public new void AddRange(IEnumerable<Pin> pins)
        {
            foreach (var pin in pins)
            {
                Add(pin);
            }
        }
    }
}
