/*
 * Shows an information page in two columns: on the left, three stacked two-field grids under a
 * caption; on the right, a status column with a segmented control, two rows of paired grids and a
 * descriptor row. The constructor builds the designer layout. It then calls initLayout to size the
 * rows, and initGridViews to restyle every grid as a headerless, read-only Caption/Value list.
 * Assigning a non-null ViewModel runs bindView, which points the seven grids at the view model's
 * lists and binds captions, texts and visibility flags one way. Later InformationChanged events
 * reload those grids and refit their columns, and a bound ShowStatus change reruns initLayout.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    /// <summary>
    /// A ModuleBase page whose Caption comes from the shared localization resources and whose
    /// content arrives only through ViewModel.
    /// </summary>
    public class InformationView : ModuleBase
    {
        /// <summary>
        /// Starts true, so the status column is visible and both side margins are hidden until a
        /// bound ShowStatus says otherwise.
        /// </summary>
        private bool _showStatus = true;
        private InformationViewModelBase _viewModel;
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LabelControl lblNominalDataCaption;
        private LayoutControlGroup leftGroup;
        private LayoutControlGroup nominalDataGroup;
        private LayoutControlItem layoutControlItem1;
        private StatusSegmentedControl statusSegmentedControl1;
        private LabelControl lblStatusCaption;
        private LayoutControlGroup rightGroup;
        private LayoutControlGroup statusGroup;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutNominalDataBottom;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutNominalDataTop;
        private LayoutControlItem layoutNominalDataMid;
        private LayoutControlItem layoutStatusMidRight;
        private LayoutControlItem layoutStatusBottomRight;
        private LayoutControlItem layoutStatusTop;
        private LabelControl lblDescriptorList;
        private LabelControl lblDescriptor;
        private LayoutControlItem layoutDescriptor;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlGroup layoutStatusMid;
        private LayoutControlGroup layoutStatusBottom;
        /// <summary>
        /// Fifteen-pixel strips at the two ends of the root group; initLayout shows them only while
        /// the status column is hidden.
        /// </summary>
        private EmptySpaceItem emptySpaceLeft;
        private EmptySpaceItem emptySpaceRight;
        private GridControl gridNominalBottom;

        private GridControl gridNominalMid;

        private GridControl gridNominalTop;

        /// <summary>
        /// Main views by grid: gridView7 for gridNominalTop, gridView6 for gridNominalMid,
        /// gridView1 for gridNominalBottom, gridView3 for gridStatusMidLeft, gridView2 for
        /// gridStatusMidRight, gridView5 for gridStatusBottomLeft, gridView4 for
        /// gridStatusBottomRight.
        /// </summary>
        private GridView gridView1;
        private GridView gridView2;

        private GridView gridView3;

        private GridView gridView4;

        private GridView gridView5;

        private GridView gridView6;

        private GridView gridView7;

        private GridControl gridStatusBottomLeft;

        private GridControl gridStatusBottomRight;
        /// <summary>
        /// Designer columns of gridView7; initGridViews clears them and puts new Caption and Value
        /// columns in their place.
        /// </summary>
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;

        private GridControl gridStatusMidLeft;

        private GridControl gridStatusMidRight;

        private SimpleSeparator simpleSeparator1;

        private SimpleSeparator simpleSeparator2;

        private SimpleSeparator simpleSeparator3;

        private SimpleSeparator simpleSeparator4;

        private SimpleSeparator simpleSeparator5;

        private SimpleSeparator simpleSeparator6;

        private SimpleSeparator simpleSeparator7;

        /// <summary>
        /// Order matters: initLayout resizes items that InitializeComponent creates, and
        /// initGridViews must find the finished grids to replace their columns.
        /// </summary>
        public InformationView()
        {
            InitializeComponent();
            initLayout();
            initGridViews();
        }

        public override string Caption => SharedLocals.Information;

        /// <summary>
        /// Assigning the same instance again does nothing. Assigning null keeps the current grid
        /// data sources and bindings, because onSetViewModel returns early.
        /// </summary>
        public InformationViewModelBase ViewModel
        {
            get => _viewModel;
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        public string NominalDataCaption
        {
            get => lblNominalDataCaption.Text;
            set => lblNominalDataCaption.Text = value;
        }

        /// <summary>
        /// Text of the layout item that holds the top nominal grid; its TextLocation is Top, so it
        /// is drawn above the grid.
        /// </summary>
        public string NominalDataTopCaption
        {
            get => layoutNominalDataTop.Text;
            set => layoutNominalDataTop.Text = value;
        }

        public string NominalDataMidCaption
        {
            get => layoutNominalDataMid.Text;
            set => layoutNominalDataMid.Text = value;
        }

        public string NominalDataBottomCaption
        {
            get => layoutNominalDataBottom.Text;
            set => layoutNominalDataBottom.Text = value;
        }

        public string StatusCaption
        {
            get => lblStatusCaption.Text;
            set => lblStatusCaption.Text = value;
        }

        /// <summary>
        /// Each real change reruns initLayout, which toggles the status column and recomputes every
        /// row height.
        /// </summary>
        public bool ShowStatus
        {
            get => _showStatus;
            set
            {
                if (_showStatus != value)
                {
                    _showStatus = value;
                    initLayout();
                }
            }
        }

        /// <summary>
        /// Hides or shows only the right-hand grid of the middle status row; the left grid stays in
        /// place.
        /// </summary>
        public bool ShowStatusMidRight
        {
            get => layoutStatusMidRight.Visible;
            set => layoutStatusMidRight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
        }

        public bool ShowStatusBottomRight
        {
            get => layoutStatusBottomRight.Visible;
            set => layoutStatusBottomRight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
        }

        private void initLayout()
        {
            rightGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(_showStatus);

            emptySpaceLeft.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(!_showStatus);
            emptySpaceRight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(!_showStatus);

            // BestFit runs after the visibility changes, so the heights summed below come from the
            // refitted layout.
            layoutControl1.BestFit();

            // Top and middle each get a quarter of the three items' combined height by integer
            // division; the bottom item is not assigned here. With the designer sizes 425 + 140 +
            // 359 = 924, top and middle become 231 each.
            int height = layoutNominalDataTop.Height + layoutNominalDataMid.Height + layoutNominalDataBottom.Height;
            layoutNominalDataTop.Height = height / 4;
            layoutNominalDataMid.Height = height / 4;

            // 3 equal heigth rows
            height = layoutStatusTop.Height + layoutStatusMid.Height + layoutStatusBottom.Height;
            // With the designer sizes 279 + 283 + 316 = 878, 878 / 3 = 292, so the top item and
            // the middle group each get 293. The +1 rounds up the dropped two thirds.
            layoutStatusTop.Height = height / 3 + 1;
            layoutStatusMid.Height = height / 3 + 1;
        }

        private void initGridViews()
        {
            // Takes every GridControl among the controls that ControlHelper.GetAllControls returns
            // for this view; grids whose MainView is not a GridView are skipped below.
            GridControl[] grids = ControlHelper.GetAllControls(this).OfType<GridControl>().ToArray();

            foreach (GridControl grid in grids)
            {
                if (grid.MainView is GridView)
                {
                    GridView view = grid.MainView as GridView;
                    view.BorderStyle = BorderStyles.NoBorder;
                    view.OptionsBehavior.Editable = false;
                    view.OptionsBehavior.ReadOnly = true;
                    view.OptionsView.ShowColumnHeaders = false;
                    view.OptionsView.ShowGroupPanel = false;
                    view.OptionsView.ShowIndicator = false;
                    view.OptionsView.ShowVerticalLines = DefaultBoolean.False;
                    view.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
                    view.OptionsSelection.EnableAppearanceFocusedCell = false;
                    view.OptionsSelection.EnableAppearanceHideSelection = false;
                    view.Appearance.FocusedRow.BackColor = Color.Transparent;
                    view.Appearance.FocusedRow.Options.UseBackColor = true;
                    view.FocusRectStyle = DrawFocusRectStyle.None;
                    // Fixed 36-pixel rows for every list, with no borders, grid lines, headers or
                    // focus highlight.
                    view.RowHeight = 36;

                    // Both columns bind by field name, so row objects in the view model lists need
                    // Caption and Value properties. The first column uses a light font and the
                    // second a medium one, both 12 pixels.
                    GridColumn column0 = new GridColumn();
                    column0.AppearanceCell.Font = new Font("Helvetica Neue eText Pro Light", 12, FontStyle.Regular, GraphicsUnit.Pixel);
                    column0.AppearanceCell.Options.UseFont = true;
                    column0.Caption = "gridColumn1";
                    column0.FieldName = "Caption";
                    column0.Name = "gridColumn1";
                    column0.Visible = true;
                    column0.VisibleIndex = 0;
                    GridColumn column1 = new GridColumn();
                    column1.AppearanceCell.Font = new Font("Helvetica Neue eText Pro Medium", 12, FontStyle.Regular, GraphicsUnit.Pixel);
                    column1.AppearanceCell.Options.UseFont = true;
                    column1.Caption = "gridColumn2";
                    column1.FieldName = "Value";
                    column1.Name = "gridColumn2";
                    column1.Visible = true;
                    column1.VisibleIndex = 1;
                    // Clearing first removes the designer columns on gridView7, so every view ends
                    // with exactly these two columns.
                    view.Columns.Clear();
                    view.Columns.AddRange(new GridColumn[] { column0, column1 });
                }
            }
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
            {
                return;
            }

            bindView();
        }

        private void bindView()
        {
            // Controls inside the layout control get their own BindingContext rather than sharing
            // the parent's.
            layoutControl1.UseLocalBindingContext = true;

            // Each grid shows one view model list: the three nominal lists on the left and the
            // four status lists on the right.
            gridNominalTop.DataSource = _viewModel.NominalInfoTop;
            gridNominalMid.DataSource = _viewModel.NominalInfoMid;
            gridNominalBottom.DataSource = _viewModel.NominalInfoBottom;

            gridStatusMidLeft.DataSource = _viewModel.StatusInfoMidLeft;
            gridStatusMidRight.DataSource = _viewModel.StatusInfoMidRight;
            gridStatusBottomLeft.DataSource = _viewModel.StatusInfoBottomLeft;
            gridStatusBottomRight.DataSource = _viewModel.StatusInfoBottomRight;
            // Each column fits its texts, so a long caption ("Number of manual operations")
            // takes the room its short value leaves; the texts already read are fitted at once.
            System.Action fitColumns = () => { foreach (var view in new[] { gridView1, gridView2, gridView3, gridView4, gridView5, gridView6, gridView7 }) view.BestFitColumns(); };
            fitColumns();

            // Every binding below is one-way from the view model into this view and updates on
            // property change. Binding ShowStatus means a change in OptionsView reaches the
            // ShowStatus setter and so reruns initLayout.
            DataBinder.SetBinding(this, "NominalDataCaption", _viewModel, "NominalDataCaption", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, "NominalDataTopCaption", _viewModel, "NominalDataTopCaption", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, "NominalDataMidCaption", _viewModel, "NominalDataMidCaption", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, "NominalDataBottomCaption", _viewModel, "NominalDataBottomCaption", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(this, "StatusCaption", _viewModel, "StatusCaption", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, "ShowStatus", _viewModel.OptionsView, "ShowStatus", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, "ShowStatusMidRight", _viewModel.OptionsView, "ShowStatusMidRight", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, "ShowStatusBottomRight", _viewModel.OptionsView, "ShowStatusBottomRight", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // segmented control
            DataBinder.SetBinding(statusSegmentedControl1, "FirstSegmentCaption", _viewModel.SegmentedOptions, "FirstSegmentCaption", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(statusSegmentedControl1, "FirstSegmentText", _viewModel.SegmentedOptions, "FirstSegmentText", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(statusSegmentedControl1, "FirstSegmentImage", _viewModel.SegmentedOptions, "FirstSegmentImage", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(statusSegmentedControl1, "SecondSegmentCaption", _viewModel.SegmentedOptions, "SecondSegmentCaption", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(statusSegmentedControl1, "SecondSegmentText", _viewModel.SegmentedOptions, "SecondSegmentText", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(statusSegmentedControl1, "SecondSegmentImage", _viewModel.SegmentedOptions, "SecondSegmentImage", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(statusSegmentedControl1, "ThirdSegmentCaption", _viewModel.SegmentedOptions, "ThirdSegmentCaption", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(statusSegmentedControl1, "ThirdSegmentText", _viewModel.SegmentedOptions, "ThirdSegmentText", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(statusSegmentedControl1, "ThirdSegmentImage", _viewModel.SegmentedOptions, "ThirdSegmentImage", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            // ShowThirdSegment is bound next to the third segment's texts, so the view model
            // decides whether that segment is drawn.
            DataBinder.SetBinding(statusSegmentedControl1, "ShowThirdSegment", _viewModel.SegmentedOptions, "ShowThirdSegment", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(statusSegmentedControl1, "FourthSegmentCaption", _viewModel.SegmentedOptions, "FourthSegmentCaption", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(statusSegmentedControl1, "FourthSegmentText", _viewModel.SegmentedOptions, "FourthSegmentText", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(statusSegmentedControl1, "FourthSegmentImage", _viewModel.SegmentedOptions, "FourthSegmentImage", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);


            // descriptor
            DataBinder.SetBinding(lblDescriptor, "Text", _viewModel, "DeviceDescriptorFileName", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Clicking the label to the right of the descriptor file name asks the view model to
            // show its descriptor list.
            lblDescriptorList.Click += (s, e) =>
            {
                _viewModel.ShowDescriptorsList();
            };

            // events
            _viewModel.InformationChanged += (s, e) =>
            {
                // All seven grids reload their data sources, and the columns are then refitted,
                // because new texts may be wider or narrower than the ones fitted when binding.
                gridNominalTop.RefreshDataSource();
                gridNominalMid.RefreshDataSource();
                gridNominalBottom.RefreshDataSource();

                gridStatusMidLeft.RefreshDataSource();
                gridStatusMidRight.RefreshDataSource();
                gridStatusBottomLeft.RefreshDataSource();
                gridStatusBottomRight.RefreshDataSource();
                fitColumns();
            };
        }

        protected override void ApplyTheme(Theme theme)
        {
            // Both column panels take the theme's SkinBackColor2 in place of the white set in the
            // designer.
            leftGroup.AppearanceGroup.BackColor = rightGroup.AppearanceGroup.BackColor = theme.SkinBackColor2;

            ThemeHelper.ApplyTheme(gridView1, theme);
            ThemeHelper.ApplyTheme(gridView2, theme);
            ThemeHelper.ApplyTheme(gridView3, theme);
            ThemeHelper.ApplyTheme(gridView4, theme);
            ThemeHelper.ApplyTheme(gridView5, theme);
            ThemeHelper.ApplyTheme(gridView6, theme);
            ThemeHelper.ApplyTheme(gridView7, theme);

            // The descriptor-list label is themed too, with the extra flag set to true.
            ThemeHelper.ApplyTheme(lblDescriptorList, theme, true);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when it has been
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: the root group holds leftGroup, rightGroup and the two margins,
        /// and texts, fonts and several sizes come from the class resources through
        /// ComponentResourceManager. BeginInit/EndInit and SuspendLayout/ResumeLayout wrap the
        /// setup so the layout is computed once at the end. Only gridView7 gets columns and options
        /// here, and initGridViews overrides all seven views afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InformationView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblDescriptorList = new DevExpress.XtraEditors.LabelControl();
            this.lblDescriptor = new DevExpress.XtraEditors.LabelControl();
            this.gridNominalTop = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridNominalMid = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridStatusBottomRight = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridStatusMidRight = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridStatusBottomLeft = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridStatusMidLeft = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridNominalBottom = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblNominalDataCaption = new DevExpress.XtraEditors.LabelControl();
            this.statusSegmentedControl1 = new StatusSegmentedControl();
            this.lblStatusCaption = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.leftGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.nominalDataGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutNominalDataBottom = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutNominalDataTop = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutNominalDataMid = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.rightGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.statusGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatusTop = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutDescriptor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatusMid = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatusMidRight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatusBottom = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutStatusBottomRight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceLeft = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceRight = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNominalTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNominalMid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusBottomRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusMidRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusBottomLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusMidLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNominalBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nominalDataGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNominalDataBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNominalDataTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNominalDataMid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatusTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDescriptor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatusMid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatusMidRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatusBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatusBottomRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceRight)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.lblDescriptorList);
            this.layoutControl1.Controls.Add(this.lblDescriptor);
            this.layoutControl1.Controls.Add(this.gridNominalTop);
            this.layoutControl1.Controls.Add(this.gridNominalMid);
            this.layoutControl1.Controls.Add(this.gridStatusBottomRight);
            this.layoutControl1.Controls.Add(this.gridStatusMidRight);
            this.layoutControl1.Controls.Add(this.gridStatusBottomLeft);
            this.layoutControl1.Controls.Add(this.gridStatusMidLeft);
            this.layoutControl1.Controls.Add(this.gridNominalBottom);
            this.layoutControl1.Controls.Add(this.lblNominalDataCaption);
            this.layoutControl1.Controls.Add(this.statusSegmentedControl1);
            this.layoutControl1.Controls.Add(this.lblStatusCaption);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(80, 149, 536, 622);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // lblDescriptorList
            // 
            resources.ApplyResources(this.lblDescriptorList, "lblDescriptorList");
            this.lblDescriptorList.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDescriptorList.Appearance.Font")));
            this.lblDescriptorList.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(174)))), ((int)(((byte)(255)))));
            this.lblDescriptorList.Appearance.Options.UseFont = true;
            this.lblDescriptorList.Appearance.Options.UseForeColor = true;
            this.lblDescriptorList.Appearance.Options.UseTextOptions = true;
            this.lblDescriptorList.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDescriptorList.Name = "lblDescriptorList";
            this.lblDescriptorList.StyleController = this.layoutControl1;
            // 
            // lblDescriptor
            // 
            resources.ApplyResources(this.lblDescriptor, "lblDescriptor");
            this.lblDescriptor.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDescriptor.Appearance.Font")));
            this.lblDescriptor.Appearance.Options.UseFont = true;
            this.lblDescriptor.Name = "lblDescriptor";
            this.lblDescriptor.StyleController = this.layoutControl1;
            // 
            // gridNominalTop
            // 
            resources.ApplyResources(this.gridNominalTop, "gridNominalTop");
            this.gridNominalTop.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridNominalTop.EmbeddedNavigator.AccessibleDescription");
            this.gridNominalTop.EmbeddedNavigator.AccessibleName = resources.GetString("gridNominalTop.EmbeddedNavigator.AccessibleName");
            this.gridNominalTop.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridNominalTop.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridNominalTop.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridNominalTop.EmbeddedNavigator.Anchor")));
            this.gridNominalTop.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridNominalTop.EmbeddedNavigator.BackgroundImage")));
            this.gridNominalTop.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridNominalTop.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridNominalTop.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridNominalTop.EmbeddedNavigator.ImeMode")));
            this.gridNominalTop.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridNominalTop.EmbeddedNavigator.MaximumSize")));
            this.gridNominalTop.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridNominalTop.EmbeddedNavigator.TextLocation")));
            this.gridNominalTop.EmbeddedNavigator.ToolTip = resources.GetString("gridNominalTop.EmbeddedNavigator.ToolTip");
            this.gridNominalTop.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridNominalTop.EmbeddedNavigator.ToolTipIconType")));
            this.gridNominalTop.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridNominalTop.EmbeddedNavigator.ToolTipTitle");
            this.gridNominalTop.MainView = this.gridView7;
            this.gridNominalTop.Name = "gridNominalTop";
            this.gridNominalTop.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            // 
            // gridView7
            // 
            this.gridView7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.gridView7, "gridView7");
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView7.GridControl = this.gridNominalTop;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.Editable = false;
            this.gridView7.OptionsBehavior.ReadOnly = true;
            this.gridView7.OptionsView.ShowColumnHeaders = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.gridView7.OptionsView.ShowIndicator = false;
            this.gridView7.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn1.AppearanceCell.Font")));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Caption";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn2.AppearanceCell.Font")));
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "Value";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridNominalMid
            // 
            resources.ApplyResources(this.gridNominalMid, "gridNominalMid");
            this.gridNominalMid.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridNominalMid.EmbeddedNavigator.AccessibleDescription");
            this.gridNominalMid.EmbeddedNavigator.AccessibleName = resources.GetString("gridNominalMid.EmbeddedNavigator.AccessibleName");
            this.gridNominalMid.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridNominalMid.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridNominalMid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridNominalMid.EmbeddedNavigator.Anchor")));
            this.gridNominalMid.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridNominalMid.EmbeddedNavigator.BackgroundImage")));
            this.gridNominalMid.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridNominalMid.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridNominalMid.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridNominalMid.EmbeddedNavigator.ImeMode")));
            this.gridNominalMid.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridNominalMid.EmbeddedNavigator.MaximumSize")));
            this.gridNominalMid.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridNominalMid.EmbeddedNavigator.TextLocation")));
            this.gridNominalMid.EmbeddedNavigator.ToolTip = resources.GetString("gridNominalMid.EmbeddedNavigator.ToolTip");
            this.gridNominalMid.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridNominalMid.EmbeddedNavigator.ToolTipIconType")));
            this.gridNominalMid.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridNominalMid.EmbeddedNavigator.ToolTipTitle");
            this.gridNominalMid.MainView = this.gridView6;
            this.gridNominalMid.Name = "gridNominalMid";
            this.gridNominalMid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            // 
            // gridView6
            // 
            resources.ApplyResources(this.gridView6, "gridView6");
            this.gridView6.GridControl = this.gridNominalMid;
            this.gridView6.Name = "gridView6";
            // 
            // gridStatusBottomRight
            // 
            resources.ApplyResources(this.gridStatusBottomRight, "gridStatusBottomRight");
            this.gridStatusBottomRight.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridStatusBottomRight.EmbeddedNavigator.AccessibleDescription");
            this.gridStatusBottomRight.EmbeddedNavigator.AccessibleName = resources.GetString("gridStatusBottomRight.EmbeddedNavigator.AccessibleName");
            this.gridStatusBottomRight.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridStatusBottomRight.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridStatusBottomRight.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridStatusBottomRight.EmbeddedNavigator.Anchor")));
            this.gridStatusBottomRight.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridStatusBottomRight.EmbeddedNavigator.BackgroundImage")));
            this.gridStatusBottomRight.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridStatusBottomRight.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridStatusBottomRight.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridStatusBottomRight.EmbeddedNavigator.ImeMode")));
            this.gridStatusBottomRight.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridStatusBottomRight.EmbeddedNavigator.MaximumSize")));
            this.gridStatusBottomRight.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridStatusBottomRight.EmbeddedNavigator.TextLocation")));
            this.gridStatusBottomRight.EmbeddedNavigator.ToolTip = resources.GetString("gridStatusBottomRight.EmbeddedNavigator.ToolTip");
            this.gridStatusBottomRight.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridStatusBottomRight.EmbeddedNavigator.ToolTipIconType")));
            this.gridStatusBottomRight.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridStatusBottomRight.EmbeddedNavigator.ToolTipTitle");
            this.gridStatusBottomRight.MainView = this.gridView4;
            this.gridStatusBottomRight.Name = "gridStatusBottomRight";
            this.gridStatusBottomRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            resources.ApplyResources(this.gridView4, "gridView4");
            this.gridView4.GridControl = this.gridStatusBottomRight;
            this.gridView4.Name = "gridView4";
            // 
            // gridStatusMidRight
            // 
            resources.ApplyResources(this.gridStatusMidRight, "gridStatusMidRight");
            this.gridStatusMidRight.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridStatusMidRight.EmbeddedNavigator.AccessibleDescription");
            this.gridStatusMidRight.EmbeddedNavigator.AccessibleName = resources.GetString("gridStatusMidRight.EmbeddedNavigator.AccessibleName");
            this.gridStatusMidRight.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridStatusMidRight.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridStatusMidRight.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridStatusMidRight.EmbeddedNavigator.Anchor")));
            this.gridStatusMidRight.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridStatusMidRight.EmbeddedNavigator.BackgroundImage")));
            this.gridStatusMidRight.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridStatusMidRight.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridStatusMidRight.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridStatusMidRight.EmbeddedNavigator.ImeMode")));
            this.gridStatusMidRight.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridStatusMidRight.EmbeddedNavigator.MaximumSize")));
            this.gridStatusMidRight.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridStatusMidRight.EmbeddedNavigator.TextLocation")));
            this.gridStatusMidRight.EmbeddedNavigator.ToolTip = resources.GetString("gridStatusMidRight.EmbeddedNavigator.ToolTip");
            this.gridStatusMidRight.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridStatusMidRight.EmbeddedNavigator.ToolTipIconType")));
            this.gridStatusMidRight.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridStatusMidRight.EmbeddedNavigator.ToolTipTitle");
            this.gridStatusMidRight.MainView = this.gridView2;
            this.gridStatusMidRight.Name = "gridStatusMidRight";
            this.gridStatusMidRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            resources.ApplyResources(this.gridView2, "gridView2");
            this.gridView2.GridControl = this.gridStatusMidRight;
            this.gridView2.Name = "gridView2";
            // 
            // gridStatusBottomLeft
            // 
            resources.ApplyResources(this.gridStatusBottomLeft, "gridStatusBottomLeft");
            this.gridStatusBottomLeft.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridStatusBottomLeft.EmbeddedNavigator.AccessibleDescription");
            this.gridStatusBottomLeft.EmbeddedNavigator.AccessibleName = resources.GetString("gridStatusBottomLeft.EmbeddedNavigator.AccessibleName");
            this.gridStatusBottomLeft.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridStatusBottomLeft.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridStatusBottomLeft.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridStatusBottomLeft.EmbeddedNavigator.Anchor")));
            this.gridStatusBottomLeft.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridStatusBottomLeft.EmbeddedNavigator.BackgroundImage")));
            this.gridStatusBottomLeft.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridStatusBottomLeft.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridStatusBottomLeft.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridStatusBottomLeft.EmbeddedNavigator.ImeMode")));
            this.gridStatusBottomLeft.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridStatusBottomLeft.EmbeddedNavigator.MaximumSize")));
            this.gridStatusBottomLeft.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridStatusBottomLeft.EmbeddedNavigator.TextLocation")));
            this.gridStatusBottomLeft.EmbeddedNavigator.ToolTip = resources.GetString("gridStatusBottomLeft.EmbeddedNavigator.ToolTip");
            this.gridStatusBottomLeft.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridStatusBottomLeft.EmbeddedNavigator.ToolTipIconType")));
            this.gridStatusBottomLeft.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridStatusBottomLeft.EmbeddedNavigator.ToolTipTitle");
            this.gridStatusBottomLeft.MainView = this.gridView5;
            this.gridStatusBottomLeft.Name = "gridStatusBottomLeft";
            this.gridStatusBottomLeft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            resources.ApplyResources(this.gridView5, "gridView5");
            this.gridView5.GridControl = this.gridStatusBottomLeft;
            this.gridView5.Name = "gridView5";
            // 
            // gridStatusMidLeft
            // 
            resources.ApplyResources(this.gridStatusMidLeft, "gridStatusMidLeft");
            this.gridStatusMidLeft.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridStatusMidLeft.EmbeddedNavigator.AccessibleDescription");
            this.gridStatusMidLeft.EmbeddedNavigator.AccessibleName = resources.GetString("gridStatusMidLeft.EmbeddedNavigator.AccessibleName");
            this.gridStatusMidLeft.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridStatusMidLeft.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridStatusMidLeft.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridStatusMidLeft.EmbeddedNavigator.Anchor")));
            this.gridStatusMidLeft.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridStatusMidLeft.EmbeddedNavigator.BackgroundImage")));
            this.gridStatusMidLeft.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridStatusMidLeft.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridStatusMidLeft.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridStatusMidLeft.EmbeddedNavigator.ImeMode")));
            this.gridStatusMidLeft.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridStatusMidLeft.EmbeddedNavigator.MaximumSize")));
            this.gridStatusMidLeft.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridStatusMidLeft.EmbeddedNavigator.TextLocation")));
            this.gridStatusMidLeft.EmbeddedNavigator.ToolTip = resources.GetString("gridStatusMidLeft.EmbeddedNavigator.ToolTip");
            this.gridStatusMidLeft.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridStatusMidLeft.EmbeddedNavigator.ToolTipIconType")));
            this.gridStatusMidLeft.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridStatusMidLeft.EmbeddedNavigator.ToolTipTitle");
            this.gridStatusMidLeft.MainView = this.gridView3;
            this.gridStatusMidLeft.Name = "gridStatusMidLeft";
            this.gridStatusMidLeft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            resources.ApplyResources(this.gridView3, "gridView3");
            this.gridView3.GridControl = this.gridStatusMidLeft;
            this.gridView3.Name = "gridView3";
            // 
            // gridNominalBottom
            // 
            resources.ApplyResources(this.gridNominalBottom, "gridNominalBottom");
            this.gridNominalBottom.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridNominalBottom.EmbeddedNavigator.AccessibleDescription");
            this.gridNominalBottom.EmbeddedNavigator.AccessibleName = resources.GetString("gridNominalBottom.EmbeddedNavigator.AccessibleName");
            this.gridNominalBottom.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridNominalBottom.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridNominalBottom.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridNominalBottom.EmbeddedNavigator.Anchor")));
            this.gridNominalBottom.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridNominalBottom.EmbeddedNavigator.BackgroundImage")));
            this.gridNominalBottom.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridNominalBottom.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridNominalBottom.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridNominalBottom.EmbeddedNavigator.ImeMode")));
            this.gridNominalBottom.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridNominalBottom.EmbeddedNavigator.MaximumSize")));
            this.gridNominalBottom.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridNominalBottom.EmbeddedNavigator.TextLocation")));
            this.gridNominalBottom.EmbeddedNavigator.ToolTip = resources.GetString("gridNominalBottom.EmbeddedNavigator.ToolTip");
            this.gridNominalBottom.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridNominalBottom.EmbeddedNavigator.ToolTipIconType")));
            this.gridNominalBottom.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridNominalBottom.EmbeddedNavigator.ToolTipTitle");
            this.gridNominalBottom.MainView = this.gridView1;
            this.gridNominalBottom.Name = "gridNominalBottom";
            this.gridNominalBottom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.GridControl = this.gridNominalBottom;
            this.gridView1.Name = "gridView1";
            // 
            // lblNominalDataCaption
            // 
            resources.ApplyResources(this.lblNominalDataCaption, "lblNominalDataCaption");
            this.lblNominalDataCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblNominalDataCaption.Appearance.Font")));
            this.lblNominalDataCaption.Appearance.Options.UseFont = true;
            this.lblNominalDataCaption.Name = "lblNominalDataCaption";
            this.lblNominalDataCaption.StyleController = this.layoutControl1;
            // 
            // statusSegmentedControl1
            // 
            resources.ApplyResources(this.statusSegmentedControl1, "statusSegmentedControl1");
            this.statusSegmentedControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.statusSegmentedControl1.Appearance.Options.UseBackColor = true;
            this.statusSegmentedControl1.FirstSegmentImage = null;
            this.statusSegmentedControl1.FourthSegmentImage = null;
            this.statusSegmentedControl1.Name = "statusSegmentedControl1";
            this.statusSegmentedControl1.SecondSegmentImage = ((System.Drawing.Image)(resources.GetObject("statusSegmentedControl1.SecondSegmentImage")));
            this.statusSegmentedControl1.ShowThirdSegment = true;
            this.statusSegmentedControl1.ThirdSegmentImage = null;
            // 
            // lblStatusCaption
            // 
            resources.ApplyResources(this.lblStatusCaption, "lblStatusCaption");
            this.lblStatusCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblStatusCaption.Appearance.Font")));
            this.lblStatusCaption.Appearance.Options.UseFont = true;
            this.lblStatusCaption.Name = "lblStatusCaption";
            this.lblStatusCaption.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.leftGroup,
            this.rightGroup,
            this.emptySpaceLeft,
            this.emptySpaceRight});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1336, 1063);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // leftGroup
            // 
            this.leftGroup.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.leftGroup.AppearanceGroup.Options.UseBackColor = true;
            this.leftGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.leftGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.nominalDataGroup});
            this.leftGroup.Location = new System.Drawing.Point(15, 0);
            this.leftGroup.Name = "leftGroup";
            this.leftGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.leftGroup.Size = new System.Drawing.Size(559, 1043);
            this.leftGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(30, 15, 30, 30);
            this.leftGroup.TextVisible = false;
            // 
            // nominalDataGroup
            // 
            this.nominalDataGroup.GroupBordersVisible = false;
            this.nominalDataGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.simpleSeparator2,
            this.layoutNominalDataBottom,
            this.layoutNominalDataTop,
            this.simpleSeparator3,
            this.layoutNominalDataMid,
            this.simpleSeparator4});
            this.nominalDataGroup.Location = new System.Drawing.Point(0, 0);
            this.nominalDataGroup.Name = "nominalDataGroup";
            this.nominalDataGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.nominalDataGroup.Size = new System.Drawing.Size(512, 981);
            this.nominalDataGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.lblNominalDataCaption;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(16, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.layoutControlItem1.Size = new System.Drawing.Size(512, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 30);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(512, 1);
            // 
            // layoutNominalDataBottom
            // 
            resources.ApplyResources(this.layoutNominalDataBottom, "layoutNominalDataBottom");
            this.layoutNominalDataBottom.Control = this.gridNominalBottom;
            this.layoutNominalDataBottom.Location = new System.Drawing.Point(0, 622);
            this.layoutNominalDataBottom.Name = "layoutNominalDataBottom";
            this.layoutNominalDataBottom.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutNominalDataBottom.Size = new System.Drawing.Size(512, 359);
            this.layoutNominalDataBottom.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutNominalDataBottom.TextSize = new System.Drawing.Size(167, 15);
            // 
            // layoutNominalDataTop
            // 
            resources.ApplyResources(this.layoutNominalDataTop, "layoutNominalDataTop");
            this.layoutNominalDataTop.Control = this.gridNominalTop;
            this.layoutNominalDataTop.Location = new System.Drawing.Point(0, 31);
            this.layoutNominalDataTop.Name = "layoutNominalDataTop";
            this.layoutNominalDataTop.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutNominalDataTop.Size = new System.Drawing.Size(512, 425);
            this.layoutNominalDataTop.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutNominalDataTop.TextSize = new System.Drawing.Size(167, 15);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 456);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(512, 13);
            this.simpleSeparator3.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            // 
            // layoutNominalDataMid
            // 
            resources.ApplyResources(this.layoutNominalDataMid, "layoutNominalDataMid");
            this.layoutNominalDataMid.Control = this.gridNominalMid;
            this.layoutNominalDataMid.Location = new System.Drawing.Point(0, 469);
            this.layoutNominalDataMid.Name = "layoutNominalDataMid";
            this.layoutNominalDataMid.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutNominalDataMid.Size = new System.Drawing.Size(512, 140);
            this.layoutNominalDataMid.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutNominalDataMid.TextSize = new System.Drawing.Size(167, 15);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 609);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(512, 13);
            this.simpleSeparator4.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            // 
            // rightGroup
            // 
            this.rightGroup.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.rightGroup.AppearanceGroup.Options.UseBackColor = true;
            this.rightGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rightGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.statusGroup});
            this.rightGroup.Location = new System.Drawing.Point(574, 0);
            this.rightGroup.Name = "rightGroup";
            this.rightGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.rightGroup.Size = new System.Drawing.Size(727, 1043);
            this.rightGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(15, 30, 30, 30);
            this.rightGroup.TextVisible = false;
            // 
            // statusGroup
            // 
            this.statusGroup.GroupBordersVisible = false;
            this.statusGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleSeparator6,
            this.layoutControlItem3,
            this.layoutStatusTop,
            this.simpleSeparator5,
            this.simpleSeparator7,
            this.simpleSeparator1,
            this.layoutDescriptor,
            this.layoutControlItem9,
            this.layoutStatusMid,
            this.layoutStatusBottom});
            this.statusGroup.Location = new System.Drawing.Point(0, 0);
            this.statusGroup.Name = "statusGroup";
            this.statusGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.statusGroup.Size = new System.Drawing.Size(680, 981);
            this.statusGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 30);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(680, 7);
            this.simpleSeparator6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 6);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.lblStatusCaption;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(19, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(680, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutStatusTop
            // 
            resources.ApplyResources(this.layoutStatusTop, "layoutStatusTop");
            this.layoutStatusTop.Control = this.statusSegmentedControl1;
            this.layoutStatusTop.Location = new System.Drawing.Point(0, 37);
            this.layoutStatusTop.Name = "layoutStatusTop";
            this.layoutStatusTop.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutStatusTop.Size = new System.Drawing.Size(680, 279);
            this.layoutStatusTop.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatusTop.TextVisible = false;
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 316);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(680, 13);
            this.simpleSeparator5.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(0, 612);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(680, 13);
            this.simpleSeparator7.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 941);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(680, 13);
            this.simpleSeparator1.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            // 
            // layoutDescriptor
            // 
            this.layoutDescriptor.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutDescriptor.AppearanceItemCaption.Font")));
            this.layoutDescriptor.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutDescriptor, "layoutDescriptor");
            this.layoutDescriptor.Control = this.lblDescriptor;
            this.layoutDescriptor.Location = new System.Drawing.Point(0, 954);
            this.layoutDescriptor.Name = "layoutDescriptor";
            this.layoutDescriptor.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutDescriptor.Size = new System.Drawing.Size(523, 27);
            this.layoutDescriptor.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutDescriptor.TextSize = new System.Drawing.Size(108, 15);
            this.layoutDescriptor.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.lblDescriptorList;
            this.layoutControlItem9.Location = new System.Drawing.Point(523, 954);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(250, 27);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(250, 27);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlItem9.Size = new System.Drawing.Size(157, 27);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutStatusMid
            // 
            this.layoutStatusMid.GroupBordersVisible = false;
            this.layoutStatusMid.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutStatusMidRight});
            this.layoutStatusMid.Location = new System.Drawing.Point(0, 329);
            this.layoutStatusMid.Name = "layoutStatusMid";
            this.layoutStatusMid.Size = new System.Drawing.Size(680, 283);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.gridStatusMidLeft;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem4.Size = new System.Drawing.Size(334, 283);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutStatusMidRight
            // 
            resources.ApplyResources(this.layoutStatusMidRight, "layoutStatusMidRight");
            this.layoutStatusMidRight.Control = this.gridStatusMidRight;
            this.layoutStatusMidRight.Location = new System.Drawing.Point(334, 0);
            this.layoutStatusMidRight.Name = "layoutStatusMidRight";
            this.layoutStatusMidRight.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutStatusMidRight.Size = new System.Drawing.Size(346, 283);
            this.layoutStatusMidRight.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatusMidRight.TextVisible = false;
            // 
            // layoutStatusBottom
            // 
            this.layoutStatusBottom.GroupBordersVisible = false;
            this.layoutStatusBottom.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutStatusBottomRight,
            this.layoutControlItem11});
            this.layoutStatusBottom.Location = new System.Drawing.Point(0, 625);
            this.layoutStatusBottom.Name = "layoutStatusBottom";
            this.layoutStatusBottom.Size = new System.Drawing.Size(680, 316);
            // 
            // layoutStatusBottomRight
            // 
            resources.ApplyResources(this.layoutStatusBottomRight, "layoutStatusBottomRight");
            this.layoutStatusBottomRight.Control = this.gridStatusBottomRight;
            this.layoutStatusBottomRight.Location = new System.Drawing.Point(334, 0);
            this.layoutStatusBottomRight.Name = "layoutStatusBottomRight";
            this.layoutStatusBottomRight.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutStatusBottomRight.Size = new System.Drawing.Size(346, 316);
            this.layoutStatusBottomRight.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatusBottomRight.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.gridStatusBottomLeft;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem11.Size = new System.Drawing.Size(334, 316);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceLeft
            // 
            this.emptySpaceLeft.AllowHotTrack = false;
            this.emptySpaceLeft.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceLeft.Name = "emptySpaceLeft";
            this.emptySpaceLeft.Size = new System.Drawing.Size(15, 1043);
            this.emptySpaceLeft.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceRight
            // 
            this.emptySpaceRight.AllowHotTrack = false;
            this.emptySpaceRight.Location = new System.Drawing.Point(1301, 0);
            this.emptySpaceRight.Name = "emptySpaceRight";
            this.emptySpaceRight.Size = new System.Drawing.Size(15, 1043);
            this.emptySpaceRight.TextSize = new System.Drawing.Size(0, 0);
            // 
            // InformationView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "InformationView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridNominalTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNominalMid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusBottomRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusMidRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusBottomLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatusMidLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNominalBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nominalDataGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNominalDataBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNominalDataTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNominalDataMid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatusTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDescriptor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatusMid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatusMidRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatusBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatusBottomRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceRight)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
