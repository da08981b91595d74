/*
 * Shows one control from SlidingControls at a time in a fill panel, with a position label and two
 * arrow buttons docked along the bottom. Setting Index, from code or from the buttons, stores it
 * and redraws: the panel is emptied, the chosen control is docked in, and the label and buttons
 * are updated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.SmartVision;

/// <summary>
/// Shows one of its sliding controls at a time, with Previous and Next buttons to move between
/// them. MovedToLast is raised each time the last control is shown.
/// </summary>
public class SlideControl : XtraUserControl
{
	/// <summary>
	/// At -1 nothing is shown and both buttons stay disabled until Index is set.
	/// </summary>
	private int _index = -1;

	private Panel panelSlide;

	private LabelControl lblPosition;

	private SimpleButton btnPrevious;

	private SimpleButton btnNext;

	public SlideControl()
	{
		InitializeComponent();
		btnPrevious.Click += delegate
		{
			Index--;
		};
		btnNext.Click += delegate
		{
			Index++;
		};
	}

	public List<Control> SlidingControls { get; } = new List<Control>();

	/// <summary>
	/// The position of the control shown; a value outside the list shows nothing.
	/// </summary>
	public int Index
	{
		get
		{
			return _index;
		}
		set
		{
			_index = value;
			showSlide();
		}
	}

	public event EventHandler MovedToLast;

	private void showSlide()
	{
		panelSlide.Controls.Clear();
		bool inRange = _index >= 0 && _index < SlidingControls.Count;
		if (inRange)
		{
			Control slide = SlidingControls[_index];
			slide.Dock = DockStyle.Fill;
			panelSlide.Controls.Add(slide);
		}
		// Index 2 of 5 controls reads "3 / 5".
		lblPosition.Text = inRange ? $"{_index + 1} / {SlidingControls.Count}" : string.Empty;
		btnPrevious.Enabled = inRange && _index > 0;
		btnNext.Enabled = inRange && _index < SlidingControls.Count - 1;
		// Raised on every arrival at the last control, including setting Index to it again.
		if (inRange && _index == SlidingControls.Count - 1)
		{
			MovedToLast?.Invoke(this, EventArgs.Empty);
		}
	}

	private void InitializeComponent()
	{
		panelSlide = new Panel();
		lblPosition = new LabelControl();
		btnPrevious = new SimpleButton();
		btnNext = new SimpleButton();
		Panel panelButtons = new Panel();
		SuspendLayout();
		panelSlide.Dock = DockStyle.Fill;
		panelSlide.Name = "panelSlide";
		btnPrevious.Name = "btnPrevious";
		btnPrevious.Text = "<";
		btnPrevious.Dock = DockStyle.Left;
		btnPrevious.Enabled = false;
		btnNext.Name = "btnNext";
		btnNext.Text = ">";
		btnNext.Dock = DockStyle.Right;
		btnNext.Enabled = false;
		lblPosition.Name = "lblPosition";
		lblPosition.Dock = DockStyle.Fill;
		lblPosition.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		panelButtons.Dock = DockStyle.Bottom;
		panelButtons.Height = 36;
		panelButtons.Controls.Add(lblPosition);
		panelButtons.Controls.Add(btnPrevious);
		panelButtons.Controls.Add(btnNext);
		Controls.Add(panelSlide);
		Controls.Add(panelButtons);
		Name = "SlideControl";
		Size = new Size(800, 600);
		ResumeLayout(false);
	}
}
