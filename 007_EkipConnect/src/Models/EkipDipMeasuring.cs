/*
 * Breaker model for the EKIP_DIP_MEASURING family that supports testing. Its TestManager is built
 * by TestManagerFactory on first access and then reused.
 */
using EkipConnect.Models.Testing;

namespace EkipConnect.Models
{
    public class EkipDipMeasuring : Breaker, ITestable
    {
        public override int SlaveId
        {
            get
            {
                return DeviceFamily.EKIP_DIP_MEASURING;
            }
        }

        private TestManager _testManager;
        public TestManager TestManager
        {
            get
            {
                if (_testManager == null)
                    return _testManager = new TestManagerFactory().Create(this);
                return _testManager;
            }
        }
    }
}
