/*
 * Seeds a local TestModbusSlave with text and word registers, builds an EkipTouch of type code 132
 * from its descriptor, and checks that the interface protection tool picks it as its candidate
 * once polling runs. The device goes into the static Session.Devices and is selected before the
 * tool configures its poll. The finally block stops polling and removes the device, so the shared
 * session is left as it was found.
 */
using EkipConnect.Models;
using EkipConnect.Modules.Tools.InterfaceProtection;
using Xunit;

namespace EkipConnect.Tests
{
    /// <summary>
    /// An Ekip Touch (type code 132) with the README's Ekip G Hi-Touch registers, seen by the interface
    /// protection tool, talking Modbus TCP to a listener on this machine.
    /// </summary>
    public class EkipGHiTouchFamilyTests
    {
        [Fact]
        public void InterfaceProtection_TakesTheEkipGHiTouchAsItsCandidateAfterTheFirstPoll()
        {
            using (var slave = new TestModbusSlave())
            {
                // The same text goes into three register addresses.
                foreach (var address in new[] { 8259, 8267, 8275 })
                    DevicePagesTests.setText(slave, address, "Ekip G Hi-Touch");
                DevicePagesTests.setText(slave, 8243, "2.24");
                DevicePagesTests.setText(slave, 8235, "0");
                DevicePagesTests.setText(slave, 8219, "2.24");
                DevicePagesTests.setText(slave, 8211, "10");
                slave.Holding[8192] = 2;
                slave.Holding[9499] = slave.Holding[9482] = slave.Holding[9505] = 1;
                var touch = Assert.IsType<EkipTouch>(DevicePagesTests.device(slave, 132, "EkipTouch.xml"));
                Session.Devices.Add(touch);
                Session.Devices.SelectedDevice = touch;
                var tool = new ipsChildViewModel();
                tool.ConfigurePoll();
                touch.StartPoll();
                try
                {
                    // On timeout the failure message is the device's InvalidReason, so a rejected
                    // candidate reports why it was rejected.
                    Assert.True(DevicePagesTests.waitFor(() => tool.CandidateInterfaceProtector == touch), touch.InterfaceProtection.InvalidReason);
                }
                finally
                {
                    touch.StopPoll();
                    Session.Devices.Remove(touch);
                }
            }
        }
    }
}
