/*
 * Picks six voltage measures, V1, V2, V3, V12, V23 and V31, from the ITS2 measure collection. It
 * registers them for polling and builds one bar for each in the same order. setBarColors is called
 * once the bars exist. Grid and min/max display are turned off through the options view.
 */
using DevExpress.XtraEditors.Constraints;
using EkipConnect.Models;
using EkipConnect.Models.ITS2;

namespace EkipConnect.Modules.ITS2
{
    public class VoltagesViewModel : BarVoltagesViewModel
    {
        #region Private Fields

        private readonly ITS2Base _its2;

        #endregion

        #region ViewModel Protocol

        public VoltagesViewModel(ITS2Base its2)
            : base(its2)
        {
            _its2 = its2;

            initMeasuresToPoll();
            initViewModel();
        }

        #endregion

        #region Init

        protected void initMeasuresToPoll()
        {
            _measuresToPoll = new Measure[]
            {
                _its2.MeasureCollection["V1"],
                _its2.MeasureCollection["V2"],
                _its2.MeasureCollection["V3"],
                _its2.MeasureCollection["V12"],
                _its2.MeasureCollection["V23"],
                _its2.MeasureCollection["V31"]
            };
        }

        protected void initViewModel()
        {
            // The bars follow the same order as the poll list above, so position n in both arrays
            // holds the same measure.
            _voltageBars = new MeasureBarCollection(new[]
            {
                new MeasureBar(_its2.MeasureCollection["V1"]),
                new MeasureBar(_its2.MeasureCollection["V2"]),
                new MeasureBar(_its2.MeasureCollection["V3"]),
                new MeasureBar(_its2.MeasureCollection["V12"]),
                new MeasureBar(_its2.MeasureCollection["V23"]),
                new MeasureBar(_its2.MeasureCollection["V31"])
            });

            setBarColors();
        }

        #endregion

        /// <summary>
        /// Initialized when the object is created, before the base constructor runs.
        /// </summary>
        public override BarVoltagesOptionsView OptionsView { get; } = new BarVoltagesOptionsView
        {
            ShowGrid = false,
            ShowMinMaxValues = false
        };
    }
}
