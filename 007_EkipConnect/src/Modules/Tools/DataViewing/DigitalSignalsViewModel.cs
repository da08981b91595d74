/*
 * Turns digital signals into rows for display. Each row reports whether the signal stays at zero,
 * stays at one nonzero value or changes, and lists the times of its changes. Rows are built once
 * in the constructor from the sample arrays, and each row forwards its legend visibility to the
 * signal it wraps.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public class DigitalSignalsViewModel
    {
        private readonly IEnumerable<SignalViewModel> _signals;

        public List<DigitalSignalItem> SignalItems { get; } = new List<DigitalSignalItem>();

        public DigitalSignalsViewModel(IEnumerable<SignalViewModel> signals)
        {
            _signals = signals;

            initDigitalSignalItems();
        }

        private void initDigitalSignalItems()
        {
            foreach (var signal in _signals)
            {
                var transitions = populateTransitions(signal.Samples);
                var startingValue = signal.Samples[0];
                // The status code is 0 when every sample equals a zero first sample, 1 when every
                // sample equals a nonzero first sample, and 2 when any sample differs. Samples[0]
                // is read, so each signal needs at least one sample.
                var status = (DigitalSignalStatus)(signal.Samples.All(x => x == startingValue) ? (startingValue == 0 ? 0 : 1) : 2);
                var item = new DigitalSignalItem(signal)
                {
                    Status = status,
                    TransitionTime = transitions.Count > 0 ? SharedLocals.AtTimes + ": " + string.Join(", ", transitions.Select(i => Formatter.ToEngineer(i / signal.SamplingFrequency, "s"))) : null
                };
                SignalItems.Add(item);
            }
        }

        private List<int> populateTransitions(int[] samples)
        {
            var transitions = new List<int>();

            // A transition is recorded at the index of each sample that differs from the one
            // before it. For example, samples [0, 0, 1, 1, 0] give indexes 2 and 4.
            for (int i = 1; i < samples.Length; i++)
            {
                var cur = samples[i];
                var prev = samples[i - 1];
                if (cur != prev)
                    transitions.Add(i);
            }

            return transitions;
        }
    }

    public class DigitalSignalItem
    {
        private readonly SignalViewModel _signal;

        public DigitalSignalItem(SignalViewModel signal)
        {
            _signal = signal;
        }

        public string DisplayName => _signal.DisplayName;

        public bool VisibleInLegend
        {
            get => _signal.VisibleInLegend;
            // Setting visibility also sets the legend check state to the same value.
            set => _signal.VisibleInLegend = _signal.CheckedInLegend = value;
        }

        public DigitalSignalStatus Status { get; set; }

        public string TransitionTime { get; set; }
    }
}
