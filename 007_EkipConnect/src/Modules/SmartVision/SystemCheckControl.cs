/*
 * A themed panel that shows a view model's caption and a series of prerequisite slides, and marks
 * the view model completed when the slide control reaches its last slide. Setting ViewModel
 * rebuilds the slides from its SlideInfoCollection and goes back to the first one. Assigning null
 * leaves the current view as it is. The close label closes whichever form hosts this control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace EkipConnect.Modules.SmartVision;

public class SystemCheckControl : ThemedControl
{
	private SystemCheckViewModel _viewModel;

	private bool _movedToLastBound;

	private IContainer components;

	private LayoutControl layoutControl1;

	private LayoutControlGroup layoutControlGroup1;

	private SlideControl slideControl1;

	private LayoutControlItem layoutControlItem1;

	private LabelControl lblSystemCheck;

	private LayoutControlItem layoutControlItem2;

	private LabelControl lblClose;

	private LayoutControlItem layoutControlItem3;

	public SystemCheckViewModel ViewModel
	{
		get
		{
			return _viewModel;
		}
		set
		{
			_viewModel = value;
			// This runs on every assignment, so assigning the same instance again still rebuilds
			// the slides.
			onSetViewModel();
		}
	}

	public SystemCheckControl()
	{
		InitializeComponent();
		initEventHandlers();
	}

	private void initEventHandlers()
	{
		lblClose.Click += delegate
		{
			((Control)(object)this).FindForm().Close();
		};
	}

	private void onSetViewModel()
	{
		if (_viewModel != null)
		{
			initView();
			bindView();
		}
	}

	private void initView()
	{
		((Control)(object)lblSystemCheck).Text = _viewModel.Caption;
		// Clearing first stops slides from an earlier view model from adding up.
		slideControl1.SlidingControls.Clear();
		foreach (SlideInfo slideInfo in _viewModel.SlideInfoCollection)
		{
			slideControl1.SlidingControls.Add((Control)new PrerequisiteSlide
			{
				Image = slideInfo.Image,
				IntroVisible = slideInfo.IntroVisible,
				Intro = slideInfo.Intro,
				Text = slideInfo.Text,
				DescriptionVisible = slideInfo.DescriptionVisible,
				Description = slideInfo.Description,
				LinkVisible = slideInfo.LinkVisible
			});
		}
		// The designer starts Index at -1, so this selects the first slide after each rebuild.
		slideControl1.Index = 0;
	}

	private void bindView()
	{
		// The handler is added only once. It reads the field when it
		// fires, so it completes whichever view model is current at that moment.
		if (_movedToLastBound)
		{
			return;
		}
		_movedToLastBound = true;
		slideControl1.MovedToLast += delegate
		{
			_viewModel.SetCompleted();
		};
	}

	protected override void ApplyTheme(Theme theme)
	{
		((LayoutItemContainer)layoutControlGroup1).AppearanceGroup.BackColor = theme.SkinBackColor2;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EkipConnect.Modules.SmartVision.SystemCheckControl));
		this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
		this.lblClose = new DevExpress.XtraEditors.LabelControl();
		this.lblSystemCheck = new DevExpress.XtraEditors.LabelControl();
		this.slideControl1 = new EkipConnect.Modules.SmartVision.SlideControl();
		this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
		this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
		((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
		((System.Windows.Forms.Control)(object)this.layoutControl1).SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
		((System.Windows.Forms.Control)(object)this).SuspendLayout();
		resources.ApplyResources(this.layoutControl1, "layoutControl1");
		this.layoutControl1.AllowCustomization = false;
		((System.Windows.Forms.Control)(object)this.layoutControl1).Controls.Add((System.Windows.Forms.Control)(object)this.lblClose);
		((System.Windows.Forms.Control)(object)this.layoutControl1).Controls.Add((System.Windows.Forms.Control)(object)this.lblSystemCheck);
		((System.Windows.Forms.Control)(object)this.layoutControl1).Controls.Add((System.Windows.Forms.Control)(object)this.slideControl1);
		((System.Windows.Forms.Control)(object)this.layoutControl1).Name = "layoutControl1";
		this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(883, 378, 450, 400);
		this.layoutControl1.Root = this.layoutControlGroup1;
		resources.ApplyResources(this.lblClose, "lblClose");
		this.lblClose.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
		((DevExpress.Utils.AppearanceObject)(object)this.lblClose.Appearance).Image = (System.Drawing.Image)resources.GetObject("lblClose.Appearance.Image");
		((DevExpress.Utils.AppearanceOptions)(object)this.lblClose.Appearance.Options).UseImage = true;
		((System.Windows.Forms.Control)(object)this.lblClose).Name = "lblClose";
		((DevExpress.XtraEditors.BaseControl)(object)this.lblClose).StyleController = (DevExpress.XtraEditors.IStyleController)(object)this.layoutControl1;
		resources.ApplyResources(this.lblSystemCheck, "lblSystemCheck");
		((DevExpress.Utils.AppearanceObject)(object)this.lblSystemCheck.Appearance).Font = (System.Drawing.Font)resources.GetObject("lblSystemCheck.Appearance.Font");
		((DevExpress.Utils.AppearanceOptions)(object)this.lblSystemCheck.Appearance.Options).UseFont = true;
		((System.Windows.Forms.Control)(object)this.lblSystemCheck).Name = "lblSystemCheck";
		((DevExpress.XtraEditors.BaseControl)(object)this.lblSystemCheck).StyleController = (DevExpress.XtraEditors.IStyleController)(object)this.layoutControl1;
		resources.ApplyResources(this.slideControl1, "slideControl1");
		this.slideControl1.BackColor = System.Drawing.Color.Transparent;
		this.slideControl1.Index = -1;
		this.slideControl1.Name = "slideControl1";
		((DevExpress.XtraLayout.LayoutGroup)(object)this.layoutControlGroup1).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
		((DevExpress.XtraLayout.LayoutGroup)(object)this.layoutControlGroup1).GroupBordersVisible = false;
		((DevExpress.XtraLayout.Utils.BaseItemCollection)(object)this.layoutControlGroup1.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[3] { this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3 });
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlGroup1).Name = "Root";
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlGroup1).Size = new System.Drawing.Size(1050, 800);
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlGroup1).TextVisible = false;
		resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
		this.layoutControlItem1.Control = (System.Windows.Forms.Control)(object)this.slideControl1;
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem1).Location = new System.Drawing.Point(0, 34);
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem1).Name = "layoutControlItem1";
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem1).Size = new System.Drawing.Size(1030, 746);
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem1).TextSize = new System.Drawing.Size(0, 0);
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem1).TextVisible = false;
		resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
		this.layoutControlItem2.Control = (System.Windows.Forms.Control)(object)this.lblSystemCheck;
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem2).Location = new System.Drawing.Point(0, 0);
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem2).MinSize = new System.Drawing.Size(180, 32);
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem2).Name = "layoutControlItem2";
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem2).Size = new System.Drawing.Size(997, 34);
		this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem2).TextSize = new System.Drawing.Size(0, 0);
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem2).TextVisible = false;
		resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
		this.layoutControlItem3.Control = (System.Windows.Forms.Control)(object)this.lblClose;
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem3).Location = new System.Drawing.Point(997, 0);
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem3).MaxSize = new System.Drawing.Size(33, 0);
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem3).MinSize = new System.Drawing.Size(33, 34);
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem3).Name = "layoutControlItem3";
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem3).Size = new System.Drawing.Size(33, 34);
		this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem3).TextSize = new System.Drawing.Size(0, 0);
		((DevExpress.XtraLayout.BaseLayoutItem)(object)this.layoutControlItem3).TextVisible = false;
		resources.ApplyResources(this, "$this");
		((System.Windows.Forms.ContainerControl)((Control)(object)this)).AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		((System.Windows.Forms.Control)(object)this).Controls.Add((System.Windows.Forms.Control)(object)this.layoutControl1);
		((System.Windows.Forms.Control)(object)this).Name = "SystemCheckControl";
		((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
		((System.Windows.Forms.Control)(object)this.layoutControl1).ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
		((System.Windows.Forms.Control)(object)this).ResumeLayout(false);
	}
}
