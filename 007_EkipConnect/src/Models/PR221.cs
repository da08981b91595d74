/*
 * Breaker model for the PR221 family that supports testing and firmware update. TestManager and
 * FirmwareUpdater are each created on first access and then cached on the instance. The updater is
 * a PR221Updater bound to this device.
 */
using EkipConnect.Models.Firmware;
using EkipConnect.Models.Testing;

namespace EkipConnect.Models
{
    public class PR221 : Breaker, ITestable, IFirmwareUpdatable
    {
        private TestManager _testManager;
        private PR221Updater _firmwareUpdater;
        public override int SlaveId => DeviceFamily.PR221;

        public TestManager TestManager
        {
            get
            {
                if (_testManager == null)
                    return _testManager = new TestManagerFactory().Create(this);
                return _testManager;
            }
        }

        public FirmwareUpdater FirmwareUpdater
        {
            get
            {
                if (_firmwareUpdater != null)
                    return _firmwareUpdater;
                return _firmwareUpdater = new PR221Updater(this);
            }
        }
    }
}
