/*
 * Turns a data-logger text file into an Acquisition: header lines fill HeaderInfo, the column line
 * creates one GenericSignal per name, and each later non-blank line adds one integer sample to
 * every signal. Parse reads the whole file at once and moves one index through the three parts in
 * order. A missing header, a missing column line or a row of the wrong width throws
 * FormatException, and a non-numeric value makes int.Parse throw. Signals are added to the
 * acquisition only after every row has been read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace EkipConnect.Models.DataViewer
{
    /// <summary>
    /// Reads a data-logger file as Channel.Serialize writes it: a starred header block of
    /// "*\tKey\tValue" lines, a line naming one column per register of a sample, then one line of
    /// comma-separated register values per sample. Each column becomes one signal.
    /// </summary>
    public class Parser
    {
        private const string PRESENT = "PRESENT";

        public Acquisition Parse(string fileName)
        {
            var acquisition = new Acquisition();
            var lines = File.ReadAllLines(fileName);

            // An empty file also fails here, because the first line must start with '*'.
            if (lines.Length == 0 || !lines[0].StartsWith("*"))
                throw new FormatException("the file has no data logger header.");

            int i = 0;
            // Header lines are read until the first line that does not start with '*', and i is
            // left on that line.
            for (; i < lines.Length && lines[i].StartsWith("*"); i++)
                readHeaderLine(acquisition, lines[i]);

            if (i >= lines.Length || !lines[i].StartsWith("Channel#"))
                throw new FormatException("the file has no channel columns.");

            // Every name on the column line, the first included, becomes a signal whose Offset is
            // its column index. For example, "Channel#,Ia,Ib" gives three signals at offsets 0, 1
            // and 2.
            var signals = lines[i].Split(',').Select((name, offset) => (Signal)new GenericSignal()
            {
                Name = name.Trim(),
                Tag = name.Trim(),
                Offset = offset,
                SampleSize = 1,
                Scale50Hz = 1,
                Scale60Hz = 1,
                Present = true,
                Hidden = false
            }).ToList();

            for (i++; i < lines.Length; i++)
            {
                // Blank lines are skipped, so they add no sample and cause no width error.
                if (string.IsNullOrWhiteSpace(lines[i]))
                    continue;

                var values = lines[i].Split(',');
                // The error message counts lines from 1, so it adds one to the index.
                if (values.Length != signals.Count)
                    throw new FormatException($"line {i + 1} has {values.Length} values instead of {signals.Count}.");

                foreach (var signal in signals)
                    signal.AddSample(int.Parse(values[signal.Offset], CultureInfo.InvariantCulture));
            }

            acquisition.Signals.AddRange(signals);
            return acquisition;
        }

        private static void readHeaderLine(Acquisition acquisition, string line)
        {
            var parts = line.Split('\t');
            // Lines with fewer than three tab-separated parts or an empty key are ignored, and so
            // are keys that no case below matches.
            if (parts.Length < 3 || string.IsNullOrEmpty(parts[1]))
                return;

            var header = acquisition.HeaderInfo;
            var value = parts[2];
            switch (parts[1])
            {
                case "Unit Name": header.UnitName = value; break;
                case "Address": header.Address = toInt(value); break;
                case "Slave ID": header.SlaveId = toInt(value); break;
                case "CB Tag Name": header.TagName = value; break;
                case "Log Time": header.LogTime = toDate(value); break;
                case "Operator Name": header.OperatorName = value; break;
                case "Notes": header.Notes = value; break;
                case "Sampling Freq": header.SamplingFrequency = toInt(value); break;
                case "Net Freq": header.NetFrequency = toInt(value); break;
                case "Nominal Curr": header.NominalCurrent = toInt(value); break;
                case "Voltage Unit":
                    // "NOT PRESENT" means absent with nominal 0, and "PRESENT" means present with
                    // nominal 0. Any other text means present and is parsed as the nominal value,
                    // so "400" gives true and 400.
                    header.VoltageUnitPresent = value != "NOT " + PRESENT;
                    header.NominalVoltage = value == PRESENT || !header.VoltageUnitPresent ? 0 : toInt(value);
                    break;
                case "Voltage Transformer":
                    header.VoltageTransformerPresent = value != "NOT " + PRESENT;
                    header.SecondaryVoltage = value == PRESENT || !header.VoltageTransformerPresent ? 0 : toInt(value);
                    break;
                // The channel flags are true only for the exact text "PRESENT".
                case "Channel L1": header.L1DataPresent = value == PRESENT; break;
                case "Channel L2": header.L2DataPresent = value == PRESENT; break;
                case "Channel L3": header.L3DataPresent = value == PRESENT; break;
                case "Channel Ne": header.NeDataPresent = value == PRESENT; break;
                case "DC shunt": header.DcShunt = toInt(value); break;
                // Only the integer 1 gives true; any other integer gives false.
                case "DC poles": header.DcSinglePole = toInt(value) == 1; break;
                case "DC sensors": header.DcOneSensorPerPole = toInt(value) == 1; break;
                case "SW version": header.SoftwareVersion = value; break;
                case "TU SN": header.SerialNumber = value; break;
                case "DTLG ID": header.DataloggerId = value; break;
            }
        }

        private static int toInt(string value)
        {
            // Text that is not a decimal integer throws here.
            return int.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The writer prints the date in the culture of the machine that saved the file.
        /// </summary>
        private static DateTime toDate(string value)
        {
            // The current culture is tried first, then the invariant one, and DateTime.Parse
            // throws if both fail.
            if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out var date))
                return date;
            return DateTime.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
