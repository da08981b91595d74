using EkipConnect.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// A time domain info row: adds the peak to peak value of the time curve between the cursors,
    /// and the signal's scale and offset.
    /// </summary>
    public class TimeInfo : SignalInfo
    {
        private string _peakToPeak;
        private string _scale;
        private string _offset;

        public string PeakToPeak
        {
            get => _peakToPeak;
            set => SetProperty(ref _peakToPeak, value);
        }

        public string Scale
        {
            get => _scale;
            set => SetProperty(ref _scale, value);
        }

        public string Offset
        {
            get => _offset;
            set => SetProperty(ref _offset, value);
        }

        protected override IList<System.Windows.Point> getPoints(SignalViewModelBase signal) => signal.TimePoints;

        public override void UpdateCursorDependentValues(SignalViewModelBase signal, int min, int max)
        {
            base.UpdateCursorDependentValues(signal, min, max);
            var values = getRange(getPoints(signal), min, max);
            PeakToPeak = values.Length == 0 ? string.Empty : Formatter.ToEngineer(values.Max() - values.Min(), signal.Unit);
        }
    }
}
