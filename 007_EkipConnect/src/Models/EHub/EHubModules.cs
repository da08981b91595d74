using EkipConnect.Models.Gateway.Signalling;

namespace EkipConnect.Models
{
    /// <summary>
    /// The plug-in I/O module of the E-Hub 2.0, which holds its analog and digital inputs.
    /// </summary>
    public class EHub2IOModule : Module
    {
        public EHub2IOModule(int analogInputs, int digitalInputs)
        {
            AnalogInputs = new AnalogInputCollection(analogInputs);
            DigitalInputs = new DigitalInputCollection(digitalInputs);
        }

        public override string ModuleId => "EHub2IO";

        public override string Name => "Ekip E-Hub 2.0 I/O";

        public AnalogInputCollection AnalogInputs { get; }

        public DigitalInputCollection DigitalInputs { get; }
    }

    /// <summary>
    /// The LoRa radio module of the E-Hub 2.0.
    /// </summary>
    public class LoRaModule : Module
    {
        public override string ModuleId => "LoRa";

        public override string Name => "Ekip E-Hub 2.0 LoRa";
    }
}
