/*
 * Describes the XT7 device family with its slave id, product id 1, fixed images, its own
 * information and configuration objects and lazily created controllers. It overrides neither
 * initModules nor initStatus, so it keeps the modules and status bits inherited from XT. The
 * getEmax2* overrides hand its four data objects to the base class, so both sides share one
 * instance of each.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Models.PowerController;
using System;

namespace EkipConnect.Models
{
    public class XT7 : XT
    {
        /// <summary>
        /// Created with the device and returned both by the typed properties and by the getEmax2*
        /// overrides.
        /// </summary>
        protected XT7Information _information = new XT7Information();
        protected XT7Configuration _configuration = new XT7Configuration();
        protected XT7ReservedInformation _reservedInformation = new XT7ReservedInformation();
        protected XT7ReservedConfiguration _reservedConfiguration = new XT7ReservedConfiguration();

        public override int SlaveId
        {
            get { return DeviceFamily.XT7_EKIP_TOUCH_M4; }
        }

        public override Nullable<int> ProductId
        {
            // Always 1 for XT7, though the property type allows null.
            get { return 1; }
        }

        public override System.Drawing.Image LargeImage
        {
            get { return ImageHelper.GetImageFromResources("Device.XT7Large.png"); }
        }

        public override System.Drawing.Image SmallImage
        {
            get { return ImageHelper.GetImageFromResources("Device.XT7Small.png"); }
        }

        public XT7Information Information { get { return _information; } }

        public XT7Configuration Configuration { get { return _configuration; } }

        public XT7ReservedInformation ReservedInformation { get { return _reservedInformation; } }

        public XT7ReservedConfiguration ReservedConfiguration { get { return _reservedConfiguration; } }

        public override LoadSheddingManager LoadSheddingManager
        {
            get
            {
                // Built on first access and cached in the inherited field, as in the two
                // controller properties below.
                if (_loadSheddingManager != null)
                    return _loadSheddingManager;
                else
                    return _loadSheddingManager = new LoadSheddingManagerXT7(this);
            }
        }

        public override InterfaceProtectionBase InterfaceProtection
        {
            get
            {
                if (_interfaceProtection != null)
                {
                    return _interfaceProtection;
                }
                else
                {
                    return _interfaceProtection = new InterfaceProtectionXT7(this);
                }
            }
        }

        public override PowerControllerBase PowerController
        {
            get
            {
                if (_powerController != null)
                    return _powerController;
                else
                    return _powerController = new PowerControllerXT7(this);
            }
        }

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

        protected override Models.PackageCollection newSoftwarePackages()
        {
            // A new package collection on each call, tied to this device.
            return new PackageCollectionXt7(this);
        }
    }
}
