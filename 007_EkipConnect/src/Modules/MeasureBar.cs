using EkipConnect.Models;
using System.Drawing;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Measure value formatted for bar chart display. Bindable.
    /// </summary>
    public class MeasureBar : ViewModelBase
    {
        private double _value;
        private Color _color;

        /// <summary>
        /// Initializes new instance.
        /// </summary>
        /// <param name="measure">
        /// Measure instance. Used for property binding and updating.
        /// </param>
        public MeasureBar(Measure measure)
        {
            // Argument starts as the measure's resource name; an object initializer may replace it
            // after the constructor runs, as the peak factor bars do.
            Argument = measure.ResourceName;
            Value = measure.Value;

            // Like MeasureRow, the bar holds no reference to the measure apart from this handler,
            // which keeps it updated for the measure's lifetime.
            measure.PropertyChanged += (s, e) =>
            {
                Value = measure.Value;
            };
        }

        /// <summary>
        /// The bar argument, maps to <see cref="Measure.ResourceName"/>.
        /// </summary>
        public string Argument { get; set; }

        /// <summary>
        /// The bar value, maps to <see cref="Measure.Value"/>.
        /// </summary>
        public double Value { get { return _value; } set { SetProperty(ref _value, value); } }

        /// <summary>
        /// The bar color. 
        /// </summary>
        public Color Color { get { return _color; } set { SetProperty(ref _color, value); } }
    }
}
