// Stand-in for DevExpress LabelControl, HyperlinkLabelControl, SimpleButton, CheckButton and
// SeparatorControl: plain owner-drawn WinForms controls using the appearance of their state.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
	public class LabelControlImageOptions : ImageOptions { }
	public class SimpleButtonImageOptions : ImageOptions { }

	public class LabelControlAppearanceObject : AppearanceObject { }

	/// <summary>A label drawn with its appearance; optional image and line.</summary>
	public class LabelControl : BaseStyleControl
	{
		LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
		protected bool hovered, pressed;

		public LabelControl()
		{
			SetStyle(ControlStyles.Selectable, false);
			TabStop = false;
			BackColor = Color.Transparent;
			AppearanceHovered = new AppearanceObject(); AppearancePressed = new AppearanceObject(); AppearanceDisabled = new AppearanceObject();
			AppearanceHovered.Changed += (s, e) => Invalidate(); AppearancePressed.Changed += (s, e) => Invalidate();
			ImageOptions = new LabelControlImageOptions();
			ImageOptions.Changed += (s, e) => AdjustSize();
			base.AutoSize = true;
		}
		public AppearanceObject AppearanceHovered { get; private set; }
		public AppearanceObject AppearancePressed { get; private set; }
		public AppearanceObject AppearanceDisabled { get; private set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public LabelControlImageOptions ImageOptions { get; private set; }
		public bool AllowHtmlString { get; set; }
		public DefaultBoolean AllowGlyphSkinning { get; set; }
		public bool AutoEllipsis { get; set; }
		public object HtmlImages { get; set; }
		public ImageAlignToText ImageAlignToText { get; set; }
		public int IndentBetweenImageAndText { get; set; } = 3;
		public LineLocation LineLocation { get; set; }
		public LabelLineOrientation LineOrientation { get; set; }
		public bool LineVisible { get; set; }
		public LineStyle LineStyle { get; set; }
		public Color LineColor { get; set; }
		public bool ShowLineShadow { get; set; }
		public override bool AutoSize { get { return autoSizeMode != LabelAutoSizeMode.None && base.AutoSize; } set { base.AutoSize = value; AdjustSize(); } }
		// None turns the control's own auto-size off too, so a docked label keeps the size it is given.
		public LabelAutoSizeMode AutoSizeMode { get { return autoSizeMode; } set { autoSizeMode = value; base.AutoSize = value != LabelAutoSizeMode.None; AdjustSize(); } }
		public override string Text { get { return base.Text; } set { base.Text = value; AdjustSize(); Invalidate(); } }
		public event EventHandler<HyperlinkClickEventArgs> HyperlinkClick;
		protected void RaiseHyperlinkClick(HyperlinkClickEventArgs e) { HyperlinkClick?.Invoke(this, e); }

		protected Image CurrentImage
		{
			get
			{
				if (hovered && ImageOptions.HoveredImage != null) return ImageOptions.HoveredImage;
				if (hovered && AppearanceHovered.Image != null) return AppearanceHovered.Image;
				return ImageOptions.GetImage() ?? Appearance.Image;
			}
		}
		protected AppearanceObject CurrentAppearance
		{
			get { return StateAppearance(Appearance, AppearanceHovered, AppearancePressed, AppearanceDisabled, (hovered ? ObjectState.Hot : 0) | (pressed ? ObjectState.Pressed : 0)); }
		}

		public override Size GetPreferredSize(Size proposed)
		{
			using (var g = AppearanceHelper.MeasureGraphics())
			{
				var img = CurrentImage;
				bool wrap = autoSizeMode == LabelAutoSizeMode.Vertical;
				var text = HtmlText.Strip(Text);
				var ts = string.IsNullOrEmpty(text) ? SizeF.Empty : wrap ? g.MeasureString(text, Font, Math.Max(1, Width - Padding.Horizontal)) : g.MeasureString(text, Font);
				// The drawn text reaches one pixel below its measured height (an underscore, the tails of g, p, y).
				int w = (int)Math.Ceiling(ts.Width), h = ts.Height > 0 ? (int)Math.Ceiling(ts.Height) + 1 : 0;
				if (img != null)
				{
					if (ImageAlignToText == ImageAlignToText.TopCenter || ImageAlignToText == ImageAlignToText.BottomCenter) { w = Math.Max(w, img.Width); h += img.Height + IndentBetweenImageAndText; }
					else { w += img.Width + (w > 0 ? IndentBetweenImageAndText : 0); h = Math.Max(h, img.Height); }
				}
				return new Size(w + Padding.Horizontal, h + Padding.Vertical);
			}
		}
		protected void AdjustSize()
		{
			if (!IsHandleCreated && Parent == null && Text == null) return;
			if (!AutoSize || autoSizeMode == LabelAutoSizeMode.None) { Invalidate(); return; }
			var s = GetPreferredSize(Size.Empty);
			if (autoSizeMode == LabelAutoSizeMode.Vertical) Height = s.Height;
			else if (autoSizeMode == LabelAutoSizeMode.Horizontal) Width = s.Width;
			else Size = s;
		}
		protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); AdjustSize(); }
		protected override void ApplyAppearance() { base.ApplyAppearance(); AdjustSize(); }
		protected override void OnMouseEnter(EventArgs e) { hovered = true; Invalidate(); base.OnMouseEnter(e); }
		protected override void OnMouseLeave(EventArgs e) { hovered = false; pressed = false; Invalidate(); base.OnMouseLeave(e); }
		protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
		protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

		protected override void OnPaint(PaintEventArgs e)
		{
			var a = CurrentAppearance;
			var r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
			if (a.Options.UseBackColor && !a.BackColor.IsEmpty) using (var b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
			var img = CurrentImage;
			if (img != null)
			{
				Rectangle ir;
				switch (ImageAlignToText)
				{
					case ImageAlignToText.TopCenter: ir = new Rectangle(r.X + (r.Width - img.Width) / 2, r.Y, img.Width, img.Height); r.Y += img.Height + IndentBetweenImageAndText; r.Height -= img.Height + IndentBetweenImageAndText; break;
					case ImageAlignToText.RightCenter: case ImageAlignToText.RightTop: ir = new Rectangle(r.Right - img.Width, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height); r.Width -= img.Width + IndentBetweenImageAndText; break;
					case ImageAlignToText.None: ir = AlignImage(img, r, a.Options.UseImageAlign ? a.ImageAlign : ContentAlignment.MiddleCenter); break;
					default: ir = new Rectangle(r.X, ImageAlignToText == ImageAlignToText.LeftTop ? r.Y : r.Y + (r.Height - img.Height) / 2, img.Width, img.Height); r.X += img.Width + IndentBetweenImageAndText; r.Width -= img.Width + IndentBetweenImageAndText; break;
				}
				e.Graphics.DrawImage(img, ir);
			}
			// The line is always solid and horizontal across the full width, because
			// LineOrientation, LineStyle and ShowLineShadow are never read here. The library's
			// label draws a vertical line for a vertical orientation and applies the line style.
			if (LineVisible)
			{
				using (var p = new Pen(LineColor.IsEmpty ? SystemColors.ControlDark : LineColor))
				{
					int y = LineLocation == LineLocation.Bottom ? Height - 1 : LineLocation == LineLocation.Top ? 0 : Height / 2;
					e.Graphics.DrawLine(p, 0, y, Width, y);
				}
			}
			var font = a.Options.UseFont ? a.Font : Font;
			var def = a.TextOptions.HAlignment;
			if (AutoEllipsis && a.TextOptions.Trimming == Trimming.Default) a.TextOptions.Trimming = Trimming.EllipsisCharacter;
			if (autoSizeMode == LabelAutoSizeMode.Vertical && a.TextOptions.WordWrap == WordWrap.Default) a.TextOptions.WordWrap = WordWrap.Wrap;
			AppearanceHelper.DrawText(e.Graphics, Text, a, font, Enabled ? AppearanceHelper.TextColorOf(this) : SystemColors.GrayText, r);
			base.OnPaint(e);
		}
		internal static Rectangle AlignImage(Image img, Rectangle r, ContentAlignment al)
		{
			int v = (int)al;
			int x = (v & 0x444) != 0 ? r.Right - img.Width : (v & 0x222) != 0 ? r.X + (r.Width - img.Width) / 2 : r.X;
			int y = (v & 0x700) != 0 ? r.Bottom - img.Height : (v & 0x70) != 0 ? r.Y + (r.Height - img.Height) / 2 : r.Y;
			return new Rectangle(x, y, img.Width, img.Height);
		}
	}

	public class HyperlinkClickEventArgs : EventArgs
	{
		public string Link { get; set; }
		public string Text { get; set; }
		public MouseEventArgs MouseArgs { get; set; }
	}

	public class HyperlinkAppearanceObject : AppearanceObject
	{
		Color link, visited, pressedColor;
		public Color LinkColor { get { return link; } set { link = value; Options.UseLinkColor = true; OnChanged(); } }
		public Color VisitedColor { get { return visited; } set { visited = value; Options.UseVisitedColor = true; OnChanged(); } }
		public Color PressedColor { get { return pressedColor; } set { pressedColor = value; Options.UsePressedColor = true; OnChanged(); } }
	}

	/// <summary>A label that draws its text as a link and raises HyperlinkClick when clicked.</summary>
	public class HyperlinkLabelControl : LabelControl
	{
		public HyperlinkLabelControl() { Cursor = Cursors.Hand; Appearance = new HyperlinkAppearanceObject(); AppearancePressed = new HyperlinkAppearanceObject(); Appearance.Changed += (s, e) => ApplyAppearance(); }
		public new HyperlinkAppearanceObject Appearance { get; private set; }
		public new HyperlinkAppearanceObject AppearancePressed { get; private set; }
		protected override void ApplyAppearance() { AppearanceHelper.Apply(this, Appearance); AdjustSize(); Invalidate(); }
		/// <summary>
		/// HyperlinkClick fires on a click anywhere on the control and carries only the first href
		/// in the text. The library raises it only when the click lands on a link.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			var m = System.Text.RegularExpressions.Regex.Match(Text ?? "", "<href=([^>]*)>(.*?)</href>");
			RaiseHyperlinkClick(new HyperlinkClickEventArgs { Link = m.Success ? m.Groups[1].Value : Text, Text = m.Success ? m.Groups[2].Value : HtmlText.Strip(Text) });
		}
		/// <summary>
		/// base.OnPaint is never called, so Paint handlers do not run for this label. Only the text
		/// is drawn, with no image, line or back colour, and all of it is underlined in the link
		/// colour. The library draws as a link only the href part of the text.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			var a = (HyperlinkAppearanceObject)Appearance;
			var color = pressed && AppearancePressed.Options.UseLinkColor ? AppearancePressed.LinkColor : a.Options.UseLinkColor ? a.LinkColor : Color.RoyalBlue;
			var r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
			AppearanceHelper.DrawText(e.Graphics, Text, a, new Font(Font, FontStyle.Underline), color, r);
		}
	}

	/// <summary>A push button drawn with the appearance of its state; raises Click.</summary>
	public class SimpleButton : BaseStyleControl, IButtonControl
	{
		protected bool hovered, pressed;
		public SimpleButton()
		{
			SetStyle(ControlStyles.Selectable | ControlStyles.StandardClick, true);
			AppearanceHovered = new AppearanceObject(); AppearancePressed = new AppearanceObject(); AppearanceDisabled = new AppearanceObject();
			ImageOptions = new SimpleButtonImageOptions();
			ImageOptions.Changed += (s, e) => Invalidate();
			Size = new Size(75, 23);
		}
		public AppearanceObject AppearanceHovered { get; private set; }
		public AppearanceObject AppearancePressed { get; private set; }
		public AppearanceObject AppearanceDisabled { get; private set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SimpleButtonImageOptions ImageOptions { get; private set; }
		public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
		public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; Invalidate(); } }
		public object ImageList { get { return ImageOptions.Images; } set { ImageOptions.Images = value; Invalidate(); } }
		public ImageLocation ImageLocation { get { return ImageOptions.Location; } set { ImageOptions.Location = value; Invalidate(); } }
		public DefaultBoolean AllowGlyphSkinning { get; set; }
		public DefaultBoolean AllowHtmlDraw { get; set; }
		public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); TabStop = value; } }
		public BorderStyles ButtonStyle { get; set; }
		public DialogResult DialogResult { get; set; }
		public bool ShowFocusRectangle { get; set; }
		/// <summary>
		/// PaintStyle is stored but not read when painting, so a Light button gets the same face
		/// and border as a Default one. The library's Light style draws no button frame until the
		/// pointer is over it.
		/// </summary>
		public PaintStyles PaintStyle { get; set; }
		public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
		/// <summary>
		/// NotifyDefault is empty in this stub, so a button set as a form's AcceptButton looks like
		/// any other button. The library draws the default button differently.
		/// </summary>
		public void NotifyDefault(bool value) { }
		public void PerformClick() { if (Enabled) OnClick(EventArgs.Empty); }
		protected override void OnClick(EventArgs e)
		{
			if (LetGoOff(e)) return;
			pressed = false; Invalidate(); // let go before Click runs (a message box it opens)
			base.OnClick(e);
			var form = FindForm();
			if (form != null && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
		}
		/// <summary>True for a click of a press let go off the button: the runtime (Mono) clicks wherever the
		/// pressed button is let go, the library only on the button.</summary>
		protected bool LetGoOff(EventArgs e) { return e is MouseEventArgs m && !ClientRectangle.Contains(m.Location); }
		/// <summary>The size AutoSize gives: the text and image as OnPaint lays them out, with its margins.</summary>
		public override Size GetPreferredSize(Size proposed)
		{
			using (var g = AppearanceHelper.MeasureGraphics())
			{
				var ts = string.IsNullOrEmpty(Text) ? SizeF.Empty : g.MeasureString(HtmlText.Strip(Text), Appearance.Options.UseFont ? Appearance.Font : Font);
				var img = ImageOptions.GetImage();
				int w = (int)Math.Ceiling(ts.Width) + (img == null ? 0 : img.Width + 3) + 12;
				return new Size(w, Math.Max(23, Math.Max((int)Math.Ceiling(ts.Height), img == null ? 0 : img.Height) + 8));
			}
		}
		// As the library's buttons: Enter clicks when it goes down, Space when it is let go after going down
		// here, so a key that closed a dialog does not click the button under it.
		protected override void OnKeyDown(KeyEventArgs e) { if (e.KeyCode == Keys.Enter) PerformClick(); else if (e.KeyCode == Keys.Space) pressed = true; base.OnKeyDown(e); }
		protected override void OnKeyUp(KeyEventArgs e) { if (e.KeyCode == Keys.Space && pressed) { pressed = false; PerformClick(); } base.OnKeyUp(e); }
		protected override void OnMouseEnter(EventArgs e) { hovered = true; Invalidate(); base.OnMouseEnter(e); }
		protected override void OnMouseLeave(EventArgs e) { hovered = false; pressed = false; Invalidate(); base.OnMouseLeave(e); }
		protected override void OnMouseDown(MouseEventArgs e) { pressed = e.Button == MouseButtons.Left; Invalidate(); base.OnMouseDown(e); }
		protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
		protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

		protected virtual ObjectState State { get { return (hovered ? ObjectState.Hot : 0) | (pressed ? ObjectState.Pressed : 0) | (Enabled ? 0 : ObjectState.Disabled); } }
		protected virtual AppearanceObject GetStateAppearance() { return StateAppearance(Appearance, AppearanceHovered, AppearancePressed, AppearanceDisabled, State); }

		protected override void OnPaint(PaintEventArgs e)
		{
			var a = GetStateAppearance();
			var state = State;
			var back = a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor
				: (state & ObjectState.Pressed) != 0 ? SystemColors.ControlDark : (state & ObjectState.Hot) != 0 ? SystemColors.ControlLight : SystemColors.Control;
			using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
			if (ButtonStyle != BorderStyles.NoBorder)
				using (var p = new Pen(a.BorderColor.IsEmpty ? SystemColors.ControlDark : a.BorderColor)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
			var r = ClientRectangle; r.Inflate(-3, -2);
			var img = (state & ObjectState.Pressed) != 0 && a.Image != null ? a.Image : ImageOptions.GetImage();
			if (img != null)
			{
				if (string.IsNullOrEmpty(Text) || ImageOptions.Location == ImageLocation.MiddleCenter)
					e.Graphics.DrawImage(img, LabelControl.AlignImage(img, r, ContentAlignment.MiddleCenter));
				else if (ImageOptions.ImageToTextAlignment == ImageAlignToText.TopCenter || ImageOptions.Location == ImageLocation.TopCenter)
				{ e.Graphics.DrawImage(img, r.X + (r.Width - img.Width) / 2, r.Y, img.Width, img.Height); r.Y += img.Height; r.Height -= img.Height; }
				else if (ImageOptions.Location == ImageLocation.MiddleRight || ImageOptions.ImageToTextAlignment == ImageAlignToText.RightCenter)
				{ e.Graphics.DrawImage(img, r.Right - img.Width, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height); r.Width -= img.Width + 3; }
				else { e.Graphics.DrawImage(img, r.X, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height); r.X += img.Width + 3; r.Width -= img.Width + 3; }
			}
			// Disabled (its form behind a message box), a pressed button's caption is darker than its grey. On the system face
			// (no back colour of its appearance) the caption takes the control text colour, not the inherited one (near-white on Dark).
			var fore = Enabled ? (a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : a.Options.UseBackColor && !a.BackColor.IsEmpty ? ForeColor : SystemColors.ControlText) : (state & ObjectState.Pressed) != 0 ? SystemColors.ControlDarkDark : SystemColors.GrayText;
			AppearanceHelper.DrawText(e.Graphics, Text, a, a.Options.UseFont ? a.Font : Font, fore, r, HorzAlignment.Center);
			if (Focused && ShowFocusRectangle) ControlPaint.DrawFocusRectangle(e.Graphics, ClientRectangle);
		}
	}

	public enum PaintStyles { Default, Light }

	/// <summary>A button that stays pressed; buttons of one GroupIndex uncheck each other.</summary>
	public class CheckButton : SimpleButton
	{
		bool isChecked;
		public CheckButton() { }
		public CheckButton(bool check) { isChecked = check; }
		public event EventHandler CheckedChanged;
		public bool Checked
		{
			get { return isChecked; }
			set
			{
				if (isChecked == value) return;
				isChecked = value;
				if (value && GroupIndex >= 0 && Parent != null)
					foreach (Control c in Parent.Controls)
						if (c != this && c is CheckButton cb && cb.GroupIndex == GroupIndex) cb.Checked = false;
				OnCheckedChanged(EventArgs.Empty);
				Invalidate();
			}
		}
		public int GroupIndex { get; set; } = -1;
		public bool AllowAllUnchecked { get; set; }
		protected virtual void OnCheckedChanged(EventArgs e) { CheckedChanged?.Invoke(this, e); }
		protected override void OnClick(EventArgs e)
		{
			if (LetGoOff(e)) return;
			if (!Checked || GroupIndex < 0 || AllowAllUnchecked) Checked = !Checked;
			base.OnClick(e);
		}
		protected override ObjectState State { get { return base.State | (isChecked ? ObjectState.Pressed : 0); } }
		protected virtual ViewInfo.BaseStyleControlViewInfo CreateViewInfo() { return new ViewInfo.CheckButtonViewInfo(this); }
		protected override void OnPaint(PaintEventArgs e)
		{
			var vi = CreateViewInfo() as ViewInfo.CheckButtonViewInfo;
			if (vi == null || vi.GetType() == typeof(ViewInfo.CheckButtonViewInfo)) { base.OnPaint(e); return; }
			var painter = vi.ButtonPainter;
			var a = GetStateAppearance();
			var pressedAppearance = StateAppearance(Appearance, null, AppearancePressed, null, ObjectState.Pressed);
			using (var cache = new GraphicsCache(e.Graphics))
			{
				var args = new Drawing.EditorButtonObjectInfoArgs(cache, new EditorButton(ButtonPredefines.Glyph) { Caption = Text }, a) { Bounds = ClientRectangle, State = base.State };
				args.AppearancePressed = pressedAppearance;
				painter.DrawObject(args);
			}
		}
	}

	/// <summary>A horizontal or vertical line.</summary>
	public class SeparatorControl : BaseControl
	{
		public SeparatorControl() { Size = new Size(100, 20); Padding = new Padding(9); TabStop = false; }
		public Color LineColor { get; set; }
		public int LineThickness { get; set; } = 1;
		public Orientation LineOrientation { get; set; }
		public Alignment LineAlignment { get; set; }
		public DashStyleAlias LineStyle { get; set; }
		public bool AutoSizeMode { get; set; }
		/// <summary>
		/// LineStyle is never read, so the line is always solid. The library's separator draws the
		/// dash style that is set.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			using (var p = new Pen(LineColor.IsEmpty ? SystemColors.ControlDark : LineColor, LineThickness))
			{
				if (LineOrientation == Orientation.Horizontal)
				{
					int y = LineAlignment == Alignment.Near ? Padding.Top : LineAlignment == Alignment.Far ? Height - Padding.Bottom : Height / 2;
					e.Graphics.DrawLine(p, Padding.Left, y, Width - Padding.Right, y);
				}
				else
				{
					int x = LineAlignment == Alignment.Near ? Padding.Left : LineAlignment == Alignment.Far ? Width - Padding.Right : Width / 2;
					e.Graphics.DrawLine(p, x, Padding.Top, x, Height - Padding.Bottom);
				}
			}
		}
	}
	public enum DashStyleAlias { Solid, Dash, Dot, DashDot, DashDotDot }
}
