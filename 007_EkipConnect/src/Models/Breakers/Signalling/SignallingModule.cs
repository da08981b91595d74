
/*
 * Base for modules that expose digital input and output collections, which subclasses assign in
 * their constructors. Each command passes its own method name to ExecuteAction and discards the
 * result.
 */
namespace EkipConnect.Models.Breakers.Signalling
{
    public abstract class SignallingModule : Module, IDigitalOutputProvider, IDigitalInputProvider
    {
        
        public DigitalInputCollection DigitalInputs { get; protected set; }

        public DigitalOutputCollection DigitalOutputs { get; protected set; }

        public void SignalReset()
        {
            ExecuteAction(nameof(SignalReset));
        }

        public void SignalTest()
        {
            ExecuteAction(nameof(SignalTest));
        }

        public void Autotest()
        {
            ExecuteAction(nameof(Autotest));
        }
    }
}
