/*
 * Base for two-pin components; both constructors call initPins, which reads PinsCount 2 and
 * creates pins indexed 0 and 1.
 */
namespace EkipConnect.Models.CustomLogic
{
    public abstract class Bipole : ElectricalComponent
    {
        protected Bipole()
        {
            initPins();
        }

        protected Bipole(string id) : base(id)
        {
            initPins();
        }

        public override int PinsCount => 2;
    }
}
