/*
 * Module 3 of the 2K-OX family follows the same channel naming, with the first digit for the
 * module and the second for the channel, for example I31 and O32.
 */
namespace EkipConnect.Models.TruOne.Signalling
{
    public class _2K3OxModule : _2KOxModule
    {
		public _2K3OxModule()
		{
			DigitalInputs = new DigitalInputCollection(new[]
			{
                new DigitalInput(this) { Name = "I31" },
                new DigitalInput(this) { Name = "I32" }
			});

			DigitalOutputs = new DigitalOutputCollection(new[]
			{
				new DigitalOutput(this) { Name = "O31" },
				new DigitalOutput(this) { Name = "O32" }
			});
		}

		public override string Name => "Ekip 2K-3-OX";
        public override string ModuleId => "2K3OX";
    }
}
