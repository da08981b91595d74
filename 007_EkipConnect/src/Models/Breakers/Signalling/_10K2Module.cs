/*
 * Same layout as _10K1Module with group digit 2: eleven digital inputs, I21 to I211, and ten
 * outputs, O21 to O210, all parented to this module, with ModuleId and Name returning the same
 * string.
 */
namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// Signalling module 10K2 class.
    /// </summary>
    public class _10K2Module : _10KModule
    {
        #region Constructors

        public _10K2Module()
        {
            // List order follows the numeric suffix, not string order, so index 8 holds I29, index
            // 9 holds I210 and index 10 holds I211.
            DigitalInputs = new DigitalInputCollection(new[]
            {
                new DigitalInput(this) {Name = "I21"},
                new DigitalInput(this) {Name = "I22"},
                new DigitalInput(this) {Name = "I23"},
                new DigitalInput(this) {Name = "I24"},
                new DigitalInput(this) {Name = "I25"},
                new DigitalInput(this) {Name = "I26"},
                new DigitalInput(this) {Name = "I27"},
                new DigitalInput(this) {Name = "I28"},
                new DigitalInput(this) {Name = "I29"},
                new DigitalInput(this) {Name = "I210"},
                new DigitalInput(this) {Name = "I211"}
            });

            // O21 and O22 are also output names in _2K2Module, so a channel name alone does not
            // identify the module.
            DigitalOutputs = new DigitalOutputCollection(new[]
            {
                new DigitalOutput(this) {Name = "O21"},
                new DigitalOutput(this) {Name = "O22"},
                new DigitalOutput(this) {Name = "O23"},
                new DigitalOutput(this) {Name = "O24"},
                new DigitalOutput(this) {Name = "O25"},
                new DigitalOutput(this) {Name = "O26"},
                new DigitalOutput(this) {Name = "O27"},
                new DigitalOutput(this) {Name = "O28"},
                new DigitalOutput(this) {Name = "O29"},
                new DigitalOutput(this) {Name = "O210"}
            });
        }
        #endregion

        #region Overrides
        public override string ModuleId => "10K2";
        public override string Name => "10K2";
        #endregion
    }
}
