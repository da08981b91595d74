/*
 * Testable breaker with one protection set and no data logger. The test manager is created on
 * first read and then reused.
 */
using EkipConnect.Models.Testing;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class PR223EF : Breaker, ITestable
    {
        private TestManager _testManager;

        public PR223EF()
        {
            initProtections();
        }

        public override int SlaveId => DeviceFamily.PR223EF;

        public TestManager TestManager
        {
            get { return _testManager ?? (_testManager = new TestManagerFactory().Create(this)); }
        }

        private void initProtections()
        {
            ProtectionSet setA = new ProtectionSet {Name = "SetA", Description = SharedLocals.ProtectionSetA};

            setA.Protections.AddRange(new Protection[] {new ProtectionL(), new pxProtectionS(), new ProtectionI(), new ProtectionG() });

            ProtectionSets.Add(setA);
        }
    }
}
