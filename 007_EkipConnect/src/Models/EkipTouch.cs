/*
 * Models the Ekip Touch display device as a specialisation of Emax2Display, supplying its slave ID
 * and images. It holds Ekip Touch-specific information, configuration and reserved-data objects,
 * and hands them to the base class through overridden getters so base and subclass share the same
 * instances. The load-shedding, interface-protection and power-controller managers are created
 * lazily on first read and cached in inherited fields.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Models.PowerController;
using System.Drawing;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace EkipConnect.Models
{
    public class EkipTouch : Emax2Display
    {
        public override int SlaveId => DeviceFamily.EKIP_TOUCH;
        
        public override Image LargeImage => ImageHelper.GetImageFromResources("Device.EkipTouchLarge.png");

        public override Image SmallImage => ImageHelper.GetImageFromResources("Device.EkipTouchSmall.png");

        #region Information, Configuration, ReservedInformation & ReservedConfiguration

        /// <summary>
        /// Ekip-Touch specific implementation of the Emax2Information class
        /// </summary>
        protected EkipTouchInformation _information = new EkipTouchInformation();
        public EkipTouchInformation Information => _information;

        /// <summary>
        /// Ekip-Touch specific implementation of the Emax2DisplayConfiguration class
        /// </summary>
        protected EkipTouchConfiguration _configuration = new EkipTouchConfiguration();
        /// <summary>
        /// Declared with new, so this hides the base Configuration: code holding the device as its
        /// base type reads the base property, not this typed one.
        /// </summary>
        public new EkipTouchConfiguration Configuration => _configuration;

        /// <summary>
        /// Ekip-Touch specific implementation of the Emax2ReservedInformation class
        /// </summary>
        protected EkipTouchReservedInformation _reservedInformation = new EkipTouchReservedInformation();
        public EkipTouchReservedInformation ReservedInformation => _reservedInformation;

        /// <summary>
        /// Ekip-Touch specific implementation of the Emax2ReservedConfiguration class
        /// </summary>
        protected EkipTouchReservedConfiguration _reservedConfiguration = new EkipTouchReservedConfiguration();
        public EkipTouchReservedConfiguration ReservedConfiguration => _reservedConfiguration;

        /// <summary>
        /// Each getter returns the same field its public property exposes, so changes made through
        /// the base class are visible through the typed properties.
        /// </summary>
        protected override Emax2Information getEmax2Information() => _information;
        protected override Emax2DisplayConfiguration getEmax2DisplayConfiguration() => _configuration;
        protected override Emax2ReservedInformation getEmax2ReservedInformation() => _reservedInformation;
        protected override Emax2ReservedConfiguration getEmax2ReservedConfiguration() => _reservedConfiguration;

        #endregion

        #region LoadShedding

        public override LoadSheddingManager LoadSheddingManager
        {
            get
            {
                // The first read builds the Ekip Touch manager with this device and stores it;
                // later reads return that cached instance.
                if (_loadSheddingManager != null) return _loadSheddingManager;
                return _loadSheddingManager = new LoadSheddingManagerEkipTouch(this);
            }
        }

        #endregion

        #region InterfaceProtection

        public override InterfaceProtectionBase InterfaceProtection
        {
            get
            {
                // Same lazy caching as the load-shedding manager, using the inherited field.
                if (_interfaceProtection != null) return _interfaceProtection;
                return _interfaceProtection = new InterfaceProtectionEkipTouch(this);
            }
        }

        #endregion

        #region PowerController

        public override PowerControllerBase PowerController
        {
            get
            {
                // Same lazy caching, building the Ekip Touch power controller on first access.
                if (_powerController != null) return _powerController;
                return _powerController = new PowerControllerEkipTouch(this);
            }
        }

        #endregion

        protected override PackageCollection newSoftwarePackages()
        {
            // Software packages use the Emax2dM3 package collection, built with this device.
            return new PackageCollectionEmax2dM3(this);
        }



    }
}
