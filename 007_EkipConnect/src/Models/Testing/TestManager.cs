/*
 * Base class for device test managers. The constructor creates one builder and one performer, both
 * bound to the same device, and exposes them read-only. Subclasses supply the preconditions for
 * starting a test.
 */
using System.Linq;
using EkipConnect.Helpers;

namespace EkipConnect.Models.Testing
{
    public abstract class TestManager
    {
        protected readonly Device _device;
        private readonly TestBuilder _builder;
        private readonly TestPerformer _performer;

        protected TestManager(Device device)
        {
            _device = device;
            _builder = new TestBuilder(device);
            _performer = new TestPerformer(device);
        }

        public bool IsDc => _device.ModbusMap.DeviceInfo.IsDc;

        /// <summary>
        /// Reads the flag from the first TestSignalVariable in the first variable group of the
        /// first TestCollectionPage. Any step that finds nothing throws: a missing page yields null
        /// from FirstOrDefault, and an empty list fails a First call.
        /// </summary>
        public bool AllowChangeHarmonics =>
            _device.ModbusMap.Pages.OfType<TestCollectionPage>().FirstOrDefault().VariableGroups.First().Variables
                .OfType<TestSignalVariable>().First().AllowChangeHarmonics;

        public abstract PreconditionCollection StartTestPreconditions { get; protected set; }

        public TestBuilder Builder => _builder;

        public TestPerformer Performer => _performer;
    }
}
