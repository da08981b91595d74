/*
 * Presents one prerequisite slide as a zoomed picture filling the space left by three docked
 * labels. Every property reads and writes its label or picture directly.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.SmartVision;

/// <summary>
/// One slide of a prerequisite check: a picture with an optional intro above the text and an
/// optional description below it.
/// </summary>
public class PrerequisiteSlide : XtraUserControl
{
	private PictureBox pictureSlide;

	private LabelControl lblIntro;

	private LabelControl lblText;

	private LabelControl lblDescription;

	public PrerequisiteSlide()
	{
		InitializeComponent();
	}

	public Image Image
	{
		get
		{
			return pictureSlide.Image;
		}
		set
		{
			pictureSlide.Image = value;
		}
	}

	public bool IntroVisible
	{
		get
		{
			return lblIntro.Visible;
		}
		set
		{
			lblIntro.Visible = value;
		}
	}

	public string Intro
	{
		get
		{
			return lblIntro.Text;
		}
		set
		{
			lblIntro.Text = value;
		}
	}

	public override string Text
	{
		get
		{
			return lblText.Text;
		}
		set
		{
			lblText.Text = value;
		}
	}

	public bool DescriptionVisible
	{
		get
		{
			return lblDescription.Visible;
		}
		set
		{
			lblDescription.Visible = value;
		}
	}

	public string Description
	{
		get
		{
			return lblDescription.Text;
		}
		set
		{
			lblDescription.Text = value;
		}
	}

	public bool LinkVisible { get; set; }

	/// <summary>
	/// Docking follows the reverse of the add order, so the intro, added last, docks topmost above
	/// the text, and the picture, added first, fills what is left. The intro and description start
	/// hidden.
	/// </summary>
	private void InitializeComponent()
	{
		pictureSlide = new PictureBox();
		lblIntro = new LabelControl();
		lblText = new LabelControl();
		lblDescription = new LabelControl();
		SuspendLayout();
		pictureSlide.Name = "pictureSlide";
		pictureSlide.Dock = DockStyle.Fill;
		pictureSlide.SizeMode = PictureBoxSizeMode.Zoom;
		lblIntro.Name = "lblIntro";
		lblIntro.Dock = DockStyle.Top;
		lblIntro.AutoSizeMode = LabelAutoSizeMode.Vertical;
		lblIntro.Visible = false;
		lblText.Name = "lblText";
		lblText.Dock = DockStyle.Top;
		lblText.AutoSizeMode = LabelAutoSizeMode.Vertical;
		lblDescription.Name = "lblDescription";
		lblDescription.Dock = DockStyle.Bottom;
		lblDescription.AutoSizeMode = LabelAutoSizeMode.Vertical;
		lblDescription.Visible = false;
		Controls.Add(pictureSlide);
		Controls.Add(lblDescription);
		Controls.Add(lblText);
		Controls.Add(lblIntro);
		Name = "PrerequisiteSlide";
		Size = new Size(800, 560);
		ResumeLayout(false);
	}
}
