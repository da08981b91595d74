namespace EkipConnect.Models
{
    /// <summary>
    /// LoRa radio module of the Ekip E-Hub 2; the device reports whether it is fitted.
    /// </summary>
    public class LoRaModule : Module
    {
        public override string ModuleId => "LoRa";

        public override string Name => "LoRa";
    }
}
