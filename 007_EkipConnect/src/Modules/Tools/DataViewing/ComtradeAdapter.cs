/*
 * Turns exported signals into COMTRADE-style channel definitions and data-file rows. Assigning
 * SignalsColl copies the signals and rebuilds the analog and digital channel arrays in CfgSchema
 * at once, so NumData must already be set because it sizes each analog channel's scaled data.
 * CfgString then exposes the schema's file image. GetDataLines needs the same NumData and
 * SamplingFreq, and writes one comma-separated row per sample.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Utils;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public class ComtradeAdapter
    {
        public Schema CfgSchema { get; } = new Schema();

        private List<ExportSignalItem> m_signalColl;

        public ComtradeAdapter()
        {
            m_signalColl = new List<ExportSignalItem>();
        }

        public string CfgString
        {
            get { return CfgSchema.FileImage; }
        }

        /// <summary>
        /// The getter returns the internal list itself; the setter is the only path that refreshes
        /// the channels.
        /// </summary>
        public IEnumerable<ExportSignalItem> SignalsColl
        {
            get { return m_signalColl; }
            set
            {
                // ToList makes a private copy, so later changes to the caller's sequence are not
                // seen.
                m_signalColl = value.ToList();
                CfgSchema.AnalogChannels = populateAnalogChannels();
                CfgSchema.DigitalChannels = populateDigitalChannels();
            }
        }

        /// <summary>
        /// Data file sampling frequency in Hz.
        /// </summary>
        public double SamplingFreq { get; set; }

        /// <summary>
        /// Number of data samples.
        /// </summary>
        public int NumData { get; set; }

        private DigitalChannel[] populateDigitalChannels()
        {
            var dataChannels = new List<DigitalChannel>();
            foreach (var signal in DigitalSignals)
            {
                // Index is the 1-based position among digital signals; IndexOf returns the first
                // equal item, so a repeated entry takes the index of its first occurrence.
                var digCh = new DigitalChannel()
                {
                    ChannelName = signal.Name,
                    Index = DigitalSignals.ToList().IndexOf(signal) + 1
                };

                // The normal state is taken from the first sample, so every digital signal needs
                // at least one sample.
                digCh.NormalState = (int)signal.Data[0];
                dataChannels.Add(digCh);
            }
            return dataChannels.ToArray();
        }

        private AnalogChannel[] populateAnalogChannels()
        {
            var dataChannels = new List<AnalogChannel>();
            foreach (var signal in AnalogSignals)
            {
                var analogCh = new AnalogChannel() 
                { 
                    ChannelName = signal.Name, 
                    Index = AnalogSignals.ToList().IndexOf(signal) + 1,
                    Units = signal.Unit.ToString(),
                    Adder = getOffset(signal)
                };
                // Example: samples from 0 to 199.997 give a multiplier of 0.001 and an adder of
                // 99.999. The smallest sample then scales to -99999 and the largest to 99998.
                analogCh.Multiplier = getMultiplier(signal);
                analogCh.Data = getSignalData(signal, analogCh.Adder, analogCh.Multiplier);
                // Min and max are taken over the scaled integers, not over the original sample
                // values.
                analogCh.MaxValue = analogCh.Data.Max();
                analogCh.MinValue = analogCh.Data.Min();
                dataChannels.Add(analogCh);
            }
            return dataChannels.ToArray();
        }

        private int[] getSignalData(ExportSignalItem analogSignal, double offset, double factor)
        {
            // Reads Data[0..NumData-1], so each signal must hold at least NumData samples.
            var dataSegment = new int[NumData];
            for (var ii = 0; ii < NumData; ii++)
            {
                // A constant signal has a zero range and so a zero multiplier; its samples are
                // written as 0 instead of dividing by zero.
                if (factor != 0)
                    dataSegment[ii] = (int)System.Math.Round((analogSignal.Data[ii] - offset) / factor);
                else
                    dataSegment[ii] = 0;
            }
            return dataSegment;
        }

        private double getMultiplier(ExportSignalItem analogSignal)
        {
            return (analogSignal.Data.Max() - analogSignal.Data.Min()) / (double)199997;
        }

        private double getOffset(ExportSignalItem analogSignal)
        {
            return analogSignal.Data.Min() + 99999 * getMultiplier(analogSignal);
        }

        private IEnumerable<ExportSignalItem> AnalogSignals
        {
            get
            {
                return SignalsColl.Where(x => x.IsAnalog);
            }
        }

        private IEnumerable<ExportSignalItem> DigitalSignals
        {
            get
            {
                return SignalsColl.Where(x => x.IsDigital);
            }
        }

        public List<string> GetDataLines() 
        {
            var dataLines = new List<string>();
            for (int ii = 0; ii < NumData; ii++)
            {
                var columns = new List<string>();
                columns.Add((ii + 1).ToString());
                // This is the sample's time in microseconds; for example, sample 3 at 4000 Hz
                // gives 3 * 1e6 / 4000 = 750.
                var timestamp = Math.Round(ii * Math.Pow(10, 6) / SamplingFreq);
                var ob = timestamp.ToString();
                columns.Add(ob);
                foreach (var analogCh in CfgSchema.AnalogChannels)
                {
                    // Values longer than six characters are cut off, not rounded; scaled values
                    // from -99999 to 99998 always fit within that.
                    var ob1 = analogCh.Data[ii].ToString().Length > 6 ? analogCh.Data[ii].ToString().Substring(0, 6) : analogCh.Data[ii].ToString();

                    columns.Add(ob1);
                }

                // Digital columns use the raw sample values, cut to six characters, rather than a
                // scaled channel.
                foreach (var digitalSignal in DigitalSignals)
                {
                    var ob1 = digitalSignal.Data[ii].ToString().Length > 6 ? digitalSignal.Data[ii].ToString().Substring(0, 6) : digitalSignal.Data[ii].ToString();
                    columns.Add(ob1);
                }
                dataLines.Add(String.Join(",", columns));
            }

            return dataLines;
        }
    }
}
