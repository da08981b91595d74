/*
 * Holds the settings for a cursor pair: the horizontal and vertical spacing, and the signal whose
 * unit labels the vertical spacing. Both spacings are stored as absolute values, and the
 * horizontal one is capped at MaxDeltaX. Moving the link away from a previously linked signal
 * resets the vertical spacing and refreshes its label.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public class CursorSettingsViewModel : ViewModelBase
    {
        private string _linkedSignalName;
        private double _deltaX;
        private double _deltaY;

        public IEnumerable<SignalViewModelBase> Signals { get; set; }

        /// <summary>
        /// Builds a new list from Signals on every read.
        /// </summary>
        public List<string> SignalNames => Signals.Select(x => x.Name).ToList();

        public string LinkedSignalName
        {
            get => _linkedSignalName;
            set
            {
                // Runs before the new name is stored, so it sees the previous link.
                onLinkedSignalChanging();
                _linkedSignalName = value;
                onLinkedSignalChanged();
            }
        }

        public double DeltaX
        {
            get => _deltaX;
            set
            {
                // Negative input is mirrored and then capped. For example, with MaxDeltaX = 2,
                // setting -3 gives v = 3 and stores 2.
                var v = Math.Abs(value);
                if (_deltaX != v)
                {
                    _deltaX = v < MaxDeltaX ? v : MaxDeltaX;
                    onDeltaXChanged();
                }
            }
        }

        /// <summary>
        /// Defaults to no effective cap. Lowering it does not re-clamp the current DeltaX until
        /// DeltaX is set again.
        /// </summary>
        public double MaxDeltaX { get; set; } = double.MaxValue;

        public double DeltaY
        {
            get => _deltaY;
            set
            {
                var v = Math.Abs(value);
                if (_deltaY != v)
                {
                    _deltaY = v;
                    onDeltaYChanged();
                }
            }
        }

        public SignalTrackType TrackType { get; set; }

        public string DomainUnit { get; set; }

        /// <summary>
        /// The unit follows the linked signal, so onLinkedSignalChanged raises a change for this
        /// label. When no signal matches, the brackets are empty.
        /// </summary>
        public string DeltaYDescription => $"ΔY [{_linkedSignalUnit}]";

        private string _linkedSignalUnit
        {
            get
            {
                if (Signals == null || string.IsNullOrEmpty(_linkedSignalName))
                    return null;

                // FirstOrDefault returns null when no signal has the linked name, and the unit is
                // then null.
                return Signals.FirstOrDefault(x => x.Name == _linkedSignalName)?.Unit;
            }
        }

        private void onLinkedSignalChanging()
        {
            // Only an existing link causes a reset, so the first link keeps the current DeltaY.
            if (string.IsNullOrEmpty(_linkedSignalName))
                return;

            // Goes through the setter, so a nonzero DeltaY raises its change notification.
            DeltaY = 0;
        }

        private void onLinkedSignalChanged()
        {
            OnPropertyChanged(nameof(DeltaYDescription));
        }

        private void onDeltaXChanged()
        {
            OnPropertyChanged(nameof(DeltaX));
        }

        private void onDeltaYChanged()
        {
            OnPropertyChanged(nameof(DeltaY));
        }
    }
}
