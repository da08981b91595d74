/*
 * Holds the settings of a test signal and turns a sequence of engineering values into device
 * registers. ValuesToRegisters scales each value by ReferenceDeviceValue over
 * ReferenceEngineeringValue. Depending on SampleSize, it writes each result as one clamped 16-bit
 * register or as a low/high register pair. Conversion to and from display text does nothing.
 */
using System;
using System.Linq;

namespace EkipConnect.Models
{
    public class TestSignalVariable : Variable
    {
        public double DefaultFrequency { get; set; } = 50.0;

        public bool AllowChangeHarmonics { get; set; } = true;

        public int SampleSize { get; set; } = 1;

        public double ReferenceEngineeringValue { get; set; } = 1.0;

        public int ReferenceDeviceValue { get; set; } = 1;

        public double DefaultAmplitude { get; set; }

        public string DefaultUnit { get; set; }

        public double DefaultPhase { get; set; }

        public double FrequencyTolerance { get; set; }

        public double MaxAmplitude { get; set; }

        public string MaxUnit { get; set; }

        public double? MaxFrequency { get; set; }

        public double? MinFrequency { get; set; }

        public double? SamplingRate { get; set; }

        public string ReferenceEngineeringUnit { get; set; }

        public TestSignalVariable()
        {
            MapItem = new MapItem(this, 1);
        }

        /// <summary>
        /// There is no text form: display input is ignored and the display text is null.
        /// </summary>
        protected override void display2Registers(string display)
        {
        }

        protected override string registers2Display()
        {
            return null;
        }

        /// <summary>
        /// Truncates toward zero and keeps the low 16 bits; for example, 70000 gives 4464.
        /// </summary>
        private short loWord(double value)
        {
            return (short)((long)value & 0xFFFF);
        }

        /// <summary>
        /// Returns the upper 16 bits of the 32-bit value; 70000 gives 1, and -1 gives -1.
        /// </summary>
        private short hiWord(double value)
        {
            return (short)((uint)(int)(long)value >> 16);
        }

        /// <summary>
        /// Scaling example: ReferenceDeviceValue 1000, ReferenceEngineeringValue 2.0 and value 1.5
        /// give 750. SampleSize 1 clamps each result to -32768 through 32767. Any SampleSize other
        /// than 1 or 2 leaves the registers zeroed. Registers must hold values.Length entries, or
        /// twice that for pairs.
        /// </summary>
        public void ValuesToRegisters(double[] values)
        {
            for (int i = 0; i < Registers.Length; i++)
            {
                Registers[i] = 0;
            }
            values = values.Select((double x) => x * (double)ReferenceDeviceValue / ReferenceEngineeringValue).ToArray();
            if (SampleSize == 1)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    Registers[i] = (short)Math.Max(short.MinValue, Math.Min(short.MaxValue, values[i]));
                }
            }
            if (SampleSize != 2)
            {
                return;
            }
            for (int i = 0; i < values.Length; i++)
            {
                Registers[i * 2] = loWord(values[i]);
                Registers[i * 2 + 1] = hiWord(values[i]);
            }
        }
    }
}
