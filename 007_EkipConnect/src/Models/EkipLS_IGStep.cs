using System.Collections.Generic;
using EkipConnect.Helpers;
using EkipConnect.Models.Testing;

namespace EkipConnect.Models
{
    public class EkipLS_IGStep : Breaker, ITestable
    {
        /// <summary>
        /// Cache for the test manager; null before the first read.
        /// </summary>
        private TestManager _testManager;

        #region constructors
        public EkipLS_IGStep()
        {
            initProtections();
        }

        #endregion

        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_LSIG_STEP; }
        }

        #endregion

        #region public methods

        public TestManager TestManager
        {
            get
            {
                if (_testManager != null) return _testManager;
                // Builds the manager once, passing this breaker, and returns the same instance on
                // every later read.
                return _testManager = new TestManagerFactory().Create(this);
            }
        }
        #endregion

        #region private methods

        private void initProtections()
        {
            var protectionSet = new ProtectionSet
            {
                Name = "ProtectionSet",
                Description = Resources.Localization.SharedLocals.ProtectionProtectionSet
            };
            // Unlike most breakers here, this set is named "ProtectionSet" rather than "Manual" or
            // "Electronic", and it uses its own localized description.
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
