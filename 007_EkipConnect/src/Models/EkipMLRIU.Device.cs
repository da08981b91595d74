using System.Collections.Generic;
using System.Drawing;
using EkipConnect.Helpers;
using EkipConnect.Models.Testing;

namespace EkipConnect.Models
{
    public class EkipMLRIU : Breaker, ITestable
    {
        /// <summary>
        /// Null until TestManager is first read.
        /// </summary>
        private TestManager _testManager;

        #region constructors
        public EkipMLRIU()
        {
            // Also runs for EkipMLRIUTmax, which has no constructor of its own.
            initProtections();
        }

        #endregion

        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_MLRIU; }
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
                // The first read passes this breaker to the factory, and later reads return the
                // same manager.
                return _testManager = new TestManagerFactory().Create(this);
            }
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
            // The manual set comes first here, so it is ProtectionSets[0].
            manual.Protections.AddRange(new Protection[] {
                new ekipProtectionL(),
                new ekipProtectionI()});
            ProtectionSets.Add(manual);

            var electronic = new ProtectionSet
            {
                Name = "Electronic",
                Description = Resources.Localization.SharedLocals.ProtectionElectronic
            };
            // The electronic set adds G on top of the manual set's L and I, using separate
            // protection objects.
            electronic.Protections.AddRange(new Protection[] {
                new ekipProtectionL(),
                new ekipProtectionI(),
                new ekipProtectionG()});
            ProtectionSets.Add(electronic);
        }
        #endregion
    }

    /// <summary>
    /// Inherits everything from EkipMLRIU, including the manual-first set order; only SlaveId
    /// differs.
    /// </summary>
    public class EkipMLRIUTmax : EkipMLRIU
    {
        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_MLRIU_TMAX; }
        }

        #endregion
    }
}
