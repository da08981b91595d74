/*
 * Defines a 2K-family signalling module with two digital inputs, I31 and I32, and two digital
 * outputs, O31 and O32, each parented to this module; ModuleId and Name are the same string.
 */
namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// Signalling module 2K3 class.
    /// </summary>
    public class _2K3Module : _2KModule
    {
        #region Constructors

        public _2K3Module()
        {
            DigitalInputs = new DigitalInputCollection(new[]
            {
                new DigitalInput(this) {Name = "I31"},
                new DigitalInput(this) {Name = "I32"}
            });

            DigitalOutputs = new DigitalOutputCollection(new[]
            {
                new DigitalOutput(this) {Name = "O31"},
                new DigitalOutput(this) {Name = "O32"}
            });
        }
        #endregion

        #region Overrides
        public override string ModuleId => "2K3";
        public override string Name => "2K3";
        #endregion
    }
}
