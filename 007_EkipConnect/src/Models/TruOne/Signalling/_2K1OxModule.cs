/*
 * Defines module 1 of the 2K-OX signalling family. Its constructor gives it inputs I11 and I12 and
 * outputs O11 and O12, each bound to this instance, and overrides fix its name and id.
 */
namespace EkipConnect.Models.TruOne.Signalling
{
    public class _2K1OxModule : _2KOxModule
    {
        public _2K1OxModule()
        {
            DigitalInputs = new DigitalInputCollection(new []
            {
                new DigitalInput(this) { Name = "I11" },
                new DigitalInput(this) { Name = "I12" }
            });

            DigitalOutputs = new DigitalOutputCollection(new []
            {
                new DigitalOutput(this) { Name = "O11" },
                new DigitalOutput(this) { Name = "O12" }
            });
        }

        public override string Name => "Ekip 2K-1-OX";
        public override string ModuleId => "2K1OX";
    }
}
