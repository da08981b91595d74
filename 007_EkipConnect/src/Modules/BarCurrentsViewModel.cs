/*
 * Abstract base for current bar-chart views. Derived classes fill the protected collections and
 * value models, and this class exposes them read-only, formats min/max phase readings as sized
 * text, and recolours bars and load-profile slices when the theme changes. The constructor
 * subscribes two handlers to the static ThemeManager.ThemeChanged, and Dispose(true) removes the
 * same two, so the instance stays reachable from that event until it is disposed.
 * CurrentMinMaxReset forwards a named action to the measure collection.
 */
using DevExpress.XtraCharts;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Services.Logging;

namespace EkipConnect.Modules
{
    public abstract class BarCurrentsViewModel : MeasuresChildViewModel
    {
        /// <summary>
        /// Set by derived classes; these fields can be null until they are, which the colour
        /// methods allow for.
        /// </summary>
        protected MeasureBarCollection _currentBars;
        protected MeasureRowCollection _currentRows;
        protected MeasureValueViewModel _minCurrent;
        protected MeasureValueViewModel _maxCurrent;

        protected MeasureBarCollection _peakFactorBars;
        protected MeasureRowCollection _peakFactorRows;

        protected MeasureSliceCollection _loadProfiles;

        protected CurrentsOptionsView _optionsView;

        protected BarCurrentsViewModel(IMeasureProvider measureProvider) : base(measureProvider)
        {
            subscribeToEvents();
        }

        public MeasureBarCollection CurrentBars => _currentBars;

        public MeasureRowCollection CurrentRows => _currentRows;

        public MeasureValueViewModel MinCurrent => _minCurrent;

        public MeasureValueViewModel MaxCurrent => _maxCurrent;

        public MeasureBarCollection PeakFactorBars => _peakFactorBars;
        
        public MeasureRowCollection PeakFactorRows => _peakFactorRows;

        public MeasureSliceCollection LoadProfiles => _loadProfiles;

        public abstract CurrentsOptionsView OptionsView { get; }

        private void subscribeToEvents()
        {
            ThemeManager.ThemeChanged += setBarColors;
            ThemeManager.ThemeChanged += setSliceColors;
        }

        /// <summary>
        /// Phase 1 to 4 maps to IL1, IL2, IL3 and INe, and Phase 0 yields N/A. A phase outside 0 to
        /// 4 still formats the value, but with an empty label. For example, Phase 2 gives
        /// &lt;size=18&gt;IL2 &lt;size=48&gt; followed by the engineer-formatted amps.
        /// </summary>
        protected string minCurrentValue(MinPhaseMeasure minCurrent)
        {
            string[] phase = new[] { "N/A", "IL1", "IL2", "IL3", "INe" };

            var phaseText = minCurrent.Phase > 0 && minCurrent.Phase < phase.Length ?
                phase[minCurrent.Phase] : string.Empty;

            if (minCurrent.Phase != 0)
                return "<size=18>" + phaseText + " <size=48>" + Formatter.ToEngineer(minCurrent.Value, "A");
            else
                return "N/A";
        }

        protected string minCurrentTime(MinPhaseMeasure minCurrent)
        {
            // Empty when Phase is 0, so no timestamp appears beside the N/A value.
            if (minCurrent.Phase != 0)
                return string.Format("<size=12>{0:HH:mm:ss dd/MM/yyyy}", minCurrent.Time);
            else
                return string.Empty;
        }

        protected string maxCurrentValue(MaxPhaseMeasure maxCurrent)
        {
            // Same phase mapping and N/A rule as minCurrentValue.
            string[] phase = new[] { "N/A", "IL1", "IL2", "IL3", "INe" };

            var phaseText = maxCurrent.Phase > 0 && maxCurrent.Phase < phase.Length ?
                phase[maxCurrent.Phase] : string.Empty;

            if (maxCurrent.Phase != 0)
                return "<size=18>" + phaseText + " <size=48>" + Formatter.ToEngineer(maxCurrent.Value, "A");
            else
                return "N/A";
        }

        protected string maxCurrentTime(MaxPhaseMeasure maxCurrent)
        {
            if (maxCurrent.Phase != 0)
                return string.Format("<size=12>{0:HH:mm:ss dd/MM/yyyy}", maxCurrent.Time);
            else
                return string.Empty;
        }

        protected void setBarColors()
        {
            // Colore base.
            var baseColor = ThemeManager.Theme.Color;

            // Misure.
            if (_currentBars != null)
            {
                for (int i = 0; i < _currentBars.Count; i++)
                {
                    // Shades cycle every three bars: indexes 0, 3, 6 take the theme colour, 1, 4 a
                    // half blend with white, and 2, 5 a half blend with black.
                    var color = i % 3 == 0 ? baseColor :
                        i % 3 == 1 ? baseColor.Blend(System.Drawing.Color.White, 0.5) :
                        baseColor.Blend(System.Drawing.Color.Black, 0.5);

                    _currentBars[i].Color = color;
                }
            }

            if (_peakFactorBars != null)
            {
                for (int i = 0; i < _peakFactorBars.Count; i++)
                {
                    // Peak-factor bars swap the first and third shades: index 0 blends with black
                    // and index 2 takes the plain base colour.
                    var color = i % 3 == 0 ? baseColor.Blend(System.Drawing.Color.Black, 0.5) :
                        i % 3 == 1 ? baseColor.Blend(System.Drawing.Color.White, 0.5) :
                        baseColor;

                    _peakFactorBars[i].Color = color; } }
        }

        /// <summary>
        /// The ITS2 and TruOne currents have no load profiles: there is nothing to recolour, and the
        /// theme's other subscribers still follow the change.
        /// </summary>
        protected void setSliceColors()
        {
            _loadProfiles?.ApplyTheme(ThemeManager.Theme);
        }

        protected override void Dispose(bool disposing)
        {
            // The handlers are removed only on an explicit dispose, and removing them releases the
            // instance from the static event.
            if (disposing)
            {
                ThemeManager.ThemeChanged -= setBarColors;
                ThemeManager.ThemeChanged -= setSliceColors;
            }

            base.Dispose(disposing);
        }

        public void CurrentMinMaxReset()
        {
            // The action is addressed by this method's name, so renaming the method changes the
            // string that is sent.
            _measureProvider.MeasureCollection.ExecuteAction(nameof(CurrentMinMaxReset));
        }
    }
}
