/*
 * Third 10K-family module: unlike _10K1Module and _10K2Module, it has ten digital inputs, I31 to
 * I310, matching its ten outputs, O31 to O310, all parented to this module.
 */
namespace EkipConnect.Models.Breakers.Signalling
{
    public class _10K3Module : _10KModule
    {
        #region Constructors

        public _10K3Module()
        {
            // A trailing comma after I310 is allowed in a C# array initializer and adds no
            // element, so the count stays at ten.
            DigitalInputs = new DigitalInputCollection(new[]
            {
                new DigitalInput(this) {Name = "I31"},
                new DigitalInput(this) {Name = "I32"},
                new DigitalInput(this) {Name = "I33"},
                new DigitalInput(this) {Name = "I34"},
                new DigitalInput(this) {Name = "I35"},
                new DigitalInput(this) {Name = "I36"},
                new DigitalInput(this) {Name = "I37"},
                new DigitalInput(this) {Name = "I38"},
                new DigitalInput(this) {Name = "I39"},
                new DigitalInput(this) {Name = "I310"},
            });

            DigitalOutputs = new DigitalOutputCollection(new[]
            {
                new DigitalOutput(this) {Name = "O31"},
                new DigitalOutput(this) {Name = "O32"},
                new DigitalOutput(this) {Name = "O33"},
                new DigitalOutput(this) {Name = "O34"},
                new DigitalOutput(this) {Name = "O35"},
                new DigitalOutput(this) {Name = "O36"},
                new DigitalOutput(this) {Name = "O37"},
                new DigitalOutput(this) {Name = "O38"},
                new DigitalOutput(this) {Name = "O39"},
                new DigitalOutput(this) {Name = "O310"},
            });
        }
        #endregion
        #region Overrides
        /// <summary>
        /// ModuleId and Name return the same string, as in the other 10K modules shown.
        /// </summary>
        public override string ModuleId => "10K3";
        public override string Name => "10K3";
        #endregion
    }
}
