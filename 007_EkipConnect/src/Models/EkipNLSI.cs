/*
 * Models a testable Breaker with one manual protection set holding L, S and I. It uses the shared
 * XT images. Its TestManager is created by a factory on first access, passing this breaker, and
 * then reused.
 */
using System.Collections.Generic;
using System.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models.Testing;

namespace EkipConnect.Models
{
    public class EkipNLSI : Breaker, ITestable
    {
        /// <summary>
        /// Cache for the test manager; null until the first read.
        /// </summary>
        private TestManager _testManager;

        #region constructors
        public EkipNLSI()
        {
            initProtections();
        }

        #endregion

        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_NLS_I; }
        }
        public override Image LargeImage
        {
            // Reads from ImageHelper each time and stores nothing here.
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
                // Builds the manager once, and every later read returns the same instance.
                return _testManager = new TestManagerFactory().Create(this);
            }
        }
        #endregion

        #region private methods

        private void initProtections()
        {
            var protectionSet = new ProtectionSet
            {
                Name = "Manual",
                Description = Resources.Localization.SharedLocals.ProtectionManual
            };
            protectionSet.Protections.AddRange(new Protection[] {
                new ekipProtectionL(),
                new ekipProtectionS(),
                new ekipProtectionI()});
            ProtectionSets.Add(protectionSet);
        }
        #endregion
    }

}
