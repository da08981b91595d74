using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EkipConnect;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Parsing;
using Xunit;

namespace EkipConnect.Tests
{
	public class ShellTests
	{
		private static MainForm mainForm;

		/// <summary>
		/// The main window, made as Program.Main makes it, opens on the Scan page under its caption.
		/// </summary>
		[Fact]
		public void MainFormOpensOnTheScanPage()
		{
			onMainForm(form =>
			{
				Assert.Equal(typeof(ScanView), descendants(form).OfType<ModuleBase>().Single(x => x.Parent != null).GetType());
				// The top bar shows the module's own caption.
				Assert.Equal("Scan", descendants(form).OfType<MainArea>().Single().Caption);
			});
		}

		/// <summary>
		/// F12 toggles the developer tools after a page change: the key goes to the focused control,
		/// which must be in the window, not on the page the change took out of it.
		/// </summary>
		[Fact]
		public void F12TogglesTheDeveloperToolsAfterAPageChange()
		{
			onMainForm(form =>
			{
				var button = descendants(descendants(form).OfType<ScanView>().Single()).First(x => x.CanFocus && x is DevExpress.XtraEditors.SimpleButton);
				button.Focus();
				Assert.True(button.Focused);
				assertF12TogglesTheDeveloperToolsAfter(form, () =>
				{
					// As a page change from the left bar does (this page reads no files that other tests change).
					form.ViewModel.BlackBar.ModuleName = "Provisioning";
					Application.DoEvents();
					return new[] { button }.Concat(descendants(form)).First(x => x.Focused);
				});
			});
		}

		/// <summary>
		/// F12 toggles the developer tools after a Tools tile opened its tool: the clicked tile goes
		/// with the tiles, so the focus must stay in the window.
		/// </summary>
		[Fact]
		public void F12TogglesTheDeveloperToolsAfterAToolsTileClick()
		{
			onMainForm(form =>
			{
				assertF12TogglesTheDeveloperToolsAfter(form, () =>
				{
					form.ViewModel.BlackBar.ModuleName = "Tools";
					Application.DoEvents();
					var tile = descendants(form).First(x => x.Text == EkipConnect.Resources.Localization.ReportLocals.Reports);
					tile.Focus();
					Assert.True(tile.Focused);
					typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tile, new object[] { EventArgs.Empty });
					Application.DoEvents();
					return descendants(form).FirstOrDefault(x => x.Focused);
				});
			});
		}

		/// <summary>
		/// F12 toggles the developer tools after a device change with the Data logger page kept out
		/// of the window: the page rebuilds its tabs, which must leave the focus in the window.
		/// </summary>
		[Fact]
		public void F12TogglesTheDeveloperToolsAfterADeviceChangeWithTheDataLoggerKept()
		{
			onMainForm(form =>
			{
				form.ViewModel.BlackBar.ModuleName = "Tools";
				Application.DoEvents();
				var tools = descendants(form).OfType<ToolCollectionView>().Single().ViewModel;
				tools.SelectedId = "DataLogger";
				Application.DoEvents();
				var device = DeviceFactory.Build(132);
				try
				{
					assertF12TogglesTheDeveloperToolsAfter(form, () =>
					{
						// As Scan > SELECT does, from the Scan page.
						form.ViewModel.BlackBar.ModuleName = "Scan";
						Application.DoEvents();
						var button = descendants(descendants(form).OfType<ScanView>().Single()).First(x => x.CanFocus && x is DevExpress.XtraEditors.SimpleButton);
						button.Focus();
						Session.Devices.SelectedDevice = device;
						Application.DoEvents();
						return descendants(form).FirstOrDefault(x => x.Focused);
					});
				}
				finally
				{
					Session.Devices.SelectedDevice = null;
					form.ViewModel.BlackBar.ModuleName = "Tools";
					tools.SelectedId = null;
					form.ViewModel.BlackBar.ModuleName = "Scan";
				}
			});
		}

		/// <summary>
		/// F12 toggles the developer tools after a dialog closed: the key goes to the focused
		/// control, which must be in the window, not on the closed dialog's button.
		/// </summary>
		[Fact]
		public void F12TogglesTheDeveloperToolsAfterADialogClosed()
		{
			onMainForm(form =>
			{
				descendants(descendants(form).OfType<ScanView>().Single()).First(x => x.CanFocus && x is DevExpress.XtraEditors.SimpleButton).Focus();
				assertF12TogglesTheDeveloperToolsAfter(form, () =>
				{
					// The user closes a message with its OK button.
					var ok = new Button { DialogResult = DialogResult.OK };
					using (var dialog = new Form { Controls = { ok } })
					{
						dialog.Shown += (s, e) => dialog.BeginInvoke(new System.Action(() => { ok.Focus(); ok.PerformClick(); }));
						dialog.ShowDialog(form);
					}
					Application.DoEvents();
					return descendants(form).FirstOrDefault(x => x.Focused);
				});
			});
		}

		/// <summary>
		/// Runs the user's action, then sends F12 to the control that holds the focus after it, where
		/// the window's keys go: the developer tools must toggle. They and the Scan page are put back.
		/// </summary>
		private static void assertF12TogglesTheDeveloperToolsAfter(MainForm form, Func<Control> action)
		{
			bool visible = form.ViewModel.BottomAreaVisible;
			try
			{
				var focused = action();
				Assert.NotNull(focused);
				var key = Message.Create(focused.Handle, 0x100, (IntPtr)Keys.F12, IntPtr.Zero);
				focused.PreProcessMessage(ref key);
				Assert.Equal(!visible, form.ViewModel.BottomAreaVisible);
			}
			finally
			{
				form.ViewModel.BottomAreaVisible = visible;
				form.ViewModel.BlackBar.ModuleName = "Scan";
			}
		}

		/// <summary>
		/// The heartbeat reads the device info on its own thread; a trip unit type read there
		/// rebuilds the left bar's menu on the UI thread, where its entries can be shown and clicked.
		/// </summary>
		[Fact]
		public void DeviceMenuIsRebuiltOnTheUiThreadWhenTheHeartbeatReadsTheTripUnitType()
		{
			onMainForm(form =>
			{
				var device = DeviceFactory.Create(139, new ModbusTcpProtocol { HostName = "127.0.0.1:1" });
				device.ModbusMap.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDescriptors", "XT24.xml")));
				device.BindModbusMap();
				var bar = form.ViewModel.BlackBar;
				bar.Device = device;
				try
				{
					int rebuiltOn = 0;
					bar.DeviceNavigationInfos.ListChanged += (s, e) => rebuiltOn = Thread.CurrentThread.ManagedThreadId;
					Task.Run(() => device.ModbusMap.DeviceInfo.TripUnitType = "Ekip LSI XT4").Wait();
					for (int i = 0; i < 100 && rebuiltOn == 0; i++)
					{
						Application.DoEvents();
						Thread.Sleep(50);
					}
					Assert.Equal(Thread.CurrentThread.ManagedThreadId, rebuiltOn);
					Assert.Contains(bar.DeviceNavigationInfos, x => x.ModuleName == "Protections");
				}
				finally
				{
					bar.Device = null;
				}
			});
		}

		/// <summary>
		/// A found device's row on the Scan page reads whole: the page's list draws as much of it as
		/// a list wide enough for any text does (the status column shows its LED, not its name).
		/// </summary>
		[Fact]
		public void FoundDeviceRowReadsWholeOnTheScanPage()
		{
			onMainForm(form =>
			{
				var device = DeviceFactory.Build(132);
				device.ModbusMap.Protocol = new ModbusTcpProtocol { HostName = "127.0.0.1", SlaveAddress = 247 };
				device.CommunicationEndPoint = CommunicationEndPoint.ModbusTcpModule;
				Session.Devices.Add(device);
				try
				{
					var grid = descendants(descendants(form).OfType<ScanView>().Single()).OfType<DeviceCollectionGrid>().Single();
					using (var wide = new DeviceCollectionGrid { Size = new System.Drawing.Size(2000, grid.Height), DeviceCollection = Session.Devices, BackColor = grid.BackColor, ForeColor = grid.ForeColor, SelectionCellColor = grid.SelectionCellColor })
					{
						Assert.Equal(inked(wide.Controls[0]), inked(grid.Controls[0]));
						wide.DeviceCollection = null;
					}
				}
				finally
				{
					Session.Devices.Remove(device);
				}
			});
		}

		/// <summary>
		/// A found device's LED tells its state: each state draws its row otherwise, so a stopped
		/// device (Disconnected) can be told from a live one.
		/// </summary>
		[Fact]
		public void FoundDeviceLedDrawsEachStateOtherwise()
		{
			var device = DeviceFactory.Build(132);
			device.ModbusMap.Protocol = new ModbusTcpProtocol { HostName = "127.0.0.1", SlaveAddress = 247 };
			using (var grid = new DeviceCollectionGrid { Size = new System.Drawing.Size(600, 120), DeviceCollection = new DeviceCollection { device } })
			{
				var drawn = new HashSet<string>();
				foreach (LedStatus status in Enum.GetValues(typeof(LedStatus)))
				{
					device.LedStatus = status;
					using (var bitmap = new System.Drawing.Bitmap(grid.Width, grid.Height))
					{
						grid.Controls[0].DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, grid.Width, grid.Height));
						var pixels = new System.Text.StringBuilder();
						for (int x = 0; x < 40; x++)
							for (int y = 0; y < bitmap.Height; y++)
								pixels.Append(bitmap.GetPixel(x, y).ToArgb());
						Assert.True(drawn.Add(pixels.ToString()), status + " draws as another state does");
					}
				}
			}
		}

		/// <summary>
		/// The left bar names an Ekip UP+ as such (EkipUpPlus derives from EkipUp).
		/// </summary>
		[Fact]
		public void LeftBarNamesAnEkipUpPlusByItsFamily()
		{
			onMainForm(form =>
			{
				var bar = form.ViewModel.BlackBar;
				bar.Device = DeviceFactory.Create(168, new ModbusTcpProtocol { HostName = "127.0.0.1:1" });
				try
				{
					Assert.Equal("Ekip UP+", bar.DeviceInfo1);
				}
				finally
				{
					bar.Device = null;
				}
			});
		}

		private static int inked(Control control)
		{
			using (var bitmap = new System.Drawing.Bitmap(control.Width, control.Height))
			{
				control.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, control.Width, control.Height));
				int count = 0;
				for (int x = 0; x < bitmap.Width; x++)
					for (int y = 0; y < bitmap.Height; y++)
						if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f) count++;
				return count;
			}
		}

		/// <summary>
		/// Runs body on the main window, in its UI thread's synchronization context. The window is made
		/// once, as Program.Main makes it, on the tests' thread, which runs its message loop
		/// (MainThreadTestFramework): its parts stay subscribed to the program's settings, so a process
		/// holds one.
		/// </summary>
		private static void onMainForm(Action<MainForm> body)
		{
			var context = SynchronizationContext.Current;
			try
			{
				if (mainForm == null)
				{
					Program.UiContext = new WindowsFormsSynchronizationContext();
					SynchronizationContext.SetSynchronizationContext(Program.UiContext);
					var form = new MainForm();
					form.Shown += (s, e) => mainForm = form;
					form.Show();
					for (int i = 0; i < 100 && mainForm == null; i++)
						Application.DoEvents();
					Assert.NotNull(mainForm);
				}
				SynchronizationContext.SetSynchronizationContext(Program.UiContext);
				body(mainForm);
			}
			finally
			{
				SynchronizationContext.SetSynchronizationContext(context);
			}
		}

		private static IEnumerable<Control> descendants(Control control)
		{
			foreach (Control child in control.Controls)
			{
				yield return child;
				foreach (var grandChild in descendants(child))
				{
					yield return grandChild;
				}
			}
		}
	}
}
