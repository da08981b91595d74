/*
 * Models a testable Breaker with a single manual set holding L, S and I. Its slave identifier is
 * DeviceFamily.EKIP_LS. It has no image overrides, and its TestManager is created by a factory on
 * first access and then reused.
 */
using System.Collections.Generic;
using EkipConnect.Helpers;
using EkipConnect.Models.Testing;

namespace EkipConnect.Models
{
    public class EkipZLS : Breaker, ITestable
    {
        /// <summary>
        /// Null until TestManager is first read.
        /// </summary>
        private TestManager _testManager;

        #region constructors
        public EkipZLS()
        {
            initProtections();
        }

        #endregion

        #region override properties

        public override int SlaveId
        {
            get { return DeviceFamily.EKIP_LS; }
        }
        #endregion

        #region public methods

        public TestManager TestManager
        {
            get
            {
                if (_testManager != null) return _testManager;
                // The factory receives this breaker once, and later reads return the stored
                // manager.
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
