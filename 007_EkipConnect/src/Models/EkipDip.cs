/*
 * Describes one breaker device family on top of Emax2: it reports a fixed slave id and resource
 * images, and fills the base's protection, warning, measure and module lists through the init
 * overrides. Four data objects are created once with the instance and are reached in two ways:
 * through typed public properties for callers, and through the protected get overrides, which
 * return them as Emax2 base types. Base code and callers therefore read and write the same
 * objects.
 */
using System.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class EkipDip : Emax2
    {
        /// <summary>
        /// Instance field initializers run before the Emax2 constructor, so these four objects
        /// already exist if base construction calls the get overrides. Because they are readonly,
        /// each property returns the same object for the whole life of the device.
        /// </summary>
        private readonly EkipDipInformation _information = new EkipDipInformation();
        private readonly EkipDipConfiguration _configuration = new EkipDipConfiguration();
        private readonly EkipDipReservedInformation _reservedInformation = new EkipDipReservedInformation();
        private readonly EkipDipReservedConfiguration _reservedConfiguration = new EkipDipReservedConfiguration();

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_DIP; }
        }

        /// <summary>
        /// Each get calls ImageHelper with the embedded resource name, so the name must match the
        /// resource path for the image to load.
        /// </summary>
        public override Image LargeImage
        {
            get { return ImageHelper.GetImageFromResources("Device.EkipDipLarge.png"); }
        }

        public override Image SmallImage
        {
            get { return ImageHelper.GetImageFromResources("Device.EkipDipSmall.png"); }
        }

        public EkipDipInformation Information
        {
            get { return _information; }
        }

        public EkipDipConfiguration Configuration
        {
            get { return _configuration; }
        }

        public EkipDipReservedInformation ReservedInformation
        {
            get { return _reservedInformation; }
        }

        public EkipDipReservedConfiguration ReservedConfiguration
        {
            get { return _reservedConfiguration; }
        }

        /// <summary>
        /// Builds a single protection set named SetA with its localized description and adds it to
        /// the base ProtectionSets list, so this override contributes exactly one set.
        /// </summary>
        protected override void initProtections()
        {
            var protectionSetA = new ProtectionSet
            {
                Name = "SetA",
                Description = SharedLocals.ProtectionSetA
            };
            // Adds eight protections, and the array order becomes their order within the set.
            protectionSetA.Protections.AddRange(new Protection[] {
                new emax2ProtectionL(),
                new emax2ProtectionS(),
                new emax2ProtectionS2(),
                new emax2ProtectionI(),
                new emax2ProtectionG(),
                new emax2ProtectionGext(),
                new emax2ProtectionD(),
                new emax2ProtectionMCR(),
            });
            ProtectionSets.Add(protectionSetA);
        }

        /// <summary>
        /// The body is empty, so this device registers no warnings here.
        /// </summary>
        protected override void initWarnings()
        {
        }

        protected override void initMeasures()
        {
            // Assigns a new Emax2Measures instance each time this runs, replacing whatever
            // MeasureCollection held.
            MeasureCollection = new Emax2Measures();
        }

        protected override void initModules()
        {
            // The collection is bound to this device, so Modules.InsertItem sets ParentDevice to
            // this device on every module added below.
            Modules = new Modules(this);
            // Each module's ModuleId becomes its key, so all seventeen ids must differ; otherwise
            // Add throws partway through, with the earlier modules already inserted and linked.
            Modules.AddRange(new Module[]
            {
                new _4KModule(),
                new _2K1Module(),
                new _2K2Module(),
                new _2K3Module(),
                new _10K1Module(),
                new _10K2Module(),
                new _10K3Module(),
                new ModbusRtuModule(),
                new ModbusTcpModule(),
                new ProfibusModule(),
                new ProfinetModule(),
                new DeviceNetModule(),
                new EthernetIpModule(),
                new LinkModule(),
                new IEC61850Module(),
                new HubModule(),
                new Synchrocheck()
            });
        }

        /// <summary>
        /// The four get overrides give the base class the same objects the public properties
        /// return, typed as Emax2 base classes.
        /// </summary>
        protected override Emax2Information getEmax2Information()
        {
            return _information;
        }

        protected override Emax2Configuration getEmax2Configuration()
        {
            return _configuration;
        }

        protected override Emax2ReservedInformation getEmax2ReservedInformation()
        {
            return _reservedInformation;
        }

        protected override Emax2ReservedConfiguration getEmax2ReservedConfiguration()
        {
            return _reservedConfiguration;
        }
    }
}
