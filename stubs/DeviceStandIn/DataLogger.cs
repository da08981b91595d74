// Part of the device stand-in: the data logger of a device whose descriptor has a data logger page
// (RegisterMap finds it there). Each channel records from its Start command to its Stop command at
// the page's sampling frequency, as much as its files hold; then its status, last file and last
// address say how much it holds. A file read (FC 20) answers the samples it computes: register k of
// sample n is a 50 Hz sine of amplitude 1000 at the sampling frequency, each register a third of a
// period after the one before.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeviceStandIn
{
    public class DataLogger
    {
        private const int RegistersInFile = 65536;
        private const short Running = 1;
        private const short Stopped = 4;

        public class Channel
        {
            public int MinFile, Files, Status, Timestamp, MaxFile, MaxAddress, Command, StartValue, StopValue;
            public DateTime Started;
        }

        /// <summary>Addresses of the sampling frequency and of the registers in a sample.</summary>
        public int Frequency, RegistersInSample;

        public List<Channel> Channels { get; } = new List<Channel>();

        /// <summary>
        /// Called after registers were written: a channel's Start or Stop command.
        /// </summary>
        public void Written(short[] registers, int address, int count)
        {
            foreach (var channel in Channels.Where(x => x.Command >= address && x.Command < address + count))
            {
                if (registers[channel.Command] == channel.StartValue)
                {
                    channel.Started = DateTime.Now;
                    registers[channel.Status] = Running;
                }
                else if (registers[channel.Command] == channel.StopValue && registers[channel.Status] == Running)
                {
                    int size = Math.Max(1, (int)registers[RegistersInSample]);
                    long samples = (long)((DateTime.Now - channel.Started).TotalSeconds * (ushort)registers[Frequency]);
                    long last = Math.Min(samples * size, (long)channel.Files * RegistersInFile) - 1;
                    registers[channel.Status] = Stopped;
                    registers[channel.MaxFile] = (short)(channel.MinFile + Math.Max(0, last) / RegistersInFile);
                    registers[channel.MaxAddress] = (short)(Math.Max(0, last) % RegistersInFile);
                    var now = DateTime.Now;
                    registers[channel.Timestamp] = (short)((now.Year - 2000) << 8 | now.Month);
                    registers[channel.Timestamp + 1] = (short)(now.Day << 8 | now.Hour);
                    registers[channel.Timestamp + 2] = (short)(now.Minute << 8 | now.Second);
                }
            }
        }

        /// <summary>
        /// The value of a register of a file: its sample and its place in the sample.
        /// </summary>
        public short Read(short[] registers, int file, int address)
        {
            var channel = Channels.Where(x => x.MinFile <= file).OrderBy(x => x.MinFile).LastOrDefault();
            int size = registers[RegistersInSample];
            int frequency = (ushort)registers[Frequency];
            if (channel == null || size <= 0 || frequency <= 0)
                return 0;
            long offset = (long)(file - channel.MinFile) * RegistersInFile + address;
            double angle = 2 * Math.PI * (50.0 * (offset / size) / frequency - (offset % size) / 3.0);
            return (short)Math.Round(1000 * Math.Sin(angle));
        }
    }
}
