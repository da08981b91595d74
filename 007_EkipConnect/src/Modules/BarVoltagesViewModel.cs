/*
 * Abstract base for voltage views that expose bars, rows and min/max voltage values filled in by
 * subclasses. The constructor subscribes setBarColors to ThemeManager.ThemeChanged, and Dispose
 * removes it. The min/max helpers turn phase measures into size-tagged strings, and
 * VoltageMinMaxReset sends a named action through the measure provider.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using System;
using System.Drawing;

namespace EkipConnect.Modules
{
    public abstract class BarVoltagesViewModel : MeasuresChildViewModel
    {
        protected MeasureBarCollection _voltageBars;
        protected MeasureRowCollection _voltageRows;
        protected MeasureValueViewModel _minVoltage;
        protected MeasureValueViewModel _maxVoltage;
        protected BarVoltagesOptionsView _optionsView;

        #region Public API

        public MeasureBarCollection VoltageBars => _voltageBars;
        public MeasureRowCollection VoltageRows => _voltageRows;
        public MeasureValueViewModel MinVoltage => _minVoltage;
        public MeasureValueViewModel MaxVoltage => _maxVoltage;

        // Override
        public abstract BarVoltagesOptionsView OptionsView { get; }

        #endregion

        protected BarVoltagesViewModel(IMeasureProvider measureProvider) : base(measureProvider)
        {
            // This runs before the subclass constructor body, so a theme change can arrive while
            // _voltageBars is still null. setBarColors checks for that.
            subscribeToEvents();
        }

        #region UI Events

        private void subscribeToEvents()
        {
            ThemeManager.ThemeChanged += setBarColors;
        }

        protected string minVoltageValue(MinPhaseMeasure minVoltage)
        {
            // Phase 1 to 3 picks U12, U23 or U31, and any other non-zero phase gets an empty
            // label. Phase 0 means no value, and the method returns "N/A". For example, phase 2
            // gives "<size=18>U23 <size=48>" followed by the engineering-formatted value with unit
            // "V".
            string[] phases = { "N/A", "U12", "U23", "U31" };
            var phase = minVoltage.Phase > 0 && minVoltage.Phase < phases.Length ? phases[minVoltage.Phase] : string.Empty;

            if (minVoltage.Phase != 0)
                return $"<size=18>{phase} <size=48>{Formatter.ToEngineer(minVoltage.Value, "V")}";

            return "N/A";
        }

        protected string minVoltageTime(MinPhaseMeasure minVoltage)
        {
            // Uses a fixed day/month/year pattern. The text is empty when the phase is 0, matching
            // the "N/A" value case.
            if (minVoltage.Phase != 0)
                return $"<size=12>{minVoltage.Time:HH:mm:ss dd/MM/yyyy}";

            return String.Empty;
        }

        protected string maxVoltageValue(MaxPhaseMeasure maxVoltage)
        {
            // Same phase mapping and "N/A" rule as minVoltageValue, applied to the maximum.
            string[] phases = { "N/A", "U12", "U23", "U31" };
            var phase = maxVoltage.Phase > 0 && maxVoltage.Phase < phases.Length ? phases[maxVoltage.Phase] : string.Empty;

            if (maxVoltage.Phase != 0)
                return $"<size=18>{phase} <size=48>{Formatter.ToEngineer(maxVoltage.Value, "V")}";

            return "N/A";
        }

        protected string maxVoltageTime(MaxPhaseMeasure maxVoltage)
        {
            if (maxVoltage.Phase != 0)
                return $"<size=12>{maxVoltage.Time:HH:mm:ss dd/MM/yyyy}";

            return String.Empty;
        }

        protected void setBarColors()
        {
            Color colorV = ThemeManager.Theme.Color;

            if (_voltageBars != null)
                for (int i = 0; i < _voltageBars.Count; i++)
                {
                    // Colours repeat every three bars. Indexes 0, 3, … take the theme colour,
                    // indexes 1, 4, … are blended halfway to white, and indexes 2, 5, … are
                    // blended halfway to black.
                    var color = i % 3 == 0 ? colorV : i % 3 == 1 ? ColorHelper.Blend(colorV, Color.White, 0.5) : ColorHelper.Blend(colorV, Color.Black, 0.5);
                    _voltageBars[i].Color = color;
                }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Without this, the handler stays registered and keeps recolouring bars after
                // disposal.
                ThemeManager.ThemeChanged -= setBarColors;
            }

            base.Dispose(disposing);
        }

        public void VoltageMinMaxReset()
        {
            // Only forwards the action name; any result or error is handled inside the measure
            // collection.
            _measureProvider.MeasureCollection.ExecuteAction("VoltageMinMaxReset");
        }
    }
}
