/*
 * Models a testable Breaker whose single manual protection set contains L and I, with no S or G.
 * It shows the XT images. Its TestManager is created by a factory the first time it is read and
 * cached afterwards.
 */
using System.Collections.Generic;
using System.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models.Testing;

namespace EkipConnect.Models
{
    public class EkipMLIU : Breaker, ITestable
    {
        /// <summary>
        /// Holds the test manager after the first read.
        /// </summary>
        private TestManager _testManager;

        #region constructors
        public EkipMLIU()
        {
            initProtections();
        }

        #endregion

        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_MLIU; }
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
                // The factory call happens once; all later reads return the stored manager.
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
                new ekipProtectionI()});
            ProtectionSets.Add(protectionSet);
        }
        #endregion
    }
}
