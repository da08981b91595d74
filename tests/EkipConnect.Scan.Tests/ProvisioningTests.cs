using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DeviceStandIn;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modules.SmartVision;
using EkipConnect.Services.Dialogs;
using Xunit;

namespace EkipConnect.Scan.Tests
{
	public class ProvisioningTests
	{
		/// <summary>
		/// Device provisioning's system check, shown as the prerequisites page shows it: its Close
		/// label lies inside the dialog and closes it.
		/// </summary>
		[Fact]
		public void TheSystemCheckDialogShowsItsCloseLabelAndCloses()
		{
			Rectangle inside = Rectangle.Empty, close = Rectangle.Empty;
			int ticks = 0;
			var timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				var control = Application.OpenForms.Cast<Form>().SelectMany(f => f.GetAllControls()).OfType<SystemCheckControl>().FirstOrDefault();
				if (control == null)
				{
					if (++ticks > 50)
					{
						timer.Stop();
					}
					return;
				}
				timer.Stop();
				var label = control.GetAllControls().OfType<LabelControl>().Single(x => x.Name == "lblClose");
				inside = control.ClientRectangle;
				close = control.RectangleToClient(label.RectangleToScreen(label.ClientRectangle));
				typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(label, new object[] { System.EventArgs.Empty });
			};
			timer.Start();

			using (var viewModel = new SystemCheckViewModel { Caption = "System check" })
			{
				viewModel.SlideInfoCollection.Add(new SlideInfo { Image = new Bitmap(1, 1), Text = "Same local network" });
				DialogService.ShowFlyoutDialog(DialogType.SmartVisionSystemCheckDialog, viewModel);
			}

			Assert.False(close.IsEmpty);
			Assert.True(inside.Contains(close), close + " lies outside " + inside);
		}

		/// <summary>
		/// Hub discovery, E-Hub 2.0 chosen, manual addresses: the hub stand-in at address 1 is
		/// listed, selected, and with a 16-character password the user may go on (Let me in).
		/// </summary>
		[Fact]
		public void ManualDiscoveryListsTheEHubAndLetsTheUserIn()
		{
			var discovery = (HubDiscoveryViewModel)discoverEHub().Children["HubDiscovery"];

			Assert.IsType<EkipEHub2>(Assert.Single(discovery.HubCollection).Model);
			Assert.Equal("EHUB0001", discovery.Hub.NetworkAdapterSerialNumber);
			Assert.True(discovery.AllowLetMeIn);
		}

		/// <summary>
		/// After the hub discovery, the publish page lists the hub: its descriptor has a cloud page.
		/// </summary>
		[Fact]
		public void ThePublishPageListsTheDiscoveredEHub()
		{
			var publish = (PublishViewModel)discoverEHub().Children["Publish"];

			((System.Threading.Tasks.Task)typeof(PublishViewModel).GetMethod("LoadPublicableDevices", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(publish, null)).Wait();

			Assert.Equal("EHUB0001", Assert.Single(publish.PublicableDevices).SerialNumber);
		}

		/// <summary>
		/// The data gathering file sent to the hub is comma separated: a cloud variable whose scale
		/// is not a power of ten keeps its exponent with a point where the decimal separator is a comma.
		/// </summary>
		[Fact]
		public void TheDataGatheringFileWritesAScaleWithAPointWhereTheDecimalSeparatorIsAComma()
		{
			var publish = (PublishViewModel)discoverEHub().Children["Publish"];
			((System.Threading.Tasks.Task)typeof(PublishViewModel).GetMethod("LoadPublicableDevices", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(publish, null)).Wait();
			publish.PublicableDevices.Single().CloudPage.VariableGroups.SelectMany(x => x.Variables).OfType<UnsignedVariable>().First().Scale = 0.5;
			var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			var comma = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
			comma.NumberFormat.NumberDecimalSeparator = ",";
			string file;
			System.Threading.Thread.CurrentThread.CurrentCulture = comma;
			try
			{
				file = new HubConfigurator { Hub = publish.Hub, Devices = publish.PublicableDevices }.GetDataGathering().Result;
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			}

			Assert.Contains("8912,1,1,0.30103,0", file.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
		}

		/// <summary>
		/// The publish page's Add device offers the device kinds of the settings; a kind reached
		/// through the hub is built at the hub's address and can be added.
		/// </summary>
		[Fact]
		public void AddDeviceOffersTheDeviceKindsAtTheHubsAddress()
		{
			var publish = (PublishViewModel)discoverEHub().Children["Publish"];
			var add = publish.DeviceAddViewModel;

			add.SelectedNode = add.TreeNodes.First(x => x.SlaveId != null && x.DefaultIpAddress == "hub");

			Assert.Equal(publish.Hub.IpAddress, Assert.Single(add.DeviceCollection).IpAddress);
		}

		/// <summary>
		/// The found hub's tile reads its name, and the publish page's list of existing plants
		/// their names.
		/// </summary>
		[Fact]
		public void TheFoundHubAndTheExistingPlantsReadAsNames()
		{
			var provisioning = discoverEHub();
			var hub = ((HubDiscoveryViewModel)provisioning.Children["HubDiscovery"]).HubCollection.Single();
			var plants = new PlantInfoViewModel((PublishViewModel)provisioning.Children["Publish"]);
			var control = new PlantInfoControl { ViewModel = plants };
			var list = (ComboBoxEdit)control.GetAllControls().Single(x => x.Name == "cmbExistingPlants");

			plants.PlantCollection = new[] { new Models.Service.Diana.PlantInfo { Id = "P1", Name = "North Substation" } };
			plants.SelectedPlant = plants.PlantCollection.Single();

			Assert.Equal("E-Hub 2.0 Ekip E-Hub", hub.Caption);
			Assert.Equal("North Substation", list.Text);
		}

		/// <summary>
		/// Provisioning roles set, and the chosen plant has no role for the user: provisioning and
		/// a new plant are refused.
		/// </summary>
		[Fact]
		public void APlantWithoutARoleRefusesProvisioning()
		{
			var plants = new PlantInfoViewModel((PublishViewModel)new SmartVisionViewModel { HubKind = HubKind.EkipEHub2 }.Children["Publish"]);
			Settings.Edcs.AppSettings.Default["ProvisioningRoles"] = "Admin";
			try
			{
				plants.PlantCollection = new[] { new Models.Service.Diana.PlantInfo { Id = "P1", Name = "North Substation" } };
				plants.SelectedPlant = plants.PlantCollection.Single();
			}
			finally
			{
				Settings.Edcs.AppSettings.Default["ProvisioningRoles"] = null;
			}

			Assert.False(plants.UserCanProvisioning);
			Assert.False(plants.NewPlantEnabled);
		}

		/// <summary>
		/// Provisioning roles set, and the user picks a plant where his role is not one of them:
		/// the red message under the form is shown.
		/// </summary>
		[Fact]
		public void PickingAPlantWithoutTheRightShowsTheMessage()
		{
			var plants = new PlantInfoViewModel((PublishViewModel)new SmartVisionViewModel { HubKind = HubKind.EkipEHub2 }.Children["Publish"]);
			var control = new PlantInfoControl { ViewModel = plants };
			using (var form = new Form { ClientSize = new Size(900, 700), Controls = { control } })
			{
				form.Show();
				Settings.Edcs.AppSettings.Default["ProvisioningRoles"] = "Admin";
				try
				{
					plants.PlantCollection = new[] { new Models.Service.Diana.PlantInfo { Id = "P1", Name = "North Substation", ProfileRole = "Viewer" } };
					((ComboBoxEdit)control.GetAllControls().Single(x => x.Name == "cmbExistingPlants")).EditValue = plants.PlantCollection.Single();
				}
				finally
				{
					Settings.Edcs.AppSettings.Default["ProvisioningRoles"] = null;
				}

				Assert.True(((DevExpress.XtraLayout.BaseLayoutItem)typeof(PlantInfoControl).GetField("errorNoPublicationRight", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control)).Visible);
			}
		}

		/// <summary>
		/// A new plant's country is chosen from the countries of the machine's cultures.
		/// </summary>
		[Fact]
		public void TheNewPlantFrameOffersCountries()
		{
			var country = (ImageComboBoxEdit)new PlantInfoControl().GetAllControls().Single(x => x.Name == "cmbCountry");

			Assert.Contains(country.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>(), x => (string)x.Value == "IT");
		}

		/// <summary>
		/// Maintenance chosen after a provisioning in the same run: the publish page, whose groups
		/// follow ShowMaintenance (Reactivate, Replace) and ShowHubNew (publishing), hears of both.
		/// </summary>
		[Fact]
		public void MaintenanceAfterAProvisioningOffersReactivateAndReplace()
		{
			var provisioning = discoverEHub();
			var publish = (PublishViewModel)provisioning.Children["Publish"];
			var changed = new System.Collections.Generic.List<string>();
			publish.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

			provisioning.IsMaintenanceMode = true;

			Assert.Contains(nameof(PublishViewModel.ShowMaintenance), changed);
			Assert.Contains(nameof(PublishViewModel.ShowHubNew), changed);
		}

		/// <summary>
		/// A publishing disables the publish page's left frame and enables it again: Reactivate,
		/// which the hub's data do not call for, stays disabled.
		/// </summary>
		[Fact]
		public void ReactivateStaysDisabledWhenTheLeftFrameIsEnabledAgain()
		{
			var publish = (PublishViewModel)new SmartVisionViewModel { HubKind = HubKind.EkipEHub2 }.Children["Publish"];
			var view = new PublishView(new SmartVisionView()) { ViewModel = publish };
			// Its bindings follow the model once it has a handle, as when it is shown.
			view.Handle.ToString();

			publish.LeftFrameEnabled = false;
			publish.LeftFrameEnabled = true;

			Assert.False(view.GetAllControls().Single(x => x.Name == "btnSmartVisionReactivate").Enabled);
		}

		/// <summary>
		/// After a provisioning that chose a new plant, the plant picked in the replace selector
		/// is the plant the replace publishes to.
		/// </summary>
		[Fact]
		public void TheReplaceSelectorsPlantIsPublishedToAfterANewPlant()
		{
			var publish = (PublishViewModel)discoverEHub().Children["Publish"];
			var plant = new Models.Service.Diana.PlantInfo { Id = "P1", Name = "North Substation" };
			publish.PlantInfoViewModel.ShowNew();

			publish.HubsSelectorViewModel.PlantCurrent = plant;

			Assert.Equal("P1", publish.PlantInfoViewModel.PlantId);
		}

		/// <summary>
		/// Replace, the old hub chosen is the hub itself and its file cannot be read from it: the
		/// selector is free again and no file is taken.
		/// </summary>
		[Fact]
		public void AnOldHubWhoseFileCannotBeReadLeavesTheReplaceSelectorFree()
		{
			var publish = (PublishViewModel)discoverEHub().Children["Publish"];
			publish.ReplaceWizardStartHub = publish.Hub;

			publish.HubsSelectorViewModel.HubCurrent = new Modules.SmartVision.DeviceInfo { SerialNumber = "EHUB0001" };
			var started = DateTime.Now;
			while (publish.HubsSelectorViewModel.OnHubCurrentChangedIsProcessing && DateTime.Now - started < TimeSpan.FromSeconds(60))
				Application.DoEvents();

			Assert.False(publish.HubsSelectorViewModel.OnHubCurrentChangedIsProcessing);
			Assert.True(string.IsNullOrEmpty(publish.ReplaceWizardDataGatheringFile));
		}

		/// <summary>
		/// Hub discovery, E-Hub 2.0 chosen, manual addresses, the hub stand-in at address 1.
		/// </summary>
		private static SmartVisionViewModel discoverEHub()
		{
			string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors");
			Directory.CreateDirectory(PathHelper.DeviceDescriptorPath);
			File.Copy(Path.Combine(shipped, "EkipEHub2.xml"), Path.Combine(PathHelper.DeviceDescriptorPath, "EkipEHub2.xml"), true);
			var hub = new ModbusSlave { TypeCode = 73, SlaveAddress = 1, SerialNumber = "EHUB0001" };
			RegisterMap.Load(hub, Path.Combine(shipped, "EkipEHub2.xml"));
			int port = new TcpServer(hub).Start(IPAddress.Loopback, 0);
			// The discovery's events are added on the main window's thread, here this one.
			Program.MainForm.Handle.ToString();
			var provisioning = new SmartVisionViewModel { HubKind = HubKind.EkipEHub2 };
			var discovery = (HubDiscoveryViewModel)provisioning.Children["HubDiscovery"];
			var options = new FindOptions();
			options.HostNameCollection.Add("127.0.0.1:" + port);

			var discovering = discovery.StartDiscovery(options);
			// Finding no hub ends in a warning that waits for the user: he closes it.
			var timer = new Timer { Interval = 500 };
			timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(x => x != Program.MainForm).ToList().ForEach(x => x.Close());
			timer.Start();
			while (!discovering.IsCompleted)
				Application.DoEvents();
			timer.Stop();
			discovery.HubPassword = "ABCDEFGH12345678";
			return provisioning;
		}
	}
}
