/*
 * EkipUp variant for the EKIP_UP_PLUS family with its own images, interface protection,
 * load-shedding manager and software package collection. It keeps one reserved configuration
 * object, exposed both publicly and through getEmax2ReservedConfiguration, so callers and the base
 * class share that same instance. Its module list is the inherited one plus a CI module.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.LoadShedding;
using System.Drawing;

namespace EkipConnect.Models
{
    public class EkipUpPlus : EkipUp
    {
        public override int SlaveId => DeviceFamily.EKIP_UP_PLUS;

        public override Image LargeImage => ImageHelper.GetImageFromResources("Device.EkipUpPlusLarge.png");

        public override Image SmallImage => ImageHelper.GetImageFromResources("Device.EkipUpPlusSmall.png");

        /// <summary>
        /// Created with the instance and never replaced.
        /// </summary>
        private readonly EkipUpPlusReservedConfiguration _reservedConfiguration = new EkipUpPlusReservedConfiguration();

        public override InterfaceProtection.InterfaceProtectionBase InterfaceProtection => _interfaceProtection ?? (_interfaceProtection = new InterfaceProtection.InterfaceProtectionEkipUpPlus(this));

        public override LoadSheddingManager LoadSheddingManager
        {
            get
            {
                if (_loadSheddingManager != null)
                    return _loadSheddingManager;
                return _loadSheddingManager = new LoadSheddingManagerEkipUpPlus(this);
            }
        }

        public EkipUpPlusReservedConfiguration ReservedConfiguration => _reservedConfiguration;

        protected override void initModules()
        {
            // Runs first, so the CI module is appended after the inherited modules.
            base.initModules();

            Modules.Add(new CIModule());
        }

        protected override Emax2ReservedConfiguration getEmax2ReservedConfiguration()
        {
            return _reservedConfiguration;
        }

        protected override PackageCollection newSoftwarePackages()
        {
            return new PackageCollectionEkipUpPlus(this);
        }
    }

    public class EkipUpPlusConfiguration
    {
    }
}
