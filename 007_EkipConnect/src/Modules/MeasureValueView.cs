/*
 * Shows a measured value with optional bottom text by binding the inherited ValueText, BottomText
 * and BottomVisible properties one way to an assigned view model.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
	public partial class MeasureValueView : MeasureValueControl
	{
		#region Initialization
		public MeasureValueView()
		{
			InitializeComponent();
		}
		#endregion

		#region ViewModel
		private MeasureValueViewModel _viewModel;
		public MeasureValueViewModel ViewModel
		{
			get => _viewModel;
			set
			{
				_viewModel = value;
				onSetViewModel();
			}
		}

		/// <summary>
		/// Assigning null only stores it; no binding is made.
		/// </summary>
		private void onSetViewModel()
		{
			if (_viewModel == null)
				return;

			bindView();
		}


		private void bindView()
		{
			layoutControl1.UseLocalBindingContext = true;
			// The view model needs properties with these same names, since the control's own
			// property name is used on both sides of each binding.
			DataBinder.SetBinding(this, nameof(ValueText), _viewModel, nameof(ValueText), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
			DataBinder.SetBinding(this, nameof(BottomText), _viewModel, nameof(BottomText), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
			DataBinder.SetBinding(this, nameof(BottomVisible), _viewModel, nameof(BottomVisible), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
		}
		#endregion
	}
}
