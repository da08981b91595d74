/*
 * Hosts a single test screen: a header with back, open and save buttons, a two-tile strip, a main
 * panel that shows one child view at a time, and a start button. Assigning ViewModel creates the
 * child views, picking the DC or AC signals view by IsDc and adding the harmonics view. It then
 * hands each child its sub-view-model and wires bindings and button clicks to the view model.
 * SelectedIndex is the shared hub: the tile strip and the two-way binding both set it. Each change
 * syncs the strip, swaps the panel content with a push animation and raises SelectedIndexChanged.
 * loadChildView reads _childViews, so the view model has to be assigned before the selection first
 * changes.
 */
using System;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.Testing
{
    public class SingleTestView : TestChildView
    {
        private SingleTestViewModel _viewModel;
        /// <summary>
        /// Indexed by SelectedIndex in tile order: entry 0 is the signals view (AC or DC) and entry
        /// 1 is the harmonics view.
        /// </summary>
        private TestChildView[] _childViews;
        private AcSignalsView _signalsView;
        private DcSignalsView _dcSignalsView;
        private HarmonicsView _harmonicsView;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private StripTileBar tileBar1;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarMainGroup;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemSignals;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemHarmonics;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private SimpleButton btnStart;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem5;
        private TransitionManager transitionManager1;
        private PanelControl panelControlTop;
        private LayoutControl layoutControl2;
        private LabelControl lblInfo;
        private WindowsUIButtonPanel windowsUIButtonPanel1;
        private LabelControl lblCaption;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private WindowsUIButtonPanel windowsUIButtonPanel2;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// -1 means nothing is selected yet.
        /// </summary>
        private int _selectedIndex = -1;
        /// <summary>
        /// Index of the child view currently placed in panelMain, or -1 when none is. It also sets
        /// the slide direction of the next transition.
        /// </summary>
        private int _previousIndex = -1;

        public SingleTestView()
        {
            InitializeComponent();
            initHandlers();
        }

        public SingleTestViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Assigning the same instance again does nothing. Each different non-null model
                // rebuilds the child views and runs bindView again.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private TileItemCollection _tileItems => tileBarMainGroup.Items;

        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                // Stops the tile strip event and the two-way binding from echoing the same value
                // back into another full update.
                if (value != _selectedIndex)
                {
                    _selectedIndex = value;
                    onSelectedIndexChanged();
                }
            }
        }

        public bool ShowHarmonics
        {
            get => tileBarItemHarmonics.Visible;
            set => tileBarItemHarmonics.Visible = value;
        }

        public event EventHandler SelectedIndexChanged;

        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(tileBar1, theme.SkinBackColor, theme.SkinForeColor, theme.SkinBackColor, theme.SkinForeColor, theme.SkinBackColor, theme.SkinForeColor,
                theme.SkinBackColor, theme.SkinForeColor, System.Drawing.Color.Transparent);
            tileBar1.StripColor = theme.Color;

            windowsUIButtonPanel1.AppearanceButton.Hovered.ForeColor = theme.Color;
            windowsUIButtonPanel1.AppearanceButton.Pressed.BackColor = windowsUIButtonPanel1.AppearanceButton.Pressed.ForeColor =
                ColorHelper.Blend(theme.Color, System.Drawing.Color.White, 0.2);

            windowsUIButtonPanel2.AppearanceButton.Hovered.ForeColor = theme.Color;
            windowsUIButtonPanel2.AppearanceButton.Pressed.BackColor = windowsUIButtonPanel2.AppearanceButton.Pressed.ForeColor =
                ColorHelper.Blend(theme.Color, System.Drawing.Color.White, 0.2);

            ThemeHelper.ApplyTheme(btnStart, theme, false);
        }

        private void initHandlers()
        {
            // IndexOf gives -1 when no tile is selected. That clears the panel without loading a
            // new view.
            tileBar1.SelectedItemChanged += (s, e) => SelectedIndex = _tileItems.IndexOf(tileBar1.SelectedItem);
        }

        /// <summary>
        /// The strip is synced first and the panel swapped next, so listeners see a consistent view
        /// when the event fires.
        /// </summary>
        private void onSelectedIndexChanged()
        {
            updateTileBar();
            updateChildView();
            riseSelectedIndexChanged();
        }

        private void updateTileBar()
        {
            // Skips -1 and out-of-range values. The IndexOf check avoids setting SelectedItem to
            // the tile already selected, which would raise SelectedItemChanged again.
            if (SelectedIndex >= 0 &&
                SelectedIndex < _tileItems.Count &&
                SelectedIndex != _tileItems.IndexOf(tileBar1.SelectedItem))
            {
                tileBar1.SelectedItem = _tileItems[SelectedIndex];
            }
        }

        private void updateChildView()
        {
            loadChildView(SelectedIndex);
        }

        private void riseSelectedIndexChanged()
        {
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private void onSetViewModel()
        {
            // A null model leaves the earlier child views and bindings in place.
            if (_viewModel == null) return;

            initChildViews();
            setChildViewModel();

            bindView();
        }

        private void initChildViews()
        {
            _signalsView = new AcSignalsView();
            _signalsView.Shown += (s, e) => _signalsView.RefreshData();

            _dcSignalsView = new DcSignalsView();
            _dcSignalsView.Shown += (s, e) => _dcSignalsView.RefreshData();

            _harmonicsView = new HarmonicsView();
            _harmonicsView.Shown += (s, e) => _harmonicsView.RefreshData();

            // Both signals views are always created and both get the same SignalsViewModel. Only
            // the one chosen here can ever be shown; for example, an IsDc test shows DcSignalsView
            // at index 0.
            if (_viewModel.IsDc)
                _childViews = new TestChildView[] { _dcSignalsView, _harmonicsView };
            else
                _childViews = new TestChildView[] { _signalsView, _harmonicsView };
        }

        private void setChildViewModel()
        {
            _signalsView.ViewModel = _viewModel.SignalsViewModel;
            _dcSignalsView.ViewModel = _viewModel.SignalsViewModel;
            _harmonicsView.ViewModel = _viewModel.HarmonicsViewModel;
        }

        private void bindView()
        {
            layoutControl1.UseLocalBindingContext = layoutControl2.UseLocalBindingContext = true;

            DataBinder.SetBinding(this, nameof(ShowHarmonics), _viewModel, nameof(_viewModel.ShowHarmonics), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            // Two-way: a tile click pushes the index into the view model, and a view-model change
            // drives the tile strip through the SelectedIndex setter.
            DataBinder.SetBinding(this, nameof(SelectedIndex), _viewModel, nameof(_viewModel.SelectedIndex), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(lblCaption, nameof(lblCaption.Text), _viewModel, nameof(_viewModel.Title), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            windowsUIButtonPanel2.ButtonClick += (s, e) =>
            {
                // Buttons are told apart by the string Tag loaded from resources, not by their
                // position in the panel.
                if ((string)e.Button.Properties.Tag == "btnTagBack")
                    _viewModel.NavigateTo("TestMain");
            };

            windowsUIButtonPanel1.ButtonClick += (s, e) =>
            {
                if ((string)e.Button.Properties.Tag == "btnTagOpen")
                    _viewModel.OpenTest();

                if ((string)e.Button.Properties.Tag == "btnTagSave")
                    _viewModel.SaveTest();
            };

            btnStart.Click += (s, e) =>
                _viewModel.StartTest();
        }

        private void loadChildView(int index)
        {
            // Looks up the push transition set up for panelMain in InitializeComponent. The cast
            // depends on that transition type staying a PushTransition.
            var transition = transitionManager1.Transitions[panelMain];
            var pushTransitionType = (PushTransition)transition.TransitionType;
            // Going to a higher index slides in from the right, otherwise from the left. For
            // example, -1 to 0 or 0 to 1 comes from the right, and 1 to 0 comes from the left.
            pushTransitionType.Parameters.EffectOptions = index > _previousIndex ? PushEffectOptions.FromRight : PushEffectOptions.FromLeft;
            // The transition starts before the controls are swapped and ends after, so the
            // animation runs from the old content to the new.
            transitionManager1.StartTransition(panelMain);

            if (_previousIndex >= 0 && _previousIndex < _childViews.Length)
            {
                var previousView = _childViews[_previousIndex];
                // Removes the old view from the panel without disposing it, so it can be shown
                // again on a later switch.
                panelMain.Controls.Clear();

                // Loaded is toggled together with panel membership: false on removal, true once
                // the view is added.
                previousView.Loaded = false;
            }

            if (index >= 0 && index < _childViews.Length)
            {
                var selectedView = _childViews[index];
                selectedView.Dock = DockStyle.Fill;

                panelMain.Controls.Add(selectedView);

                selectedView.Loaded = true;
            }

            // Recorded even for an out-of-range index, so the next call skips the unload step.
            _previousIndex = index;
            transitionManager1.EndTransition();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                // The child views are disposed here because at most one of them sits in the
                // control tree at a time.
                _signalsView?.Dispose();
                _dcSignalsView?.Dispose();
                _harmonicsView?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SingleTestView));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition11 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition12 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition13 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition14 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            panelMain = new DevExpress.XtraEditors.PanelControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            panelControlTop = new DevExpress.XtraEditors.PanelControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            windowsUIButtonPanel2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            lblInfo = new DevExpress.XtraEditors.LabelControl();
            windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            lblCaption = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            btnStart = new DevExpress.XtraEditors.SimpleButton();
            tileBar1 = new StripTileBar();
            tileBarMainGroup = new DevExpress.XtraBars.Navigation.TileBarGroup();
            tileBarItemSignals = new DevExpress.XtraBars.Navigation.TileBarItem();
            tileBarItemHarmonics = new DevExpress.XtraBars.Navigation.TileBarItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            transitionManager1 = new DevExpress.Utils.Animation.TransitionManager(components);
            ((System.ComponentModel.ISupportInitialize)panelMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlTop).BeginInit();
            panelControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            SuspendLayout();
            // 
            // panelMain
            // 
            panelMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(panelMain, "panelMain");
            panelMain.Name = "panelMain";
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(panelControlTop);
            layoutControl1.Controls.Add(btnStart);
            layoutControl1.Controls.Add(panelMain);
            layoutControl1.Controls.Add(tileBar1);
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(777, 446, 650, 400);
            layoutControl1.Root = layoutControlGroup1;
            // 
            // panelControlTop
            // 
            panelControlTop.Appearance.BackColor = System.Drawing.Color.White;
            panelControlTop.Appearance.Options.UseBackColor = true;
            panelControlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlTop.Controls.Add(layoutControl2);
            resources.ApplyResources(panelControlTop, "panelControlTop");
            panelControlTop.Name = "panelControlTop";
            // 
            // layoutControl2
            // 
            layoutControl2.AllowCustomization = false;
            layoutControl2.Controls.Add(windowsUIButtonPanel2);
            layoutControl2.Controls.Add(lblInfo);
            layoutControl2.Controls.Add(windowsUIButtonPanel1);
            layoutControl2.Controls.Add(lblCaption);
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(403, 274, 650, 400);
            layoutControl2.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            layoutControl2.Root = layoutControlGroup4;
            // 
            // windowsUIButtonPanel2
            // 
            windowsUIButtonPanel2.AppearanceButton.Hovered.Font = (System.Drawing.Font)resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Hovered.Font");
            windowsUIButtonPanel2.AppearanceButton.Hovered.Options.UseFont = true;
            windowsUIButtonPanel2.AppearanceButton.Normal.Font = (System.Drawing.Font)resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Normal.Font");
            windowsUIButtonPanel2.AppearanceButton.Normal.Options.UseFont = true;
            windowsUIButtonPanel2.AppearanceButton.Pressed.Font = (System.Drawing.Font)resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Pressed.Font");
            windowsUIButtonPanel2.AppearanceButton.Pressed.Options.UseFont = true;
            resources.ApplyResources(windowsUIButtonImageOptions1, "windowsUIButtonImageOptions1");
            windowsUIButtonImageOptions1.Location = DevExpress.XtraBars.Docking2010.ImageLocation.BeforeText;
            windowsUIButtonPanel2.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel2.Buttons"), (bool)resources.GetObject("windowsUIButtonPanel2.Buttons1"), windowsUIButtonImageOptions1, (DevExpress.XtraBars.Docking2010.ButtonStyle)resources.GetObject("windowsUIButtonPanel2.Buttons2"), resources.GetString("windowsUIButtonPanel2.Buttons3"), (int)resources.GetObject("windowsUIButtonPanel2.Buttons4"), (bool)resources.GetObject("windowsUIButtonPanel2.Buttons5"), (DevExpress.Utils.SuperToolTip)resources.GetObject("windowsUIButtonPanel2.Buttons6"), (bool)resources.GetObject("windowsUIButtonPanel2.Buttons7"), (bool)resources.GetObject("windowsUIButtonPanel2.Buttons8"), (bool)resources.GetObject("windowsUIButtonPanel2.Buttons9"), resources.GetString("windowsUIButtonPanel2.Buttons10"), (int)resources.GetObject("windowsUIButtonPanel2.Buttons11"), (bool)resources.GetObject("windowsUIButtonPanel2.Buttons12"))});
            windowsUIButtonPanel2.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(windowsUIButtonPanel2, "windowsUIButtonPanel2");
            windowsUIButtonPanel2.Name = "windowsUIButtonPanel2";
            windowsUIButtonPanel2.UseButtonBackgroundImages = false;
            // 
            // lblInfo
            // 
            lblInfo.Appearance.Font = (System.Drawing.Font)resources.GetObject("lblInfo.Appearance.Font");
            lblInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 155, 155);
            lblInfo.Appearance.Options.UseFont = true;
            lblInfo.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(lblInfo, "lblInfo");
            lblInfo.Name = "lblInfo";
            lblInfo.StyleController = layoutControl2;
            // 
            // windowsUIButtonPanel1
            // 
            windowsUIButtonPanel1.AppearanceButton.Hovered.Font = (System.Drawing.Font)resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Hovered.Font");
            windowsUIButtonPanel1.AppearanceButton.Hovered.ForeColor = System.Drawing.Color.FromArgb(10, 174, 255);
            windowsUIButtonPanel1.AppearanceButton.Hovered.Options.UseFont = true;
            windowsUIButtonPanel1.AppearanceButton.Hovered.Options.UseForeColor = true;
            windowsUIButtonPanel1.AppearanceButton.Normal.Font = (System.Drawing.Font)resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Normal.Font");
            windowsUIButtonPanel1.AppearanceButton.Normal.Options.UseFont = true;
            windowsUIButtonPanel1.AppearanceButton.Pressed.Font = (System.Drawing.Font)resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Pressed.Font");
            windowsUIButtonPanel1.AppearanceButton.Pressed.Options.UseFont = true;
            windowsUIButtonPanel1.ButtonInterval = 20;
            resources.ApplyResources(windowsUIButtonImageOptions2, "windowsUIButtonImageOptions2");
            windowsUIButtonImageOptions2.Location = DevExpress.XtraBars.Docking2010.ImageLocation.BeforeText;
            resources.ApplyResources(windowsUIButtonImageOptions3, "windowsUIButtonImageOptions3");
            windowsUIButtonImageOptions3.Location = DevExpress.XtraBars.Docking2010.ImageLocation.BeforeText;
            windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons1"), windowsUIButtonImageOptions2, (DevExpress.XtraBars.Docking2010.ButtonStyle)resources.GetObject("windowsUIButtonPanel1.Buttons2"), resources.GetString("windowsUIButtonPanel1.Buttons3"), (int)resources.GetObject("windowsUIButtonPanel1.Buttons4"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons5"), (DevExpress.Utils.SuperToolTip)resources.GetObject("windowsUIButtonPanel1.Buttons6"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons7"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons8"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons9"), resources.GetString("windowsUIButtonPanel1.Buttons10"), (int)resources.GetObject("windowsUIButtonPanel1.Buttons11"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons12")),
                new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons13"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons14"), windowsUIButtonImageOptions3, (DevExpress.XtraBars.Docking2010.ButtonStyle)resources.GetObject("windowsUIButtonPanel1.Buttons15"), resources.GetString("windowsUIButtonPanel1.Buttons16"), (int)resources.GetObject("windowsUIButtonPanel1.Buttons17"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons18"), (DevExpress.Utils.SuperToolTip)resources.GetObject("windowsUIButtonPanel1.Buttons19"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons20"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons21"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons22"), resources.GetString("windowsUIButtonPanel1.Buttons23"), (int)resources.GetObject("windowsUIButtonPanel1.Buttons24"), (bool)resources.GetObject("windowsUIButtonPanel1.Buttons25"))});
            windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(windowsUIButtonPanel1, "windowsUIButtonPanel1");
            windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            windowsUIButtonPanel1.UseButtonBackgroundImages = false;
            // 
            // lblCaption
            // 
            lblCaption.AllowHtmlString = true;
            lblCaption.Appearance.Font = (System.Drawing.Font)resources.GetObject("lblCaption.Appearance.Font");
            lblCaption.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblCaption, "lblCaption");
            lblCaption.Name = "lblCaption";
            lblCaption.StyleController = layoutControl2;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem2,
                layoutControlItem4,
                layoutControlItem3,
                layoutControlItem7});
            layoutControlGroup4.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup4.Name = "Root";
            columnDefinition1.SizeType = SizeType.Percent;
            columnDefinition1.Width = 100D;
            layoutControlGroup4.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
                columnDefinition1});
            rowDefinition1.Height = 16D;
            rowDefinition1.SizeType = SizeType.Absolute;
            rowDefinition2.Height = 50D;
            rowDefinition2.SizeType = SizeType.Percent;
            rowDefinition3.Height = 32D;
            rowDefinition3.SizeType = SizeType.Absolute;
            rowDefinition4.Height = 24D;
            rowDefinition4.SizeType = SizeType.Absolute;
            rowDefinition5.Height = 50D;
            rowDefinition5.SizeType = SizeType.Percent;
            rowDefinition6.Height = 32D;
            rowDefinition6.SizeType = SizeType.Absolute;
            layoutControlGroup4.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
                rowDefinition1,
                rowDefinition2,
                rowDefinition3,
                rowDefinition4,
                rowDefinition5,
                rowDefinition6});
            layoutControlGroup4.Size = new System.Drawing.Size(951, 138);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = lblCaption;
            layoutControlItem2.Location = new System.Drawing.Point(0, 23);
            layoutControlItem2.MinSize = new System.Drawing.Size(28, 35);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItem2.Size = new System.Drawing.Size(931, 32);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = windowsUIButtonPanel1;
            layoutControlItem4.Location = new System.Drawing.Point(0, 86);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.OptionsTableLayoutItem.RowIndex = 5;
            layoutControlItem4.Size = new System.Drawing.Size(931, 32);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = lblInfo;
            layoutControlItem3.Location = new System.Drawing.Point(0, 55);
            layoutControlItem3.MinSize = new System.Drawing.Size(15, 19);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.OptionsTableLayoutItem.RowIndex = 3;
            layoutControlItem3.Size = new System.Drawing.Size(931, 24);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = windowsUIButtonPanel2;
            layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(931, 16);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // btnStart
            // 
            btnStart.Appearance.Font = (System.Drawing.Font)resources.GetObject("btnStart.Appearance.Font");
            btnStart.Appearance.Options.UseFont = true;
            btnStart.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnStart.ImageOptions.Image");
            btnStart.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnStart.ImageOptions.ImageToTextIndent = 10;
            resources.ApplyResources(btnStart, "btnStart");
            btnStart.Name = "btnStart";
            btnStart.StyleController = layoutControl1;
            // 
            // tileBar1
            // 
            tileBar1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            tileBar1.AllowSelectedItem = true;
            tileBar1.AppearanceItem.Normal.Font = (System.Drawing.Font)resources.GetObject("tileBar1.AppearanceItem.Normal.Font");
            tileBar1.AppearanceItem.Normal.Options.UseFont = true;
            tileBar1.AppearanceText.Options.UseFont = true;
            tileBar1.BackColor = System.Drawing.Color.Transparent;
            tileBar1.Cursor = Cursors.Default;
            tileBar1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileBar1.Groups.Add(tileBarMainGroup);
            tileBar1.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileBar1.ItemSize = 36;
            resources.ApplyResources(tileBar1, "tileBar1");
            tileBar1.MaxId = 4;
            tileBar1.Name = "tileBar1";
            tileBar1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            tileBar1.SelectedItem = tileBarItemSignals;
            tileBar1.SelectionColor = System.Drawing.Color.Transparent;
            tileBar1.ShowGroupText = false;
            tileBar1.StripAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Default;
            tileBar1.StripColor = System.Drawing.Color.FromArgb(98, 197, 255);
            tileBar1.WideTileWidth = 200;
            // 
            // tileBarMainGroup
            // 
            tileBarMainGroup.Items.Add(tileBarItemSignals);
            tileBarMainGroup.Items.Add(tileBarItemHarmonics);
            tileBarMainGroup.Name = "tileBarMainGroup";
            // 
            // tileBarItemSignals
            // 
            tileBarItemSignals.AppearanceItem.Normal.Font = (System.Drawing.Font)resources.GetObject("tileBarItemSignals.AppearanceItem.Normal.Font");
            tileBarItemSignals.AppearanceItem.Normal.Options.UseFont = true;
            tileBarItemSignals.BackgroundImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomOutside;
            tileBarItemSignals.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Appearance.Normal.Font = (System.Drawing.Font)resources.GetObject("resource.Font");
            tileItemElement1.Appearance.Normal.Options.UseFont = true;
            resources.ApplyResources(tileItemElement1, "tileItemElement1");
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileBarItemSignals.Elements.Add(tileItemElement1);
            tileBarItemSignals.Id = 0;
            tileBarItemSignals.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            tileBarItemSignals.Name = "tileBarItemSignals";
            tileBarItemSignals.Tag = "1";
            // 
            // tileBarItemHarmonics
            // 
            tileBarItemHarmonics.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            resources.ApplyResources(tileItemElement2, "tileItemElement2");
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileBarItemHarmonics.Elements.Add(tileItemElement2);
            tileBarItemHarmonics.Id = 1;
            tileBarItemHarmonics.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            tileBarItemHarmonics.Name = "tileBarItemHarmonics";
            tileBarItemHarmonics.Tag = "2";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlGroup5,
                layoutControlItem5,
                layoutControlGroup2,
                layoutControlGroup3});
            layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup1.Name = "Root";
            columnDefinition2.SizeType = SizeType.Percent;
            columnDefinition2.Width = 100D;
            layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
                columnDefinition2});
            rowDefinition7.Height = 140D;
            rowDefinition7.SizeType = SizeType.Absolute;
            rowDefinition8.Height = 10D;
            rowDefinition8.SizeType = SizeType.Absolute;
            rowDefinition9.Height = 36D;
            rowDefinition9.SizeType = SizeType.Absolute;
            rowDefinition10.Height = 10D;
            rowDefinition10.SizeType = SizeType.Absolute;
            rowDefinition11.Height = 100D;
            rowDefinition11.SizeType = SizeType.Percent;
            rowDefinition12.Height = 10D;
            rowDefinition12.SizeType = SizeType.Absolute;
            rowDefinition13.Height = 36D;
            rowDefinition13.SizeType = SizeType.Absolute;
            layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
                rowDefinition7,
                rowDefinition8,
                rowDefinition9,
                rowDefinition10,
                rowDefinition11,
                rowDefinition12,
                rowDefinition13});
            layoutControlGroup1.Size = new System.Drawing.Size(973, 568);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem9});
            layoutControlGroup5.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup5.Location = new System.Drawing.Point(0, 512);
            layoutControlGroup5.Name = "layoutControlGroup5";
            columnDefinition3.SizeType = SizeType.Percent;
            columnDefinition3.Width = 100D;
            columnDefinition4.SizeType = SizeType.Absolute;
            columnDefinition4.Width = 196D;
            layoutControlGroup5.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
                columnDefinition3,
                columnDefinition4});
            rowDefinition14.Height = 100D;
            rowDefinition14.SizeType = SizeType.Percent;
            layoutControlGroup5.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
                rowDefinition14});
            layoutControlGroup5.OptionsTableLayoutItem.RowIndex = 6;
            layoutControlGroup5.Size = new System.Drawing.Size(953, 36);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = btnStart;
            layoutControlItem9.Location = new System.Drawing.Point(757, 0);
            layoutControlItem9.MinSize = new System.Drawing.Size(77, 34);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem9.Size = new System.Drawing.Size(196, 36);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = tileBar1;
            layoutControlItem5.Location = new System.Drawing.Point(0, 150);
            layoutControlItem5.MaxSize = new System.Drawing.Size(0, 60);
            layoutControlItem5.MinSize = new System.Drawing.Size(104, 60);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItem5.Size = new System.Drawing.Size(953, 36);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(953, 140);
            layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = panelControlTop;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem1.Size = new System.Drawing.Size(951, 138);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem6});
            layoutControlGroup3.Location = new System.Drawing.Point(0, 196);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.OptionsTableLayoutItem.RowIndex = 4;
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup3.Size = new System.Drawing.Size(953, 306);
            layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = panelMain;
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem6.OptionsTableLayoutItem.RowIndex = 4;
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem6.Size = new System.Drawing.Size(951, 304);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // transitionManager1
            // 
            transitionManager1.ShowWaitingIndicator = false;
            transition1.Control = panelMain;
            transition1.EasingMode = DevExpress.Data.Utils.EasingMode.EaseOut;
            transition1.LineWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.RingWaitingIndicatorProperties.AnimationElementCount = 5;
            pushTransition1.Parameters.FrameCount = 200;
            pushTransition1.Parameters.FrameInterval = 10000;
            transition1.TransitionType = pushTransition1;
            transitionManager1.Transitions.Add(transition1);
            // 
            // SingleTestView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "SingleTestView";
            ((System.ComponentModel.ISupportInitialize)panelMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControlTop).EndInit();
            panelControlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ResumeLayout(false);
        }
    }
}
