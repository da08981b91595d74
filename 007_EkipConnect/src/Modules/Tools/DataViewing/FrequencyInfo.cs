using System.Collections.Generic;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// A frequency domain info row: the values of the spectrum between the cursors, and the
    /// signal's total harmonic distortion.
    /// </summary>
    public class FrequencyInfo : SignalInfo
    {
        private string _thd;

        public string THD
        {
            get => _thd;
            set => SetProperty(ref _thd, value);
        }

        protected override IList<System.Windows.Point> getPoints(SignalViewModelBase signal) => signal.ModulePoints;
    }
}
