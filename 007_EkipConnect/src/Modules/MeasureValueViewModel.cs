/*
 * One displayed value with a main text and an optional bottom text. It has two modes. In the bound
 * mode, it looks up a named measure and recomputes both texts through caller callbacks each time
 * that measure raises PropertyChanged. In the static mode, it takes fixed texts and has no
 * measure. The polled-measure list holds the bound measure, or is empty in static mode.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using System;

namespace EkipConnect.Modules
{
    public class MeasureValueViewModel : MeasuresChildViewModel
    {
        private readonly Func<String> _valueFunc;
        private readonly Func<String> _bottomFunc;
        private readonly Measure _measure;

        private string _valueText;
        private string _bottomText;
        private bool _bottomVisible = true;

        /// <summary>
        /// The callbacks run once right away, so the texts are filled before any change arrives.
        /// </summary>
        public MeasureValueViewModel(IMeasureProvider measureProvider, string measureName, Func<string> labelTextCallback, Func<string> bottomFunc = null)
            : base(measureProvider)
        {
            _measure = measureProvider.MeasureCollection[measureName];

            this._valueFunc = labelTextCallback;
            this._bottomFunc = bottomFunc;

            _measure.PropertyChanged += onModelPropertyChanged;
            updateTexts();

            this.initMeasures();
        }

        /// <summary>
        /// Fixed texts with no provider or measure, so nothing is polled and no event is
        /// subscribed.
        /// </summary>
        public MeasureValueViewModel(string valueText, string bottomText)
            : base(null)
        {
            this.ValueText = valueText;
            this.BottomText = bottomText;

            this.initMeasures();
        }

        public string ValueText
        {
            get => _valueText;
            set => SetProperty(ref _valueText, value, "ValueText");
        }

        public string BottomText
        {
            get => _bottomText;
            set => SetProperty(ref _bottomText, value, "BottomText");
        }

        public bool BottomVisible
        {
            get => _bottomVisible;
            set => SetProperty(ref _bottomVisible, value, "BottomVisible");
        }

        protected void initMeasures()
        {
            // This depends on _measure already being set, which is why each constructor calls it
            // last.
            _measuresToPoll = _measure != null ? new[] { _measure } : new Measure[0];
        }

        private void onModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            updateTexts();
        }

        /// <summary>
        /// A null callback leaves its text untouched; for example, with no bottom callback,
        /// BottomText stays null.
        /// </summary>
        private void updateTexts()
        {
            if (_valueFunc != null)
                ValueText = _valueFunc();

            if (_bottomFunc != null)
                BottomText = _bottomFunc();
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribes only in bound mode, because the static constructor never subscribed.
            if (disposing && _measure != null)
            {
                _measure.PropertyChanged -= onModelPropertyChanged;
            }

            base.Dispose(disposing);
        }
    }
}
