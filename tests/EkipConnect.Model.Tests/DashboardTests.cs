/*
 * Serializes a simulated device with slave id 171 to a temporary file and points a simulation-mode
 * Modbus TCP protocol at it. The device factory then builds a TruONE LCD from that id. The
 * device's map gets the protocol, is parsed from the shipped descriptor and is bound, in that
 * order, before the dashboard factory builds its view model. The test then checks the ids of the
 * dashboard's children and of the measure widget's children, in order.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using EkipConnect.Models;
using EkipConnect.Models.TruOne;
using EkipConnect.Modules;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Parsing;
using Xunit;

namespace EkipConnect.Tests
{
    /// <summary>
    /// The dashboard page of a TruONE LCD switch, as the dashboard view model factory builds it for
    /// a device made by the device factory from its shipped descriptor.
    /// </summary>
    public class DashboardTests
    {
        [Fact]
        public void CreateViewModel_ForTruOne_BuildsItsDashboardWithMeasureWidgets()
        {
            // Invariant culture makes number parsing in the descriptor and in display text
            // independent of the machine's regional settings.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // A fresh GUID in the name keeps runs from sharing a simulation file.
            var file = Path.Combine(Path.GetTempPath(), "ekip-dashboard-" + Guid.NewGuid() + ".xml");
            try
            {
                new SimulationSerializer().Serialize(new SimulatedDevice { SlaveId = 171 }, file);
                var protocol = new ModbusTcpProtocol { HostName = "simulated", SimulationMode = true, SimulationFilename = file };
                var device = Assert.IsType<TruOneLcd>(DeviceFactory.Create(171, protocol));
                device.ModbusMap.Protocol = protocol;
                device.ModbusMap.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "TruOneLcd.xml")));
                device.BindModbusMap();

                var dashboard = Assert.IsType<Modules.TruOne.DashboardViewModel>(DashboardViewModelFactory.CreateViewModel(device));

                Assert.Equal("Dashboard", dashboard.Id);
                Assert.Equal(new[] { "Measures", "Events", "Status", "Information" }, dashboard.Children.Cast<ViewModelBase>().Select(x => x.Id));
                var measures = Assert.IsType<Modules.TruOne.WidgetMeasuresViewModel>(dashboard.Children.First());
                Assert.Equal(new[] { "Currents", "Source1Voltages", "Source2Voltages", "Powers" }, measures.Children.Cast<ViewModelBase>().Select(x => x.Id));
            }
            finally
            {
                // The finally block deletes the temporary file even when an assertion fails.
                File.Delete(file);
            }
        }
    }
}
