/*
 * Runs the datalogger Decoder on files written by SampleDatalogFile. It checks the streams left in
 * GlobalParams, the DC descriptor picked by firmware version, the text export and the refusal of
 * broken files. SignalTests checks the DspClass measures on a made signal. OpenFile and WriteFile
 * return false on success and true on error, and Run is set before ReadLinesFromFile or
 * WriteLinesToFile.
 */
using System;
using System.IO;
using System.Linq;

using DatalogExample;
using DataloggerNameSpace;
using DSP;
using GlobalObjects;
using Xunit;

namespace Datalog.Tests
{
	/// <summary>The decoder keeps its state in GlobalParams, so these tests never run in parallel.</summary>
	[Collection("GlobalParams")]
	public class DecoderTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance per test, so each test gets its own folder, which Dispose
		/// removes with its files.
		/// </summary>
		private readonly string dir = Path.Combine(Path.GetTempPath(), "Datalog.Tests." + Guid.NewGuid().ToString("n"));

		public DecoderTests()
		{
			Directory.CreateDirectory(dir);
		}

		public void Dispose()
		{
			Directory.Delete(dir, true);
		}

		private static GlobalObjects.Stream StreamNamed(string name)
		{
			// Single throws when no stream, or more than one, has the name, so a renamed channel
			// fails here.
			return Enumerable.Range(0, GlobalParams.Streams.Size).Select(GlobalParams.Streams.GetStream).Single(s => s.Name == name);
		}

		[Fact]
		public void DecodesScalesAndExportsAnAcDataloggerFile()
		{
			string input = Path.Combine(dir, "ac.dtl");
			SampleDatalogFile.Write(input);
			var decoder = new Decoder();

			Assert.False(decoder.OpenFile(input, false));
			decoder.Run = true;
			decoder.ReadLinesFromFile(null);

			Assert.Equal(960, GlobalParams.Samples);
			Assert.False(GlobalParams.bIsDC);
			// Voltages are scaled by their factor (raw 0.1 V): sample 10 of L1 is 3253 sin(2 pi 50 10 / 2400).
			Assert.Equal(Math.Round(3253 * Math.Sin(2 * Math.PI * 50 * 10 / 2400)) / 10, ((float[])StreamNamed("Voltage L1").Data)[10], 3);
			// Currents are integrated from the coil's derivative and given in amperes: 1 In RMS.
			float[] l1 = (float[])StreamNamed("L1 current").Data;
			// At 2400 samples per second a 50 Hz period is 48 samples, so 912 to 960 is the last
			// full period; 396 to 404 allows 1 percent around 400.
			Assert.InRange(DspClass.TrueRMS(l1, 912, 960), 396, 404);
			bool[] trip = (bool[])StreamNamed("Trip command").Data;
			bool[] open = (bool[])StreamNamed("CB open").Data;
			Assert.Equal(600, Array.IndexOf(trip, true));
			Assert.Equal(700, Array.IndexOf(open, true));
			Assert.True(StreamNamed("Trip command").InterestingDigital);
			Assert.False(StreamNamed("Prealarm").InterestingDigital);
			Assert.False(StreamNamed("RMS current").IsVisible);

			string export = Path.Combine(dir, "ac.txt");
			Assert.False(decoder.WriteFile(export));
			decoder.Run = true;
			decoder.WriteLinesToFile(null);
			decoder.CloseFile();
			string[] lines = File.ReadAllLines(export);
			string sep = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator;
			// One header line plus one line per sample: 1 + 960.
			Assert.Equal(961, lines.Length);
			Assert.Equal(string.Join(sep, "Time", "L1 current", "L2 current", "L3 current", "Ne current", "Voltage L1", "Voltage L2", "Voltage L3", "Trip command", "CB open", "Prealarm"), lines[0]);
			Assert.EndsWith(string.Join(sep, "True", "True", "False"), lines[701]);
		}

		[Fact]
		public void DcFilesTakeTheDcDescriptorOfTheirFirmwareVersion()
		{
			string old = Path.Combine(dir, "dc 1.04.dtl"), input = Path.Combine(dir, "dc.dtl");
			var decoder = new Decoder();

			// A net frequency of 1 is what makes these files read as DC, as the bIsDC check shows.
			SampleDatalogFile.Write(old, netFrequency: 1, swVersion: "1.04", rows: 100);
			Assert.False(decoder.OpenFile(old, false));
			Assert.True(GlobalParams.bIsDC);
			// Firmware 1.04 leaves Pole 1 unlinked while 1.39 links it to Pole 2, so the
			// descriptor follows the version written in the file.
			Assert.Null(StreamNamed("Pole 1 current").LinkName_DCSecondPole);

			SampleDatalogFile.Write(input, netFrequency: 1, swVersion: "1.39", rows: 100);
			Assert.False(decoder.OpenFile(input, false));
			Assert.Equal("Pole 2 current", StreamNamed("Pole 1 current").LinkName_DCSecondPole);
			decoder.Run = true;
			decoder.ReadLinesFromFile(null);
			// Shunt 15 mm takes the channel's scale_shunt15 factor: 800 / 0.75.
			Assert.Equal(800 / 0.75f, ((float[])StreamNamed("Pole 1 current").Data)[50], 2);
			decoder.CloseFile();
		}

		[Fact]
		public void DcFilesOfFirmwareBelowOneTakeTheOldDescriptor()
		{
			string input = Path.Combine(dir, "dc 0.5.dtl");
			var decoder = new Decoder();

			SampleDatalogFile.Write(input, netFrequency: 1, swVersion: "0.5", rows: 100);
			Assert.False(decoder.OpenFile(input, false));
			Assert.Null(StreamNamed("Pole 1 current").LinkName_DCSecondPole);
			decoder.CloseFile();
		}

		[Fact]
		public void AHeaderThatEndsRightAfterALabelIsReportedAsAnError()
		{
			var decoder = new Decoder();
			string cut = Path.Combine(dir, "cut after label.dtl");
			SampleDatalogFile.Write(cut);
			string text = File.ReadAllText(cut);
			// Cuts the text just before the "*\tLog Date" line, so the header ends right after the
			// label before it.
			File.WriteAllText(cut, text.Substring(0, text.IndexOf("*\tLog Date")));

			Assert.True(decoder.OpenFile(cut, false));
		}

		[Fact]
		public void FilesThatAreNoDataloggerFilesAreReportedAsErrors()
		{
			var decoder = new Decoder();
			string notes = Path.Combine(dir, "notes.txt");
			File.WriteAllText(notes, "just some notes\r\n");
			string cut = Path.Combine(dir, "cut.dtl");
			SampleDatalogFile.Write(cut);
			// A valid file cut to its first 12 lines must still be refused.
			File.WriteAllLines(cut, File.ReadAllLines(cut).Take(12));

			Assert.True(decoder.OpenFile(Path.Combine(dir, "missing.dtl"), false));
			Assert.True(decoder.OpenFile(notes, false));
			Assert.True(decoder.OpenFile(cut, false));
		}
	}

	public class SignalTests
	{
		[Fact]
		public void TrueRmsPeakDftAndFftMeasureAMadeSignal()
		{
			// 2 + 10 sin over exactly one 48-sample period.
			float[] signal = Enumerable.Range(0, 48).Select(i => (float)(2 + 10 * Math.Sin(2 * Math.PI * i / 48))).ToArray();

			// For 2 + 10 sin over one whole period the mean square is 4 + 100 / 2 = 54, and the
			// peak is 2 + 10 = 12.
			Assert.Equal(Math.Sqrt(4 + 50), DspClass.TrueRMS(signal, 0, 48), 3);
			Assert.Equal(12, DspClass.Peak(signal, 0, 48), 3);
			float[] dft = DspClass.DFTModule(signal, 0, 48);
			float[] fft = DspClass.DewFFT(signal, 0, 48);
			Assert.Equal(2, dft[0], 3);
			// Bin 0 is the mean, 2. Bin 1 is expected at 5, half the sine's amplitude of 10, in
			// both transforms. Bin 2 has no content.
			Assert.Equal(5, dft[1], 3);
			Assert.Equal(0, dft[2], 3);
			Assert.Equal(2, fft[0], 3);
			Assert.Equal(5, fft[1], 3);
			Assert.Equal(0, fft[2], 3);
		}
	}
}
