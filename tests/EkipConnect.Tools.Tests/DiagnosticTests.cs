/*
 * Tests the diagnostic tool: moving between the tile page and its child pages, the chained set-up
 * and verification of a PreconditionTile, the firmware check against DeviceStandIn Modbus servers
 * on loopback ports, and the cloud publishing check driven by a compatibility matrix file in
 * PathHelper.DiagnosticPath. The firmware tests go through firmwareCheckBehindHub, which changes
 * the static Session.Devices and an application setting and puts both back when the check ends.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using DeviceStandIn;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Modules.Tools.Diagnostic;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Parsing;
using Xunit;

namespace EkipConnect.Tools.Tests
{
    public class DiagnosticTests
    {
        [Fact]
        public void StartPageTileOpensItsPage()
        {
            var viewModel = new DiagnosticViewModel();

            // The first start-page tile selects index 1, which must hold DataPublish; index 0 is
            // Main, as the back test shows.
            viewModel.Main.Tiles.First().OnClick();

            Assert.Equal(1, viewModel.SelectedIndex);
            Assert.Same(viewModel.DataPublish, viewModel.Children[viewModel.SelectedIndex]);
        }

        [Fact]
        public void CheckPageGoesBackToTheTiles()
        {
            var viewModel = new DiagnosticViewModel();
            // The view runs inside a shown form so that the page controls exist and can be found
            // and clicked.
            using (var form = new System.Windows.Forms.Form())
            {
                var view = new DiagnosticView { ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();
                viewModel.Main.Tiles.First().OnClick();

                // After the tile click the view hosts the page's control, so exactly one
                // EdcsDiagnosticView must be among its controls.
                var check = view.Controls.OfType<Modules.Tools.Diagnostic.ViewModels.Children.Main.EdcsDiagnosticView>().Single();
                // The back button is the only Button labelled "<" in the page's only
                // FlowLayoutPanel; PerformClick raises its Click as a user would.
                check.Controls.OfType<System.Windows.Forms.FlowLayoutPanel>().Single().Controls.OfType<System.Windows.Forms.Button>().Single(x => x.Text == "<").PerformClick();

                Assert.Same(viewModel.Main, viewModel.Children[viewModel.SelectedIndex]);
                // Going back puts the tile page's SelectionView first in the view's controls
                // again.
                Assert.IsType<Modules.Tools.Diagnostic.ViewModels.Children.Main.SelectionView>(view.Controls[0]);
            }
        }

        [Fact]
        public async Task TileVerifiesAfterLoadingItsPreconditionsAndRunsTheMatchingAction()
        {
            string ran = null;
            PreconditionTile tile = null;
            // tile is declared first so that the VerifiedIf lambda can read tile.Preconditions
            // once the chain has built it. The single precondition's check returns false, so All
            // gives false and the "ko" branch is taken.
            tile = new PreconditionTile()
                .DisplayName("firmware")
                .GetPreconditions(() => Task.FromResult(new PreconditionCollection { new Precondition(true).VerifiedIf(() => false) }))
                .VerifiedIf(() => Task.FromResult(tile.Preconditions.All(x => x.Verified)))
                .IfVerifiedDisplay("ok")
                .IfNotVerifiedDisplay("ko")
                .IfVerifiedExexcute(() => ran = "ok")
                .IfNotVerifiedExexcute(() => ran = "ko");

            // Before Verify no outcome exists, so neither display text is set.
            Assert.Null(tile.Message);

            await tile.Verify();
            // The action picked by the outcome is invoked here; in this case it sets ran to "ko".
            tile.PostVerificationAction?.Invoke();

            Assert.Equal(PreconditionTileStatus.VerificationCompleted, tile.Status);
            Assert.False(tile.Verified);
            Assert.Equal("ko", tile.Message);
            Assert.Equal("ko", ran);
        }

        [Fact]
        public async Task TileWithoutVerifierStaysIdle()
        {
            // Only a display text is given and no VerifiedIf, so Verify has nothing to run and the
            // tile keeps Idle and a null message.
            var tile = new PreconditionTile().IfVerifiedDisplay("ok");

            await tile.Verify();

            Assert.Equal(PreconditionTileStatus.Idle, tile.Status);
            Assert.Null(tile.Message);
        }

        /// <summary>
        /// Builds a device bound to a shipped descriptor on a Modbus TCP host:port with a 1000 ms
        /// timeout. The protocol is set on the map and the descriptor parsed before BindModbusMap,
        /// and the device is marked present.
        /// </summary>
        private static Device device(int type, string descriptor, string host, int slaveAddress)
        {
            var protocol = new ModbusTcpProtocol { HostName = host, SlaveAddress = slaveAddress, Timeout = 1000 };
            var device = DeviceFactory.Create(type, protocol);
            device.ModbusMap.Protocol = protocol;
            device.ModbusMap.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", descriptor)));
            device.BindModbusMap();
            device.Present = true;
            return device;
        }

        [Fact]
        public async Task FirmwareCheckListsTheDeviceBehindTheHubAndReachesIt()
        {
            // Invariant culture keeps culture-dependent parsing and formatting the same on every
            // machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // An E-Hub 2.0 whose gateway passes slave 3 on to an Ekip Touch.
            var touch = new ModbusSlave { TypeCode = 132, SlaveAddress = 3, SerialNumber = "SN0003" };
            RegisterMap.Load(touch, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "EkipTouch.xml"));
            // Start on port 0 lets the OS pick a free port, which Start returns; the gateway
            // forwards to that port.
            var gateway = new Gateway("127.0.0.1:" + new TcpServer(touch).Start(IPAddress.Loopback, 0));
            await firmwareCheckBehindHub(gateway, async viewModel =>
            {
                // Tiles whose group differs from the first tile's group belong to devices behind
                // the hub, and two are expected.
                var behind = viewModel.PreconditionTiles.Where(x => x.Group != viewModel.PreconditionTiles[0].Group).ToList();
                Assert.Equal(2, behind.Count);
                // Each tile named like the second behind-hub tile is verified, in every group; the
                // group is passed as the failure message.
                foreach (var tile in viewModel.PreconditionTiles.Where(x => x.Name == behind[1].Name))
                {
                    await tile.Verify();
                    Assert.True(tile.Verified, tile.Group);
                }
            });
        }

        [Fact]
        public async Task FirmwareCheckOfAStoppedDeviceBehindTheHubEndsAtOnce()
        {
            // The hub's gateway points at a port where nothing answers any more.
            var stopped = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            // The listener runs only long enough to reserve a free port, then stops, so
            // connections to that port are refused.
            stopped.Start();
            var gateway = new Gateway("127.0.0.1:" + ((IPEndPoint)stopped.LocalEndpoint).Port);
            stopped.Stop();
            await firmwareCheckBehindHub(gateway, async viewModel =>
            {
                var modbus = viewModel.PreconditionTiles.Last(x => x.Group != viewModel.PreconditionTiles[0].Group);
                // Verify runs on the thread pool, and it must finish within 5 s, well under the
                // Touch's 15 s timeout.
                var verify = Task.Run(() => modbus.Verify());
                Assert.Same(verify, await Task.WhenAny(verify, Task.Delay(5000)));
                Assert.False(modbus.Verified);
            });
        }

        [Fact]
        public void FirmwareCheckOfATruOneReadsItsVersionsAndGetsItsPreconditions()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var slave = new ModbusSlave { TypeCode = 171 };
            RegisterMap.Load(slave, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "TruOneLcd.xml"));
            var truOne = device(171, "TruOneLcd.xml", "127.0.0.1:" + new TcpServer(slave).Start(IPAddress.Loopback, 0), 247);

            // GetPreconditions must return a collection for a TruOne served at slave 247.
            Assert.NotNull(truOne.VersionManager.GetPreconditions(truOne, true));
        }

        /// <summary>
        /// An E-Hub 2.0 on its default address with an Ekip Touch at address 3 behind its gateway,
        /// the hub selected and the diagnostic's options scanning both addresses: the firmware
        /// diagnostic is initialized and checked. The Touch waits 15 s for an answer, longer than a
        /// check may take.
        /// </summary>
        private static async Task firmwareCheckBehindHub(Gateway gateway, Func<FirmwareDiagnosticViewModel, Task> check)
        {
            var host = "127.0.0.1:" + new TcpServer(new ModbusSlave { TypeCode = 73 }) { Gateway = gateway }.Start(IPAddress.Loopback, 0);
            var hub = device(73, "EkipEHub2.xml", host, 247);
            var ekipTouch = device(132, "EkipTouch.xml", host, 3);
            ((ModbusTcpProtocol)ekipTouch.ModbusMap.Protocol).Timeout = 15000;
            // Session.Devices is static, so the finally block below removes these devices again.
            Session.Devices.Add(hub);
            Session.Devices.Add(ekipTouch);
            Session.Devices.SelectedDevice = hub;
            // The addresses the diagnostic's options scan, as its Options dialog saves them.
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(Device).Assembly.GetType("EkipConnect.Properties.Settings").GetProperty("Default").GetValue(null);
            // The old value is kept so it can be written back in finally.
            var addresses = settings["ScanTcpSlaveAddressCollection"];
            settings["ScanTcpSlaveAddressCollection"] = "247,3";
            try
            {
                var viewModel = new FirmwareDiagnosticViewModel();
                // Initialization reads the scan addresses set above and builds the tiles that the
                // check inspects.
                await viewModel.Initialize(false);
                await check(viewModel);
            }
            finally
            {
                // The selection is cleared and the static state restored even when the check
                // throws, so later tests don't see these devices.
                Session.Devices.SelectedDevice = null;
                Session.Devices.Remove(hub);
                Session.Devices.Remove(ekipTouch);
                settings["ScanTcpSlaveAddressCollection"] = addresses;
            }
        }

        [Fact]
        public async Task CloudPublishingCheckOfAMatrixEntryWithoutRulesHasNothingToProbe()
        {
            Directory.CreateDirectory(PathHelper.DiagnosticPath);
            // A single matrix entry for the current environment, with a 0.0–99.0 version range and
            // no rules, gives the tile no preconditions, so it verifies as true.
            File.WriteAllText(Path.Combine(PathHelper.DiagnosticPath, "0_EkipConnectCompatibility.json"),
                "[ { \"endpointSelector\": { \"type\": \"ekipconnect\", \"environment\": \"" + EnvironmentManager.Environment +
                "\", \"compatibleVersions\": { \"minimum\": \"0.0\", \"maximum\": \"99.0\" } } } ]");
            var tile = new EDCSDiagnosticViewModel().PreconditionTiles.Single();

            await tile.Verify();

            Assert.Empty(tile.Preconditions);
            Assert.True(tile.Verified);
        }

        [Fact]
        public async Task CloudPublishingCheckProbesTheServiceItsShippedMatrixNames()
        {
            Directory.CreateDirectory(PathHelper.DiagnosticPath);
            // The shipped matrix overwrites any file left by the test above and names one service
            // to probe.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Diagnostic", "0_EkipConnectCompatibility.json"), Path.Combine(PathHelper.DiagnosticPath, "0_EkipConnectCompatibility.json"), true);
            var tile = new EDCSDiagnosticViewModel().PreconditionTiles.Single();

            // Nobody is signed in to the cloud service, so the plants call it probes is refused.
            await tile.Verify();

            // There is one precondition for the named service, and it fails because nobody is
            // signed in.
            Assert.Single(tile.Preconditions);
            Assert.False(tile.Verified);
        }
    }
}
