/*
 * Shows four measures from a view model as formatted label text, one label per row of the four-row
 * table layout. Assigning ViewModel a new non-null instance binds each label one-way to its
 * measure's Value, so later value changes flow into the labels. The theme override recolors the
 * layout's root group.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Modules._3T
{
    public partial class _3T1View : ThemedControl
    {
        _3T1MeasuresViewModel _viewModel;

        public _3T1View()
        {
            InitializeComponent();
        }

        public _3T1MeasuresViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Assigning the instance already held does nothing, so its bindings are not added
                // twice.
                if ( _viewModel != value )
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            // A null view model is stored, but no bindings are set up.
            if ( _viewModel == null )
                return;

            bindView();

        }

        private void bindView()
        {
            layoutControl1.UseLocalBindingContext = true;
            // NaN shows "N/A"; otherwise one decimal plus the unit, e.g. 12.345 gives "12.3  %".
            // The other three labels use °C instead.
            DataBinder.SetBinding(
              labelI41,
              "Text",
              _viewModel.I41Measure,
              "Value",
              BindingType.OneWay,
                 x => double.IsNaN((double)x)
                 ? "N/A"
                 : $"{x:F1}  %"
              );


            DataBinder.SetBinding(
            labelI42,
            "Text",
            _viewModel.I42Measure,
            "Value",
            BindingType.OneWay,
               x => double.IsNaN((double)x)
               ? "N/A"
               : $"{x:F1}  °C"
            );


            DataBinder.SetBinding(
            labelI43,
            "Text",
            _viewModel.I43Measure,
            "Value",
            BindingType.OneWay,
               x => double.IsNaN((double)x)
               ? "N/A"
               : $"{x:F1}  °C"
            );

            DataBinder.SetBinding(
            labelI44,
            "Text",
            _viewModel.I44Measure,
            "Value",
            BindingType.OneWay,
               x => double.IsNaN((double)x)
               ? "N/A"
               : $"{x:F1}  °C"
            );
        }

        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(layoutControlGroup1, theme.SkinBackColor2);
            
        }
    }
}
