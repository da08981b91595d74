using EkipConnect.Models;
using EkipConnect.Models.ITS2;
using EkipConnect.Modules;
using Xunit;

namespace EkipConnect.Tests
{
    /// <summary>
    /// An ITS2 (type code 30) made by the device factory from its shipped descriptor, polled over
    /// Modbus TCP from a listener on this machine, as its dashboard polls it.
    /// </summary>
    public class ITS2FamilyTests
    {
        [Fact]
        public void Dashboard_PolledCurrentsFollowTheDeviceRegisters()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = Assert.IsType<ITS2Base>(DevicePagesTests.device(slave, 30, "ITS2.xml"));
                DevicePagesTests.setFloat(slave, 8192, 125.5f);
                var dashboard = Assert.IsType<Modules.ITS2.DashboardViewModel>(DashboardViewModelFactory.CreateViewModel(device));
                dashboard.ConfigurePoll();
                device.StartPoll();
                try
                {
                    var il1 = device.MeasureCollection["IL1"];
                    Assert.True(DevicePagesTests.waitFor(() => il1.Value == 125.5), "IL1 = " + il1.Value);
                    DevicePagesTests.setFloat(slave, 8192, 310f);
                    Assert.True(DevicePagesTests.waitFor(() => il1.Value == 310), "IL1 = " + il1.Value);
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }
    }
}
