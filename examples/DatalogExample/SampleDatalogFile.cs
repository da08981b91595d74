using System;
using System.IO;
using System.Text;

namespace DatalogExample
{
	/// <summary>
	/// Writes a trip unit datalogger file in the layout the decoder reads (DataFile.GetHeader):
	/// 13 columns per row, in the descriptors' channel order.
	/// </summary>
	public static class SampleDatalogFile
	{
		public const int SamplingFrequency = 2400;

		public static void Write(string path, int slaveId = 5, int netFrequency = 50, string swVersion = "1.39", int rows = 960)
		{
			var text = new StringBuilder();
			Action<string> line = s => text.Append(s).Append("\r\n");
			foreach (var preamble in new[] { "*****", "* Datalogger", "* Trip unit", "*****", "*" })
				line(preamble);
			string[,] fields = {
				{ "Unit Name", "Example unit" }, { "Address", "2" }, { "Slave ID", slaveId.ToString() },
				{ "CB Tag Name", "Feeder 1" }, { "Log Date", "30.MAR.2006" }, { "Log Time", "12:34:37" },
				{ "Operator Name", "Tester" }, { "Notes", "made by the example" },
				{ "Sampling Freq", SamplingFrequency.ToString() }, { "Net Freq", netFrequency.ToString() },
				{ "Nominal Curr", "400" }, { "Voltage Unit", "PRESENT" }, { "Channel L1", "PW1" },
				{ "Channel L2", "PW2" }, { "Channel L3", "PW3" }, { "Channel Ne", "PW4" },
				{ "DC shunt", "15" }, { "DC poles", "2" }, { "DC sensors", "1" }, { "SW version", swVersion },
				{ "TU SN", "66" } };
			for (int f = 0; f < fields.GetLength(0); f++)
			{
				if (f > 0)
					line("");
				line("*\t" + fields[f, 0] + "\t" + fields[f, 1]);
			}
			line("*****");
			line("* Samples");
			line("* L1\tL2\tL3\tNe\tRMS\tGf\tL1H\tL2H\tL3H\tV1\tV2\tV3\tFlags");

			double w = 2 * Math.PI * netFrequency / SamplingFrequency;
			for (int i = 0; i < rows; i++)
			{
				// AC: current coils give the derivative (1000 raw = In), voltages are in 0.1 V.
				// DC (net frequency 1): steady levels.
				int[] v = new int[13];
				for (int p = 0; p < 3; p++)
				{
					double phase = w * i - p * 2 * Math.PI / 3;
					v[p] = netFrequency == 1 ? 800 : (int)Math.Round(1000 * Math.Cos(phase));
					v[6 + p] = v[p] / 10;
					v[9 + p] = netFrequency == 1 ? 2200 : (int)Math.Round(3253 * Math.Sin(phase));
				}
				v[4] = 400;
				// Flags: bit 0 trip command from row 600, bit 1 CB open from row 700.
				v[12] = (i >= 600 ? 1 : 0) | (i >= 700 ? 2 : 0);
				line(string.Join("\t", v));
			}
			File.WriteAllText(path, text.ToString(), Encoding.ASCII);
		}
	}
}
