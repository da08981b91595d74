/*
 * Stores raw integer time samples for each time channel and scales them on request. TimeCollection
 * adds the scaled values of all channels at one sample index and subtracts their sum at index 0,
 * so results are relative to the first sample.
 */
using System.Collections.Generic;

namespace EkipConnect.Models.DataViewer
{
    public class Time
    {
        public string Name { get; set; }

        public int Offset { get; set; }

        public int SampleSize { get; set; }

        public double Scale { get; set; }

        public void AddSample(int sample)
        {
            _samples.Add(sample);
        }
        public double GetTime(int index)
        {
            return _samples[index] * Scale;
        }

        readonly List<int> _samples = new List<int>();
    }

    public class TimeCollection : List<Time>
    {
        /// <summary>
        /// Example: one channel with Scale 0.5 and samples 10, 14 gives GetTime(1) = 7 - 5 = 2. An
        /// empty collection gives 0, and an index past any channel's samples throws from the List
        /// indexer.
        /// </summary>
        public double GetTime(int index)
        {
            double timeOffset = 0;
            double time = 0;

            foreach (Time t in this)
            {
                timeOffset += t.GetTime(0);
            }

            foreach (Time t in this)
            {
                time += t.GetTime(index);
            }

            return time - timeOffset;
        }
    }
}
