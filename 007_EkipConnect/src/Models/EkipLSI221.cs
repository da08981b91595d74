using System.Collections.Generic;
using System.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Models.Testing;
using EkipConnect.Models.Firmware;

namespace EkipConnect.Models
{
    public class EkipLSI221 : Breaker, ITestable, IFirmwareUpdatable
    {
        private TestManager _testManager;
        /// <summary>
        /// Kept as the concrete updater type but exposed through the FirmwareUpdater base type.
        /// </summary>
        private EkipLSI221Updater _firmwareUpdater;

        #region constructors
        public EkipLSI221()
        {
            initProtections();
        }

        #endregion

        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_LS_I; }
        }
        public override Image LargeImage
        {
            get { return ImageHelper.GetImageFromResources("Device.XTLarge.png"); }
        }
        public override Image SmallImage
        {
            get { return ImageHelper.GetImageFromResources("Device.XTSmall.png"); }
        }
        #endregion

        #region public methods

        public TestManager TestManager
        {
            get
            {
                if (_testManager != null) return _testManager;
                // Creates the manager on first use, passing this breaker, and returns the cached
                // one afterwards.
                return _testManager = new TestManagerFactory().Create(this);
            }
        }

        public FirmwareUpdater FirmwareUpdater
        {
            // The ?? assignment builds the updater only while the field is null, so every caller
            // gets the same updater bound to this breaker.
            get { return _firmwareUpdater ?? (_firmwareUpdater = new EkipLSI221Updater(this)); }
        }

        #endregion

        #region private methods

        private void initProtections()
        {
            var manual = new ProtectionSet
            {
                Name = "Manual",
                Description = Resources.Localization.SharedLocals.ProtectionManual
            };
            manual.Protections.AddRange(new Protection[] {
                new ekipProtectionL(),
                new ekipProtectionS(),
                new ekipProtectionI()});
            ProtectionSets.Add(manual);
        }
        #endregion
    }
}
