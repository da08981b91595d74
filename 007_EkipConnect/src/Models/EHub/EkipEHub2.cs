/*
 * Models the E-Hub 2.0 as a hub with modules. The constructor builds the Modules list for this
 * hub, then adds an I/O module with four analog and eight digital inputs, plus a LoRa module. The
 * input properties are overridden to return the I/O module's collections, so EffectIO and the
 * binders reach the module's inputs.
 */
using System.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models.Gateway.Signalling;

namespace EkipConnect.Models
{
    /// <summary>
    /// E-Hub 2.0 (type code 73): adds Wi-Fi and cellular links and keeps its inputs on the plug-in
    /// I/O module; a LoRa module can be fitted too.
    /// </summary>
    public class EkipEHub2 : EkipEHub, IModuleProvider
    {
        public EkipEHub2() : base(new EkipEHub2Configuration())
        {
            Modules = new Modules(this);
            Modules.AddRange(new Module[] { new EHub2IOModule(ANALOG_INPUTS, DIGITAL_INPUTS), new LoRaModule() });
        }

        public override int SlaveId => DeviceFamily.EKIP_EHUB_2;

        /// <summary>
        /// The cast holds because the constructor always hands the base an EkipEHub2Configuration.
        /// </summary>
        public new EkipEHub2Configuration Configuration => (EkipEHub2Configuration)base.Configuration;

        public Modules Modules { get; }

        public WifiInterface WiFi { get; } = new WifiInterface();

        public CellularInterface Cellular { get; } = new CellularInterface();

        public override AnalogInputCollection AnalogInputs => Modules.EHub2IO.AnalogInputs;

        public override DigitalInputCollection DigitalInputs => Modules.EHub2IO.DigitalInputs;

        public override string DeviceType => "Ekip E-Hub 2.0";

        public override Image LargeImage => ImageHelper.GetImageFromResources("SmartVision.EkipEHub2.png");

        public override Image SmallImage => ImageHelper.GetImageFromResources("SmartVision.EkipEHub2Outline.png");

        public override Image MediumImage => LargeImage;
    }
}
