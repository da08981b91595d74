using System.Collections.Generic;
using System.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models.Testing;

namespace EkipConnect.Models
{
    public class EkipLSI : Breaker, ITestable
    {
        /// <summary>
        /// Stays null until TestManager is first read.
        /// </summary>
        private TestManager _testManager;

        #region constructors
        public EkipLSI()
        {
            initProtections();
        }

        #endregion

        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_LSI; }
        }
        public override Image LargeImage
        {
            // Returns a fresh ImageHelper lookup on every read, because this property stores
            // nothing.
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
                // The factory runs on the first read only, and later reads return the stored
                // manager.
                return _testManager = new TestManagerFactory().Create(this);
            }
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
            // The electronic set is added first, so it sits at index 0 of ProtectionSets and the
            // manual set at index 1.
            electronic.Protections.AddRange(new Protection[] {
                new ekipProtectionL(),
                new ekipProtectionS(),
                new ekipProtectionI()});
            ProtectionSets.Add(electronic);

            var manual = new ProtectionSet
            {
                Name = "Manual",
                Description = Resources.Localization.SharedLocals.ProtectionManual
            };
            // The manual set gets new protection objects, so the two sets do not share instances.
            manual.Protections.AddRange(new Protection[] {
                new ekipProtectionL(),
                new ekipProtectionS(),
                new ekipProtectionI()});
            ProtectionSets.Add(manual);
        }
        #endregion
    }
}
