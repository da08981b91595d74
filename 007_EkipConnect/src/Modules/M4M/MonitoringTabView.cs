/*
 * Hosts one tab per monitoring child view model. Assigning ViewModel discards the designer-built
 * tabs, adds a page for each child whose type has a matching view, and then binds SelectedIndex
 * two-way to the view model's SelectedIndex. Selection changes, whether made by the user or
 * through the setter, are reported through SelectedIndexChanged.
 */
using DevExpress.Utils.Animation;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace EkipConnect.Modules.M4M
{
	public partial class MonitoringTabView : ThemedControl
	{
		private MonitoringTabViewModel _viewModel;
		public MonitoringTabView()
		{
			InitializeComponent();
			initHandler();
		}

		#region Public Members
		public MonitoringTabViewModel ViewModel
		{
			get { return _viewModel; }
			set
			{
				_viewModel = value;
				onSetViewModel();
			}
		}

		public int SelectedIndex
		{
			get { return tabControl.SelectedTabPageIndex; }
			set
			{
				// An index equal to the current one is ignored, so no event is raised for it.
				if (SelectedIndex != value)
				{
					tabControl.SelectedTabPageIndex = value;
					onSelectedIdChanged();
				}
			}
		}

		public event EventHandler SelectedIndexChanged;
		#endregion

		#region Protected Members
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		protected override void ApplyTheme(Theme theme)
		{
			tabControl.Appearance.BackColor = tabControl.AppearancePage.Header.BackColor = theme.SkinBackColor;
			tabControl.AppearancePage.Header.ForeColor = theme.SkinForeColor;
			tabControl.AppearancePage.HeaderActive.BackColor = theme.SkinBackColor;
			tabControl.AppearancePage.HeaderActive.ForeColor = theme.Color;
		}
		#endregion

		#region Private Methods

		#region View Methods
		private void initHandler()
		{
			// Forwards page changes made in the tab control to subscribers of this control.
			tabControl.SelectedPageChanged += (s, e) => SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
		}

		private void onSetViewModel()
		{
			// A null view model leaves the current pages as they are.
			if (_viewModel == null) return;
			buildView();
			bindView();
		}

		private void buildView()
		{
			// Removes every existing page, including the designer-built ones, before the
			// children's pages are added.
			tabControl.TabPages.Clear(true);
			// Children that are not MonitoringChildViewModel are skipped.
			foreach (var child in ViewModel.Children.OfType<MonitoringChildViewModel>())
			{
				addTabPage(child);
			}
		}
		private void addTabPage(MonitoringChildViewModel viewModel)
		{
			var control = createControl(viewModel);
			// Children without a matching view get no page, so tab indexes count only the pages
			// that were created.
			if (control != null)
			{
				var page = new XtraTabPage();
				page.Controls.Add(control);
				control.Dock = DockStyle.Fill;
				page.Text = viewModel.Caption;
				tabControl.TabPages.Add(page);
			}
		}
		/// <summary>
		/// The checks are separate ifs, so if a view model matched several types, the last match
		/// wins.
		/// </summary>
		private Control createControl(MonitoringChildViewModel viewModel)
		{
			Control res = null;
			if (viewModel is EnergyStaticViewModel)
			{
				res = new EnergyStaticView()
				{
					ViewModel = viewModel as EnergyStaticViewModel
				};
			}
			if (viewModel is EnergyHistoricalViewModel)
			{
				res = new EnergyHistoricalView()
				{
					ViewModel = viewModel as EnergyHistoricalViewModel
				};
			}
			if (viewModel is QualityMeasuresViewModel)
			{
				res = new QualityMeasuresView()
				{
					ViewModel = viewModel as QualityMeasuresViewModel
				};
			}
			if (viewModel is HarmonicsViewModel)
			{
				res = new HarmonicsView()
				{
					ViewModel = viewModel as HarmonicsViewModel
				};
			}
			return res;
		}
		private void bindView()
		{
			// Binding happens after the pages are built, so the bound index refers to the new
			// pages.
			DataBinder.SetBinding(this, nameof(SelectedIndex), _viewModel, nameof(_viewModel.SelectedIndex), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
		}

		private void onSelectedIdChanged()
		{
			SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
		}
		#endregion 
        #endregion
    }
}
