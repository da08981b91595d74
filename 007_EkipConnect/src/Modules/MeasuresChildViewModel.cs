/*
 * Abstract base for measure view models that carry a caption and a grid placement (row, column and
 * spans) and are polled through IPollable.
 */
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public abstract class MeasuresChildViewModel : ViewModelBase, IPollable
    {
        protected IMeasureProvider _measureProvider;

        protected Measure[] _measuresToPoll;

        protected MeasuresChildViewModel(IMeasureProvider measureProvider) => _measureProvider = measureProvider;

        public string Caption { get; set; }

        public int RowIndex { get; set; }

        public int ColumnIndex { get; set; }

        public int RowSpan { get; set; }

        public int ColumnSpan { get; set; }

        public virtual void ConfigurePoll()
        {
            // _measuresToPoll must be assigned before this runs; each measure gets
            // PollProperties(null).
            foreach (var measure in _measuresToPoll)
                measure.PollProperties(null);
        }
    }
}
