using System.Collections.Generic;
using System.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models.Testing;

namespace EkipConnect.Models
{
    public class EkipGLSI : Breaker, ITestable
    {
        /// <summary>
        /// Cache for the test manager; null until TestManager is first read.
        /// </summary>
        private TestManager _testManager;

        #region constructors
        public EkipGLSI()
        {
            initProtections();
        }

        #endregion

        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_GLS_I; }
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
                // Creates the manager on the first read only, passing this breaker, so every
                // caller shares one instance.
                return _testManager = new TestManagerFactory().Create(this);
            }
        }
        #endregion

        #region private methods

        private void initProtections()
        {
            // This is the only set added, so ProtectionSets ends up with exactly one entry, named
            // "Manual", holding four protections in the order L, S, I, G.
            var protectionSet = new ProtectionSet
            {
                Name = "Manual",
                Description = Resources.Localization.SharedLocals.ProtectionManual
            };
            protectionSet.Protections.AddRange(new Protection[] {
                new ekipProtectionL(),
                new ekipProtectionS(),
                new ekipProtectionI(),
                new ekipProtectionG()});
            ProtectionSets.Add(protectionSet);
        }
        #endregion
    }
}
