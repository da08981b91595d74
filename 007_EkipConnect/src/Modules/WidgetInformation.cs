/*
 * Shows device information as two borderless single-column grids, left and right, with a caption
 * above each, filled from a WidgetInfoViewModelBase. Assigning the view model binds the captions
 * and right-side visibility one way, sets the grids' data sources to its two InfoCollections and
 * subscribes to its PollCompleted. Data flows in this order: the device finishes a poll, the view
 * model runs its subclass update when Information or Configuration was being polled, and then it
 * raises PollCompleted. The control then redraws both grids from the same collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using EkipConnect.Helpers;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace EkipConnect.Modules
{
    public partial class WidgetInformation : ThemedControl
    {
        private WidgetInfoViewModelBase _viewModel;

        /// <summary>
        /// InitializeComponent must run first, because initGridViews finds the grids among the
        /// controls it creates.
        /// </summary>
        public WidgetInformation()
        {
            InitializeComponent();
            initLayout();
            initGridViews();
        }

        public WidgetInfoViewModelBase ViewModel
        {
            get { return _viewModel; }
            // Assigning the current instance again does nothing. Replacing the view model unhooks
            // the old one's PollCompleted so it stops refreshing the grids. Assigning null leaves
            // the grids on their previous data sources, since bindView returns early.
            set
            {
                if (_viewModel != value)
                {
                    if (_viewModel != null)
                        _viewModel.PollCompleted -= viewModel_PollCompleted;
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        public string LeftCaption
        {
            get { return layoutLeft.Text; }
            set { layoutLeft.Text = value; }
        }

        public string RightCaption
        {
            get { return layoutRight.Text; }
            set { layoutRight.Text = value; }
        }

        /// <summary>
        /// This value is bound one way from the view model's OptionsView.ShowRightInfos in
        /// bindView.
        /// </summary>
        public bool ShowRightInfos
        {
            get { return layoutRight.Visible; }
            set { layoutRight.Visibility = LayoutVisibilityConvertor.FromBoolean(value); }
        }

        private void initLayout()
        {
            layoutControl1.BestFit();
        }

        /// <summary>
        /// The settings here override the designer's for every GridControl under this control whose
        /// MainView is a GridView. For example, horizontal lines change from True to False and row
        /// height is set to 36. The designer columns are replaced with one column bound to "Value",
        /// so each row shows the Value member of an InfoCollection item.
        /// </summary>
        private void initGridViews()
        {
            foreach (GridControl g in ControlHelper.GetAllControls(this).OfType<GridControl>())
            {
                if (g.MainView is GridView)
                {
                    GridView gridView = g.MainView as GridView;
                    gridView.BorderStyle = BorderStyles.NoBorder;
                    gridView.OptionsView.ShowColumnHeaders = false;
                    gridView.OptionsView.ShowGroupPanel = false;
                    gridView.OptionsView.ShowIndicator = false;
                    gridView.OptionsView.ShowVerticalLines = DefaultBoolean.False;
                    gridView.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
                    gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                    gridView.OptionsSelection.EnableAppearanceHideSelection = false;
                    gridView.Appearance.FocusedRow.BackColor = Color.Transparent;
                    gridView.Appearance.FocusedRow.Options.UseBackColor = true;
                    gridView.FocusRectStyle = DrawFocusRectStyle.None;
                    gridView.RowHeight = 36;

                    GridColumn col = new GridColumn();
                    col.AppearanceCell.Font = new Font("Helvetica Neue eText Pro Light", 12, FontStyle.Regular, GraphicsUnit.Pixel);
                    col.AppearanceCell.Options.UseFont = true;
                    col.Caption = "gridColumn1";
                    col.FieldName = "Value";
                    col.Name = "gridColumn1";
                    col.Visible = true;
                    col.VisibleIndex = 0;
                    gridView.Columns.Clear();
                    gridView.Columns.AddRange(new GridColumn[] { col });
                }
            }
        }

        private void onSetViewModel()
        {
            bindView();
        }

        /// <summary>
        /// The one-way bindings use the layout control's local binding context. The PollCompleted
        /// subscription is made after the data sources are set, so a refresh always targets the new
        /// collections.
        /// </summary>
        private void bindView()
        {
            if (_viewModel == null)
                return;                  

            layoutControl1.UseLocalBindingContext = true;
            DataBinder.SetBinding(this, "LeftCaption", _viewModel, "LeftCaption", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, "RightCaption", _viewModel, "RightCaption", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, "ShowRightInfos", _viewModel.OptionsView, "ShowRightInfos", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            gridControlLeft.DataSource = _viewModel.LeftInformations;
            gridControlRight.DataSource = _viewModel.RightInformations;
            _viewModel.PollCompleted += viewModel_PollCompleted;
        }

        /// <summary>
        /// The data sources are assigned only once in bindView, so after each poll the grids are
        /// told to re-read them instead of being rebound.
        /// </summary>
        private void viewModel_PollCompleted(object sender, EventArgs e)
        {
            gridControlLeft.RefreshDataSource();
            gridControlRight.RefreshDataSource();
        }

        /// <summary>
        /// The group background takes SkinBackColor2, and both grid views are restyled through
        /// ThemeHelper with the same theme.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            layoutControlGroup1.AppearanceGroup.BackColor = theme.SkinBackColor2;
            ThemeHelper.ApplyTheme(gridViewLeft, theme);
            ThemeHelper.ApplyTheme(gridViewRight, theme);
        }


    }

    /// <summary>
    /// The base for information widgets: a subclass fills the captions and the two collections in
    /// updateViewModel. It listens to the device's PollCompleted from construction onward.
    /// </summary>
    public abstract class WidgetInfoViewModelBase : WidgetViewModelBase, IPollable
    {
        protected EkipConnect.Models.Device _device;
        protected string _leftCaption;
        protected string _rightCaption;
        protected InfoCollection _leftInfos = new InfoCollection();
        protected InfoCollection _rightInfos = new InfoCollection();
        protected WidgetInfoOptionsView _optionsView = new WidgetInfoOptionsView();

        protected WidgetInfoViewModelBase(EkipConnect.Models.Device device)
        {
            _device = device;
            _device.PollCompleted += _device_PollCompleted;
        }

        public override string Caption
        {
            get { return Resources.Localization.SharedLocals.Information.ToUpperInvariant(); }
        }

        public override string ButtonCaption
        {
            get { return Resources.Localization.SharedLocals.SeeAll + " >"; }
        }

        /// <summary>
        /// Returns a delegate bound to this instance, which navigates to the "Information" target.
        /// </summary>
        public override Action ButtonAction
        {
            get
            {
                return NavigateToInformation;
            }
        }

        public string LeftCaption
        {
            get { return _leftCaption; }
            set { SetProperty(ref _leftCaption, value, "LeftCaption"); }
        }

        public string RightCaption
        {
            get { return _rightCaption; }
            set { SetProperty(ref _rightCaption, value, "RightCaption"); }
        }

        public InfoCollection LeftInformations
        {
            get { return _leftInfos; }
        }

        public InfoCollection RightInformations
        {
            get { return _rightInfos; }
        }

        public WidgetInfoOptionsView OptionsView
        {
            get { return _optionsView; }
        }

        /// <summary>
        /// The update runs only while Information or Configuration is in its poll. PollCompleted is
        /// raised after every device poll, with null event args, so the view still refreshes even
        /// when no update ran.
        /// </summary>
        void _device_PollCompleted(object sender, EkipConnect.Models.PollCompletedEventArgs e)
        {
            if (_device.Information.InPoll || _device.Configuration.InPoll)
                updateViewModel();
            PollCompleted?.Invoke(this, null);
        }

        protected abstract void updateViewModel();

        public event EventHandler PollCompleted;

        public void NavigateToInformation()
        {
            NavigateTo(new NavigateToInfo() { Target = "Information" });
        }

        /// <summary>
        /// This requests polling of both the Information and Configuration sections, which are the
        /// two sections that _device_PollCompleted checks before updating.
        /// </summary>
        public virtual void ConfigurePoll()
        {
            _device.Information.PollProperties(null);
            _device.Configuration.PollProperties(null);
        }


    }


}
