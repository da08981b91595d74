/*
 * Module 2 of the 2K-OX family has the same layout as the others: two inputs and two outputs whose
 * names start with the digit 2, all owned by this instance, plus a fixed name and id.
 */
namespace EkipConnect.Models.TruOne.Signalling
{
    public class _2K2OxModule : _2KOxModule
    {

		public _2K2OxModule()
		{

			DigitalInputs = new DigitalInputCollection(new[]
			{
				new DigitalInput(this) { Name = "I21"},
				new DigitalInput(this) { Name = "I22"}
			});

			DigitalOutputs = new DigitalOutputCollection(new[]
			{
				new DigitalOutput(this) { Name = "O21"},
				new DigitalOutput(this) { Name = "O22"}
			});
		}

		public override string Name => "Ekip 2K-2-OX";
        public override string ModuleId => "2K2OX";
    }
}
