/*
 * PR121 is a testable Breaker with one protection set, "SetA", built from the px protection family
 * rather than the ekip one. Its TestManager is created on first access by the factory and then
 * cached.
 */
using System.Collections.Generic;
using EkipConnect.Helpers;
using EkipConnect.Models.Testing;

namespace EkipConnect.Models
{
    public class PR121 : Breaker, ITestable
    {
        /// <summary>
        /// Cache for the test manager, filled on the first read.
        /// </summary>
        private TestManager _testManager;

        #region constructors
        public PR121()
        {
            initProtections();
        }

        #endregion

        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.PR121; }
        }

        #endregion

        #region public methods

        public TestManager TestManager
        {
            get
            {
                if (_testManager != null) return _testManager;
                // Creates the manager once with this breaker, and every caller shares it
                // afterwards.
                return _testManager = new TestManagerFactory().Create(this);
            }
        }
        #endregion

        #region private methods

        private void initProtections()
        {
            var setA = new ProtectionSet
            {
                Name = "SetA",
                Description = Resources.Localization.SharedLocals.ProtectionSetA
            };
            // These are pxProtection types, unlike the ekipProtection objects the other breakers
            // use, listed as L, S, I, G.
            setA.Protections.AddRange(new Protection[]
            {
                new pxProtectionL(),
                new pxProtectionS(),
                new pxProtectionI(),
                new pxProtectionG()
            });
            ProtectionSets.Add(setA);
        }
        #endregion
    }
}
