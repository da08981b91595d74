/*
 * Shows the settings of up to two protections in one DevExpress layout, each half backed by its
 * own sub view model (FirstProtectionViewModel, SecondProtectionViewModel) of the shared
 * ProtectionParamsViewModel. The constructor's order matters: designer controls are created, then
 * gathered into two lists of container groups, then LayoutBuilder fills those groups with items,
 * then group visibility is updated, and only then are the generated controls bound. Info labels,
 * header buttons and ItemPanel info clicks all route to _viewModel.ShowInfo. Each refresh/apply
 * bar calls Refresh or CommitChanges on the view model with index 0 for the first half and 1 for
 * the second.
 */
using DevExpress.XtraGrid.Filter;
using DevExpress.XtraLayout;
using EkipConnect.Core;
using EkipConnect.Helpers;
using EkipConnect.Modbus;
using EkipConnect.Resources.Localization;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Modules.Controls.UserControls;

namespace EkipConnect.Modules
{
	/// <summary>
	/// The designer fields and InitializeComponent are kept in this same class, below the Disposing
	/// region.
	/// </summary>
	public class ProtectionParamsView : ThemedControl
	{
		/// <summary>
		/// Set once from the constructor argument and not null-checked; createServices dereferences
		/// it, so a null view model throws there, even though ProtectionName tolerates null.
		/// </summary>
		ProtectionParamsViewModel _viewModel;

        /// <summary>
        /// The eleven groups of the first half that LayoutBuilder populates; the second list
        /// mirrors it with the "2" copies.
        /// </summary>
        IEnumerable<LayoutControlGroup> _firstContainerGroups;
        IEnumerable<LayoutControlGroup> _secondContainerGroups;
        IEnumerable<LayoutControlGroup> _containerGroups;

		public ProtectionParamsView(ProtectionParamsViewModel viewModel)
		{
			InitializeComponent();

			_viewModel = viewModel;

            // Must follow InitializeComponent, because the arrays read the designer fields;
            // running it earlier would store nulls.
            initContainerGroups();
			createServices();

			buildView();
			initView();
			bindView();
		}

		/// <summary>
		/// Returns null when no view model is set, instead of throwing.
		/// </summary>
		public string ProtectionName => _viewModel?.ProtectionName;

        /// <summary>
        /// The getter reads Visible but the setter writes Visibility through the converter;
        /// bindView binds this one-way to FirstValid.
        /// </summary>
        public bool FirstProtectionVisible 
        { 
            get => firstProtectionGroup.Visible;
            set => firstProtectionGroup.Visibility = LayoutVisibilityConvertor.FromBoolean(value);
        }

        public bool SecondProtectionVisible
        {
            get => secondProtectionGroup.Visible;
            set => secondProtectionGroup.Visibility = LayoutVisibilityConvertor.FromBoolean(value);
        }

        void initContainerGroups()
		{
            _firstContainerGroups = new LayoutControlGroup[]
            {
                AdvancedParams,
                EnabledGroup,
                MainParams,
                MainParamsBottom,
                MainParamsMiddle,
                MainParamsTop,
                ProtectionBlocksGroup,
                StartupBehaviourGroup,
                ThresholdGroup,
                TimeGroup,
                ZoneSelectivityGroup
            };

            _secondContainerGroups = new LayoutControlGroup[]
            {
                AdvancedParams2,
                EnabledGroup2,
                MainParams2,
                MainParamsBottom2,
                MainParamsMiddle2,
                MainParamsTop2,
                ProtectionBlocksGroup2,
                StartupBehaviourGroup2,
                ThresholdGroup2,
                TimeGroup2,
                ZoneSelectivityGroup2
            };

            // Union is deferred, so the combined sequence is re-enumerated and de-duplicated each
            // time refreshContainerGroupVisibility walks it.
            _containerGroups = _firstContainerGroups.Union(_secondContainerGroups);
		}

		void createServices()
		{
			// The view model gets a new InformationService built from a fresh InfoControl and this
			// view; every ShowInfo call below depends on it being set first.
			_viewModel.InformationService = new Services.Information.InformationService(new InfoControl(), this);
		}

		#region View building

		/// <summary>
		/// Each half is built only when its sub view model exists; otherwise its groups keep just
		/// what the designer put in them. BeginInit/EndInit bracket both builds, so the layout
		/// control updates once rather than once per added item.
		/// </summary>
		void buildView()
		{
			layoutControl1.BeginInit();

			// First
			if(_viewModel.FirstProtectionViewModel != null)
            {
                // Padding(2) gives every generated item 2 pixels of spacing on each side.
                var options = new LayoutBuilderOptions()
                {
                    ItemSpacing = new DevExpress.XtraLayout.Utils.Padding(2)
                };

                LayoutBuilder.Build(_firstContainerGroups, _viewModel.FirstProtectionViewModel, options);
            }

			// Second
			if(_viewModel.SecondProtectionViewModel != null)
            {
                var options = new LayoutBuilderOptions()
                {
                    ItemSpacing = new DevExpress.XtraLayout.Utils.Padding(2)
                };

                LayoutBuilder.Build(_secondContainerGroups, _viewModel.SecondProtectionViewModel, options);
			}

			layoutControl1.EndInit();
		}

		/// <summary>
		/// Runs after buildView so that the visibility update sees the items LayoutBuilder has just
		/// added.
		/// </summary>
		void initView()
		{
			refreshContainerGroupVisibility();
		}

		void bindView()
		{
			layoutControl1.UseLocalBindingContext = true;

			// OneWay means FirstValid and SecondValid drive whether each half is shown; changing
			// the properties on the view does not write back.
			DataBinder.SetBinding(this, nameof(FirstProtectionVisible), _viewModel, nameof(_viewModel.FirstValid), BindingType.OneWay);
			DataBinder.SetBinding(this, nameof(SecondProtectionVisible), _viewModel, nameof(_viewModel.SecondValid), BindingType.OneWay);

			DataBinder.SetBinding(lblProtectionDescription, nameof(lblProtectionDescription.Text), _viewModel, nameof(_viewModel.FirstDescription), BindingType.OneWay);
			DataBinder.SetBinding(lblProtectionDescription2, nameof(lblProtectionDescription2.Text), _viewModel, nameof(_viewModel.SecondDescription), BindingType.OneWay);

			// Both passes are given every control in this view, not only the controls of their own
			// half.
			if(_viewModel.FirstProtectionViewModel != null)
				DataBinder.Bind(ControlHelper.GetAllControls(this), _viewModel.FirstProtectionViewModel);
			
			if(_viewModel.SecondProtectionViewModel != null)
				DataBinder.Bind(ControlHelper.GetAllControls(this), _viewModel.SecondProtectionViewModel);

            // Only ItemPanels already inside layoutControl1 at this point get the handler, so
            // panels added later would not forward their info clicks.
            foreach (Control item in ControlHelper.GetAllControls(layoutControl1, typeof(ItemPanel)))
                ((ItemPanel)item).InfoClick += (s, e) => { _viewModel.ShowInfo(e.InfoOptions); };

			if(_viewModel.FirstProtectionViewModel != null)
			{
				// The lambda reads the sub view model's title, description and image when the
				// label is clicked, not when it is wired.
				lblProtectionInfo.Click += (s, e) => 
				{
					_viewModel.ShowInfo(new Services.Information.InfoOptions()
					{
						Title = _viewModel.FirstProtectionViewModel.ShortTitle,
						Text = _viewModel.FirstProtectionViewModel.Description,
						Image = _viewModel.FirstProtectionViewModel.ImageName,
						AttachToControl = lblProtectionInfo
					});
				};
			}

			if(_viewModel.SecondProtectionViewModel != null)
			{
				lblProtectionInfo2.Click += (s, e) => 
				{
					_viewModel.ShowInfo(new Services.Information.InfoOptions()
					{
						Title = _viewModel.SecondProtectionViewModel.ShortTitle,
						Text = _viewModel.SecondProtectionViewModel.Description,
						Image = _viewModel.SecondProtectionViewModel.ImageName,
						AttachToControl = lblProtectionInfo2
					});
				};
			}

			// CustomButtonClick fires for any header button of the group; both copies of each
			// group show the same localized texts.
			StartupBehaviourGroup.CustomButtonClick += (s, e) => 
			{
				_viewModel.ShowInfo(new Services.Information.InfoOptions()
				{
					Title = SharedLocals.StartupBehaviour,
					Text = SharedLocals.StartupBehaviourDescription,
					Warning = SharedLocals.StartupBehaviourWarning
				});
			};

			StartupBehaviourGroup2.CustomButtonClick += (s, e) => 
			{
				_viewModel.ShowInfo(new Services.Information.InfoOptions()
				{
					Title = SharedLocals.StartupBehaviour,
					Text = SharedLocals.StartupBehaviourDescription,
					Warning = SharedLocals.StartupBehaviourWarning
				});
			};

			ProtectionBlocksGroup.CustomButtonClick += (s, e) => 
			{
				_viewModel.ShowInfo(new Services.Information.InfoOptions()
				{
					Title = SharedLocals.ProtectionBlocks,
					Text = SharedLocals.ProtectionBlocksDescription,
					Warning = SharedLocals.ProtectionBlocksWarning
				});
			};

			ProtectionBlocksGroup2.CustomButtonClick += (s, e) => 
			{
				_viewModel.ShowInfo(new Services.Information.InfoOptions()
				{
					Title = SharedLocals.ProtectionBlocks,
					Text = SharedLocals.ProtectionBlocksDescription,
					Warning = SharedLocals.ProtectionBlocksWarning
				});
			};

			ZoneSelectivityGroup.CustomButtonClick += (s, e) => 
			{
				_viewModel.ShowInfo(new Services.Information.InfoOptions()
				{
					Title = SharedLocals.ZoneSelectivity,
					Text = SharedLocals.ZoneSelectivityDescription
				});
			};

			ZoneSelectivityGroup2.CustomButtonClick += (s, e) => 
			{
				_viewModel.ShowInfo(new Services.Information.InfoOptions()
				{
					Title = SharedLocals.ZoneSelectivity,
					Text = SharedLocals.ZoneSelectivityDescription
				});
			};

            // Refresh-Apply button bar for first
            refreshApplyBar1.RefreshClick += (s, e) => { _viewModel.Refresh(0); };
            // Index 0 addresses the first protection and 1 the second, matching the bar's position
            // in the layout.
            refreshApplyBar1.ApplyClick += (s, e) => { _viewModel.CommitChanges(0); };

            // Refresh-Apply button bar for second
			refreshApplyBar2.RefreshClick += (s, e) => { _viewModel.Refresh(1); };
			refreshApplyBar2.ApplyClick += (s, e) => { _viewModel.CommitChanges(1); };
		}

		#endregion

		/// <summary>
		/// Both halves are updated, including a half whose sub view model was null and so was never
		/// built.
		/// </summary>
		void refreshContainerGroupVisibility()
		{
			foreach(var containerGroup in _containerGroups)
				LayoutHelper.UpdateContainerGroupVisibility(containerGroup);
		}

		/// <summary>
		/// Only track bars, range track bars and toggle switches are themed here, found by
		/// searching the whole control tree on each call.
		/// </summary>
		protected override void ApplyTheme(Theme theme)
		{
			var controls = ControlHelper.GetAllControls(this);

			foreach(var trackBar in controls.OfType<UxTrackBar>())
				ThemeHelper.ApplyTheme(trackBar, theme);

			foreach(var rangeTrackBar in controls.OfType<UxRangeTrackBar>())
				ThemeHelper.ApplyTheme(rangeTrackBar, theme);

			foreach(var toggleSwitch in controls.OfType<UxToggleSwitch>())
				ThemeHelper.ApplyTheme(toggleSwitch, theme);
		}

		#region Disposing

		/// <summary>
		/// components is never assigned in the shown InitializeComponent, so the null check guards
		/// the Dispose call.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.LabelControl lblProtectionDescription;
		private DevExpress.XtraLayout.LayoutControlGroup AdvancedParams;
		private DevExpress.XtraLayout.LayoutControlGroup MainParams;
		private DevExpress.XtraLayout.LayoutControlItem itemTitle;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
		private DevExpress.XtraLayout.LayoutControlGroup StartupBehaviourGroup;
		private DevExpress.XtraLayout.LayoutControlGroup ProtectionBlocksGroup;
		private DevExpress.XtraLayout.LayoutControlGroup MainParamsTop;
		private DevExpress.XtraLayout.LayoutControlGroup MainParamsMiddle;
		private DevExpress.XtraLayout.LayoutControlGroup MainParamsBottom;
		private DevExpress.XtraLayout.LayoutControlGroup ZoneSelectivityGroup;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlGroup ButtonsGroup;
		private DevExpress.XtraLayout.LayoutControlGroup TimeGroup;
		private DevExpress.XtraLayout.LayoutControlGroup ThresholdGroup;
		private DevExpress.XtraEditors.LabelControl lblProtectionDescription2;
		private DevExpress.XtraLayout.LayoutControlGroup MainParams2;
		private DevExpress.XtraLayout.LayoutControlItem itemTitle2;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
		private DevExpress.XtraLayout.LayoutControlGroup MainParamsTop2;
		private DevExpress.XtraLayout.LayoutControlGroup MainParamsMiddle2;
		private DevExpress.XtraLayout.LayoutControlGroup ThresholdGroup2;
		private DevExpress.XtraLayout.LayoutControlGroup TimeGroup2;
		private DevExpress.XtraLayout.LayoutControlGroup MainParamsBottom2;
		private DevExpress.XtraLayout.LayoutControlGroup AdvancedParams2;
		private DevExpress.XtraLayout.LayoutControlGroup StartupBehaviourGroup2;
		private DevExpress.XtraLayout.LayoutControlGroup ZoneSelectivityGroup2;
		private DevExpress.XtraLayout.LayoutControlGroup ProtectionBlocksGroup2;
		private DevExpress.XtraLayout.LayoutControlGroup EnabledGroup;
		private DevExpress.XtraLayout.LayoutControlGroup EnabledGroup2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private EkipConnect.Modules.Controls.UserControls.RefreshApplyBar refreshApplyBar2;
		private DevExpress.XtraLayout.LayoutControlItem refreshApplyItem2;
		private EkipConnect.Modules.Controls.UserControls.RefreshApplyBar refreshApplyBar1;
		private DevExpress.XtraLayout.LayoutControlItem refreshApplyItem1;
		private DevExpress.XtraLayout.LayoutControlGroup secondProtectionGroup;
		private DevExpress.XtraEditors.LabelControl lblProtectionInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.LabelControl lblProtectionInfo2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlGroup firstProtectionGroup;

		/// <summary>
		/// Positions stack the halves vertically: the first group occupies y 0 to 357, the second
		/// starts at 357 with height 317 and ends at 674, and the empty space fills 674 + 242 =
		/// 916, which is the root's 926 height less its 5 + 5 padding. Texts, fonts, images and
		/// header buttons come from the resource file.
		/// </summary>
		private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ProtectionParamsView));
            var buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            var buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            var buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            var buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            var buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            var buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblProtectionInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.lblProtectionInfo = new DevExpress.XtraEditors.LabelControl();
            this.refreshApplyBar1 = new EkipConnect.Modules.Controls.UserControls.RefreshApplyBar();
            this.refreshApplyBar2 = new EkipConnect.Modules.Controls.UserControls.RefreshApplyBar();
            this.lblProtectionDescription2 = new DevExpress.XtraEditors.LabelControl();
            this.lblProtectionDescription = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.secondProtectionGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MainParams2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemTitle2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.MainParamsTop2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MainParamsMiddle2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ThresholdGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TimeGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MainParamsBottom2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EnabledGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdvancedParams2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.StartupBehaviourGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ZoneSelectivityGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ProtectionBlocksGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.refreshApplyItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.firstProtectionGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MainParams = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.MainParamsTop = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MainParamsMiddle = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MainParamsBottom = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TimeGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ThresholdGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EnabledGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdvancedParams = new DevExpress.XtraLayout.LayoutControlGroup();
            this.StartupBehaviourGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ProtectionBlocksGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ZoneSelectivityGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ButtonsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.refreshApplyItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondProtectionGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainParams2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTitle2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainParamsTop2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainParamsMiddle2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThresholdGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainParamsBottom2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnabledGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdvancedParams2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartupBehaviourGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZoneSelectivityGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtectionBlocksGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshApplyItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstProtectionGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainParamsTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainParamsMiddle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainParamsBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThresholdGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnabledGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdvancedParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartupBehaviourGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtectionBlocksGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZoneSelectivityGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshApplyItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.lblProtectionInfo2);
            this.layoutControl1.Controls.Add(this.lblProtectionInfo);
            this.layoutControl1.Controls.Add(this.refreshApplyBar1);
            this.layoutControl1.Controls.Add(this.refreshApplyBar2);
            this.layoutControl1.Controls.Add(this.lblProtectionDescription2);
            this.layoutControl1.Controls.Add(this.lblProtectionDescription);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(106, 63, 1075, 967);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // lblProtectionInfo2
            // 
            resources.ApplyResources(this.lblProtectionInfo2, "lblProtectionInfo2");
            this.lblProtectionInfo2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblProtectionInfo2.Appearance.Image")));
            this.lblProtectionInfo2.Appearance.Options.UseImage = true;
            this.lblProtectionInfo2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblProtectionInfo2.Name = "lblProtectionInfo2";
            this.lblProtectionInfo2.StyleController = this.layoutControl1;
            // 
            // lblProtectionInfo
            // 
            resources.ApplyResources(this.lblProtectionInfo, "lblProtectionInfo");
            this.lblProtectionInfo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblProtectionInfo.Appearance.Image")));
            this.lblProtectionInfo.Appearance.Options.UseImage = true;
            this.lblProtectionInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblProtectionInfo.Name = "lblProtectionInfo";
            this.lblProtectionInfo.StyleController = this.layoutControl1;
            // 
            // refreshApplyBar1
            // 
            resources.ApplyResources(this.refreshApplyBar1, "refreshApplyBar1");
            this.refreshApplyBar1.ButtonSize = EkipConnect.Modules.Controls.UserControls.RefreshApplyButtonSize.Normal;
            this.refreshApplyBar1.Name = "refreshApplyBar1";
            this.refreshApplyBar1.OtherCommandText = "OtherCmd";
            this.refreshApplyBar1.ShowOtherCommand = false;
            // 
            // refreshApplyBar2
            // 
            resources.ApplyResources(this.refreshApplyBar2, "refreshApplyBar2");
            this.refreshApplyBar2.ButtonSize = EkipConnect.Modules.Controls.UserControls.RefreshApplyButtonSize.Normal;
            this.refreshApplyBar2.Name = "refreshApplyBar2";
            this.refreshApplyBar2.OtherCommandText = "OtherCmd";
            this.refreshApplyBar2.ShowOtherCommand = false;
            // 
            // lblProtectionDescription2
            // 
            resources.ApplyResources(this.lblProtectionDescription2, "lblProtectionDescription2");
            this.lblProtectionDescription2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblProtectionDescription2.Appearance.Font")));
            this.lblProtectionDescription2.Appearance.Options.UseFont = true;
            this.lblProtectionDescription2.Name = "lblProtectionDescription2";
            this.lblProtectionDescription2.StyleController = this.layoutControl1;
            // 
            // lblProtectionDescription
            // 
            resources.ApplyResources(this.lblProtectionDescription, "lblProtectionDescription");
            this.lblProtectionDescription.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblProtectionDescription.Appearance.Font")));
            this.lblProtectionDescription.Appearance.Options.UseFont = true;
            this.lblProtectionDescription.Name = "lblProtectionDescription";
            this.lblProtectionDescription.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.secondProtectionGroup,
            this.firstProtectionGroup});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(699, 926);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 674);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(689, 242);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // secondProtectionGroup
            // 
            this.secondProtectionGroup.GroupBordersVisible = false;
            this.secondProtectionGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.MainParams2,
            this.AdvancedParams2,
            this.refreshApplyItem2});
            this.secondProtectionGroup.Location = new System.Drawing.Point(0, 357);
            this.secondProtectionGroup.Name = "secondProtectionGroup";
            this.secondProtectionGroup.Size = new System.Drawing.Size(689, 317);
            // 
            // MainParams2
            // 
            this.MainParams2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemTitle2,
            this.simpleSeparator2,
            this.MainParamsTop2,
            this.MainParamsMiddle2,
            this.ThresholdGroup2,
            this.TimeGroup2,
            this.MainParamsBottom2,
            this.EnabledGroup2,
            this.layoutControlItem2});
            this.MainParams2.Location = new System.Drawing.Point(0, 0);
            this.MainParams2.Name = "MainParams2";
            this.MainParams2.Size = new System.Drawing.Size(689, 225);
            this.MainParams2.TextVisible = false;
            // 
            // itemTitle2
            // 
            resources.ApplyResources(this.itemTitle2, "itemTitle2");
            this.itemTitle2.Control = this.lblProtectionDescription2;
            this.itemTitle2.Location = new System.Drawing.Point(150, 0);
            this.itemTitle2.MaxSize = new System.Drawing.Size(0, 36);
            this.itemTitle2.MinSize = new System.Drawing.Size(183, 36);
            this.itemTitle2.Name = "itemTitle2";
            this.itemTitle2.Size = new System.Drawing.Size(405, 36);
            this.itemTitle2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemTitle2.TextSize = new System.Drawing.Size(0, 0);
            this.itemTitle2.TextVisible = false;
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 36);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(665, 13);
            this.simpleSeparator2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 6);
            // 
            // MainParamsTop2
            // 
            this.MainParamsTop2.GroupBordersVisible = false;
            this.MainParamsTop2.Location = new System.Drawing.Point(0, 49);
            this.MainParamsTop2.Name = "MainParamsTop2";
            this.MainParamsTop2.Size = new System.Drawing.Size(665, 128);
            // 
            // MainParamsMiddle2
            // 
            this.MainParamsMiddle2.GroupBordersVisible = false;
            this.MainParamsMiddle2.Location = new System.Drawing.Point(0, 177);
            this.MainParamsMiddle2.Name = "MainParamsMiddle2";
            this.MainParamsMiddle2.Size = new System.Drawing.Size(665, 5);
            // 
            // ThresholdGroup2
            // 
            this.ThresholdGroup2.GroupBordersVisible = false;
            this.ThresholdGroup2.Location = new System.Drawing.Point(0, 182);
            this.ThresholdGroup2.Name = "ThresholdGroup2";
            this.ThresholdGroup2.Size = new System.Drawing.Size(665, 2);
            // 
            // TimeGroup2
            // 
            this.TimeGroup2.GroupBordersVisible = false;
            this.TimeGroup2.Location = new System.Drawing.Point(0, 184);
            this.TimeGroup2.Name = "TimeGroup2";
            this.TimeGroup2.Size = new System.Drawing.Size(665, 5);
            // 
            // MainParamsBottom2
            // 
            this.MainParamsBottom2.GroupBordersVisible = false;
            this.MainParamsBottom2.Location = new System.Drawing.Point(0, 189);
            this.MainParamsBottom2.Name = "MainParamsBottom2";
            this.MainParamsBottom2.Size = new System.Drawing.Size(665, 12);
            // 
            // EnabledGroup2
            // 
            this.EnabledGroup2.GroupBordersVisible = false;
            this.EnabledGroup2.Location = new System.Drawing.Point(555, 0);
            this.EnabledGroup2.Name = "EnabledGroup2";
            this.EnabledGroup2.Size = new System.Drawing.Size(110, 36);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.lblProtectionInfo2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(150, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(150, 21);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(150, 36);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // AdvancedParams2
            // 
            this.AdvancedParams2.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("AdvancedParams2.AppearanceGroup.Font")));
            this.AdvancedParams2.AppearanceGroup.Options.UseFont = true;
            this.AdvancedParams2.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.AdvancedParams2.ExpandButtonVisible = true;
            this.AdvancedParams2.Expanded = false;
            this.AdvancedParams2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.StartupBehaviourGroup2,
            this.ZoneSelectivityGroup2,
            this.ProtectionBlocksGroup2});
            this.AdvancedParams2.Location = new System.Drawing.Point(0, 225);
            this.AdvancedParams2.Name = "AdvancedParams2";
            this.AdvancedParams2.Size = new System.Drawing.Size(689, 36);
            resources.ApplyResources(this.AdvancedParams2, "AdvancedParams2");
            // 
            // StartupBehaviourGroup2
            // 
            this.StartupBehaviourGroup2.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("StartupBehaviourGroup2.AppearanceGroup.Font")));
            this.StartupBehaviourGroup2.AppearanceGroup.Options.UseFont = true;
            resources.ApplyResources(buttonImageOptions1, "buttonImageOptions1");
            this.StartupBehaviourGroup2.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(((string)(resources.GetObject("StartupBehaviourGroup2.CustomHeaderButtons"))), ((bool)(resources.GetObject("StartupBehaviourGroup2.CustomHeaderButtons1"))), buttonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("StartupBehaviourGroup2.CustomHeaderButtons2"))), ((string)(resources.GetObject("StartupBehaviourGroup2.CustomHeaderButtons3"))), ((int)(resources.GetObject("StartupBehaviourGroup2.CustomHeaderButtons4"))), ((bool)(resources.GetObject("StartupBehaviourGroup2.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("StartupBehaviourGroup2.CustomHeaderButtons6"))), ((bool)(resources.GetObject("StartupBehaviourGroup2.CustomHeaderButtons7"))), ((bool)(resources.GetObject("StartupBehaviourGroup2.CustomHeaderButtons8"))), ((bool)(resources.GetObject("StartupBehaviourGroup2.CustomHeaderButtons9"))), ((object)(resources.GetObject("StartupBehaviourGroup2.CustomHeaderButtons10"))), ((int)(resources.GetObject("StartupBehaviourGroup2.CustomHeaderButtons11"))))});
            this.StartupBehaviourGroup2.ExpandButtonVisible = true;
            this.StartupBehaviourGroup2.Expanded = false;
            this.StartupBehaviourGroup2.Location = new System.Drawing.Point(0, 0);
            this.StartupBehaviourGroup2.Name = "StartupBehaviourGroup2";
            this.StartupBehaviourGroup2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.StartupBehaviourGroup2.Size = new System.Drawing.Size(665, 36);
            resources.ApplyResources(this.StartupBehaviourGroup2, "StartupBehaviourGroup2");
            // 
            // ZoneSelectivityGroup2
            // 
            this.ZoneSelectivityGroup2.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("ZoneSelectivityGroup2.AppearanceGroup.Font")));
            this.ZoneSelectivityGroup2.AppearanceGroup.Options.UseFont = true;
            resources.ApplyResources(buttonImageOptions2, "buttonImageOptions2");
            this.ZoneSelectivityGroup2.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(((string)(resources.GetObject("ZoneSelectivityGroup2.CustomHeaderButtons"))), ((bool)(resources.GetObject("ZoneSelectivityGroup2.CustomHeaderButtons1"))), buttonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("ZoneSelectivityGroup2.CustomHeaderButtons2"))), ((string)(resources.GetObject("ZoneSelectivityGroup2.CustomHeaderButtons3"))), ((int)(resources.GetObject("ZoneSelectivityGroup2.CustomHeaderButtons4"))), ((bool)(resources.GetObject("ZoneSelectivityGroup2.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ZoneSelectivityGroup2.CustomHeaderButtons6"))), ((bool)(resources.GetObject("ZoneSelectivityGroup2.CustomHeaderButtons7"))), ((bool)(resources.GetObject("ZoneSelectivityGroup2.CustomHeaderButtons8"))), ((bool)(resources.GetObject("ZoneSelectivityGroup2.CustomHeaderButtons9"))), ((object)(resources.GetObject("ZoneSelectivityGroup2.CustomHeaderButtons10"))), ((int)(resources.GetObject("ZoneSelectivityGroup2.CustomHeaderButtons11"))))});
            this.ZoneSelectivityGroup2.ExpandButtonVisible = true;
            this.ZoneSelectivityGroup2.Expanded = false;
            this.ZoneSelectivityGroup2.Location = new System.Drawing.Point(0, 36);
            this.ZoneSelectivityGroup2.Name = "ZoneSelectivityGroup2";
            this.ZoneSelectivityGroup2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.ZoneSelectivityGroup2.Size = new System.Drawing.Size(665, 36);
            resources.ApplyResources(this.ZoneSelectivityGroup2, "ZoneSelectivityGroup2");
            // 
            // ProtectionBlocksGroup2
            // 
            this.ProtectionBlocksGroup2.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("ProtectionBlocksGroup2.AppearanceGroup.Font")));
            this.ProtectionBlocksGroup2.AppearanceGroup.Options.UseFont = true;
            resources.ApplyResources(buttonImageOptions3, "buttonImageOptions3");
            this.ProtectionBlocksGroup2.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(((string)(resources.GetObject("ProtectionBlocksGroup2.CustomHeaderButtons"))), ((bool)(resources.GetObject("ProtectionBlocksGroup2.CustomHeaderButtons1"))), buttonImageOptions3, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("ProtectionBlocksGroup2.CustomHeaderButtons2"))), ((string)(resources.GetObject("ProtectionBlocksGroup2.CustomHeaderButtons3"))), ((int)(resources.GetObject("ProtectionBlocksGroup2.CustomHeaderButtons4"))), ((bool)(resources.GetObject("ProtectionBlocksGroup2.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ProtectionBlocksGroup2.CustomHeaderButtons6"))), ((bool)(resources.GetObject("ProtectionBlocksGroup2.CustomHeaderButtons7"))), ((bool)(resources.GetObject("ProtectionBlocksGroup2.CustomHeaderButtons8"))), ((bool)(resources.GetObject("ProtectionBlocksGroup2.CustomHeaderButtons9"))), ((object)(resources.GetObject("ProtectionBlocksGroup2.CustomHeaderButtons10"))), ((int)(resources.GetObject("ProtectionBlocksGroup2.CustomHeaderButtons11"))))});
            this.ProtectionBlocksGroup2.ExpandButtonVisible = true;
            this.ProtectionBlocksGroup2.Expanded = false;
            this.ProtectionBlocksGroup2.Location = new System.Drawing.Point(0, 72);
            this.ProtectionBlocksGroup2.Name = "ProtectionBlocksGroup2";
            this.ProtectionBlocksGroup2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.ProtectionBlocksGroup2.Size = new System.Drawing.Size(665, 36);
            resources.ApplyResources(this.ProtectionBlocksGroup2, "ProtectionBlocksGroup2");
            // 
            // refreshApplyItem2
            // 
            resources.ApplyResources(this.refreshApplyItem2, "refreshApplyItem2");
            this.refreshApplyItem2.Control = this.refreshApplyBar2;
            this.refreshApplyItem2.Location = new System.Drawing.Point(0, 261);
            this.refreshApplyItem2.Name = "refreshApplyItem2";
            this.refreshApplyItem2.Size = new System.Drawing.Size(689, 56);
            this.refreshApplyItem2.TextSize = new System.Drawing.Size(0, 0);
            this.refreshApplyItem2.TextVisible = false;
            // 
            // firstProtectionGroup
            // 
            this.firstProtectionGroup.GroupBordersVisible = false;
            this.firstProtectionGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.MainParams,
            this.AdvancedParams,
            this.ButtonsGroup});
            this.firstProtectionGroup.Location = new System.Drawing.Point(0, 0);
            this.firstProtectionGroup.Name = "firstProtectionGroup";
            this.firstProtectionGroup.Size = new System.Drawing.Size(689, 357);
            // 
            // MainParams
            // 
            this.MainParams.BackgroundImageOptions.Visible = true;
            this.MainParams.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemTitle,
            this.simpleSeparator1,
            this.MainParamsTop,
            this.MainParamsMiddle,
            this.MainParamsBottom,
            this.TimeGroup,
            this.ThresholdGroup,
            this.EnabledGroup,
            this.layoutControlItem1});
            this.MainParams.Location = new System.Drawing.Point(0, 0);
            this.MainParams.Name = "MainParams";
            this.MainParams.Size = new System.Drawing.Size(689, 226);
            this.MainParams.TextVisible = false;
            // 
            // itemTitle
            // 
            resources.ApplyResources(this.itemTitle, "itemTitle");
            this.itemTitle.Control = this.lblProtectionDescription;
            this.itemTitle.Location = new System.Drawing.Point(150, 0);
            this.itemTitle.MaxSize = new System.Drawing.Size(0, 36);
            this.itemTitle.MinSize = new System.Drawing.Size(183, 36);
            this.itemTitle.Name = "itemTitle";
            this.itemTitle.Size = new System.Drawing.Size(405, 36);
            this.itemTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemTitle.TextSize = new System.Drawing.Size(0, 0);
            this.itemTitle.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 36);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(665, 13);
            this.simpleSeparator1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 6);
            // 
            // MainParamsTop
            // 
            this.MainParamsTop.GroupBordersVisible = false;
            this.MainParamsTop.Location = new System.Drawing.Point(0, 49);
            this.MainParamsTop.Name = "MainParamsTop";
            this.MainParamsTop.Size = new System.Drawing.Size(665, 139);
            // 
            // MainParamsMiddle
            // 
            this.MainParamsMiddle.GroupBordersVisible = false;
            this.MainParamsMiddle.Location = new System.Drawing.Point(0, 188);
            this.MainParamsMiddle.Name = "MainParamsMiddle";
            this.MainParamsMiddle.Size = new System.Drawing.Size(665, 4);
            // 
            // MainParamsBottom
            // 
            this.MainParamsBottom.GroupBordersVisible = false;
            this.MainParamsBottom.Location = new System.Drawing.Point(0, 199);
            this.MainParamsBottom.Name = "MainParamsBottom";
            this.MainParamsBottom.Size = new System.Drawing.Size(665, 3);
            // 
            // TimeGroup
            // 
            this.TimeGroup.GroupBordersVisible = false;
            this.TimeGroup.Location = new System.Drawing.Point(0, 195);
            this.TimeGroup.Name = "TimeGroup";
            this.TimeGroup.Size = new System.Drawing.Size(665, 4);
            // 
            // ThresholdGroup
            // 
            this.ThresholdGroup.GroupBordersVisible = false;
            this.ThresholdGroup.Location = new System.Drawing.Point(0, 192);
            this.ThresholdGroup.Name = "ThresholdGroup";
            this.ThresholdGroup.Size = new System.Drawing.Size(665, 3);
            // 
            // EnabledGroup
            // 
            this.EnabledGroup.GroupBordersVisible = false;
            this.EnabledGroup.Location = new System.Drawing.Point(555, 0);
            this.EnabledGroup.Name = "EnabledGroup";
            this.EnabledGroup.Size = new System.Drawing.Size(110, 36);
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.lblProtectionInfo;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(150, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(150, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(150, 36);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // AdvancedParams
            // 
            this.AdvancedParams.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("AdvancedParams.AppearanceGroup.Font")));
            this.AdvancedParams.AppearanceGroup.Options.UseFont = true;
            this.AdvancedParams.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.AdvancedParams.ExpandButtonVisible = true;
            this.AdvancedParams.Expanded = false;
            this.AdvancedParams.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.StartupBehaviourGroup,
            this.ProtectionBlocksGroup,
            this.ZoneSelectivityGroup});
            this.AdvancedParams.Location = new System.Drawing.Point(0, 226);
            this.AdvancedParams.Name = "AdvancedParams";
            this.AdvancedParams.Size = new System.Drawing.Size(689, 36);
            resources.ApplyResources(this.AdvancedParams, "AdvancedParams");
            // 
            // StartupBehaviourGroup
            // 
            this.StartupBehaviourGroup.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("StartupBehaviourGroup.AppearanceGroup.Font")));
            this.StartupBehaviourGroup.AppearanceGroup.Options.UseFont = true;
            resources.ApplyResources(buttonImageOptions4, "buttonImageOptions4");
            this.StartupBehaviourGroup.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(((string)(resources.GetObject("StartupBehaviourGroup.CustomHeaderButtons"))), ((bool)(resources.GetObject("StartupBehaviourGroup.CustomHeaderButtons1"))), buttonImageOptions4, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("StartupBehaviourGroup.CustomHeaderButtons2"))), ((string)(resources.GetObject("StartupBehaviourGroup.CustomHeaderButtons3"))), ((int)(resources.GetObject("StartupBehaviourGroup.CustomHeaderButtons4"))), ((bool)(resources.GetObject("StartupBehaviourGroup.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("StartupBehaviourGroup.CustomHeaderButtons6"))), ((bool)(resources.GetObject("StartupBehaviourGroup.CustomHeaderButtons7"))), ((bool)(resources.GetObject("StartupBehaviourGroup.CustomHeaderButtons8"))), ((bool)(resources.GetObject("StartupBehaviourGroup.CustomHeaderButtons9"))), ((object)(resources.GetObject("StartupBehaviourGroup.CustomHeaderButtons10"))), ((int)(resources.GetObject("StartupBehaviourGroup.CustomHeaderButtons11"))))});
            this.StartupBehaviourGroup.ExpandButtonVisible = true;
            this.StartupBehaviourGroup.Expanded = false;
            this.StartupBehaviourGroup.Location = new System.Drawing.Point(0, 0);
            this.StartupBehaviourGroup.Name = "StartupBehaviourGroup";
            this.StartupBehaviourGroup.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.StartupBehaviourGroup.Size = new System.Drawing.Size(665, 36);
            resources.ApplyResources(this.StartupBehaviourGroup, "StartupBehaviourGroup");
            // 
            // ProtectionBlocksGroup
            // 
            this.ProtectionBlocksGroup.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("ProtectionBlocksGroup.AppearanceGroup.Font")));
            this.ProtectionBlocksGroup.AppearanceGroup.Options.UseFont = true;
            resources.ApplyResources(buttonImageOptions5, "buttonImageOptions5");
            this.ProtectionBlocksGroup.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(((string)(resources.GetObject("ProtectionBlocksGroup.CustomHeaderButtons"))), ((bool)(resources.GetObject("ProtectionBlocksGroup.CustomHeaderButtons1"))), buttonImageOptions5, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("ProtectionBlocksGroup.CustomHeaderButtons2"))), ((string)(resources.GetObject("ProtectionBlocksGroup.CustomHeaderButtons3"))), ((int)(resources.GetObject("ProtectionBlocksGroup.CustomHeaderButtons4"))), ((bool)(resources.GetObject("ProtectionBlocksGroup.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ProtectionBlocksGroup.CustomHeaderButtons6"))), ((bool)(resources.GetObject("ProtectionBlocksGroup.CustomHeaderButtons7"))), ((bool)(resources.GetObject("ProtectionBlocksGroup.CustomHeaderButtons8"))), ((bool)(resources.GetObject("ProtectionBlocksGroup.CustomHeaderButtons9"))), ((object)(resources.GetObject("ProtectionBlocksGroup.CustomHeaderButtons10"))), ((int)(resources.GetObject("ProtectionBlocksGroup.CustomHeaderButtons11"))))});
            this.ProtectionBlocksGroup.ExpandButtonVisible = true;
            this.ProtectionBlocksGroup.Expanded = false;
            this.ProtectionBlocksGroup.Location = new System.Drawing.Point(0, 72);
            this.ProtectionBlocksGroup.Name = "ProtectionBlocksGroup";
            this.ProtectionBlocksGroup.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.ProtectionBlocksGroup.Size = new System.Drawing.Size(665, 36);
            resources.ApplyResources(this.ProtectionBlocksGroup, "ProtectionBlocksGroup");
            // 
            // ZoneSelectivityGroup
            // 
            this.ZoneSelectivityGroup.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("ZoneSelectivityGroup.AppearanceGroup.Font")));
            this.ZoneSelectivityGroup.AppearanceGroup.Options.UseFont = true;
            resources.ApplyResources(buttonImageOptions6, "buttonImageOptions6");
            this.ZoneSelectivityGroup.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(((string)(resources.GetObject("ZoneSelectivityGroup.CustomHeaderButtons"))), ((bool)(resources.GetObject("ZoneSelectivityGroup.CustomHeaderButtons1"))), buttonImageOptions6, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("ZoneSelectivityGroup.CustomHeaderButtons2"))), ((string)(resources.GetObject("ZoneSelectivityGroup.CustomHeaderButtons3"))), ((int)(resources.GetObject("ZoneSelectivityGroup.CustomHeaderButtons4"))), ((bool)(resources.GetObject("ZoneSelectivityGroup.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ZoneSelectivityGroup.CustomHeaderButtons6"))), ((bool)(resources.GetObject("ZoneSelectivityGroup.CustomHeaderButtons7"))), ((bool)(resources.GetObject("ZoneSelectivityGroup.CustomHeaderButtons8"))), ((bool)(resources.GetObject("ZoneSelectivityGroup.CustomHeaderButtons9"))), ((object)(resources.GetObject("ZoneSelectivityGroup.CustomHeaderButtons10"))), ((int)(resources.GetObject("ZoneSelectivityGroup.CustomHeaderButtons11"))))});
            this.ZoneSelectivityGroup.ExpandButtonVisible = true;
            this.ZoneSelectivityGroup.Expanded = false;
            this.ZoneSelectivityGroup.Location = new System.Drawing.Point(0, 36);
            this.ZoneSelectivityGroup.Name = "ZoneSelectivityGroup";
            this.ZoneSelectivityGroup.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.ZoneSelectivityGroup.Size = new System.Drawing.Size(665, 36);
            resources.ApplyResources(this.ZoneSelectivityGroup, "ZoneSelectivityGroup");
            // 
            // ButtonsGroup
            // 
            this.ButtonsGroup.GroupBordersVisible = false;
            this.ButtonsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.refreshApplyItem1});
            this.ButtonsGroup.Location = new System.Drawing.Point(0, 262);
            this.ButtonsGroup.Name = "ButtonsGroup";
            this.ButtonsGroup.Size = new System.Drawing.Size(689, 95);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 56);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 39);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(12, 39);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(689, 39);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // refreshApplyItem1
            // 
            resources.ApplyResources(this.refreshApplyItem1, "refreshApplyItem1");
            this.refreshApplyItem1.Control = this.refreshApplyBar1;
            this.refreshApplyItem1.Location = new System.Drawing.Point(0, 0);
            this.refreshApplyItem1.Name = "refreshApplyItem1";
            this.refreshApplyItem1.Size = new System.Drawing.Size(689, 56);
            this.refreshApplyItem1.TextSize = new System.Drawing.Size(0, 0);
            this.refreshApplyItem1.TextVisible = false;
            // 
            // ProtectionParamsView
            // 
            resources.ApplyResources(this, "$this");
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ProtectionParamsView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondProtectionGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainParams2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTitle2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainParamsTop2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainParamsMiddle2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThresholdGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainParamsBottom2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnabledGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdvancedParams2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartupBehaviourGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZoneSelectivityGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtectionBlocksGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshApplyItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstProtectionGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainParamsTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainParamsMiddle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainParamsBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThresholdGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnabledGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdvancedParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartupBehaviourGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtectionBlocksGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZoneSelectivityGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshApplyItem1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
