using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Models;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public class MeasureGauge : ViewModelBase
    {
        private double _value;
        private System.Drawing.Color _color;
        private double _maxValue;
        private double _minValue;

        public MeasureGauge(Measure measure)
        {
            Argument = measure.Name;
            Value = measure.Value;

            measure.PropertyChanged += (s, e) =>
            {
                Value = measure.Value;
            };
        }

        public string Argument { get; private set; }

        public double Value
        {
            get => _value;
            set => SetProperty(ref _value, value, nameof(Value));
        }

        public double MinValue
        {
            get => _minValue;
            set => SetProperty(ref _minValue, value, nameof(MinValue));
        }

        public double MaxValue
        {
            get => _maxValue;
            set => SetProperty(ref _maxValue, value, nameof(MaxValue));
        }

        public System.Drawing.Color Color
        {
            get => _color;
            set => SetProperty(ref _color, value, nameof(Color));
        }
    }

    public class MeasureGaugeCollection : BindingList<MeasureGauge>
    {
        public MeasureGaugeCollection(IList<MeasureGauge> list) : base(list)
        {

        }
    }
}
