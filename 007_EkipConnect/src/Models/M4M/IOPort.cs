/*
 * One configurable I/O port: its index pair, its chosen function and the functions it may take,
 * plus the pulse and alarm settings used when that function needs them.
 */
using System;
using System.Collections.Generic;

namespace EkipConnect.Models.M4M
{
    public class IOPort : DeviceBindableBase
    {
        private IOFunction _function;

        public IndexPair IndexPair { get; set; }
        public IOFunction Function
        {
            get { return _function; }
            set { SetProperty(ref _function, value); }
        }

        /// <summary>
        /// Computed from Function through IOHelper.ToIOType on every read.
        /// </summary>
        public IOType Type { get => Function.ToIOType(); }
        public List<IOFunction> AvailableFunctions { get; set; }
        /// <summary>
        /// The communication index, not the displayed one; IOConfiguration writes this value to the
        /// device pointers.
        /// </summary>
        public int Index
        {
            get => IndexPair.CommunicationIndex;
        }
        public PulseOutput PulseOutputConfiguration { get; set; } = new PulseOutput();
        public AlarmOutput AlarmOutputConfiguration { get; set; } = new AlarmOutput();
    }
}
