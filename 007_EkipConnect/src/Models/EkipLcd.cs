/*
 * Describes a display-type device built on Emax2Display: a fixed slave id, resource images, and
 * four data objects shared between typed public properties and the base's protected get overrides.
 * Three helper managers are created on demand. Each is stored in a base field on first read, built
 * with this device, and reused afterwards. When the base asks for software packages, it gets a
 * PackageCollectionEmax2dM3 bound to this instance.
 */
using System.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Models.PowerController;

namespace EkipConnect.Models
{
    public class EkipLcd : Emax2Display
    {
        /// <summary>
        /// These are created with the instance and are readonly, so the public properties and the
        /// get overrides always return these same objects.
        /// </summary>
        private readonly EkipLcdInformation _information = new EkipLcdInformation();
        private readonly EkipLcdConfiguration _configuration = new EkipLcdConfiguration();
        private readonly EkipLcdReservedInformation _reservedInformation = new EkipLcdReservedInformation();
        private readonly EkipLcdReservedConfiguration _reservedConfiguration = new EkipLcdReservedConfiguration();

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_LCD; }
        }

        public override Image LargeImage
        {
            get { return ImageHelper.GetImageFromResources("Device.EkipLcdLarge.png"); }
        }

        public override Image SmallImage
        {
            get { return ImageHelper.GetImageFromResources("Device.EkipLcdSmall.png"); }
        }

        public EkipLcdInformation Information
        {
            get { return _information; }
        }

        public EkipLcdConfiguration Configuration
        {
            get { return _configuration; }
        }

        public EkipLcdReservedInformation ReservedInformation
        {
            get { return _reservedInformation; }
        }

        public EkipLcdReservedConfiguration ReservedConfiguration
        {
            get { return _reservedConfiguration; }
        }

        // lazy
        public override LoadSheddingManager LoadSheddingManager
        {
            get
            {
                // The ?? with assignment creates the manager only while the base field is null and
                // stores it there. Every later read, here or from base code that uses the field,
                // sees that same instance.
                return _loadSheddingManager ??
                       (_loadSheddingManager = new LoadSheddingManagerEkipLcd(this));
            }
        }

        // lazy
        public override InterfaceProtectionBase InterfaceProtection
        {
            get
            {
                // The same pattern applies here: if the field already holds an interface
                // protection object, that object is returned and no InterfaceProtectionEkipLcd is
                // built.
                return _interfaceProtection ??
                       (_interfaceProtection = new InterfaceProtectionEkipLcd(this));
            }
        }

        // lazy
        public override PowerControllerBase PowerController
        {
            get
            {
                return _powerController ??
                       (_powerController = new PowerControllerEkipLcd(this));
            }
        }

        protected override Emax2Information getEmax2Information()
        {
            return _information;
        }

        /// <summary>
        /// The display base asks for a display configuration, so the configuration object is
        /// returned through this override typed as Emax2DisplayConfiguration.
        /// </summary>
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

        /// <summary>
        /// Creates a new package collection, bound to this device, on every call.
        /// </summary>
        protected override PackageCollection newSoftwarePackages()
        {
            return new PackageCollectionEmax2dM3(this);
        }
    }
}
