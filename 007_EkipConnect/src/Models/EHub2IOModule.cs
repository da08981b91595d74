namespace EkipConnect.Models
{
    /// <summary>
    /// Input/output module of the Ekip E-Hub 2; the device reports whether it is fitted.
    /// </summary>
    public class EHub2IOModule : Module
    {
        public override string ModuleId => "EHub2IO";

        public override string Name => "IO Module";
    }
}
