using System.Collections.Generic;
using System.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models.Testing;

namespace EkipConnect.Models
{
    public class EkipELSIG : Breaker, ITestable
    {
        /// <summary>
        /// Holds the lazily created test manager. It stays null until TestManager is first read.
        /// </summary>
        private TestManager _testManager;

        #region constructors
        public EkipELSIG()
        {
            // Runs after the Breaker base constructor, so the inherited ProtectionSets list must
            // already exist. EkipELSIGTmax gets the same two sets through this constructor.
            initProtections();
        }

        #endregion

        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_ELSIG; }
        }
        /// <summary>
        /// Holds no cache, so every read asks ImageHelper for the shared XT resource again.
        /// </summary>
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
                // The first read passes this breaker to TestManagerFactory.Create. Later reads
                // return that same object, so its state lasts as long as the breaker does.
                if (_testManager != null) return _testManager;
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
            manual.Protections.AddRange(new Protection[] {
                new ekipProtectionL(),
                new ekipProtectionS(),
                new ekipProtectionI()});
            ProtectionSets.Add(manual);
        }

        #endregion
    }

    /// <summary>
    /// Inherits the constructor, protection sets, images and test manager unchanged; only SlaveId
    /// differs.
    /// </summary>
    public class EkipELSIGTmax : EkipELSIG
    {
        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_ELSIG_TMAX; }
        }
        #endregion
    }
}
