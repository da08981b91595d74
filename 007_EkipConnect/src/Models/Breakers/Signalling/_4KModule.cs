/*
 * Defines a signalling module with four digital inputs, I1 to I4, and four digital outputs, O1 to
 * O4, plus a stored configuration type and two commands. Set4KA and Set4KB pass their own method
 * names to ExecuteAction and, unlike the inherited commands, return its result.
 */
using EkipConnect.Models.Signalling;

namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// Signalling module 4K class.
    /// </summary>
    public class _4KModule : SignallingModule
    {
        #region Constructors
        public _4KModule()
        {
            DigitalInputs = new DigitalInputCollection(new[]
            {
                new DigitalInput(this) { Name = "I1" },
                new DigitalInput(this) { Name = "I2" },
                new DigitalInput(this) { Name = "I3" },
                new DigitalInput(this) { Name = "I4" }
            });

            DigitalOutputs = new DigitalOutputCollection(new[]
            {
                new DigitalOutput(this) { Name = "O1" },
                new DigitalOutput(this) { Name = "O2" },
                new DigitalOutput(this) { Name = "O3" },
                new DigitalOutput(this) { Name = "O4" }
            });
        }

        #endregion


        #region Fields

        /// <summary>
        /// Differs from the property name _4KModuleType only in the case of one letter, so the two
        /// are easy to confuse when editing.
        /// </summary>
        private _4KModuleType _4KmoduleType;
        #endregion

        #region Properties
        /// <summary>
        /// Module 4K configuration.
        /// </summary>
        public _4KModuleType _4KModuleType
        {
            get => _4KmoduleType;
            set => SetProperty(ref _4KmoduleType, value);
        }
        #endregion

        #region Overrides
        public override string ModuleId => "4K";
        public override string Name => "4K";
        #endregion

        #region Commands
        /// <summary>
        /// Sets module 4K A configuration.
        /// </summary>
        public bool Set4KA()
        {
            // nameof ties the action key to the method name, so renaming the method changes what
            // ExecuteAction receives.
            return ExecuteAction(nameof(Set4KA));
        }

        /// <summary>
        /// Sets module 4K B configuration.
        /// </summary>
        public bool Set4KB()
        {
            return ExecuteAction(nameof(Set4KB));
        }
        #endregion
    }
}
