using System.Collections.Generic;
using System.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models.Testing;
using EkipConnect.Models.Firmware;

namespace EkipConnect.Models
{
    public class EkipLSIG : Breaker, ITestable, IFirmwareUpdatable
    {
        private TestManager _testManager;
        /// <summary>
        /// Null until FirmwareUpdater is first read. Its concrete type is specific to this breaker.
        /// </summary>
        private EkipLSIGUpdater _firmwareUpdater;

        #region constructors
        public EkipLSIG()
        {
            // Fills the inherited ProtectionSets list, which the base constructor must already
            // have made available.
            initProtections();
        }

        #endregion

        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_LSIG; }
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
                // The first read passes this breaker to the factory. Later reads reuse the result.
                return _testManager = new TestManagerFactory().Create(this);
            }
        }

        public FirmwareUpdater FirmwareUpdater
        {
            // Creates the updater on the first access only. Repeat reads return the same
            // EkipLSIGUpdater.
            get { return _firmwareUpdater ?? (_firmwareUpdater = new EkipLSIGUpdater(this)); }
        }
        #endregion

        #region private methods

        private void initProtections()
        {
            var electronic = new ProtectionSet
            {
                Name = "Electronic",
                Description = Resources.Localization.SharedLocals.ProtectionElectronic
            };
            // The electronic set is added first, at index 0, with four fresh protection objects.
            electronic.Protections.AddRange(new Protection[] {
                new ekipProtectionL(),
                new ekipProtectionS(),
                new ekipProtectionI(),
                new ekipProtectionG()});
            ProtectionSets.Add(electronic);

            var manual = new ProtectionSet
            {
                Name = "Manual",
                Description = Resources.Localization.SharedLocals.ProtectionManual
            };
            // The manual set repeats the same four kinds with its own instances, so edits in one
            // set do not change the other.
            manual.Protections.AddRange(new Protection[] {
                new ekipProtectionL(),
                new ekipProtectionS(),
                new ekipProtectionI(),
                new ekipProtectionG()});
            ProtectionSets.Add(manual);
        }
        #endregion
    }
}
