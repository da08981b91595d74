/*
 * Base for modules that provide digital inputs and outputs. Both collections stay null until a
 * subclass constructor sets them, and each command passes a fixed action name to the inherited
 * ExecuteAction.
 */
namespace EkipConnect.Models.TruOne.Signalling
{
    public abstract class SignallingModule : Module, IDigitalOutputProvider, IDigitalInputProvider
    {
        public DigitalOutputCollection DigitalOutputs { get; protected set; }

        public DigitalInputCollection DigitalInputs { get; protected set; }

        public void SignalReset()
        {
            ExecuteAction("SignalReset");
        }

        public void Autotest()
        {
            ExecuteAction("Autotest");
        }
    }
}
