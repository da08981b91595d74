/*
 * Shows the three pole temperatures and the neutral temperature of a TruOneBase device as four
 * labelled bars whose colour follows the value. Each bar takes an initial colour from its value at
 * construction. A PropertyChanged handler then recolours the bar whenever its Value changes, and
 * both steps go through colorByValue.
 */
using EkipConnect.Models;
using EkipConnect.Models.TruOne;
using System.Drawing;

namespace EkipConnect.Modules.TruOne
{
    #region ViewModel

    public class TemperatureViewModel : MeasuresChildViewModel
    {
        #region Fields

        readonly TruOneBase _truOne;

        #endregion Fields

        #region Properties

        /// <summary>
        /// In this class only initViewModel assigns it, and that runs once from the constructor.
        /// </summary>
        public MeasureBarCollection TemperatureBars { get; private set; }

        #endregion Properties

        #region Constructors

        public TemperatureViewModel(TruOneBase truOne)
            : base(truOne)
        {
            _truOne = truOne;
            initMeasures();
            initViewModel();
        }

        #endregion Constructors

        #region Functions

        protected void initMeasures()
        {
            _measuresToPoll = new Measure[]
            {
                _truOne.MeasureCollection["L1Temperature"],
                _truOne.MeasureCollection["L2Temperature"],
                _truOne.MeasureCollection["L3Temperature"],
                _truOne.MeasureCollection["NeTemperature"]
            };
        }

        protected void initViewModel()
        {
            // The initial Color comes from the value at this moment, before any Value change has
            // raised PropertyChanged.
            TemperatureBars = new MeasureBarCollection(new MeasureBar[]
            {
                new MeasureBar(_truOne.MeasureCollection["L1Temperature"]) {Argument = "L1", Color = colorByValue(_truOne.MeasureCollection["L1Temperature"].Value) },
                new MeasureBar(_truOne.MeasureCollection["L2Temperature"]) {Argument = "L2", Color = colorByValue(_truOne.MeasureCollection["L2Temperature"].Value) },
                new MeasureBar(_truOne.MeasureCollection["L3Temperature"]) {Argument = "L3", Color = colorByValue(_truOne.MeasureCollection["L3Temperature"].Value) },
                new MeasureBar(_truOne.MeasureCollection["NeTemperature"]) {Argument = "Ne", Color = colorByValue(_truOne.MeasureCollection["NeTemperature"].Value) }
            });

            foreach (MeasureBar item in TemperatureBars)
            {
                // The handler checks the property name, so only a change to Value triggers a
                // recolour.
                item.PropertyChanged += (s, e) =>
                {
                    var bar = s as MeasureBar;
                    if (e.PropertyName == nameof(bar.Value))
                    {
                        bar.Color = colorByValue(bar.Value);
                    }
                };
            }
        }

        private Color colorByValue(double value)
        {
            // The colour bands are: below 0 blue, 0 up to but excluding 100 light blue, 100 up to
            // but excluding 120 yellow, and 120 and above red. For example, 99.9 gives light blue,
            // 100 gives yellow and 120 gives red.
            if (value < 0)
            {
                return Color.FromArgb(0, 150, 224);//Blue
            }
            else if (value >= 0 && value < 100)
            {
                return Color.FromArgb(153, 221, 255);//LightBlue
            }
            else if (value >= 100 && value < 120)
            {
                return Theme.FunctionalYellow;
            }
            else if (value >= 120)
            {
                return Theme.FunctionalRed;
            }
            // This is reached only for NaN, because every comparison with NaN is false and the
            // four bands cover every other double.
            return ThemeManager.Theme.Color;
        }

        #endregion Functions
    }

    #endregion ViewModel
}
