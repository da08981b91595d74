/*
 * Defines a 2K-family signalling module with two digital inputs, I11 and I12, and two digital
 * outputs, O11 and O12, each parented to this module; ModuleId and Name are the same string.
 */
namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// Signalling module 2K1 class.
    /// </summary>
    public class _2K1Module : _2KModule
    {
        #region Constructors

        public _2K1Module()
        {
            DigitalInputs = new DigitalInputCollection(new[]
            {
                new DigitalInput(this) {Name = "I11"},
                new DigitalInput(this) {Name = "I12"}
            });

            DigitalOutputs = new DigitalOutputCollection(new[]
            {
                new DigitalOutput(this) {Name = "O11"},
                new DigitalOutput(this) {Name = "O12"}
            });
        }
        #endregion
        #region Overrides
        public override string ModuleId => "2K1";
        public override string Name => "2K1";
        #endregion
    }
}
