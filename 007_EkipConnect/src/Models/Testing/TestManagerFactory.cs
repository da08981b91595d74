using System.Linq;
using EkipConnect.Helpers;

namespace EkipConnect.Models.Testing
{
    /// <summary>
    /// Gives a testable device the test manager that works through its descriptor's test section.
    /// </summary>
    public class TestManagerFactory
    {
        public TestManager Create(Device device) => new DescriptorTestManager(device);
    }

    /// <summary>
    /// Test manager of a device with a test section: a test can start only when the map has the
    /// test page and the signal page.
    /// </summary>
    public class DescriptorTestManager : TestManager
    {
        public DescriptorTestManager(Device device) : base(device)
        {
            StartTestPreconditions = new PreconditionCollection
            {
                new Precondition(true)
                    .VerifiedIf(() => _device.ModbusMap.Pages.OfType<TestPage>().Any() && _device.ModbusMap.Pages.OfType<TestCollectionPage>().Any())
                    .IfNotVerifiedDisplay(Resources.Localization.TestLocals.InvalidDevice)
            };
        }

        public override PreconditionCollection StartTestPreconditions { get; protected set; }
    }
}
