/*
 * Shows a view model's configuration groups as expandable items split across two accordion
 * columns. Above them sit expand, collapse and a text filter, and below them a bar whose clicks
 * call Apply and Refresh. Assigning ViewModel drives everything: for a valid model it attaches an
 * information service, builds one accordion element with its own LayoutControl per group, fills
 * the layouts with LayoutBuilder or LayoutBuilder2 depending on whether Metadata is set, and binds
 * the controls. Four lists kept in group order tie each element to its layout root, so element
 * visibility can follow the groups inside it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraScheduler.Localization;
using EkipConnect.Helpers;
using EkipConnect.Modules.Controls.UserControls;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Information;
using static EkipConnect.Helpers.ImageHelper;
using static EkipConnect.Resources.Localization.SharedLocals;

namespace EkipConnect.Modules
{
    public class ConfigurationView : ModuleBase
    {
        /// <summary>
        /// Set only through ViewModel; the event lambdas read this field when they run, so they
        /// always reach the model assigned most recently.
        /// </summary>
        private ConfigurationViewModelBase _viewModel;

        public ConfigurationView()
        {
            InitializeComponent();
            // These two calls use the designer-created fields, so they must follow
            // InitializeComponent.
            initAccordionControls();
            initEventHandlers();
        }

        public override string Caption { get { return SharedLocals.Configuration; } }

        public ConfigurationViewModelBase ViewModel
        {
            get { return _viewModel; }

            set
            {
                // Assigning the same instance again returns here and does not rebuild or rebind
                // the view.
                if (_viewModel == value)
                    return;

                _viewModel = value;
                // The value must be non-null, because onSetViewModel reads IsValid on it before
                // anything else.
                onSetViewModel();
            }
        }

        private void initAccordionControls()
        {
            // Detaches both accordions from the layoutControl1 style controller that
            // InitializeComponent assigned, so their own appearance settings apply.
            accordionControlLeft.StyleController = accordionControlRight.StyleController = null;
        }

        private void initEventHandlers()
        {
            labelExpand.Click += (s, e) => expandAll();
            labelCollapse.Click += (s, e) => collapseAll();
            // Both handlers run on each text change, in this order: the reset label's visibility
            // first, then the filter.
            textFilter.TextChanged += (s, e) => showHideResetFilter();
            textFilter.TextChanged += (s, e) => applyFilter(textFilter.Text);
            labelResetFilter.Click += (s, e) => resetFilter();
        }

        private void expandAll()
        {
            // Expands every top-level element of both columns one by one.
            foreach (var element in accordionControlLeft.Elements.Union(accordionControlRight.Elements))
                element.Expanded = true;
        }

        private void collapseAll()
        {
            accordionControlLeft.CollapseAll();
            accordionControlRight.CollapseAll();
        }

        private void showHideResetFilter()
        {
            // The reset label appears only while the filter holds text; InitializeComponent starts
            // it at Never.
            layoutResetFilter.Visibility = LayoutVisibilityConvertor.FromBoolean(!string.IsNullOrEmpty(textFilter.Text));
        }

        private void applyFilter(string text)
        {
            accordionControlLeft.BeginUpdate();
            accordionControlRight.BeginUpdate();

            accordionControlLeft.EndUpdate();
            accordionControlRight.EndUpdate();
        }

        private void resetFilter()
        {
            // Setting Text goes through the TextChanged handlers, which hide the reset label and
            // re-run the filter with empty text.
            textFilter.Text = string.Empty;
        }

        private void onSetViewModel()
        {
            // An invalid model is stored but nothing is rebuilt, so the controls built for an
            // earlier model stay on screen.
            if (!_viewModel.IsValid) return;

            // The order matters: bindView walks the controls that buildView creates, so binding
            // cannot come before building.
            createServices();
            buildView();
            bindView();
        }

        private void createServices()
        {
            _viewModel.InformationService = new InformationService(new InfoControl(), this);
        }

        private void buildView()
        {
            buildLayoutGroups();
            populateLayoutGroups();
        }

        private void buildLayoutGroups()
        {
            // Clearing Elements and Controls also removes the placeholder elements that
            // InitializeComponent created, on the first successful build.
            accordionControlLeft.Elements.Clear();
            accordionControlLeft.Controls.Clear();

            accordionControlRight.Elements.Clear();
            accordionControlRight.Controls.Clear();

            // The four lists restart at index 0 so that they line up with GroupCollection again.
            _layoutRoots.Clear();
            _layoutControls.Clear();
            _accordionContainers.Clear();
            _accordionElements.Clear();

            for (int i = 0; i < _viewModel.GroupCollection.Count; i++)
            {
                var group = _viewModel.GroupCollection[i];
                var layoutControl = new LayoutControl
                {
                    Dock = DockStyle.Fill,
                    AllowCustomization = false
                };

                var layoutRoot = layoutControl.Root;

                layoutRoot.Name = group.Key;

                var accordionContentContainer = new AccordionContentContainer();

                accordionContentContainer.Controls.Add(layoutControl);

                var imageName = group.ImageName;
                var accordionElement = new AccordionControlElement(ElementStyle.Item)
                {
                    Text = $"<size=12><b>{group.Caption}</b></size><br><size=10>{group.Description}</size>",
                    Image = GetImageFromResources(imageName),
                    HeaderIndent = 10,
                    ContentContainer = accordionContentContainer
                };

                // Index i goes left while i <= (Count - 1) / 2. With 5 groups the limit is 2, so
                // 0–2 go left and 3–4 go right. With 4 groups the limit is 1, so 0–1 go left and
                // 2–3 go right.
                var accordion = i <= (_viewModel.GroupCollection.Count - 1) / 2 ? accordionControlLeft : accordionControlRight;

                accordion.Controls.Add(accordionContentContainer);
                accordion.Elements.Add(accordionElement);

                // All four lists get one entry per group at the same index;
                // setAccordionVisibilities pairs _accordionElements[i] with _layoutRoots[i].
                _layoutRoots.Add(layoutRoot);
                _layoutControls.Add(layoutControl);
                _accordionContainers.Add(accordionContentContainer);
                _accordionElements.Add(accordionElement);
            }
        }

        private void populateLayoutGroups()
        {
            // BeginInit/EndInit bracket the whole layout build in both accordions.
            accordionControlLeft.BeginInit();
            accordionControlRight.BeginInit();

            // Without Metadata, the static LayoutBuilder fills the roots straight from the view
            // model with separators after items turned off. With Metadata, a LayoutBuilder2
            // instance builds from it.
            if (_viewModel.Metadata == null)
            {
                LayoutBuilder.Build(_layoutRoots, _viewModel,
                new LayoutBuilderOptions
                {
                    SeparatorAfterItem = false
                });
            }
            else
            {
                var layoutBuilder2 = new LayoutBuilder2();
                layoutBuilder2.Build(_viewModel.Metadata, _layoutRoots, null);
            }

            accordionControlLeft.EndInit();
            accordionControlRight.EndInit();
        }

        private void bindView()
        {
            if (_viewModel.Metadata == null)
            {
                foreach (var layoutControl in this.GetAllControls().OfType<LayoutControl>())
                {
                    // Each LayoutControl gets its own binding context before DataBinder.Bind runs.
                    layoutControl.UseLocalBindingContext = true;
                }

                DataBinder.Bind(this.GetAllControls(), _viewModel);

                // This runs after binding, so each element's visibility matches its groups'
                // Visible state as binding left it.
                updateVisibility();

                foreach (var layoutRoot in _layoutRoots)
                {
                    foreach (var itemGroup in layoutRoot.Items.OfType<LayoutControlGroup>())
                    {
                        // These handlers are added again on every rebuild of the groups.
                        itemGroup.Hidden += (s, e) => updateVisibility();
                        itemGroup.Shown += (s, e) => updateVisibility();
                    }
                }
            }
            else
            {
                foreach (var layoutControl in this.GetAllControls().OfType<LayoutControl>())
                {
                    layoutControl.UseLocalBindingContext = true;
                }

                // This branch binds a dictionary of controls against Metadata. It never calls
                // updateVisibility, so element visibility is not derived from the groups here.
                DataBinder.Bind(this.GetControlsDictionary(), _viewModel.Metadata);
            }

            var itemPanels = this.GetAllControls(typeof(ItemPanel));

            // Each ItemPanel forwards its InfoClick options to the current view model's ShowInfo.
            foreach (Control itemPanel in itemPanels)
            {
                ((ItemPanel)itemPanel).InfoClick += (s, e) => _viewModel.ShowInfo(e.InfoOptions);
            }

            // These handlers are added on the first successful view model assignment only; they
            // always act on the current view model.
            if (!_applyBarBound)
            {
                _applyBarBound = true;
                // refreshApplyBar1 comes from InitializeComponent and buildLayoutGroups never
                // clears it, so subscribing again would call Apply or Refresh once more per click.
                refreshApplyBar1.ApplyClick += (s, e) => _viewModel.Apply();
                refreshApplyBar1.RefreshClick += (s, e) => _viewModel.Refresh();
            }
        }

        private void updateVisibility()
        {
            setAccordionVisibilities();
        }

        private void setAccordionVisibilities()
        {
            for (int i = 0; i < _accordionElements.Count; ++i)
            {
                // An element is shown when any direct child group of its root is visible. A root
                // with groups A (hidden) and B (visible) gives true; a root with no groups gives
                // false.
                _accordionElements[i].Visible = _layoutRoots[i].Items.OfType<LayoutControlGroup>().Any(x => x.Visible);
            }
        }

        private List<AccordionControlElement> _accordionElements = new List<AccordionControlElement>();
        private List<AccordionContentContainer> _accordionContainers = new List<AccordionContentContainer>();
        private List<LayoutControl> _layoutControls = new List<LayoutControl>();
        private List<LayoutControlGroup> _layoutRoots = new List<LayoutControlGroup>();
        /// <summary>
        /// Stays true after the first successful bindView.
        /// </summary>
        private bool _applyBarBound;

        protected override void ApplyTheme(Theme theme)
        {
            // Both accordion columns and the four toolbar labels are restyled, each label with its
            // icon loaded from resources on every call.
            ThemeHelper.ApplyTheme(accordionControlLeft, theme, true);
            ThemeHelper.ApplyTheme(accordionControlRight, theme, true);

            ThemeHelper.ApplyTheme(labelFind, GetImageFromResources("Classic.Search-24.png"), theme, true);
            ThemeHelper.ApplyTheme(labelResetFilter, GetImageFromResources("Classic.Delete-16.png"), theme, true);
            ThemeHelper.ApplyTheme(labelExpand, GetImageFromResources("Classic.Expand-16.png"), theme, true);
            ThemeHelper.ApplyTheme(labelCollapse, GetImageFromResources("Classic.Collapse-16.png"), theme, true);

            // The groups' track bars (power factor threshold) are restyled as on the protection
            // pages, so their end labels take the skin fore colour.
            foreach (var trackBar in this.GetAllControls().OfType<UxTrackBar>())
                ThemeHelper.ApplyTheme(trackBar, theme);
        }

        #region Designer
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this check skips it and only
            // base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationView));
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.labelResetFilter = new DevExpress.XtraEditors.LabelControl();
			this.labelFind = new DevExpress.XtraEditors.LabelControl();
			this.textFilter = new DevExpress.XtraEditors.TextEdit();
			this.labelExpand = new DevExpress.XtraEditors.LabelControl();
			this.labelCollapse = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.item0 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutResetFilter = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.refreshApplyBar1 = new RefreshApplyBar();
			this.accordionControlRight = new DevExpress.XtraBars.Navigation.AccordionControl();
			this.accordionControlLeft = new DevExpress.XtraBars.Navigation.AccordionControl();
			this.accordionContentContainerPlantParams = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
			this.accordionContentContainerGeneralParams = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
			this.accordionContentContainerInfoPages = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
			this.accordionContentContainerBreakerParams = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
			this.accordionControlElementGeneralParams = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementInfoPages = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementBreakerParams = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.accordionControlElementPlantParams = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textFilter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.item0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutResetFilter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.accordionControlRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.accordionControlLeft)).BeginInit();
			this.accordionControlLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl2
			// 
			this.layoutControl2.AllowCustomization = false;
			this.layoutControl2.Controls.Add(this.labelResetFilter);
			this.layoutControl2.Controls.Add(this.labelFind);
			this.layoutControl2.Controls.Add(this.textFilter);
			this.layoutControl2.Controls.Add(this.labelExpand);
			this.layoutControl2.Controls.Add(this.labelCollapse);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.layoutControl2.Location = new System.Drawing.Point(0, 0);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(607, 404, 650, 400);
			this.layoutControl2.Root = this.layoutControlGroup2;
			this.layoutControl2.Size = new System.Drawing.Size(706, 48);
			this.layoutControl2.TabIndex = 3;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// labelResetFilter
			// 
			this.labelResetFilter.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelResetFilter.Appearance.Image")));
			this.labelResetFilter.Appearance.Options.UseImage = true;
			this.labelResetFilter.Location = new System.Drawing.Point(678, 16);
			this.labelResetFilter.Name = "labelResetFilter";
			this.labelResetFilter.Size = new System.Drawing.Size(16, 16);
			this.labelResetFilter.StyleController = this.layoutControl2;
			this.labelResetFilter.TabIndex = 10;
			// 
			// labelFind
			// 
			this.labelFind.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelFind.Appearance.Image")));
			this.labelFind.Appearance.Options.UseImage = true;
			this.labelFind.Location = new System.Drawing.Point(308, 12);
			this.labelFind.Name = "labelFind";
			this.labelFind.Size = new System.Drawing.Size(24, 24);
			this.labelFind.StyleController = this.layoutControl2;
			this.labelFind.TabIndex = 8;
			// 
			// textFilter
			// 
			this.textFilter.Location = new System.Drawing.Point(337, 14);
			this.textFilter.Name = "textFilter";
			this.textFilter.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.textFilter.Properties.Appearance.Options.UseFont = true;
			this.textFilter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.textFilter.Size = new System.Drawing.Size(337, 20);
			this.textFilter.StyleController = this.layoutControl2;
			this.textFilter.TabIndex = 9;
			// 
			// labelExpand
			// 
			this.labelExpand.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelExpand.Appearance.Image")));
			this.labelExpand.Appearance.Options.UseImage = true;
			this.labelExpand.Location = new System.Drawing.Point(16, 16);
			this.labelExpand.Name = "labelExpand";
			this.labelExpand.Size = new System.Drawing.Size(16, 16);
			this.labelExpand.StyleController = this.layoutControl2;
			this.labelExpand.TabIndex = 6;
			// 
			// labelCollapse
			// 
			this.labelCollapse.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelCollapse.Appearance.Image")));
			this.labelCollapse.Appearance.Options.UseImage = true;
			this.labelCollapse.Location = new System.Drawing.Point(44, 16);
			this.labelCollapse.Name = "labelCollapse";
			this.labelCollapse.Size = new System.Drawing.Size(16, 16);
			this.labelCollapse.StyleController = this.layoutControl2;
			this.labelCollapse.TabIndex = 7;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.item0,
            this.layoutControlItem6,
            this.layoutControlGroup3});
			this.layoutControlGroup2.Name = "Root";
			this.layoutControlGroup2.Size = new System.Drawing.Size(706, 48);
			this.layoutControlGroup2.TextVisible = false;
			// 
			// item0
			// 
			this.item0.Control = this.labelExpand;
			this.item0.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.item0.CustomizationFormText = "layoutControlItem1";
			this.item0.FillControlToClientArea = false;
			this.item0.Location = new System.Drawing.Point(0, 0);
			this.item0.MaxSize = new System.Drawing.Size(28, 0);
			this.item0.MinSize = new System.Drawing.Size(28, 28);
			this.item0.Name = "item0";
			this.item0.Size = new System.Drawing.Size(28, 28);
			this.item0.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.item0.Text = "layoutControlItem1";
			this.item0.TextSize = new System.Drawing.Size(0, 0);
			this.item0.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.labelCollapse;
			this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem6.CustomizationFormText = "layoutControlItem4";
			this.layoutControlItem6.FillControlToClientArea = false;
			this.layoutControlItem6.Location = new System.Drawing.Point(28, 0);
			this.layoutControlItem6.MaxSize = new System.Drawing.Size(28, 0);
			this.layoutControlItem6.MinSize = new System.Drawing.Size(28, 28);
			this.layoutControlItem6.Name = "layoutControlItem4";
			this.layoutControlItem6.Size = new System.Drawing.Size(28, 28);
			this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.GroupBordersVisible = false;
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutResetFilter,
            this.emptySpaceItem1});
			this.layoutControlGroup3.Location = new System.Drawing.Point(56, 0);
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.Size = new System.Drawing.Size(630, 28);
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.labelFind;
			this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem8.CustomizationFormText = "layoutControlItem5";
			this.layoutControlItem8.FillControlToClientArea = false;
			this.layoutControlItem8.Location = new System.Drawing.Point(239, 0);
			this.layoutControlItem8.MaxSize = new System.Drawing.Size(30, 0);
			this.layoutControlItem8.MinSize = new System.Drawing.Size(30, 28);
			this.layoutControlItem8.Name = "layoutControlItem5";
			this.layoutControlItem8.Size = new System.Drawing.Size(30, 28);
			this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.textFilter;
			this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem9.CustomizationFormText = "layoutControlItem6";
			this.layoutControlItem9.FillControlToClientArea = false;
			this.layoutControlItem9.Location = new System.Drawing.Point(269, 0);
			this.layoutControlItem9.MaxSize = new System.Drawing.Size(341, 0);
			this.layoutControlItem9.MinSize = new System.Drawing.Size(341, 24);
			this.layoutControlItem9.Name = "layoutControlItem6";
			this.layoutControlItem9.Size = new System.Drawing.Size(341, 28);
			this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem9.TextVisible = false;
			// 
			// layoutResetFilter
			// 
			this.layoutResetFilter.Control = this.labelResetFilter;
			this.layoutResetFilter.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutResetFilter.FillControlToClientArea = false;
			this.layoutResetFilter.Location = new System.Drawing.Point(610, 0);
			this.layoutResetFilter.MaxSize = new System.Drawing.Size(20, 0);
			this.layoutResetFilter.MinSize = new System.Drawing.Size(20, 20);
			this.layoutResetFilter.Name = "layoutResetFilter";
			this.layoutResetFilter.Size = new System.Drawing.Size(20, 28);
			this.layoutResetFilter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutResetFilter.TextSize = new System.Drawing.Size(0, 0);
			this.layoutResetFilter.TextVisible = false;
			this.layoutResetFilter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(239, 28);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControl1
			// 
			this.layoutControl1.AllowCustomization = false;
			this.layoutControl1.Controls.Add(this.refreshApplyBar1);
			this.layoutControl1.Controls.Add(this.accordionControlRight);
			this.layoutControl1.Controls.Add(this.accordionControlLeft);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 48);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(478, 87, 499, 630);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(706, 670);
			this.layoutControl1.TabIndex = 4;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// refreshApplyBar1
			// 
			this.refreshApplyBar1.ButtonSize = RefreshApplyButtonSize.Normal;
			this.refreshApplyBar1.Location = new System.Drawing.Point(2, 626);
			this.refreshApplyBar1.MaximumSize = new System.Drawing.Size(0, 42);
			this.refreshApplyBar1.MinimumSize = new System.Drawing.Size(0, 42);
			this.refreshApplyBar1.Name = "refreshApplyBar1";
			this.refreshApplyBar1.OtherCommandText = "OtherCmd";
			this.refreshApplyBar1.ShowOtherCommand = false;
			this.refreshApplyBar1.Size = new System.Drawing.Size(684, 42);
			this.refreshApplyBar1.TabIndex = 12;
			// 
			// accordionControlRight
			// 
			this.accordionControlRight.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.accordionControlRight.Appearance.ItemWithContainer.Hovered.BackColor = System.Drawing.Color.White;
			this.accordionControlRight.Appearance.ItemWithContainer.Hovered.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.accordionControlRight.Appearance.ItemWithContainer.Hovered.Options.UseBackColor = true;
			this.accordionControlRight.Appearance.ItemWithContainer.Hovered.Options.UseFont = true;
			this.accordionControlRight.Appearance.ItemWithContainer.Normal.BackColor = System.Drawing.Color.White;
			this.accordionControlRight.Appearance.ItemWithContainer.Normal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.accordionControlRight.Appearance.ItemWithContainer.Normal.Options.UseBackColor = true;
			this.accordionControlRight.Appearance.ItemWithContainer.Normal.Options.UseFont = true;
			this.accordionControlRight.Appearance.ItemWithContainer.Pressed.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.accordionControlRight.Appearance.ItemWithContainer.Pressed.Options.UseFont = true;
			this.accordionControlRight.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
			this.accordionControlRight.Location = new System.Drawing.Point(372, 20);
			this.accordionControlRight.Name = "accordionControlRight";
			this.accordionControlRight.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
			this.accordionControlRight.Size = new System.Drawing.Size(314, 584);
			this.accordionControlRight.StyleController = this.layoutControl1;
			this.accordionControlRight.TabIndex = 11;
			this.accordionControlRight.Text = "accordionControl2";
			// 
			// accordionControlLeft
			// 
			this.accordionControlLeft.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.accordionControlLeft.Appearance.ItemWithContainer.Hovered.BackColor = System.Drawing.Color.White;
			this.accordionControlLeft.Appearance.ItemWithContainer.Hovered.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.accordionControlLeft.Appearance.ItemWithContainer.Hovered.Options.UseBackColor = true;
			this.accordionControlLeft.Appearance.ItemWithContainer.Hovered.Options.UseFont = true;
			this.accordionControlLeft.Appearance.ItemWithContainer.Normal.BackColor = System.Drawing.Color.White;
			this.accordionControlLeft.Appearance.ItemWithContainer.Normal.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.accordionControlLeft.Appearance.ItemWithContainer.Normal.Options.UseBackColor = true;
			this.accordionControlLeft.Appearance.ItemWithContainer.Normal.Options.UseFont = true;
			this.accordionControlLeft.Appearance.ItemWithContainer.Pressed.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.accordionControlLeft.Appearance.ItemWithContainer.Pressed.Options.UseFont = true;
			this.accordionControlLeft.Controls.Add(this.accordionContentContainerPlantParams);
			this.accordionControlLeft.Controls.Add(this.accordionContentContainerGeneralParams);
			this.accordionControlLeft.Controls.Add(this.accordionContentContainerInfoPages);
			this.accordionControlLeft.Controls.Add(this.accordionContentContainerBreakerParams);
			this.accordionControlLeft.Cursor = System.Windows.Forms.Cursors.Default;
			this.accordionControlLeft.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementGeneralParams,
            this.accordionControlElementInfoPages,
            this.accordionControlElementBreakerParams,
            this.accordionControlElementPlantParams});
			this.accordionControlLeft.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
			this.accordionControlLeft.Location = new System.Drawing.Point(20, 20);
			this.accordionControlLeft.Name = "accordionControlLeft";
			this.accordionControlLeft.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
			this.accordionControlLeft.Size = new System.Drawing.Size(312, 584);
			this.accordionControlLeft.StyleController = this.layoutControl1;
			this.accordionControlLeft.TabIndex = 10;
			this.accordionControlLeft.Text = "accordionControl1";
			// 
			// accordionContentContainerPlantParams
			// 
			this.accordionContentContainerPlantParams.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.accordionContentContainerPlantParams.Appearance.Options.UseBackColor = true;
			this.accordionContentContainerPlantParams.Name = "accordionContentContainerPlantParams";
			this.accordionContentContainerPlantParams.Size = new System.Drawing.Size(293, 77);
			this.accordionContentContainerPlantParams.TabIndex = 2;
			// 
			// accordionContentContainerGeneralParams
			// 
			this.accordionContentContainerGeneralParams.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.accordionContentContainerGeneralParams.Appearance.Options.UseBackColor = true;
			this.accordionContentContainerGeneralParams.Name = "accordionContentContainerGeneralParams";
			this.accordionContentContainerGeneralParams.Size = new System.Drawing.Size(293, 77);
			this.accordionContentContainerGeneralParams.TabIndex = 8;
			// 
			// accordionContentContainerInfoPages
			// 
			this.accordionContentContainerInfoPages.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.accordionContentContainerInfoPages.Appearance.Options.UseBackColor = true;
			this.accordionContentContainerInfoPages.Name = "accordionContentContainerInfoPages";
			this.accordionContentContainerInfoPages.Size = new System.Drawing.Size(293, 77);
			this.accordionContentContainerInfoPages.TabIndex = 10;
			// 
			// accordionContentContainerBreakerParams
			// 
			this.accordionContentContainerBreakerParams.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.accordionContentContainerBreakerParams.Appearance.Options.UseBackColor = true;
			this.accordionContentContainerBreakerParams.Name = "accordionContentContainerBreakerParams";
			this.accordionContentContainerBreakerParams.Size = new System.Drawing.Size(293, 77);
			this.accordionContentContainerBreakerParams.TabIndex = 11;
			// 
			// accordionControlElementGeneralParams
			// 
			this.accordionControlElementGeneralParams.ContentContainer = this.accordionContentContainerGeneralParams;
			this.accordionControlElementGeneralParams.HeaderIndent = 10;
			this.accordionControlElementGeneralParams.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("accordionControlElementGeneralParams.ImageOptions.Image")));
			this.accordionControlElementGeneralParams.Name = "accordionControlElementGeneralParams";
			this.accordionControlElementGeneralParams.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementGeneralParams.Text = "<size=12><b>General parameters</b></size><br><size=10>General parameters descript" +
    "ion</size>";
			// 
			// accordionControlElementInfoPages
			// 
			this.accordionControlElementInfoPages.ContentContainer = this.accordionContentContainerInfoPages;
			this.accordionControlElementInfoPages.Name = "accordionControlElementInfoPages";
			this.accordionControlElementInfoPages.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementInfoPages.Text = "<size=12>Information pages</size><br><size=10>Information pages description</size" +
    ">";
			// 
			// accordionControlElementBreakerParams
			// 
			this.accordionControlElementBreakerParams.ContentContainer = this.accordionContentContainerBreakerParams;
			this.accordionControlElementBreakerParams.Name = "accordionControlElementBreakerParams";
			this.accordionControlElementBreakerParams.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementBreakerParams.Text = "<size=12><b>Circuit breaker parameters</b></size><br><size=8>Circuit breaker parame" +
    "ters description</size>";
			// 
			// accordionControlElementPlantParams
			// 
			this.accordionControlElementPlantParams.ContentContainer = this.accordionContentContainerPlantParams;
			this.accordionControlElementPlantParams.Expanded = true;
			this.accordionControlElementPlantParams.Name = "accordionControlElementPlantParams";
			this.accordionControlElementPlantParams.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			this.accordionControlElementPlantParams.Text = "<size=12><b>Plant parameters</b></size><br><size=8>Plant parameters description</s" +
    "ize>";
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.BackgroundImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup1.BackgroundImageOptions.Image")));
			this.layoutControlGroup1.BackgroundImageOptions.Layout = System.Windows.Forms.ImageLayout.Tile;
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(706, 670);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.accordionControlLeft;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 20, 20);
			this.layoutControlItem1.Size = new System.Drawing.Size(352, 624);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.accordionControlRight;
			this.layoutControlItem2.Location = new System.Drawing.Point(352, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 20, 20);
			this.layoutControlItem2.Size = new System.Drawing.Size(354, 624);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.refreshApplyBar1;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 624);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 20, 2, 2);
			this.layoutControlItem3.Size = new System.Drawing.Size(706, 46);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// ConfigurationView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.layoutControl2);
			this.Name = "ConfigurationView";
			this.Size = new System.Drawing.Size(706, 718);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textFilter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.item0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutResetFilter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.accordionControlRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.accordionControlLeft)).EndInit();
			this.accordionControlLeft.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			this.ResumeLayout(false);

        }
		#endregion
		#endregion
        private System.ComponentModel.IContainer components;
		private LayoutControl layoutControl2;
        private LabelControl labelResetFilter;
        private LabelControl labelFind;
        private TextEdit textFilter;
        private LabelControl labelExpand;
        private LabelControl labelCollapse;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem item0;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        /// <summary>
        /// The layout item that showHideResetFilter toggles; hiding it hides labelResetFilter.
        /// </summary>
        private LayoutControlItem layoutResetFilter;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControl layoutControl1;
        /// <summary>
        /// Created once here; its Apply and Refresh handlers are added in bindView, guarded by
        /// _applyBarBound.
        /// </summary>
        private RefreshApplyBar refreshApplyBar1;
        /// <summary>
        /// Receives the groups with index above (Count - 1) / 2.
        /// </summary>
        private AccordionControl accordionControlRight;
        private AccordionControl accordionControlLeft;
        /// <summary>
        /// These four containers and the four elements below are placeholders that
        /// buildLayoutGroups clears once a valid view model is assigned.
        /// </summary>
        private AccordionContentContainer accordionContentContainerPlantParams;
        private AccordionContentContainer accordionContentContainerGeneralParams;
        private AccordionContentContainer accordionContentContainerInfoPages;
        private AccordionContentContainer accordionContentContainerBreakerParams;
        private AccordionControlElement accordionControlElementGeneralParams;
        private AccordionControlElement accordionControlElementInfoPages;
        private AccordionControlElement accordionControlElementBreakerParams;
        private AccordionControlElement accordionControlElementPlantParams;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
    }
}
