/*
 * Models one logging channel of a DataLogger. Its trigger properties resolve through the channel's
 * variable bindings, and its file and address bounds give how many samples and net cycles were
 * acquired. Download reads a chosen sample range from the device in chunks into the shared sample
 * list, and Serialize writes that list to a text file after a boxed header block. Most derived
 * values divide by settings of the owning DataLogger, which ChannelCollection assigns. Serialize
 * writes whatever the list holds, so Download must run first for the file to contain data.
 */
using EkipConnect.Attributes;
using EkipConnect.Models.CustomLogic;
using EkipConnect.Services.Communication;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace EkipConnect.Models.DataLogging
{
    public class Channel : DeviceBindableBase
    {
        #region Fields
        /// <summary>
        /// Upper bound on registers in one read query; maxRegistersInQuery rounds it down to a
        /// whole number of samples.
        /// </summary>
        private const int MAX_MODBUS_REGISTERS = 120;
        /// <summary>
        /// Registers per file index: an absolute register address is file × 65536 + address, the
        /// same constant DataLogger uses.
        /// </summary>
        private const int REGISTERS_IN_FILE = 65536;

        /// <summary>
        /// Emptied and refilled by Download and read by appendData; Samples hands out this same
        /// instance, so callers see later downloads.
        /// </summary>
        private readonly SampleCollection _samples = new SampleCollection();

        private ChannelStatus _status;
        private double _stopDelay;
        private DateTime _timestamp;
        private string _trigger;
        private string _secondTrigger;
        private string _thirdTrigger;
        #endregion

		#region DataLogger
        /// <summary>
        /// Set by ChannelCollection when the channel is inserted and reset to null when it is
        /// removed; the sample counts, net frequency and Download read through it without a null
        /// check.
        /// </summary>
        [Descendant(false)]
        public DataLogger DataLogger { get; set; }
		#endregion

        #region Properties
        public string Name { get; set; }
        public ChannelStatus Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }
        public double StopDelay
        {
            get => _stopDelay;
            set => SetProperty(ref _stopDelay, value);
        }
        public DateTime Timestamp
        {
            get => _timestamp;
            set => SetProperty(ref _timestamp, value);
        }
        public bool HasMultiTrigger { get; set; }

        public bool IsMultiTrigger { get; set; }

        public string Trigger
        {
            get => _trigger;
            set => SetProperty(ref _trigger, value);
        }
        /// <summary>
        /// Takes the first valid variable bound to Trigger and casts it with as. It is null when
        /// none is bound or when that first valid one is not a CustomEventVariable, and it is
        /// evaluated anew on each access.
        /// </summary>
        private CustomEventVariable customEventVariable => VariableBindings.Where(x => x.PropertyName == "Trigger").Select(x => x.Variable).FirstOrDefault(x => x.Valid) as CustomEventVariable;
        public string[] TriggerNames => customEventVariable?.DisplayList.ToArray();

        public CustomFunction TriggerCustomFunction
        {
            get
            {
                if (customEventVariable == null)
                    return null;
                // Finds the custom function in that variable's Modbus map whose name matches its
                // CustomFunctionName; null when none matches.
                return customEventVariable.ModbusMap.CustomFunctions.FirstOrDefault(x => x.Name == customEventVariable.CustomFunctionName);
            }
        }

        public bool TriggerAllowZero
        {
            get
            {
                if (customEventVariable == null)
                    return false;
                return customEventVariable.TriggerAllowZero;
            }
        }

        public string SecondTrigger
        {
            get => _secondTrigger;
            set => SetProperty(ref _secondTrigger, value);
        }
        /// <summary>
        /// Same lookup as customEventVariable, for bindings of SecondTrigger; the ThirdTrigger
        /// members below repeat the pattern.
        /// </summary>
        private CustomEventVariable secondCustomEventVariable => VariableBindings.Where(x => x.PropertyName == "SecondTrigger").Select(x => x.Variable).FirstOrDefault(x => x.Valid) as CustomEventVariable;
        public string[] SecondTriggerNames => secondCustomEventVariable?.DisplayList.ToArray();

        public CustomFunction SecondTriggerCustomFunction
        {
            get
            {
                var variable = secondCustomEventVariable;
                if (variable == null)
                    return null;
                return variable.ModbusMap.CustomFunctions.FirstOrDefault(x => x.Name == secondCustomEventVariable.CustomFunctionName);
            }
        }

        public bool SecondTriggerAllowZero
        {
            get
            {
                if (secondCustomEventVariable == null)
                    return false;
                return secondCustomEventVariable.TriggerAllowZero;
            }
        }

        public string ThirdTrigger
        {
            get => _thirdTrigger;
            set => SetProperty(ref _thirdTrigger, value);
        }
        private CustomEventVariable thirdCustomEventVariable => VariableBindings.Where(x => x.PropertyName == "ThirdTrigger").Select(x => x.Variable).FirstOrDefault(x => x.Valid) as CustomEventVariable;
        public string[] ThirdTriggerNames => thirdCustomEventVariable?.DisplayList.ToArray();

        public CustomFunction ThirdTriggerCustomFunction
        {
            get
            {
                var variable = thirdCustomEventVariable;
                if (variable == null)
                    return null;
                return variable.ModbusMap.CustomFunctions.FirstOrDefault(x => x.Name == thirdCustomEventVariable.CustomFunctionName);
            }
        }

        public bool ThirdTriggerAllowZero
        {
            get
            {
                if (thirdCustomEventVariable == null)
                    return false;
                return thirdCustomEventVariable.TriggerAllowZero;
            }
        }


        /// <summary>
        /// Bounds of the acquired data: it runs from address 0 of file MinFile up to MaxAddress of
        /// file MaxFile inclusive.
        /// </summary>
        public int MinFile { get; set; }
        public int MaxFile { get; set; }
        public int MaxAddress { get; set; }

        public int NumberOfSamplesAcquired
        {
            get
            {
                if (DataLogger.RegistersInSample <= 0)
                    return 0;
                // Counts registers from the start of MinFile through MaxAddress, then converts
                // them to whole samples. Example: MinFile 2, MaxFile 3, MaxAddress 999 and 8
                // registers per sample give (1 × 65536 + 1000) / 8 = 8317; integer division drops
                // a trailing partial sample.
                return ((MaxFile - MinFile) * REGISTERS_IN_FILE + MaxAddress + 1) / DataLogger.RegistersInSample;
            }
        }

        public int NumberOfCyclesAcquired
        {
            get
            {
                if (DataLogger.SamplesInCycle <= 0)
                    return 0;
                // Whole net cycles only, e.g. 8317 samples at 48 samples per cycle give 173.
                return NumberOfSamplesAcquired / DataLogger.SamplesInCycle;
            }
        }

        /// <summary>
        /// True when less than one full cycle was captured, and also whenever SamplesInCycle is
        /// zero or negative, because the cycle count is then 0.
        /// </summary>
        public bool SubCycleAcquisition => NumberOfCyclesAcquired == 0;

        public double NetFrequency => DataLogger.HeaderInfo.NetFrequency;

        public double NetPeriod
        {
            get
            {
                // A zero frequency yields an infinite period; otherwise, e.g., 50 Hz gives 0.02 s.
                if (NetFrequency == 0)
                    return double.PositiveInfinity;
                return 1 / NetFrequency;
            }
        }
        public SampleCollection Samples => _samples;
        /// <summary>
        /// Whole samples that fit in one 120-register query, e.g. 8 registers per sample give 15
        /// samples (120 registers) and 7 give 17 (119). RegistersInSample must be above zero here,
        /// and a value above 120 yields a query size of 0.
        /// </summary>
        private int maxSamplesInQuery => MAX_MODBUS_REGISTERS / DataLogger.RegistersInSample;
        private int maxRegistersInQuery => maxSamplesInQuery * DataLogger.RegistersInSample;
        #endregion

        #region Methods
        #region Serialize
        /// <summary>
        /// Writes the boxed header from DataLogger.HeaderInfo, with each field line followed by an
        /// empty box line through the two-argument overload. Serialize refreshes the header from
        /// the device before calling this.
        /// </summary>
        private void appendInfo(StringBuilder builder)
        {
            builder.AppendLine("*********************************************************");
            builder.AppendLine("*\t\t\t\t\t\t\t*");
            builder.AppendLine("*\tD A T A L O G G E R   F I L E\t\t\t*");
            builder.AppendLine("*\t\t\t\t\t\t\t*");
            builder.AppendLine("*\t\t\t\t\t\t\t*");
            const string info = "*\t{0}\t{1}\t\t\t\t*";
            var header = DataLogger.HeaderInfo;
            appendInfo(builder, string.Format(info, "Unit Name", header.UnitName));
            appendInfo(builder, string.Format(info, "Address", header.Address));
            appendInfo(builder, string.Format(info, "Slave ID", header.SlaveId));
            appendInfo(builder, string.Format(info, "CB Tag Name", header.TagName));
            appendInfo(builder, string.Format(info, "Log Date", header.LogTime));
            appendInfo(builder, string.Format(info, "Log Time", header.LogTime));
            // Operator name and notes are written as empty values.
            appendInfo(builder, string.Format(info, "Operator Name", string.Empty));
            appendInfo(builder, string.Format(info, "Notes", string.Empty));
            appendInfo(builder, string.Format(info, "Sampling Freq", header.SamplingFrequency));
            appendInfo(builder, string.Format(info, "Net Freq", header.NetFrequency));
            appendInfo(builder, string.Format(info, "Nominal Curr", header.NominalCurrent));
            // Voltage fields print NOT PRESENT when absent, the value when present and nonzero,
            // and PRESENT when present with 0; for example, present with 400 prints 400.
            appendInfo(builder, string.Format(info, "Voltage Unit", !header.VoltageUnitPresent ? "NOT PRESENT" : header.NominalVoltage != 0 ? $"{header.NominalVoltage}" : "PRESENT"));
            appendInfo(builder, string.Format(info, "Voltage Transformer", !header.VoltageTransformerPresent ? "NOT PRESENT" : header.SecondaryVoltage != 0 ? $"{header.SecondaryVoltage}" : "PRESENT"));
            appendInfo(builder, string.Format(info, "Channel L1", header.L1DataPresent ? "PRESENT" : "NOT PRESENT"));
            appendInfo(builder, string.Format(info, "Channel L2", header.L2DataPresent ? "PRESENT" : "NOT PRESENT"));
            appendInfo(builder, string.Format(info, "Channel L3", header.L3DataPresent ? "PRESENT" : "NOT PRESENT"));
            appendInfo(builder, string.Format(info, "Channel Ne", header.NeDataPresent ? "PRESENT" : "NOT PRESENT"));
            appendInfo(builder, string.Format(info, "DC shunt", header.DcShunt));
            // DC poles and sensors are written as 1 when the flag is true and 2 otherwise.
            appendInfo(builder, string.Format(info, "DC poles", header.DcSinglePole ? 1 : 2));
            appendInfo(builder, string.Format(info, "DC sensors", header.DcOneSensorPerPole ? 1 : 2));
            appendInfo(builder, string.Format(info, "SW version", header.SoftwareVersion));
            appendInfo(builder, string.Format(info, "TU SN", header.SerialNumber));
            appendInfo(builder, string.Format(info, "DTLG ID", header.DataloggerId));

            builder.AppendLine("*********************************************************");
        }

        private void appendColumns(StringBuilder builder)
        {
            // One column name per register of a sample, e.g. 3 registers give
            // Channel#0,Channel#1,Channel#2.
            builder.AppendLine(string.Join(",", Enumerable.Range(0, DataLogger.RegistersInSample).Select(i => $"Channel#{i}")));
        }
        private void appendData(StringBuilder builder)
        {
            // One comma-separated line per sample, in download order, with the registers as signed
            // 16-bit values.
            foreach (var sample in _samples)
                builder.AppendLine(string.Join(",", sample.Values));
        }
        private void appendInfo(StringBuilder builder, string info)
        {
            builder.AppendLine(info);
            builder.AppendLine("*\t\t\t\t\t\t\t*");
        }
        #endregion

        public void Start()
        {
            this.ExecuteAction(nameof(Start));
        }

        public void Stop()
        {
            this.ExecuteAction(nameof(Stop));
        }

        /// <summary>
        /// Reads a sample range of this channel from the device and replaces the current samples
        /// with it; throws InvalidOperationException when the read does not report success.
        /// </summary>
        public async Task Download(DownloadOptions options, IProgress<int> progress, CancellationToken token)
        {
            // Converts sample indexes to absolute register addresses with an inclusive stop.
            // Example: MinFile 2, 8 registers per sample and indexes 10 to 20 give start 131072 +
            // 80 = 131152 and stop 131072 + 160 − 1 = 131231, i.e. samples 10 to 19, so
            // MaxSampleIndex is exclusive.
            int minAbsoluteAddress = MinFile * REGISTERS_IN_FILE;
            int startAbsoluteAddress = minAbsoluteAddress + options.MinSampleIndex * DataLogger.RegistersInSample;
            int stopAbsoluteAddress = minAbsoluteAddress + (options.MaxSampleIndex) * DataLogger.RegistersInSample - 1;
            // Cleared before reading, so a failed or cancelled read leaves only what this attempt
            // received.
            _samples.Clear();
            // ReadFile runs on a pool thread and calls the callback once per chunk of at most
            // maxRegistersInQuery registers; ConfigureAwait(false) means the code after the await
            // does not return to the caller's context.
            var result = await Task.Run(() =>
                CommunicationManager.ReadFile(DataLogger.ParentDevice.ModbusMap.Protocol, startAbsoluteAddress, stopAbsoluteAddress, maxRegistersInQuery, (buffer, length) =>
                {
                    // Splits the chunk into samples of RegistersInSample registers each, e.g. 120
                    // registers at 8 per sample become 15 samples. The count comes from length
                    // rather than the buffer size, and a leftover partial sample is dropped.
                    _samples.AddRange(Enumerable.Range(0, length / DataLogger.RegistersInSample).Select(i => new Sample(buffer.Skip(i * DataLogger.RegistersInSample).Take(DataLogger.RegistersInSample).ToArray())));
                }, progress, token)).ConfigureAwait(false);
            // A read the device failed ends the download with an error, so no partial file is
            // written as a complete one.
            if (result != commErr.Success)
                throw new InvalidOperationException(Resources.Localization.SharedLocals.CommunicationError);
        }

        /// <summary>
        /// Writes the header, the column line and the sample rows to fileName, replacing any
        /// existing file, then stores the file's directory in user settings; if writing throws, the
        /// setting is left unchanged.
        /// </summary>
        public void Serialize(string fileName)
        {
            // Reads current header values from the device first, so this call does device I/O and
            // the header matches the device at save time.
            DataLogger.RefreshDeviceInfo();

            var builder = new StringBuilder();
            appendInfo(builder);
            appendColumns(builder);
            appendData(builder);
            File.WriteAllText(fileName, builder.ToString());

            Properties.Settings.Default.DataloggerLastSavedDirectory = Path.GetDirectoryName(fileName);
            Properties.Settings.Default.Save();
        }
        #endregion
    }
}
