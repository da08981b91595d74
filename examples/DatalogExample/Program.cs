/*
 * Writes a sample datalogger file, then runs the decoder through its order of calls. OpenFile
 * fills GlobalParams from the header and ReadLinesFromFile loads the streams. WriteFile and
 * WriteLinesToFile export them, and CloseFile ends the export. A true result from OpenFile or
 * WriteFile is treated as failure and ends the program with code 1. Figures use the last net cycle
 * of each visible analog stream, and the plot uses stream 0 with streams 12 and 13 as flags.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

using CustomPlots;
using DataloggerNameSpace;
using DSP;
using GlobalObjects;

namespace DatalogExample
{
	/// <summary>
	/// Decodes a datalogger file made here, prints each signal's figures, exports the signals to
	/// text and plots L1 current with the trip flags to a PNG.
	/// </summary>
	static class Program
	{
		static int Main(string[] args)
		{
			string dir = args.Length > 0 ? args[0] : Directory.GetCurrentDirectory();
			string input = Path.Combine(dir, "sample.dtl");
			SampleDatalogFile.Write(input);

			var decoder = new Decoder();

			string notDatalog = Path.Combine(dir, "notes.txt");
			File.WriteAllText(notDatalog, "just some notes\r\n");
			// The plain text file is expected to be refused; the message prints in that case, and
			// the run goes on either way.
			if (decoder.OpenFile(notDatalog, false))
				Console.WriteLine("{0}: not a datalogger file", notDatalog);

			if (decoder.OpenFile(input, false))
			{
				Console.WriteLine("{0}: not a datalogger file", input);
				return 1;
			}
			Console.WriteLine("{0}: unit {1}, slave id {2}, {3} samples at {4} Hz, {5} Hz net, In {6} A",
				input, GlobalParams.DeviceName, GlobalParams.nSlaveId, GlobalParams.Samples,
				GlobalParams.SamplingFrequency, GlobalParams.NetFrequency, GlobalParams.NominalCurrent);
			// Run is set to true before each line loop, both here and before the export.
			decoder.Run = true;
			decoder.ReadLinesFromFile(null);

			// One net cycle in samples: at 2400 Hz and 50 Hz the window is 48, so with 960 samples
			// the figures cover 912 to 960.
			int window = (int)(GlobalParams.SamplingFrequency / GlobalParams.NetFrequency);
			int last = GlobalParams.Samples;
			for (int i = 0; i < GlobalParams.Streams.Size; i++)
			{
				var stream = GlobalParams.Streams.GetStream(i);
				if (!stream.IsVisible)
					continue;
				if (stream.Data is float[] data)
				{
					// The window spans exactly one cycle, so bin 1 of the spectrum is the
					// net-frequency component.
					float[] spectrum = DspClass.DewFFT(data, last - window, last);
					Console.WriteLine("{0,-12} RMS {1,8:F1}  peak {2,8:F1}  50 Hz (FFT) {3,8:F1}  50 Hz (DFT) {4,8:F1}",
						stream.Name, DspClass.TrueRMS(data, last - window, last), DspClass.Peak(data, last - window, last),
						2 * spectrum[1], 2 * DspClass.DFTModule(data, last - window, last)[1]);
				}
				else if (stream.Data is bool[] flags)
					Console.WriteLine("{0,-12} first set at sample {1}", stream.Name, Array.IndexOf(flags, true));
			}

			string export = Path.Combine(dir, "sample.txt");
			if (decoder.WriteFile(export))
				return 1;
			decoder.Run = true;
			decoder.WriteLinesToFile(null);
			decoder.CloseFile();
			Console.WriteLine("exported {0} lines to {1}", File.ReadAllLines(export).Length, export);

			using (var plot = new SignalPlot())
			using (var bitmap = new Bitmap(800, 300))
			using (var graphics = Graphics.FromImage(bitmap))
			{
				plot.Size = bitmap.Size;
				plot.Signal = (float[])GlobalParams.Streams.GetStream(0).Data;
				plot.Title = GlobalParams.Streams.GetStream(0).Name;
				plot.Start = 0;
				// End is the last sample index, so the whole record is plotted.
				plot.End = last - 1;
				plot.DynamicAutoScale = true;
				plot.AddDigital((bool[])GlobalParams.Streams.GetStream(12).Data, "Trip command", 12);
				plot.AddDigital((bool[])GlobalParams.Streams.GetStream(13).Data, "CB open", 13);
				// Suspend is cleared only after every setting is in place and before printing.
				plot.Suspend = false;
				graphics.Clear(Color.White);
				plot.PrintPlot(graphics, new Rectangle(Point.Empty, bitmap.Size));
				string png = Path.Combine(dir, "sample.png");
				bitmap.Save(png, ImageFormat.Png);
				Console.WriteLine("plotted {0} to {1}", plot.Title, png);
			}
			return 0;
		}
	}
}
