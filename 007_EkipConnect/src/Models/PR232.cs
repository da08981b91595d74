using EkipConnect.Models.Testing;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    /// <summary>
    /// Breaker that can be tested but keeps no data log; protections are L, S and I.
    /// </summary>
    public class PR232 : Breaker, ITestable
    {
        private TestManager _testManager;

        public PR232()
        {
            initProtections();
        }

        public override int SlaveId => DeviceFamily.PR232;

        public TestManager TestManager
        {
            // Built on first use and then reused, so all callers share one test manager.
            get { return _testManager ?? (_testManager = new TestManagerFactory().Create(this)); }
        }

        private void initProtections()
        {
            ProtectionSet setA = new ProtectionSet {Name = "SetA", Description = SharedLocals.ProtectionSetA};

            setA.Protections.AddRange(new Protection[] {new pxProtectionL(), new pxProtectionS(), new pxProtectionI()});

            ProtectionSets.Add(setA);
        }
    }
}
