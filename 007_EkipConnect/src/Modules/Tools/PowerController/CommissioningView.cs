/*
 * Builds the commissioning screen and wires it to a view-model. The screen has a side column with
 * a logo, an enable toggle and a configure link, a central load tile list with navigation buttons,
 * and a right-hand panel that hosts one of two configurator controls. Assigning ViewModel hands
 * its sub-view-models to the tile control and both configurators, then binds properties and
 * events. The configurator panel's visibility and content follow the view-model through one-way
 * bindings to this view's ConfiguratorVisible and ConfiguratorType properties. The selected load
 * is copied both ways between the tile control and the view-model, and a provider change refreshes
 * the bindings of this view and its three child controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Modules.Tools.LoadControl;

namespace EkipConnect.Modules.Tools.PowerController
{
    /// <summary>
    /// Child view for commissioning.
    /// </summary>
    public class CommissioningView : ChildView
    {
        #region Fields

        /// <summary>
        /// View-model.
        /// </summary>
        private CommissioningViewModel _viewModel;

        /// <summary>
        /// Whether the control event handlers have been attached.
        /// </summary>
        private bool _controlsBound;

        /// <summary>
        /// Header image - colorized dynamically.
        /// </summary>
        private Image imgLogo;

        /// <summary>
        /// Power controller configurator.
        /// </summary>
        private PowerControllerConfigurator powerControllerConfigurator = new PowerControllerConfigurator();

        /// <summary>
        /// Load configurator.
        /// </summary>
        private LoadConfigurator loadConfigurator = new LoadConfigurator();

        #endregion
        #region Designer fields

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LoadTilesControl loadTilesControl1;
        private SimpleButton btnMonitoring;
        private SimpleButton btnSaveProject;
        private SimpleButton btnTransfer;
        private SimpleButton btnStartOver;
        /// <summary>
        /// Hosts at most one configurator at a time, because loadControl clears it before adding;
        /// the ConfiguratorType getter relies on this by reading only Controls[0].
        /// </summary>
        private PanelControl panelControl1;
        private LabelControl lblMessage;
        private LabelControl labelCommissioning;
        private UxToggleSwitch toggleEnabled;
        private LabelControl lblTitle;
        private LabelControl labelConfigure;
        private LabelControl labelLogo;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutEnabled;
        private SimpleSeparator simpleSeparator1;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        /// <summary>
        /// Right-hand group around panelControl1. The designer sets it to LayoutVisibility.Never,
        /// so it stays hidden until the ConfiguratorVisible binding shows it.
        /// </summary>
        private LayoutControlGroup layoutGroupConfigurator;
        private LayoutControlItem layoutControlItem13;
        private SimpleSeparator simpleSeparator2;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem7;

        #endregion
        #region Construction

        /// <summary>
        /// Creates and initializes a new commissioning view.
        /// </summary>
        public CommissioningView()
        {
            // Must run before any ViewModel assignment, since onSetViewModel and bindView use
            // loadTilesControl1, layoutControl1 and the buttons created here.
            InitializeComponent();

            // Init images.
            initImages();
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets the view-model.
        /// </summary>
        public CommissioningViewModel ViewModel
        {
            get { return _viewModel; }
            // Every assignment of a non-null view-model rebinds, even when it is the same
            // instance. Assigning null stores null but returns early in onSetViewModel, so
            // existing bindings and handlers are left attached.
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        #endregion
        #region Methods

        #region Init
        
        /// <summary>
        /// Initializes images.
        /// </summary>
        private void initImages()
        {
            // Kept as the uncolored source. ApplyTheme passes it to ImageColorizer with each
            // theme's color, so every theme is derived from this image rather than from an earlier
            // colored result.
            imgLogo = ImageHelper.GetImageFromResources("Tools.PowerController.LightOn-64.png");
        }

        #endregion
        #region LoadTileControl
        
        /// <summary>
        /// Initializes load tile control.
        /// </summary>
        private void initLoadTileControl()
        {
            // Runs from OnLoad, not from the constructor, so the animation starts when the view is
            // loaded.
            loadTilesControl1.PlayAnimation();
        }

        #endregion
        #region ViewModel

        /// <summary>
        /// Handles view-model change.
        /// </summary>
        private void onSetViewModel()
        {
            // Nothing is bound without a view-model; a null assignment leaves the previous state
            // on screen.
            if (_viewModel == null)
                return;

            // Set child view model.
            setChildViewModels();

            // Bind view.
            bindView();
        }

        /// <summary>
        /// Sets child view-models.
        /// </summary>
        private void setChildViewModels()
        {
            // Child view-models are set before bindView, so the tile control already holds the
            // load collection when bindView assigns its SelectedLoad.
            loadTilesControl1.ViewModel = _viewModel.LoadCollection;
            loadConfigurator.ViewModel = _viewModel.LoadConfigurator;
            powerControllerConfigurator.ViewModel = _viewModel.GeneralParameters;
        }

        /// <summary>
        /// Binds view.
        /// </summary>
        private void bindView()
        {
            layoutControl1.UseLocalBindingContext = true;

            // Bind configurator visibility.
            DataBinder.SetBinding(this, "ConfiguratorVisible", _viewModel, "ConfiguratorVisible", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Bind configurator type.
            DataBinder.SetBinding(this, "ConfiguratorType", _viewModel, "ConfiguratorType", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Bind monitoring button.
            DataBinder.SetBinding(btnMonitoring, "Enabled", ViewModel, "CandidateValid", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Bind enabled.
            DataBinder.SetBinding(labelLogo, "Enabled", ViewModel, "Enabled", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Bind toggle.
            DataBinder.SetBinding(toggleEnabled, "EditValue", ViewModel, "Enabled", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Bind transfer button.
            DataBinder.SetBinding(btnTransfer, "Enabled", ViewModel, "CandidateValid", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // LoadTileControl -> ViewModel.
            loadTilesControl1.SelectedLoad = _viewModel.SelectedLoad;

            // ViewModel -> LoadTileControl.
            _viewModel.SelectedLoadChanged -= onSelectedLoadChanged;
            // Removing the handler before adding it keeps one subscription when the same
            // view-model instance is assigned again; the same pattern is used for ProviderChanged
            // below.
            _viewModel.SelectedLoadChanged += onSelectedLoadChanged;

            // View-model provider changed.
            ViewModel.ProviderChanged -= onProviderChanged;
            // onProviderChanged refreshes the data bindings after the view-model's provider
            // changes.
            ViewModel.ProviderChanged += onProviderChanged;

            // Control handlers read the current view-model, so they are attached only once.
            if (_controlsBound)
                return;
            // The lambdas below read the _viewModel field when they fire, not when they are
            // created. After a later ViewModel assignment they act on the new view-model, so they
            // are attached only on the first bind.
            _controlsBound = true;

            // The tile control's selection is copied into the view-model; the reverse direction
            // goes through onSelectedLoadChanged.
            loadTilesControl1.SelectedLoadChanged += (s, e) => { _viewModel.SelectedLoad = loadTilesControl1.SelectedLoad; };

            // Monitoring button.
            btnMonitoring.Click += (s, e) => _viewModel.NavigateTo("Monitoring");

            // Start-over button.
            btnStartOver.Click += (s, e) => _viewModel.NavigateTo("File");

            // Save project button.
            btnSaveProject.Click += (s, e) => _viewModel.SaveProject();

            // Transfer button.
            btnTransfer.Click += (s, e) => _viewModel.Transfer();

            // Load control add load.
            loadTilesControl1.AddClick += (s, e) => _viewModel.AddLoad();

            // Load control remove load.
            loadTilesControl1.RemoveClick += (s, e) => _viewModel.RemoveLoad(e.Load);

            // Load control load settings.
            loadTilesControl1.SettingsClick += (s, e) => _viewModel.ShowLoadSettings(e.Load);

            // Load control priority change.
            loadTilesControl1.PriorityChanged += (sourcePriority, targetPriority) => _viewModel.ChangeLoadPriority(sourcePriority, targetPriority);

            // Power controller settings.
            labelConfigure.Click += (s, e) => _viewModel.ShowPowerControllerConfigurator();

            // Power controller configurator close.
            powerControllerConfigurator.CloseClick += (s, e) => _viewModel.HideConfigurator();

            // Load configurator close.
            loadConfigurator.CloseClick += (s, e) => _viewModel.HideConfigurator();
        }

        /// <summary>
        /// Loads control to panel.
        /// </summary>
        private void loadControl(Control ctrl)
        {
            // Clear panel.
            panelControl1.Controls.Clear();

            // Configure control.
            if (ctrl != null)
            {
                // Fill docking lets the configurator take the whole panel. The panel was cleared
                // first, so this control becomes Controls[0].
                ctrl.Dock = DockStyle.Fill;

                // Add to panel.
                panelControl1.Controls.Add(ctrl);
            }
        }

        /// <summary>
        /// Handles view-model selected load change.
        /// </summary>
        private void onSelectedLoadChanged(object sender, EventArgs e)
        {
            // View-model to tile control: keeps the highlighted tile in step when the view-model
            // changes the selection itself.
            loadTilesControl1.SelectedLoad = _viewModel.SelectedLoad;
        }

        /// <summary>
        /// Handles view-model provider change.
        /// </summary>
        private void onProviderChanged(object sender, EventArgs e)
        {
            // Re-evaluates the bindings on this view and on each child control that received a
            // sub-view-model in setChildViewModels.
            DataBinder.UpdateBindings(this);
            DataBinder.UpdateBindings(loadConfigurator);
            DataBinder.UpdateBindings(loadTilesControl1);
            DataBinder.UpdateBindings(powerControllerConfigurator);
        }

        #endregion
        #region Implementation
        
        /// <inheritdoc/>
        public override void OnLoad()
        {
            // ChildView entry point; it only starts the tile animation, since binding happens when
            // ViewModel is set.
            initLoadTileControl();
        }

        /// <inheritdoc/>
        protected override void ApplyTheme(Theme theme)
        {
            // Apply theme for toggle.
            ThemeHelper.ApplyTheme(toggleEnabled, theme);

            // Background color for toggle panel.
            layoutControlGroup2.AppearanceGroup.BackColor = theme.SkinBackColor2;

            // Background color for power controller panel.
            layoutGroupConfigurator.AppearanceGroup.BackColor = theme.SkinBackColor;

            // Colorize logo label.
            labelLogo.ImageOptions.Image = ImageColorizer.GetColoredImage(imgLogo, theme.Color);

            // Theme power controller configurator edit.
            ThemeHelper.ApplyTheme(labelConfigure, theme, true);
        }

        #endregion
        #region Configurator

        /// <summary>
        /// Gets or sets value indicating whether the configurator is visible.
        /// </summary>
        public bool ConfiguratorVisible
        {
            // The getter reads Visible, while the setter writes Visibility through the DevExpress
            // converter, so a group whose parent is hidden can read false even after true was set.
            get { return layoutGroupConfigurator.Visible; }
            set { layoutGroupConfigurator.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value); }
        }

        /// <summary>
        /// Gets or sets value indicating which configurator is visible.
        /// </summary>
        public ConfiguratorType ConfiguratorType
        {
            // Derives the type from whichever control is in the panel. An empty panel gives None,
            // powerControllerConfigurator gives PowerController, loadConfigurator gives Load, and
            // any other control gives Unknown.
            get
            {
                // Get control.
                var ctrl = panelControl1.Controls.Count > 0 ? panelControl1.Controls[0] : null;

                if (ctrl == null)
                    return ConfiguratorType.None;
                else if (ctrl is PowerControllerConfigurator)
                    return ConfiguratorType.PowerController;
                else if (ctrl is LoadConfigurator)
                    return ConfiguratorType.Load;
                else
                    return ConfiguratorType.Unknown;
            }
            set
            {
                // Skips the work when the panel already holds the requested control, so a repeated
                // binding update does not clear it and add the same control again.
                if (ConfiguratorType == value)
                    return;

                // Unknown has no case, so setting it leaves the panel unchanged and the getter
                // keeps returning the previous type.
                switch (value)
                {
                    // None empties the panel; the visibility of the surrounding group is
                    // controlled separately by ConfiguratorVisible.
                    case ConfiguratorType.None:
                        {
                            // Clear panel.
                            loadControl(null);
                            break;
                        }

                    // The configurator instances are created once in the field initializers and
                    // reused, so the state they hold persists between switches.
                    case ConfiguratorType.PowerController:
                        {
                            // Load power controller.
                            loadControl(powerControllerConfigurator);
                            break;
                        }

                    case ConfiguratorType.Load:
                        {
                            // Load load configurator.
                            loadControl(loadConfigurator);
                            break;
                        }
                }
            }
        }

        #endregion
        #region Designer

        /// <inheritdoc/>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit dispose; base.Dispose still runs
            // in both cases so the control tree is torn down.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissioningView));
            ColumnDefinition columnDefinition1 = new ColumnDefinition();
            RowDefinition rowDefinition1 = new RowDefinition();
            RowDefinition rowDefinition2 = new RowDefinition();
            RowDefinition rowDefinition3 = new RowDefinition();
            ColumnDefinition columnDefinition2 = new ColumnDefinition();
            ColumnDefinition columnDefinition3 = new ColumnDefinition();
            ColumnDefinition columnDefinition4 = new ColumnDefinition();
            RowDefinition rowDefinition4 = new RowDefinition();
            RowDefinition rowDefinition5 = new RowDefinition();
            ColumnDefinition columnDefinition5 = new ColumnDefinition();
            ColumnDefinition columnDefinition6 = new ColumnDefinition();
            ColumnDefinition columnDefinition7 = new ColumnDefinition();
            ColumnDefinition columnDefinition8 = new ColumnDefinition();
            RowDefinition rowDefinition6 = new RowDefinition();
            layoutControl1 = new LayoutControl();
            btnTransfer = new SimpleButton();
            btnSaveProject = new SimpleButton();
            btnStartOver = new SimpleButton();
            loadTilesControl1 = new LoadTilesControl();
            btnMonitoring = new SimpleButton();
            panelControl1 = new PanelControl();
            lblMessage = new LabelControl();
            labelCommissioning = new LabelControl();
            toggleEnabled = new UxToggleSwitch();
            lblTitle = new LabelControl();
            labelConfigure = new LabelControl();
            labelLogo = new LabelControl();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlGroup3 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutEnabled = new LayoutControlItem();
            simpleSeparator1 = new SimpleSeparator();
            layoutControlGroup5 = new LayoutControlGroup();
            layoutControlGroup4 = new LayoutControlGroup();
            layoutControlItem8 = new LayoutControlItem();
            layoutControlItem11 = new LayoutControlItem();
            layoutControlItem18 = new LayoutControlItem();
            layoutControlItem19 = new LayoutControlItem();
            layoutControlGroup6 = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutGroupConfigurator = new LayoutControlGroup();
            layoutControlItem13 = new LayoutControlItem();
            simpleSeparator2 = new SimpleSeparator();
            emptySpaceItem3 = new EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)toggleEnabled.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutEnabled).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupConfigurator).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            SuspendLayout();

            // layoutControl1
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(btnTransfer);
            layoutControl1.Controls.Add(btnSaveProject);
            layoutControl1.Controls.Add(btnStartOver);
            layoutControl1.Controls.Add(loadTilesControl1);
            layoutControl1.Controls.Add(btnMonitoring);
            layoutControl1.Controls.Add(panelControl1);
            layoutControl1.Controls.Add(lblMessage);
            layoutControl1.Controls.Add(labelCommissioning);
            layoutControl1.Controls.Add(toggleEnabled);
            layoutControl1.Controls.Add(lblTitle);
            layoutControl1.Controls.Add(labelConfigure);
            layoutControl1.Controls.Add(labelLogo);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(568, 282, 924, 683);
            layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            layoutControl1.Root = layoutControlGroup1;

            // btnTransfer
            resources.ApplyResources(btnTransfer, "btnTransfer");
            btnTransfer.AllowFocus = false;
            btnTransfer.Appearance.Font = (Font)resources.GetObject("btnTransfer.Appearance.Font");
            btnTransfer.Appearance.Options.UseFont = true;
            btnTransfer.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            btnTransfer.ImageOptions.Image = (Image)resources.GetObject("btnTransfer.ImageOptions.Image");
            btnTransfer.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            btnTransfer.Name = "btnTransfer";
            btnTransfer.StyleController = layoutControl1;

            // btnSaveProject
            resources.ApplyResources(btnSaveProject, "btnSaveProject");
            btnSaveProject.AllowFocus = false;
            btnSaveProject.Appearance.Font = (Font)resources.GetObject("btnSaveProject.Appearance.Font");
            btnSaveProject.Appearance.Options.UseFont = true;
            btnSaveProject.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            btnSaveProject.ImageOptions.Image = (Image)resources.GetObject("btnSaveProject.ImageOptions.Image");
            btnSaveProject.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            btnSaveProject.Name = "btnSaveProject";
            btnSaveProject.StyleController = layoutControl1;

            // btnStartOver
            resources.ApplyResources(btnStartOver, "btnStartOver");
            btnStartOver.AllowFocus = false;
            btnStartOver.Appearance.Font = (Font)resources.GetObject("btnStartOver.Appearance.Font");
            btnStartOver.Appearance.Options.UseFont = true;
            btnStartOver.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            btnStartOver.ImageOptions.Image = (Image)resources.GetObject("btnStartOver.ImageOptions.Image");
            btnStartOver.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            btnStartOver.Name = "btnStartOver";
            btnStartOver.StyleController = layoutControl1;

            // loadTilesControl1
            resources.ApplyResources(loadTilesControl1, "loadTilesControl1");
            loadTilesControl1.Appearance.BackColor = Color.Transparent;
            loadTilesControl1.Appearance.Options.UseBackColor = true;
            loadTilesControl1.Name = "loadTilesControl1";
            loadTilesControl1.SelectedLoad = null;
            loadTilesControl1.ViewModel = null;

            // btnMonitoring
            resources.ApplyResources(btnMonitoring, "btnMonitoring");
            btnMonitoring.AllowFocus = false;
            btnMonitoring.Appearance.Font = (Font)resources.GetObject("btnMonitoring.Appearance.Font");
            btnMonitoring.Appearance.Options.UseFont = true;
            btnMonitoring.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            btnMonitoring.ImageOptions.Image = (Image)resources.GetObject("btnMonitoring.ImageOptions.Image");
            btnMonitoring.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            btnMonitoring.Name = "btnMonitoring";
            btnMonitoring.StyleController = layoutControl1;

            // panelControl1
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.Appearance.BackColor = Color.Transparent;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Name = "panelControl1";

            // lblMessage
            resources.ApplyResources(lblMessage, "lblMessage");
            lblMessage.Appearance.Font = (Font)resources.GetObject("lblMessage.Appearance.Font");
            lblMessage.Appearance.Options.UseFont = true;
            lblMessage.Name = "lblMessage";
            lblMessage.StyleController = layoutControl1;

            // labelCommissioning
            resources.ApplyResources(labelCommissioning, "labelCommissioning");
            labelCommissioning.Appearance.Font = (Font)resources.GetObject("labelCommissioning.Appearance.Font");
            labelCommissioning.Appearance.Options.UseFont = true;
            labelCommissioning.Name = "labelCommissioning";
            labelCommissioning.StyleController = layoutControl1;

            // toggleEnabled
            resources.ApplyResources(toggleEnabled, "toggleEnabled");
            toggleEnabled.AutoSizeInLayoutControl = true;
            toggleEnabled.Name = "toggleEnabled";
            toggleEnabled.Properties.Appearance.BackColor = Color.Transparent;
            toggleEnabled.Properties.Appearance.BackColor2 = (Color)resources.GetObject("toggleEnabled.Properties.Appearance.BackColor2");
            toggleEnabled.Properties.Appearance.Font = (Font)resources.GetObject("toggleEnabled.Properties.Appearance.Font");
            toggleEnabled.Properties.Appearance.Options.UseBackColor = true;
            toggleEnabled.Properties.Appearance.Options.UseFont = true;
            toggleEnabled.Properties.DragColor = Color.Gray;
            toggleEnabled.Properties.GlyphVerticalAlignment = (DevExpress.Utils.VertAlignment)resources.GetObject("toggleEnabled.Properties.GlyphVerticalAlignment");
            toggleEnabled.Properties.OffColor = Color.FromArgb(191, 191, 191);
            toggleEnabled.Properties.OffText = resources.GetString("toggleEnabled.Properties.OffText");
            toggleEnabled.Properties.OnColor = Color.FromArgb(0, 150, 224);
            toggleEnabled.Properties.OnText = resources.GetString("toggleEnabled.Properties.OnText");
            toggleEnabled.Properties.ThumbColor = Color.White;
            toggleEnabled.StyleController = layoutControl1;

            // lblTitle
            resources.ApplyResources(lblTitle, "lblTitle");
            lblTitle.Appearance.Font = (Font)resources.GetObject("lblTitle.Appearance.Font");
            lblTitle.Appearance.Options.UseFont = true;
            lblTitle.Appearance.Options.UseTextOptions = true;
            lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            lblTitle.Name = "lblTitle";
            lblTitle.StyleController = layoutControl1;

            // labelConfigure
            resources.ApplyResources(labelConfigure, "labelConfigure");
            labelConfigure.Appearance.Font = (Font)resources.GetObject("labelConfigure.Appearance.Font");
            labelConfigure.Appearance.Options.UseFont = true;
            labelConfigure.Appearance.Options.UseTextOptions = true;
            labelConfigure.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelConfigure.Name = "labelConfigure";
            labelConfigure.StyleController = layoutControl1;

            // labelLogo
            resources.ApplyResources(labelLogo, "labelLogo");
            labelLogo.Appearance.Image = (Image)resources.GetObject("labelLogo.Appearance.Image");
            labelLogo.Appearance.Options.UseImage = true;
            labelLogo.ImageOptions.Image = (Image)resources.GetObject("labelLogo.ImageOptions.Image");
            labelLogo.Name = "labelLogo";
            labelLogo.StyleController = layoutControl1;

            // layoutControlGroup1
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup2 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(1499, 778);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            layoutControlGroup1.TextVisible = false;

            // layoutControlGroup2
            layoutControlGroup2.AppearanceGroup.BackColor = Color.White;
            layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup3, simpleSeparator1, layoutControlGroup5, layoutGroupConfigurator, emptySpaceItem3 });
            layoutControlGroup2.Location = new Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new Size(1473, 752);
            layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);

            // layoutControlGroup3
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem5, layoutControlItem2, layoutEnabled });
            layoutControlGroup3.Location = new Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new Size(183, 288);
            layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 37);

            // layoutControlItem1
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = labelLogo;
            layoutControlItem1.FillControlToClientArea = false;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.MaxSize = new Size(163, 111);
            layoutControlItem1.MinSize = new Size(163, 111);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem1.Size = new Size(163, 111);
            layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;

            // layoutControlItem5
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.Control = labelConfigure;
            layoutControlItem5.Location = new Point(0, 194);
            layoutControlItem5.MaxSize = new Size(0, 37);
            layoutControlItem5.MinSize = new Size(16, 37);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(163, 37);
            layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;

            // layoutControlItem2
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = lblTitle;
            layoutControlItem2.Location = new Point(0, 111);
            layoutControlItem2.MaxSize = new Size(0, 62);
            layoutControlItem2.MinSize = new Size(19, 62);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(163, 62);
            layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;

            // layoutEnabled
            layoutEnabled.AppearanceItemCaption.Font = (Font)resources.GetObject("layoutEnabled.AppearanceItemCaption.Font");
            layoutEnabled.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(layoutEnabled, "layoutEnabled");
            layoutEnabled.Control = toggleEnabled;
            layoutEnabled.Location = new Point(0, 173);
            layoutEnabled.Name = "layoutEnabled";
            layoutEnabled.Size = new Size(163, 21);
            layoutEnabled.SizeConstraintsType = SizeConstraintsType.SupportHorzAlignment;
            layoutEnabled.TextSize = new Size(48, 12);

            // simpleSeparator1
            simpleSeparator1.AllowHotTrack = false;
            simpleSeparator1.Location = new Point(183, 0);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new Size(1, 752);

            // layoutControlGroup5
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup4, layoutControlItem19, layoutControlGroup6 });
            layoutControlGroup5.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup5.Location = new Point(184, 0);
            layoutControlGroup5.Name = "layoutControlGroup5";
            columnDefinition1.SizeType = SizeType.Percent;
            columnDefinition1.Width = 100d;
            layoutControlGroup5.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { columnDefinition1 });
            rowDefinition1.Height = 64d;
            rowDefinition1.SizeType = SizeType.Absolute;
            rowDefinition2.Height = 100d;
            rowDefinition2.SizeType = SizeType.Percent;
            rowDefinition3.Height = 40d;
            rowDefinition3.SizeType = SizeType.Absolute;
            layoutControlGroup5.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { rowDefinition1, rowDefinition2, rowDefinition3 });
            layoutControlGroup5.Size = new Size(891, 752);

            // layoutControlGroup4
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { layoutControlItem8, layoutControlItem11, layoutControlItem18 });
            layoutControlGroup4.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup4.Location = new Point(0, 0);
            layoutControlGroup4.Name = "layoutControlGroup4";
            columnDefinition2.SizeType = SizeType.Percent;
            columnDefinition2.Width = 100d;
            columnDefinition3.SizeType = SizeType.Absolute;
            columnDefinition3.Width = 10d;
            columnDefinition4.SizeType = SizeType.Absolute;
            columnDefinition4.Width = 172d;
            layoutControlGroup4.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { columnDefinition2, columnDefinition3, columnDefinition4 });
            rowDefinition4.Height = 40d;
            rowDefinition4.SizeType = SizeType.Absolute;
            rowDefinition5.Height = 100d;
            rowDefinition5.SizeType = SizeType.Percent;
            layoutControlGroup4.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { rowDefinition4, rowDefinition5 });
            layoutControlGroup4.Size = new Size(867, 64);

            // layoutControlItem8
            resources.ApplyResources(layoutControlItem8, "layoutControlItem8");
            layoutControlItem8.Control = labelCommissioning;
            layoutControlItem8.Location = new Point(0, 0);
            layoutControlItem8.MinSize = new Size(16, 19);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(685, 40);
            layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextVisible = false;

            // layoutControlItem11
            resources.ApplyResources(layoutControlItem11, "layoutControlItem11");
            layoutControlItem11.Control = lblMessage;
            layoutControlItem11.Location = new Point(0, 40);
            layoutControlItem11.MinSize = new Size(15, 19);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem11.Size = new Size(685, 24);
            layoutControlItem11.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem11.TextSize = new Size(0, 0);
            layoutControlItem11.TextVisible = false;

            // layoutControlItem18
            resources.ApplyResources(layoutControlItem18, "layoutControlItem18");
            layoutControlItem18.Control = btnMonitoring;
            layoutControlItem18.Location = new Point(695, 0);
            layoutControlItem18.MinSize = new Size(110, 40);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItem18.Size = new Size(172, 40);
            layoutControlItem18.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem18.TextSize = new Size(0, 0);
            layoutControlItem18.TextVisible = false;

            // layoutControlItem19
            resources.ApplyResources(layoutControlItem19, "layoutControlItem19");
            layoutControlItem19.Control = loadTilesControl1;
            layoutControlItem19.Location = new Point(0, 64);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem19.Size = new Size(867, 624);
            layoutControlItem19.TextSize = new Size(0, 0);
            layoutControlItem19.TextVisible = false;

            // layoutControlGroup6
            layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3, layoutControlItem4, layoutControlItem7 });
            layoutControlGroup6.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup6.Location = new Point(0, 688);
            layoutControlGroup6.Name = "layoutControlGroup6";
            columnDefinition5.SizeType = SizeType.Absolute;
            columnDefinition5.Width = 172d;
            columnDefinition6.SizeType = SizeType.Percent;
            columnDefinition6.Width = 100d;
            columnDefinition7.SizeType = SizeType.Absolute;
            columnDefinition7.Width = 172d;
            columnDefinition8.SizeType = SizeType.Absolute;
            columnDefinition8.Width = 172d;
            layoutControlGroup6.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { columnDefinition5, columnDefinition6, columnDefinition7, columnDefinition8 });
            rowDefinition6.Height = 100d;
            rowDefinition6.SizeType = SizeType.Percent;
            layoutControlGroup6.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { rowDefinition6 });
            layoutControlGroup6.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlGroup6.Size = new Size(867, 40);

            // layoutControlItem3
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control = btnStartOver;
            layoutControlItem3.Location = new Point(0, 0);
            layoutControlItem3.MinSize = new Size(99, 32);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(172, 40);
            layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;

            // layoutControlItem4
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Control = btnSaveProject;
            layoutControlItem4.Location = new Point(523, 0);
            layoutControlItem4.MinSize = new Size(113, 32);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItem4.Size = new Size(172, 40);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;

            // layoutControlItem7
            resources.ApplyResources(layoutControlItem7, "layoutControlItem7");
            layoutControlItem7.Control = btnTransfer;
            layoutControlItem7.Location = new Point(695, 0);
            layoutControlItem7.MinSize = new Size(87, 32);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.OptionsTableLayoutItem.ColumnIndex = 3;
            layoutControlItem7.Size = new Size(172, 40);
            layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;

            // layoutGroupConfigurator
            layoutGroupConfigurator.AppearanceGroup.BackColor = Color.FromArgb(240, 240, 240);
            layoutGroupConfigurator.AppearanceGroup.Options.UseBackColor = true;
            layoutGroupConfigurator.GroupBordersVisible = false;
            layoutGroupConfigurator.Items.AddRange(new BaseLayoutItem[] { layoutControlItem13, simpleSeparator2 });
            layoutGroupConfigurator.Location = new Point(1075, 0);
            layoutGroupConfigurator.Name = "item0";
            layoutGroupConfigurator.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupConfigurator.Size = new Size(398, 752);
            layoutGroupConfigurator.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupConfigurator.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // layoutControlItem13
            resources.ApplyResources(layoutControlItem13, "layoutControlItem13");
            layoutControlItem13.Control = panelControl1;
            layoutControlItem13.Location = new Point(1, 0);
            layoutControlItem13.MaxSize = new Size(397, 0);
            layoutControlItem13.MinSize = new Size(397, 6);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new Size(397, 752);
            layoutControlItem13.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem13.TextSize = new Size(0, 0);
            layoutControlItem13.TextVisible = false;

            // simpleSeparator2
            simpleSeparator2.AllowHotTrack = false;
            simpleSeparator2.Location = new Point(0, 0);
            simpleSeparator2.Name = "simpleSeparator2";
            simpleSeparator2.Size = new Size(1, 752);

            // emptySpaceItem3
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new Point(0, 288);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(183, 464);
            emptySpaceItem3.TextSize = new Size(0, 0);

            // CommissioningView
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "CommissioningView";
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)toggleEnabled.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutEnabled).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupConfigurator).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
