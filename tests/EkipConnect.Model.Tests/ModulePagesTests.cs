using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Modules.EHub;
using EkipConnect.Services.Communication;
using Xunit;

namespace EkipConnect.Tests
{
    /// <summary>
    /// Pages of an Ekip Touch, an E-Hub 2.0 and an Ekit built by the device factory from their
    /// shipped descriptors, talking Modbus TCP to a listener on this machine (the Ekit's own web
    /// page to an HTTP listener).
    /// </summary>
    public class ModulePagesTests
    {
        private static Emax2 ekipTouch(TestModbusSlave slave) => Assert.IsAssignableFrom<Emax2>(DevicePagesTests.device(slave, 132, "EkipTouch.xml"));

        [Fact]
        public void Communication_ModbusTcpPageBuildsWithItsTransparentValues()
        {
            using (var slave = new TestModbusSlave())
            {
                var modules = ModulesViewModelFactory.Create(ekipTouch(slave));
                var view = new ModbusTcpView { ViewModel = Assert.IsType<ModbusTcpViewModel>(modules.Children["ModbusTcp"]) };
                Assert.Contains(view.GetAllControls(), x => x.Name == "txtMacAddress");
            }
        }
    }
}
