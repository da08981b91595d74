/*
 * Gives each connectable element a pin collection at construction; subclasses then call initPins
 * to fill it from PinsCount.
 */
using System.Linq;

namespace EkipConnect.Models.CustomLogic
{
    public abstract class ConnectableElement : Element
    {
        protected ConnectableElement()
        {
            Pins = new PinCollection(this);
        }

        protected ConnectableElement(string id) : base(id)
        {
            Pins = new PinCollection(this);
        }

        public PinCollection Pins { get; }

        public virtual int PinsCount { get; }

        protected virtual void initPins()
        {
            // With the base PinsCount of 0 no pins are added; a PinsCount of 2 adds pins with
            // Index 0 and 1.
            Pins.AddRange(Enumerable.Range(0, PinsCount)
                .Select(i => new Pin { Index = i }));
        }
    }
}
