/*
 * Wraps measures as chart slices that follow their source value, and collects them in a binding
 * list that can be filled in bulk. Each slice copies the name and value at creation. It then
 * updates Value whenever the measure raises PropertyChanged, for any property.
 */
using DevExpress.XtraCharts;
using EkipConnect.Helpers;
using EkipConnect.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace EkipConnect.Modules
{
    public class MeasureSlice : ViewModelBase, IColorable
    {
        private double _value;
        private Color _color;

        public MeasureSlice(Measure measure)
        {
            Argument = measure.Name;
            Value = measure.Value;

            // The handler holds the slice weakly and detaches itself once the slice is collected.
            var weakSelf = new WeakReference<MeasureSlice>(this);
            PropertyChangedEventHandler handler = null;
            // The measure keeps this handler alive, but the handler captures only weakSelf, so the
            // slice can still be collected; the next event after that unhooks the handler.
            handler = (s, e) =>
            {
                if (weakSelf.TryGetTarget(out var slice))
                    slice.Value = measure.Value;
                else
                    measure.PropertyChanged -= handler;
            };
            measure.PropertyChanged += handler;
        }

        public string Argument { get; set; }

        public double Value
        {
            get => _value;
            set => SetProperty(ref _value, value, nameof(Value));
        }

        public Color Color
        {
            get => _color;
            set => SetProperty(ref _color, value, nameof(Color));
        }
    }

    public class MeasureSliceCollection : BindingList<MeasureSlice>
    {
        public MeasureSliceCollection()
        {

        }

        public MeasureSliceCollection(IList<MeasureSlice> list) : base(list)
        {

        }

        /// <summary>
        /// Adds items one at a time, so each Add raises its own ListChanged notification while
        /// RaiseListChangedEvents is on.
        /// </summary>
        public void AddRange(IEnumerable<MeasureSlice> items)
        {
            foreach (var item in items)
                Add(item);
        }
    }
}
