// Stand-in for the DevExpress base controls (BaseControl, XtraForm, XtraUserControl, PanelControl,
// GroupControl, LabelControl, SimpleButton, CheckButton, SeparatorControl ...): WinForms controls
// that take their colours and fonts from an AppearanceObject and draw plainly.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
	public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}

namespace DevExpress.XtraEditors
{
	public interface IStyleController
	{
		AppearanceObject Appearance { get; }
		AppearanceObject AppearanceFocused { get; }
		AppearanceObject AppearanceDisabled { get; }
		AppearanceObject AppearanceReadOnly { get; }
		AppearanceObject AppearanceDropDown { get; }
		AppearanceObject AppearanceDropDownHeader { get; }
		UserLookAndFeel LookAndFeel { get; }
		BorderStyles BorderStyle { get; }
		event EventHandler PropertiesChanged;
		event EventHandler Disposed;
	}

	public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
	public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
	public enum LabelLineOrientation { Default, Horizontal, Vertical }
	public enum LineLocation { Default, Top, Bottom, Left, Right, Center }
	public enum LineStyle { Solid, Dash, Dot }
	public enum Alignment { Default, Near, Center, Far }
	public enum BaseButtonStyle { Default }
	public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

	/// <summary>Common base of the stand-in controls: look and feel, style controller, tool tip and border settings.</summary>
	[ToolboxItem(false)]
	public class BaseControl : Control, ISupportLookAndFeel, ISupportInitialize
	{
		IStyleController styleController;
		ToolTipController toolTipController;
		string toolTip;
		readonly ToolTip winTip = new ToolTip();
		int initCount;

		public BaseControl()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
			LookAndFeel = new UserLookAndFeel(this);
			LookAndFeel.StyleChanged += (s, e) => OnLookAndFeelChanged();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public UserLookAndFeel LookAndFeel { get; private set; }
		bool ISupportLookAndFeel.IgnoreChildren { get { return false; } }
		protected virtual void OnLookAndFeelChanged() { Invalidate(); }

		public virtual IStyleController StyleController
		{
			get { return styleController; }
			set { styleController = value; OnStyleControllerChanged(); }
		}
		protected virtual void OnStyleControllerChanged() { Invalidate(); }

		public virtual BorderStyles BorderStyle { get; set; }
		public string ToolTip { get { return toolTip; } set { toolTip = value; winTip.SetToolTip(this, value); } }
		public string ToolTipTitle { get { return winTip.ToolTipTitle; } set { winTip.ToolTipTitle = value ?? ""; } }
		public ToolTipIconType ToolTipIconType { get; set; }
		/// <summary>
		/// SuperTip, ToolTipIconType, ToolTipAnchor, AllowHtmlTextInToolTip and ShowToolTips are
		/// only stored here, so the plain ToolTip text shows through a WinForms ToolTip even when
		/// ShowToolTips is false, whereas DevExpress shows the SuperTip as a rich tool tip on
		/// hover.
		/// </summary>
		public SuperToolTip SuperTip { get; set; }
		public bool ShowToolTips { get; set; } = true;
		public ToolTipAnchor ToolTipAnchor { get; set; }
		public ToolTipController ToolTipController
		{
			get { return toolTipController; }
			set { toolTipController?.RemoveClientControl(this); toolTipController = value; value?.AddClientControl(this); }
		}
		public bool AllowHtmlTextInToolTip { get; set; }
		public new virtual bool AutoSize { get { return base.AutoSize; } set { base.AutoSize = value; } }
		public virtual bool IsLoading { get { return initCount > 0; } }
		public Form ParentForm { get { return FindForm(); } }

		public virtual void BeginInit() { initCount++; }
		public virtual void EndInit() { if (initCount > 0 && --initCount == 0) OnEndInit(); }
		protected virtual void OnEndInit() { Invalidate(); }
		public virtual void Refresh(bool all) { Refresh(); }
		public virtual void LayoutChanged() { Invalidate(); }
		protected override void Dispose(bool disposing) { if (disposing) { winTip.Dispose(); ToolTipController = null; } base.Dispose(disposing); }
	}

	/// <summary>A BaseControl whose Appearance sets its colours and font.</summary>
	[ToolboxItem(false)]
	public class BaseStyleControl : BaseControl
	{
		public BaseStyleControl()
		{
			Appearance = new AppearanceObject();
			Appearance.Changed += (s, e) => ApplyAppearance();
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual AppearanceObject Appearance { get; private set; }
		// The font is Appearance.Font's: setting one sets the other.
		public override Font Font { get { return base.Font; } set { base.Font = value; if (Appearance != null && Appearance.GetFont() != value) Appearance.Font = value; } }

		protected virtual void ApplyAppearance()
		{
			AppearanceHelper.Apply(this, Appearance);
			Invalidate();
		}
		protected override void OnStyleControllerChanged()
		{
			var sc = StyleController?.Appearance;
			if (sc != null) AppearanceHelper.Apply(this, sc);
			ApplyAppearance();
		}
		/// <summary>The appearance for the current state (disabled, pressed, hovered or normal).</summary>
		protected AppearanceObject StateAppearance(AppearanceObject normal, AppearanceObject hovered, AppearanceObject pressed, AppearanceObject disabled, ObjectState state)
		{
			var a = new AppearanceObject();
			a.Assign(normal);
			if (!Enabled && disabled != null) Copy(disabled, a);
			else if ((state & ObjectState.Pressed) != 0 && pressed != null) Copy(pressed, a);
			else if ((state & ObjectState.Hot) != 0 && hovered != null) Copy(hovered, a);
			return a;
		}
		static void Copy(AppearanceObject from, AppearanceObject to)
		{
			if (from.Options.UseBackColor || !from.BackColor.IsEmpty) to.BackColor = from.BackColor;
			if (from.Options.UseForeColor || !from.ForeColor.IsEmpty) to.ForeColor = from.ForeColor;
			if (!from.BorderColor.IsEmpty) to.BorderColor = from.BorderColor;
			if (from.Options.UseFont) to.Font = from.Font;
			if (from.Image != null) to.Image = from.Image;
		}
	}

	public static class AppearanceHelper
	{
		static readonly Bitmap measureBitmap = new Bitmap(1, 1);
		/// <summary>A graphics for measuring text without creating a window handle (caller disposes it).</summary>
		public static Graphics MeasureGraphics() { return Graphics.FromImage(measureBitmap); }
		/// <summary>Copies the used colours and font of an appearance onto a control.</summary>
		public static void Apply(Control control, AppearanceObject a)
		{
			if (a == null) return;
			if (a.Options.UseBackColor && !a.BackColor.IsEmpty) { try { control.BackColor = a.BackColor; } catch (ArgumentException) { } }
			if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) control.ForeColor = a.ForeColor;
			if (a.Options.UseFont && a.GetFont() != null) control.Font = a.GetFont();
		}
		/// <summary>The colour of a text with no colour of its own that inherits <paramref name="inherited"/>, on <paramref name="face"/>:
		/// light on a light face (the Dark background's near-white on a white group) it takes the control text colour, dark on a
		/// dark face (black on the Dark background's grey) a light one; on another face or none known it keeps the inherited one.</summary>
		public static Color TextColorOn(Color face, Color inherited)
		{
			if (face.IsEmpty || face.A < 255 || inherited.IsEmpty) return inherited;
			bool lightFace = face.GetBrightness() > 0.5f;
			return lightFace != inherited.GetBrightness() > 0.5f ? inherited : lightFace ? SystemColors.ControlText : SystemColors.HighlightText;
		}
		/// <summary>The colour of a control's text: its fore colour, or where that is its parent's (no colour of its own), one
		/// that reads on the face beneath it.</summary>
		public static Color TextColorOf(Control c) { return c.Parent != null && c.ForeColor == c.Parent.ForeColor ? TextColorOn(FaceOf(c), c.ForeColor) : c.ForeColor; }
		/// <summary>The face a control's text lies on: its opaque back colour, else what its parent paints beneath it (a layout
		/// control: the face of the control's item's groups).</summary>
		public static Color FaceOf(Control c)
		{
			for (; c != null; c = c.Parent)
			{
				if (c.BackColor.A == 255) return c.BackColor;
				if (c.Parent is XtraLayout.LayoutControl layout) return layout.FaceOf(c);
			}
			return Color.Empty;
		}
		public static void DrawText(Graphics g, string text, AppearanceObject a, Font font, Color defaultColor, Rectangle r, HorzAlignment defaultH = HorzAlignment.Near)
		{
			if (string.IsNullOrEmpty(text)) return;
			using (var sf = a.TextOptions.GetStringFormat())
			{
				if (a.TextOptions.HAlignment == HorzAlignment.Default)
					sf.Alignment = defaultH == HorzAlignment.Center ? StringAlignment.Center : defaultH == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
				// Tags are always stripped here, whereas DevExpress draws them as bold, colour and
				// line breaks when HTML text is allowed and shows them as literal text when it is
				// not.
				using (var b = new SolidBrush(a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : defaultColor))
					g.DrawString(HtmlText.Strip(text), font, b, r, sf);
			}
		}
	}

	/// <summary>Drops the simple HTML tags the code puts into captions (&lt;b&gt;, &lt;color=...&gt;, &lt;br&gt;).</summary>
	public static class HtmlText
	{
		public static string Strip(string text)
		{
			if (string.IsNullOrEmpty(text) || text.IndexOf('<') < 0) return text;
			text = System.Text.RegularExpressions.Regex.Replace(text, @"<br\s*/?>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			return System.Text.RegularExpressions.Regex.Replace(text, @"</?[a-zA-Z][^<>]*>", "");
		}
	}

	/// <summary>A form with an Appearance and a look and feel.</summary>
	public class XtraForm : Form, ISupportLookAndFeel
	{
		public XtraForm()
		{
			LookAndFeel = new UserLookAndFeel(this);
			Appearance = new AppearanceObject();
			Appearance.Changed += (s, e) => AppearanceHelper.Apply(this, Appearance);
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject Appearance { get; private set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public UserLookAndFeel LookAndFeel { get; private set; }
		bool ISupportLookAndFeel.IgnoreChildren { get { return false; } }
		/// <summary>
		/// FormBorderEffect, the glow colours and AllowFormSkin are only stored, so the form keeps
		/// the standard Windows frame, whereas DevExpress uses them to skin the form's border and
		/// title bar.
		/// </summary>
		public DefaultBoolean FormBorderEffect { get; set; }
		public Color ActiveGlowColor { get; set; }
		public Color InactiveGlowColor { get; set; }
		public bool AllowFormSkin { get; set; } = true;
		public bool AllowMdiBar { get; set; }
		public bool ShowMdiChildCaptionInParentTitle { get; set; }
		public DefaultBoolean AllowHtmlDraw { get; set; }
		public bool AllowHtmlText { get; set; }
		public FormIconOptions IconOptions { get; } = new FormIconOptions();
		public static bool ProgressMode { get; set; }
		/// <summary>
		/// This returns null here, whereas DevExpress creates the painter that draws the skinned
		/// form border.
		/// </summary>
		protected virtual Skins.XtraForm.FormPainter CreateFormBorderPainter() { return null; }
	}

	public class FormIconOptions
	{
		public Icon Icon { get; set; }
		public Image Image { get; set; }
		public bool ShowIcon { get; set; } = true;
	}

	/// <summary>A user control with an Appearance and a look and feel.</summary>
	public class XtraUserControl : UserControl, ISupportLookAndFeel
	{
		public XtraUserControl()
		{
			LookAndFeel = new UserLookAndFeel(this);
			Appearance = new AppearanceObject();
			Appearance.Changed += (s, e) => AppearanceHelper.Apply(this, Appearance);
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject Appearance { get; private set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public UserLookAndFeel LookAndFeel { get; private set; }
		bool ISupportLookAndFeel.IgnoreChildren { get { return false; } }
		public SuperToolTip SuperTip { get; set; }
	}

	public class XtraScrollableControl : ScrollableControl, ISupportLookAndFeel
	{
		public XtraScrollableControl() { AutoScroll = true; LookAndFeel = new UserLookAndFeel(this); Appearance = new AppearanceObject(); Appearance.Changed += (s, e) => AppearanceHelper.Apply(this, Appearance); }
		public AppearanceObject Appearance { get; private set; }
		public UserLookAndFeel LookAndFeel { get; private set; }
		bool ISupportLookAndFeel.IgnoreChildren { get { return false; } }
		/// <summary>
		/// This is only stored and nothing reads it, whereas in DevExpress setting it makes the
		/// control raise its Scroll event on mouse-wheel scrolling.
		/// </summary>
		public bool FireScrollEventOnMouseWheel { get; set; }
	}

	/// <summary>A panel with an Appearance and an optional border.</summary>
	public class PanelControl : Panel, ISupportLookAndFeel, ISupportInitialize
	{
		public PanelControl()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			LookAndFeel = new UserLookAndFeel(this);
			Appearance = new AppearanceObject();
			Appearance.Changed += (s, e) => { AppearanceHelper.Apply(this, Appearance); Invalidate(); };
			ContentImageOptions = new ImageOptions();
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject Appearance { get; private set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public UserLookAndFeel LookAndFeel { get; private set; }
		bool ISupportLookAndFeel.IgnoreChildren { get { return false; } }
		BorderStyles borderStyle;
		public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }
		public Image ContentImage { get { return ContentImageOptions.Image; } set { ContentImageOptions.Image = value; Invalidate(); } }
		public ImageOptions ContentImageOptions { get; private set; }
		public ContentAlignment ContentImageAlignment { get; set; } = ContentAlignment.MiddleCenter;
		public ImageLocation ImageLocation { get; set; }
		public IStyleController StyleController { get; set; }
		public bool AllowTouchScroll { get; set; }
		public bool ShowCaption { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
		protected virtual bool HasBorder { get { return borderStyle != BorderStyles.NoBorder; } }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var img = ContentImage;
			if (img != null)
			{
				var r = ClientRectangle;
				int x = ((int)ContentImageAlignment & 0x444) != 0 ? r.Right - img.Width : ((int)ContentImageAlignment & 0x222) != 0 ? r.X + (r.Width - img.Width) / 2 : r.X;
				int y = ((int)ContentImageAlignment & 0x700) != 0 ? r.Bottom - img.Height : ((int)ContentImageAlignment & 0x70) != 0 ? r.Y + (r.Height - img.Height) / 2 : r.Y;
				e.Graphics.DrawImage(img, x, y, img.Width, img.Height);
			}
			if (HasBorder)
			{
				var color = Appearance.BorderColor.IsEmpty ? SystemColors.ControlDark : Appearance.BorderColor;
				using (var p = new Pen(color)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
			}
		}
	}

	/// <summary>A panel with a caption bar.</summary>
	public class GroupControl : PanelControl
	{
		public GroupControl() { AppearanceCaption = new AppearanceObject(); AppearanceCaption.Changed += (s, e) => Invalidate(); }
		public AppearanceObject AppearanceCaption { get; private set; }
		/// <summary>
		/// CaptionLocation and CaptionImageOptions are only stored, so the caption is always drawn
		/// as a bar along the top with no image, whereas DevExpress can place it on any side and
		/// show an image in it.
		/// </summary>
		public Locations CaptionLocation { get; set; }
		public bool ShowCaption { get; set; } = true;
		public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
		public int CaptionHeight { get { return ShowCaption ? AppearanceCaption.Font.Height + 8 : 0; } }
		public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
		public override Rectangle DisplayRectangle { get { var r = base.DisplayRectangle; r.Y += CaptionHeight; r.Height -= CaptionHeight; r.Inflate(-2, -2); return r; } }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (!ShowCaption) return;
			var r = new Rectangle(0, 0, Width, CaptionHeight);
			var face = AppearanceCaption.Options.UseBackColor ? AppearanceCaption.BackColor : SystemColors.ControlLight;
			using (var b = new SolidBrush(face)) e.Graphics.FillRectangle(b, r);
			r.Inflate(-4, 0);
			AppearanceHelper.DrawText(e.Graphics, Text, AppearanceCaption, AppearanceCaption.Font, AppearanceHelper.TextColorOn(face, ForeColor), r);
		}
	}
}
