/*
 * Round-trips a test sequence through TestAreaSerializer to a temporary file and checks which
 * settings come back and which run results come back cleared. It also checks that Test.Copy leaves
 * the source's signals untouched, checks Signal's amplitude arithmetic and its name
 * classification, and renders a two-test report to PDF, reading the text back through the
 * pdftotext tool. newTest builds the fixture with every checked field set to a non-default value
 * and with results filled in, so a lost setting or a kept result both show up. Each instance owns
 * one temporary path, and Dispose removes it after the fact.
 */
using System;
using System.IO;
using System.Linq;
using EkipConnect.Models.Testing;
using EkipConnect.Modules.Tools.Testing;
using EkipConnect.Services.Testing;
using Xunit;

namespace EkipConnect.Tools.Tests
{
    public class TestSequenceTests : IDisposable
    {
        /// <summary>
        /// Each fact gets its own instance from xUnit and so its own GUID-named file, which means
        /// facts never share a file.
        /// </summary>
        private readonly string _path = Path.Combine(Path.GetTempPath(), "tools-tests-" + Guid.NewGuid() + ".tsq");
        private readonly TestAreaSerializer _serializer = new TestAreaSerializer();

        /// <summary>
        /// File.Delete does not throw for a missing file, so facts that never write _path still
        /// dispose cleanly.
        /// </summary>
        public void Dispose() => File.Delete(_path);

        /// <summary>
        /// number sets the name and sequence number, and only test 1 is Checked. TripTime and
        /// TrippedProtectionName are run results, filled in here so the serializer test can show
        /// they are dropped.
        /// </summary>
        private static Test newTest(int number)
        {
            var current = new Signal { Name = "IL1", MaxAmplitude = 16, MaxUnit = "In", RelativeAmplitude = 3.5, Phase = -30 };
            // A non-zero harmonic entry, so the round trip is checked beyond the fundamental's
            // amplitude and phase.
            current.Harmonics[5].PercentAmplitude = 20;
            current.Harmonics[5].Phase = 90;
            // V1 is disabled so that the loaded Enabled flag proves the flag is written and read.
            var test = new Test(new SignalCollection { current, new Signal { Name = "V1", Enabled = false, RelativeAmplitude = 1 } })
            {
                Name = $"Test {number}",
                Notes = "L protection",
                InSequence = true,
                SequenceNumber = number,
                SequenceName = "Acceptance",
                Timeout = 20000,
                CheckTripTimeInRange = true,
                MinTripTime = 900,
                MaxTripTime = 1200,
                StopOnTrip = false,
                Checked = number == 1,
                TripTime = 1000,
                TrippedProtectionName = "L"
            };
            test.TestEnvironmentInfo.DeviceDescriptorName = "Emax2 Touch 4.1";
            test.TestDisplayOptions.PhaseChangeMode = PhaseChangeMode.BalancedAt120;
            test.TestDisplayOptions.PowerFactor = 0.8;
            return test;
        }

        [Fact]
        public void SequenceSavesAndLoadsItsTestsWithoutResults()
        {
            var sequence = new TestSequence { Name = "Acceptance" };
            sequence.TestCollection.Add(newTest(1));
            sequence.TestCollection.Add(newTest(2));

            // Writes and reads the same path, so the loaded sequence comes only from the file.
            _serializer.SerializeTestSequence(sequence, _path);
            var loaded = _serializer.DeserializeTestSequence(_path);

            Assert.Equal("Acceptance", loaded.Name);
            Assert.Equal(new[] { "Test 1", "Test 2" }, loaded.TestCollection.Select(x => x.Name));
            // Index 1 is test 2, which confirms the collection order kept at the line above. Its
            // Checked was false when saved.
            var test = loaded.TestCollection[1];
            Assert.True(test.InSequence);
            Assert.Equal(2, test.SequenceNumber);
            Assert.False(test.Checked);
            Assert.Equal(20000, test.Timeout);
            Assert.Equal(900, test.MinTripTime);
            Assert.Equal(1200, test.MaxTripTime);
            Assert.False(test.StopOnTrip);
            Assert.Equal("L protection", test.Notes);
            // newTest set TripTime 1000 and protection "L". Reading back 0 and null shows results
            // are not part of a saved sequence.
            Assert.Equal(0, test.TripTime);
            Assert.Null(test.TrippedProtectionName);
            Assert.Equal("Emax2 Touch 4.1", test.TestEnvironmentInfo.DeviceDescriptorName);
            Assert.Equal(PhaseChangeMode.BalancedAt120, test.TestDisplayOptions.PhaseChangeMode);
            Assert.Equal(0.8, test.TestDisplayOptions.PowerFactor);

            // Signals are looked up by name, and the harmonic values below come from the same
            // index that newTest wrote.
            var current = test.Signals["IL1"];
            Assert.Equal(3.5, current.RelativeAmplitude);
            Assert.Equal(-30, current.Phase);
            Assert.Equal("In", current.MaxUnit);
            Assert.Equal(20, current.Harmonics[5].PercentAmplitude);
            Assert.Equal(90, current.Harmonics[5].Phase);
            Assert.False(test.Signals["V1"].Enabled);
        }

        [Fact]
        public void CopiedTestSharesNoSignalWithItsSource()
        {
            var source = newTest(1);
            var copy = new Test();

            // The copy's signal is changed and the copy is Reset. The source keeps 3.5 and
            // TripTime 1000, so no signal object is shared and Reset clears results only on the
            // copy, while Name survives the Reset.
            Test.Copy(source, copy);
            copy.Signals["IL1"].RelativeAmplitude = 1;
            copy.Reset();

            Assert.Equal(3.5, source.Signals["IL1"].RelativeAmplitude);
            Assert.Equal(1000, source.TripTime);
            Assert.Equal(0, copy.TripTime);
            Assert.Equal("Test 1", copy.Name);
        }

        [Fact]
        public void SignalAmplitudeFollowsTheNominalValue()
        {
            // Amplitude is NominalValue times RelativeAmplitude: 400 × 2 = 800. Setting Amplitude
            // to 200 goes back the other way: 200 / 400 = 0.5.
            var signal = new Signal { Name = "IL1", NominalValue = 400, RelativeAmplitude = 2 };

            Assert.Equal(800, signal.Amplitude);
            signal.Amplitude = 200;
            Assert.Equal(0.5, signal.RelativeAmplitude);
            // The kind comes from the name: IL1 is a phase current, INe is a neutral current, V2
            // is a voltage.
            Assert.True(signal.IsPhaseCurrent);
            Assert.True(new Signal { Name = "INe" }.IsNeutralCurrent);
            Assert.True(new Signal { Name = "V2" }.IsVoltage);
            // With 4 points the X spacing is 90 degrees. Point 1 at X = 90 carries the peak 200 ×
            // √2 ≈ 282.84, compared to 6 decimals.
            var points = signal.GetPoints(4);
            Assert.Equal(200 * Math.Sqrt(2), points[1].Y, 6);
            Assert.Equal(90, points[1].X);
        }

        [Fact]
        public void ATestReportPrintsEachCaptionBesideItsValue()
        {
            var test = newTest(1);
            test.DeviceInfo.TagName = "Feeder 7";
            // The PDF sits beside the temporary file under another extension, so Dispose would not
            // remove it. It is deleted explicitly once read.
            string pdf = Path.ChangeExtension(_path, ".pdf");

            ReportHelper.generateReport(new TestCollection { test, newTest(2) }).ExportToPdf(pdf);

            // pdftotext must be on the PATH. -layout keeps the columns, so a caption and its value
            // share one line as the " +" patterns expect, and "-" sends the text to standard
            // output.
            var pdftotext = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = pdftotext.StandardOutput.ReadToEnd();
            // Standard output is read to the end before WaitForExit so that a full pipe cannot
            // block the child process.
            pdftotext.WaitForExit();
            File.Delete(pdf);
            Assert.Matches("Tag name +Feeder 7", text);
            Assert.Matches("Notes +L protection", text);
            // The two tests' pages are numbered as one document.
            Assert.Equal(new[] { "1/2", "2/2" }, System.Text.RegularExpressions.Regex.Matches(text, @"\d+ ?/ ?\d+").Cast<System.Text.RegularExpressions.Match>().Select(x => x.Value.Replace(" ", "")));
        }
    }
}
