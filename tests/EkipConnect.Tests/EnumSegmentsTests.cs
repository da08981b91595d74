using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Models;
using EkipConnect.Modules;
using Xunit;

namespace EkipConnect.Tests
{
	public class EnumSegmentsTests
	{
		public class Settings
		{
			public NominalFrequency NetFrequency { get; set; }
			public ModbusRtuModuleBaudrate Baudrate { get; set; }
			public SecondIMode SecondIMode { get; set; }
		}

		private static string[] segmentTexts(string property)
		{
			var segmented = new SegmentedControl();
			segmented.Init(new Settings(), property);
			return all(segmented).OfType<LabelControl>().Select(l => l.Text).ToArray();
		}

		private static IEnumerable<Control> all(Control control) =>
			control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(all(c)));

		[Fact]
		public void EnumSegmentsReadTheirValuesNotTheMembersNames()
		{
			// The Configuration page's Net frequency and the Modbus RTU module's baud rate read "_50Hz", "_9600" ...
			// when SharedLocals lacks the members' names.
			Assert.Equal(new[] { "50 Hz", "60 Hz" }, segmentTexts(nameof(Settings.NetFrequency)));
			Assert.Equal(new[] { "9600", "19200", "38400" }, segmentTexts(nameof(Settings.Baudrate)));
			// The 2I protection's mode read "FunctionDependent".
			Assert.Equal(new[] { "By function", "Active" }, segmentTexts(nameof(Settings.SecondIMode)));
		}
	}
}
