using System.Collections.Generic;
using EkipConnect.Helpers;
using EkipConnect.Models.Testing;

namespace EkipConnect.Models
{
    public class EkipLIG : Breaker, ITestable
    {
        /// <summary>
        /// Lazily filled cache for the test manager.
        /// </summary>
        private TestManager _testManager;

        #region constructors
        public EkipLIG()
        {
            initProtections();
        }

        #endregion

        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_LIG; }
        }
        #endregion

        #region public methods

        public TestManager TestManager
        {
            get
            {
                if (_testManager != null) return _testManager;
                // Passes this instance to the factory on the first read only, so all callers get
                // the same manager.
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
            // Neither set includes S, and the manual set lists the same three protections as
            // separate instances. A change made through one set therefore does not reach the
            // other.
            electronic.Protections.AddRange(new Protection[] {
                new ekipProtectionL(),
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
                new ekipProtectionI(),
                new ekipProtectionG()});
            ProtectionSets.Add(manual);
        }
        #endregion
    }
}
