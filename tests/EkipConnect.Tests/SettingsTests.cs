/*
 * Checks that values written to the program's persisted settings come back after Save and Reload,
 * both for a single save and for many saves running in parallel. Each test runs its changes in try
 * and puts the settings back in finally, through Reset and Save, so later tests and later runs
 * start from the defaults again.
 */
using Xunit;

namespace EkipConnect.Tests
{
	using Settings = EkipConnect.Properties.Settings;

	public class SettingsTests
	{
		[Fact]
		public void SavedSettingIsReadBackAfterReload()
		{
			var settings = Settings.Default;
			// Kept only so the finally block can put this one directory back after Reset.
			var previous = settings.DataloggerLastSavedDirectory;
			try
			{
				settings.DataloggerLastSavedDirectory = "/tmp/datalogs";
				settings.ManualTcpTimeout = 750;
				settings.ManualProtocolType = EkipConnect.Modbus.MbusProtocolType.MbusTcp;
				settings.Save();

				// Changed after the save and never saved, so the asserted value can only come from
				// Reload.
				settings.DataloggerLastSavedDirectory = "changed, not saved";
				settings.Reload();

				Assert.Equal("/tmp/datalogs", settings.DataloggerLastSavedDirectory);
				Assert.Equal(750, settings.ManualTcpTimeout);
				Assert.Equal(EkipConnect.Modbus.MbusProtocolType.MbusTcp, settings.ManualProtocolType);
			}
			finally
			{
				settings.Reset();
				settings.DataloggerLastSavedDirectory = previous;
				settings.Save();
			}
		}

		[Fact]
		public void SavesFromSeveralThreadsAtOnceLeaveTheSettingsWhole()
		{
			var settings = Settings.Default;
			try
			{
				settings.DataloggerLastSavedDirectory = "/tmp/datalogs";
				// Forty saves of the same values, at most four at a time, must still leave a store
				// that Reload reads back whole.
				System.Threading.Tasks.Parallel.For(0, 40, new System.Threading.Tasks.ParallelOptions { MaxDegreeOfParallelism = 4 }, i => settings.Save());

				settings.DataloggerLastSavedDirectory = "changed, not saved";
				settings.Reload();
				Assert.Equal("/tmp/datalogs", settings.DataloggerLastSavedDirectory);
			}
			finally
			{
				settings.Reset();
				settings.Save();
			}
		}
	}
}
