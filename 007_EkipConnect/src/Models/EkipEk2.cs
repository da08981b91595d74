/*
 * Emax2Display model for the EKIP_EK2 family. The load-shedding manager, the interface protection
 * and the power controller are each created on first access as EK2-specific types. Each is stored
 * in an inherited field and reused afterwards. The four section objects are fixed per instance and
 * returned by the get… overrides, and the display configuration is an EkipEk2Configuration.
 * newSoftwarePackages supplies the M3 collection, which holds the adaptive load shedding package
 * and the two ATS packages.
 */
using EkipConnect.Helpers;
using EkipConnect.Modbus;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Services.Message;
using EkipConnect.Services.Sentinel;
using EkipConnect.Settings.Ats;

namespace EkipConnect.Models
{
    public class EkipEk2 : Emax2Display
    {
        private readonly EkipEk2Information _information = new EkipEk2Information();
        private readonly EkipEk2Configuration _configuration = new EkipEk2Configuration();
        private readonly EkipEk2ReservedInformation _reservedInformation = new EkipEk2ReservedInformation();
        private readonly EkipEk2ReservedConfiguration _reservedConfiguration = new EkipEk2ReservedConfiguration();

        public override int SlaveId => DeviceFamily.EKIP_EK2;

        public override LoadSheddingManager LoadSheddingManager
        {
            get
            {
                if (_loadSheddingManager != null)
                    return _loadSheddingManager;
                return _loadSheddingManager = new LoadSheddingManagerEkipEk2(this);
            }
        }

        /// <summary>
        /// The null-coalescing assignment caches the first instance, so every later call returns
        /// that same object.
        /// </summary>
        public override InterfaceProtection.InterfaceProtectionBase InterfaceProtection => _interfaceProtection ?? (_interfaceProtection = new InterfaceProtectionEkipEk2(this));

        public override PowerController.PowerControllerBase PowerController => _powerController ?? (_powerController = new PowerController.PowerControllerEkipEk2(this));

        protected override Emax2Information getEmax2Information()
        {
            return _information;
        }

        protected override Emax2DisplayConfiguration getEmax2DisplayConfiguration()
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

        protected override PackageCollection newSoftwarePackages()
        {
            return new PackageCollectionEmax2dM3(this);
        }
    }

    /// <summary>
    /// Empty subtype used as this device's display configuration section.
    /// </summary>
    public class EkipEk2Configuration : Emax2DisplayConfiguration
    {

    }
}
