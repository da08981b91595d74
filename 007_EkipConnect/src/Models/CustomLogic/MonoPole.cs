/*
 * Base for one-pin components; each constructor calls initPins, which reads PinsCount 1 and adds a
 * pin with Index 0.
 */
namespace EkipConnect.Models.CustomLogic
{
    public abstract class MonoPole : ElectricalComponent
    {
        protected MonoPole()
        {
            initPins();
        }

        protected MonoPole(string id) : base(id)
        {
            initPins();
        }

        public override int PinsCount => 1;
    }
}
