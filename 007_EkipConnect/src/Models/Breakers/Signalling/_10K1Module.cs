/*
 * Defines a 10K-family signalling module with eleven digital inputs, I11 to I111, and ten digital
 * outputs, O11 to O110, each created with this module as parent. ModuleId and Name return the same
 * string.
 */
namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// Signalling module 10K1 class.
    /// </summary>
    public class _10K1Module : _10KModule
    {
        #region Constructors

        public _10K1Module()
        {
            // Channel names repeat across modules: I11 also appears in _2K1Module, so a name
            // identifies a channel only together with its module.
            DigitalInputs = new DigitalInputCollection(new[]
            {
                new DigitalInput(this) {Name = "I11"},
                new DigitalInput(this) {Name = "I12"},
                new DigitalInput(this) {Name = "I13"},
                new DigitalInput(this) {Name = "I14"},
                new DigitalInput(this) {Name = "I15"},
                new DigitalInput(this) {Name = "I16"},
                new DigitalInput(this) {Name = "I17"},
                new DigitalInput(this) {Name = "I18"},
                new DigitalInput(this) {Name = "I19"},
                new DigitalInput(this) {Name = "I110"},
                new DigitalInput(this) {Name = "I111"}
            });

            // Holds one output fewer than the inputs: the list ends at O110, while the inputs go
            // on to I111.
            DigitalOutputs = new DigitalOutputCollection(new[]
            {
                new DigitalOutput(this) {Name = "O11"},
                new DigitalOutput(this) {Name = "O12"},
                new DigitalOutput(this) {Name = "O13"},
                new DigitalOutput(this) {Name = "O14"},
                new DigitalOutput(this) {Name = "O15"},
                new DigitalOutput(this) {Name = "O16"},
                new DigitalOutput(this) {Name = "O17"},
                new DigitalOutput(this) {Name = "O18"},
                new DigitalOutput(this) {Name = "O19"},
                new DigitalOutput(this) {Name = "O110"}
            });
        }
        #endregion
        #region Overrides
        public override string ModuleId => "10K1";
        public override string Name => "10K1";
        #endregion
    }
}
