/*
 * Shows the caption and slides of an ActivateConfigurationViewModel in a slide control. Assigning
 * ViewModel rebuilds one PrerequisiteSlide for each SlideInfo and rewinds to the first slide.
 * Moving to the last slide calls SetCompleted, and the X label closes the form that contains the
 * control.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace EkipConnect.Modules.SmartVision;

/// <summary>
/// Walks the user through the slides of ActivateConfigurationViewModel; reaching the last slide
/// completes the step.
/// </summary>
public class ActivateConfigurationControl : ThemedControl
{
	private ActivateConfigurationViewModel _viewModel;

	private LayoutControl layoutControl1;

	private LayoutControlGroup layoutControlGroup1;

	private SlideControl slideControl1;

	private LabelControl lblCaption;

	private LabelControl lblClose;

	public ActivateConfigurationViewModel ViewModel
	{
		get
		{
			return _viewModel;
		}
		set
		{
			_viewModel = value;
			onSetViewModel();
		}
	}

	public ActivateConfigurationControl()
	{
		InitializeComponent();
		lblClose.Click += delegate
		{
			// If the control is not hosted in a form, FindForm gives null and the click does
			// nothing.
			FindForm()?.Close();
		};
		slideControl1.MovedToLast += delegate
		{
			// With no view model set, reaching the last slide completes nothing.
			_viewModel?.SetCompleted();
		};
	}

	private void onSetViewModel()
	{
		if (_viewModel == null)
		{
			return;
		}
		lblCaption.Text = _viewModel.Caption;
		// Clearing first means a new view model replaces the slides instead of adding its slides
		// after the old ones.
		slideControl1.SlidingControls.Clear();
		foreach (SlideInfo slideInfo in _viewModel.SlideInfoCollection)
		{
			slideControl1.SlidingControls.Add(new PrerequisiteSlide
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
		slideControl1.Index = 0;
	}

	protected override void ApplyTheme(Theme theme)
	{
		// Only the layout group's background follows the theme.
		layoutControlGroup1.AppearanceGroup.BackColor = theme.SkinBackColor2;
	}

	private void InitializeComponent()
	{
		layoutControl1 = new LayoutControl();
		layoutControlGroup1 = new LayoutControlGroup();
		slideControl1 = new SlideControl();
		lblCaption = new LabelControl();
		lblClose = new LabelControl();
		SuspendLayout();
		lblCaption.Name = "lblCaption";
		lblClose.Name = "lblClose";
		lblClose.Text = "X";
		slideControl1.Name = "slideControl1";
		slideControl1.BackColor = Color.Transparent;
		layoutControl1.Dock = DockStyle.Fill;
		layoutControl1.Name = "layoutControl1";
		layoutControl1.Root = layoutControlGroup1;
		layoutControlGroup1.GroupBordersVisible = false;
		layoutControlGroup1.Name = "Root";
		layoutControlGroup1.TextVisible = false;
		layoutControlGroup1.AddItem(string.Empty, lblCaption).TextVisible = false;
		layoutControlGroup1.AddItem(string.Empty, lblClose).TextVisible = false;
		layoutControlGroup1.AddItem(string.Empty, slideControl1).TextVisible = false;
		Controls.Add(layoutControl1);
		Name = "ActivateConfigurationControl";
		Size = new Size(1050, 800);
		ResumeLayout(false);
	}
}
