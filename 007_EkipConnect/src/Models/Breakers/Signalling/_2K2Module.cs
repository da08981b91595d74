/*
 * Defines a 2K-family signalling module with two digital inputs, I21 and I22, and two digital
 * outputs, O21 and O22, each parented to this module; ModuleId and Name are the same string.
 */
namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// Signalling module 2K2 class.
    /// </summary>
    public class _2K2Module : _2KModule
    {
        #region Constructors

        public _2K2Module()
        {
            DigitalInputs = new DigitalInputCollection(new[]
            {
                new DigitalInput(this) {Name = "I21"},
                new DigitalInput(this) {Name = "I22"}
            });

            DigitalOutputs = new DigitalOutputCollection(new[]
            {
                new DigitalOutput(this) {Name = "O21"},
                new DigitalOutput(this) {Name = "O22"}
            });
        }
        #endregion

        #region Overrides
        public override string ModuleId => "2K2";
        public override string Name => "2K2";
        #endregion
    }
}
