/*
 * TripBar holds one bar of the trip chart (a label, a numeric value and a colour) and raises a
 * change notification through SetProperty when one is set; TripBarCollection is a bindable list of
 * such bars.
 */
using System.ComponentModel;
using System.Drawing;
using EkipConnect.Helpers;

namespace EkipConnect.Modules
{
    public class TripBar : NotifyPropertyChangedBase
    {
        private string _argument;
        private double _value;
        private Color _color;

        public string Argument
        {
            get { return _argument; }
            set { SetProperty(ref _argument, value); }
        }

        public double Value
        {
            get { return _value; }
            set { SetProperty(ref _value, value); }
        }

        public Color Color
        {
            get { return _color; }
            set { SetProperty(ref _color, value); }
        }
    }

    public class TripBarCollection : BindingList<TripBar>
    {

    }
}
