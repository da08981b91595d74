using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EkipConnect.Models;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.Modules.Controls;
using EkipConnect.Modules.Tools.InterfaceProtection;
using EkipConnect.Resources.Localization;
using Xunit;

namespace EkipConnect.Tools.Tests
{
    /// <summary>
    /// The interface protection tool's Diagram page and its contacts editor, on a new Ekip Up
    /// protection as the selection page makes one (every signalling module present).
    /// </summary>
    public class InterfaceProtectionTests
    {
        private static InterfaceProtectionBase newEkipUpProtection()
        {
            var device = new EkipUp();
            device.SignalingModules.ToList().ForEach(x => x.Present = true);
            device.InterfaceProtection.RestoreDefaults();
            return device.InterfaceProtection;
        }

        [Fact]
        public void DiagramShowsTheOutputChosenInItsContactsEditor()
        {
            var viewModel = new ipsDiagramViewModel { InterfaceProtection = newEkipUpProtection() };
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var view = new ipsDiagramView { Dock = DockStyle.Fill, ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();

                viewModel.ShowContactConfigurator("UndervoltageRelease");
                viewModel.Contacts.UndervoltageReleaseOutputName = "2K1 O12";
                Application.DoEvents();

                Assert.Equal(configType.InputsOutputs, view.ConfiguratorType);
                var diagram = (DiagramControlExtended)view.Controls.Find("diagramControl1", true).Single();
                Assert.EndsWith("2K1 O12", diagram.Shapes["UndervoltageRelease"].Content);
            }
        }

        [Fact]
        public void VoltageRestrainedPageClosesWithItsCloseLabel()
        {
            var viewModel = new ipsTileViewModel { InterfaceProtection = newEkipUpProtection() };
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var view = new ipsTileView { Dock = DockStyle.Fill, ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();

                viewModel.SelectedTile = viewModel.Tiles.Cast<tileViewModel>().First(x => x.ConfiguratorType == configType.VoltageRestrained);
                var close = view.Controls.Find("labelClose", true).Single();
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(close, new object[] { EventArgs.Empty });

                Assert.False(viewModel.ConfiguratorVisible);
            }
        }

        [Fact]
        public void TestTileIsEnabledOnceADeviceCanTakeTheProtection()
        {
            var viewModel = new ipsTileViewModel { InterfaceProtection = newEkipUpProtection() };
            using (var form = new Form { Width = 1400, Height = 900 })
            {
                var view = new ipsTileView { Dock = DockStyle.Fill, ViewModel = viewModel };
                form.Controls.Add(view);
                form.Show();

                viewModel.CandidateInterfaceProtector = new EkipUp();
                Application.DoEvents();

                var tiles = view.Controls.Cast<Control>().SelectMany(x => x.Controls.Cast<Control>()).OfType<Button>();
                Assert.True(tiles.First(x => x.Text == SharedLocals.Test).Enabled);
            }
        }

        [Fact]
        public void AutomaticReclosingOutputTakesItsOutputFromAnotherRole()
        {
            var protection = newEkipUpProtection();
            var contacts = new ipsDiagramViewModel { InterfaceProtection = protection }.Contacts;
            var backupOutput = contacts.BackupFunctionOutputName;

            contacts.AutomaticReclosingEnabledOutputName = backupOutput;

            Assert.Equal(backupOutput, protection.AutomaticReclosingEnabledOutputName);
            Assert.Equal("None", contacts.BackupFunctionOutputName);
        }
    }
}
