using System;
using System.IO;
using System.Linq;
using EkipConnect.Models;
using EkipConnect.Models.PowerController;
using EkipConnect.Resources.Localization;
using Xunit;

namespace EkipConnect.Tests
{
    /// <summary>
    /// What the device binders bind, read through the models the program shows: devices made by the
    /// device factory from the shipped descriptors, talking Modbus TCP to a listener on this machine.
    /// </summary>
    public class BinderTests
    {
        [Fact]
        public void ReservedConfiguration_IsTheBoundInstanceThroughEveryReferenceType()
        {
            using (var slave = new TestModbusSlave())
            {
                slave.Holding[8375] = 1;
                var plus = Assert.IsType<EkipUpPlus>(DevicePagesTests.device(slave, DeviceFamily.EKIP_UP_PLUS, "EkipUpPlus.xml"));
                EkipUp up = plus;
                Assert.Same(plus.ReservedConfiguration, up.ReservedConfiguration);
                Assert.Same(plus.ReservedConfiguration, ((Device)plus).ReservedConfiguration);
                Assert.True(up.ReservedConfiguration.ReadProperties());
                Assert.True(up.ReservedConfiguration.Protection59S1Active);

                var touch = Assert.IsType<EkipTouch>(DevicePagesTests.device(slave, DeviceFamily.EKIP_TOUCH, "EkipTouch.xml"));
                Assert.Same(touch.ReservedConfiguration, ((Device)touch).ReservedConfiguration);
                Assert.True(touch.ReservedConfiguration.ReadProperties());
                Assert.True(touch.ReservedConfiguration.Protection59S1Active);
            }
        }
    }
}
