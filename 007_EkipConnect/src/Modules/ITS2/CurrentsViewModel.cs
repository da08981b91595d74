/*
 * Sets up the ITS2 currents view. After the base constructor, it takes IL1, IL2 and IL3 from the
 * device's measure collection, both as the measures to poll and as one bar each. It then calls
 * setBarColors on those bars. Min/max values, grid, load profiles and peak factors are switched
 * off in the options view.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPdfViewer;
using EkipConnect.Models;
using EkipConnect.Models.ITS2;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;

namespace EkipConnect.Modules.ITS2
{
    public class CurrentsViewModel : BarCurrentsViewModel
    {
        #region Private Fields

        private readonly ITS2Base _its2;

        #endregion

        #region ViewModel Protocol

        public CurrentsViewModel(ITS2Base its2)
            : base(its2)
        {
            _its2 = its2;

            // Both init calls read _its2, so they must stay after the assignment above.
            initMeasures();
            initViewModel();
        }

        #endregion

        #region Init

        protected void initMeasures()
        {
            _measuresToPoll = new Measure[]
            {
                _its2.MeasureCollection["IL1"],
                _its2.MeasureCollection["IL2"],
                _its2.MeasureCollection["IL3"]
            };
        }

        protected void initViewModel()
        {
            _currentBars = new MeasureBarCollection(new MeasureBar[]
            {
                new MeasureBar(_its2.MeasureCollection["IL1"]),
                new MeasureBar(_its2.MeasureCollection["IL2"]),
                new MeasureBar(_its2.MeasureCollection["IL3"]),
            });

            // Called only after _currentBars is built, so the bars it works on already exist.
            setBarColors();
        }

        #endregion

        /// <summary>
        /// The property initializer runs when the object is created, before the base constructor,
        /// so these options are in place before any init code above runs.
        /// </summary>
        public override CurrentsOptionsView OptionsView { get; } = new CurrentsOptionsView
        {
            ShowMinMaxValues = false,
            ShowGrid = false,
            ShowLoadProfiles = false,
            ShowPeakFactors = false
        };
    }
}
