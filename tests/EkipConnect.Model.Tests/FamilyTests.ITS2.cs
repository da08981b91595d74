using System;
using System.Globalization;
using System.IO;
using System.Threading;
using EkipConnect.Models;
using EkipConnect.Models.ITS2;
using EkipConnect.Modules;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Parsing;
using Xunit;

namespace EkipConnect.Tests
{
    /// <summary>
    /// An ITS2 (type code 30) made by the device factory from its shipped descriptor, polled over
    /// Modbus TCP from a listener on this machine, as its dashboard polls it.
    /// </summary>
    public class ITS2FamilyTests
    {
        private static void setFloat(TestModbusSlave slave, int address, float value)
        {
            var bits = BitConverter.ToInt32(BitConverter.GetBytes(value), 0);
            slave.Holding[address] = (short)(bits >> 16);
            slave.Holding[address + 1] = (short)bits;
        }

        private static bool waitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
                Thread.Sleep(100);
            return condition();
        }

        [Fact]
        public void Dashboard_PolledCurrentsFollowTheDeviceRegisters()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Program.UiContext = Program.UiContext ?? new SynchronizationContext();
            using (var slave = new TestModbusSlave())
            {
                var protocol = new ModbusTcpProtocol { HostName = "127.0.0.1:" + slave.Port, SlaveAddress = 247, Timeout = 1000 };
                var device = Assert.IsType<ITS2Base>(DeviceFactory.Create(30, protocol));
                device.ModbusMap.Protocol = protocol;
                device.ModbusMap.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "ITS2.xml")));
                device.BindModbusMap();
                device.Present = true;
                setFloat(slave, 8192, 125.5f);
                var dashboard = Assert.IsType<Modules.ITS2.DashboardViewModel>(DashboardViewModelFactory.CreateViewModel(device));
                dashboard.ConfigurePoll();
                device.StartPoll();
                try
                {
                    var il1 = device.MeasureCollection["IL1"];
                    Assert.True(waitFor(() => il1.Value == 125.5), "IL1 = " + il1.Value);
                    setFloat(slave, 8192, 310f);
                    Assert.True(waitFor(() => il1.Value == 310), "IL1 = " + il1.Value);
                }
                finally
                {
                    device.StopPoll();
                }
            }
        }
    }
}
