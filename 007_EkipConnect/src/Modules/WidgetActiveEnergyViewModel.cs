/*
 * A pie widget that shows active import energy for phases L1, L2 and L3, with the total written
 * below the chart. The three slices are bound to their phase measures and start with Value 1. The
 * bottom text is rebuilt each time the Value of the total measure changes, and slice colours are
 * reapplied whenever the theme changes. Dispose removes both handlers. ThemeChanged is a static
 * event, so without that step the view model would stay reachable after disposal.
 */
using System;
using System.ComponentModel;
using EkipConnect.Helpers;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class WidgetActiveEnergyViewModel : WidgetPieViewModel, IPollable
    {
        readonly M4MBase _m4m;

        public WidgetActiveEnergyViewModel(M4MBase m4m)
            : base(m4m)
        {
            _m4m = m4m;
            initViewModel();
            subscribeToEvents();
        }

        public override string Caption => SharedLocals.ActiveEnergy.ToUpperInvariant();
        public override string ButtonCaption => null;
        public override Action ButtonAction => null;

        private void initViewModel()
        {
            Slices = new MeasureSliceCollection(new[]
            {
                new MeasureSlice(_m4m.MeasureCollection["ActiveImportEnergyL1"]) {Argument = "L1", Value = 1},
                new MeasureSlice(_m4m.MeasureCollection["ActiveImportEnergyL2"]) {Argument = "L2", Value = 1},
                new MeasureSlice(_m4m.MeasureCollection["ActiveImportEnergyL3"]) {Argument = "L3", Value = 1}
            });

            setSliceColors();
            setBottomText();
        }

        private void subscribeToEvents()
        {
            _m4m.MeasureCollection["ActiveImportEnergyTotal"].PropertyChanged += onTotalChanged;

            ThemeManager.ThemeChanged += setSliceColors;
        }

        private void onTotalChanged(object s, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value")
            {
                setBottomText();
            }
        }

        private void setBottomText()
        {
            // The stored total is multiplied by 1000 before Formatter picks an engineering
            // multiplier and prefix. The unit Wh is then appended, and the number shows at most
            // two decimals.
            var energy = _m4m.MeasureCollection["ActiveImportEnergyTotal"].Value * 1000;
            BottomText = $"<size=32>{energy * Formatter.EngineerMultiplier(energy):##0.##} {Formatter.EngineerPrefix(energy)}Wh</size><br><size=12>{SharedLocals.TotalActiveEnergy}</size>" ;
        }

        private void setSliceColors()
        {
            ThemeHelper.ApplyTheme(Slices, ThemeManager.Theme);
        }

        /// <summary>
        /// Each call registers Value polling on all four measures, the three phases and the total,
        /// so the slices and the bottom text both get fresh readings.
        /// </summary>
        public void ConfigurePoll()
        {
            _m4m.MeasureCollection["ActiveImportEnergyL1"].PollProperty("Value", null);
            _m4m.MeasureCollection["ActiveImportEnergyL2"].PollProperty("Value", null);
            _m4m.MeasureCollection["ActiveImportEnergyL3"].PollProperty("Value", null);
            _m4m.MeasureCollection["ActiveImportEnergyTotal"].PollProperty("Value", null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ThemeManager.ThemeChanged -= setSliceColors;
                _m4m.MeasureCollection["ActiveImportEnergyTotal"].PropertyChanged -= onTotalChanged;
            }
            base.Dispose(disposing);
        }
    }
}
