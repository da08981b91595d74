using System.Collections.Generic;
using System.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models.Testing;

namespace EkipConnect.Models
{
    public class EkipI : Breaker, ITestable
    {
        /// <summary>
        /// Null until the first TestManager read creates the manager.
        /// </summary>
        private TestManager _testManager;

        #region constructors
        public EkipI()
        {
            initProtections();
        }

        #endregion

        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_I; }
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
                // The factory runs once, and later reads return the cached manager.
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
                new ekipProtectionI()});
            ProtectionSets.Add(protectionSet);
        }
        #endregion
    }
}
