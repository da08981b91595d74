using EkipConnect.Models.Testing;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class PR331 : Breaker, ITestable
    {
        private TestManager _testManager;

        public PR331()
        {
            initProtections();
        }

        private void initProtections()
        {
            ProtectionSet setA = new ProtectionSet {Name = "SetA", Description = SharedLocals.ProtectionSetA};

            setA.Protections.AddRange(new Protection[]
                {new pxProtectionL(), new pxProtectionS(), new pxProtectionI(), new pxProtectionG()});

            ProtectionSets.Add(setA);
        }

        public override int SlaveId => DeviceFamily.PR331;

        public TestManager TestManager
        {
            // Built on first use and then reused, so all callers share one test manager.
            get { return _testManager ?? (_testManager = new TestManagerFactory().Create(this)); }
        }
    }
}
