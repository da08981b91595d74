/*
 * EkipTouchM4 specializes EkipTouch with its own slave identifier, a ProductId of 0, and M4
 * images. It creates its load-shedding, interface-protection and power-controller objects lazily
 * in fields inherited from the base class. It also swaps in the M4 software-package collection and
 * appends a CIModule after the base modules.
 */
using System.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.Models.PowerController;
using EkipConnect.Models.Testing;
using EkipConnect.Models.Firmware;
using EkipConnect.Models.Breakers.Signalling;

namespace EkipConnect.Models
{
    public class EkipTouchM4 : EkipTouch
    {

        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.XT7_EKIP_TOUCH_M4; }
        }

        /// <summary>
        /// Returns a fixed 0 instead of leaving the nullable ProductId empty.
        /// </summary>
        public override int? ProductId
        {
            get { return 0; }
        }

        public override Image LargeImage => ImageHelper.GetImageFromResources("Device.EkipTouchM4Large.png");
        public override Image SmallImage => ImageHelper.GetImageFromResources("Device.EkipTouchM4Small.png");

        public override LoadSheddingManager LoadSheddingManager
        {
            // The ?? assignment creates the M4 manager on first read and stores it in the
            // inherited field, so later reads return that same object.
            get { return _loadSheddingManager ?? (_loadSheddingManager = new LoadSheddingManagerEkipTouchM4(this)); }
        }

        public override InterfaceProtectionBase InterfaceProtection
        {
            // Same lazy pattern: the interface-protection object is created once and bound to this
            // device.
            get { return _interfaceProtection ?? (_interfaceProtection = new InterfaceProtectionEkipTouchM4(this)); }
        }

        public override PowerControllerBase PowerController
        {
            // Creates the M4 power controller on first access and reuses it after that.
            get { return _powerController ?? (_powerController = new PowerControllerEkipTouchM4(this)); }
        }
        #endregion

        #region protected methods

        protected override PackageCollection newSoftwarePackages()
        {
            // Factory hook returning the M4 package collection for this device.
            return new PackageCollectionEmax2dM4(this);
        }

        protected override void initModules()
        {
            // The base list is built first, so CIModule ends up appended after all the base
            // modules.
            base.initModules();
            Modules.Add(new CIModule());
        }
        #endregion
    }
}
