// Stand-in for DevExpress appearance settings (AppearanceObject, text options, common enums):
// plain values that the stand-in controls copy onto their WinForms colours and fonts.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;

namespace DevExpress.Utils
{
	public enum DefaultBoolean { True, False, Default }
	public enum HorzAlignment { Default, Near, Center, Far }
	public enum VertAlignment { Default, Top, Center, Bottom }
	public enum WordWrap { Default, Wrap, NoWrap }
	public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
	public enum HKeyPrefix { Default, None, Show, Hide }
	public enum Locations { Default, Left, Top, Right, Bottom }
	public enum FormatType { None, Numeric, DateTime, Custom }
	public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
	public enum GroupStyle { Default, Title, Card, Inherited, Light, Group }
	public enum AnchorAlignment { Default, Left, Top, Right, Bottom, Center }

	public static class DefaultBooleanExtensions
	{
		public static bool ToBoolean(this DefaultBoolean value, bool defaultValue)
		{
			return value == DefaultBoolean.Default ? defaultValue : value == DefaultBoolean.True;
		}
	}

	/// <summary>A float point used for report and diagram item positions.</summary>
	[TypeConverter(typeof(PointFloatConverter))]
	public struct PointFloat
	{
		public PointFloat(float x, float y) { X = x; Y = y; }
		public PointFloat(PointF p) : this(p.X, p.Y) { }
		public float X { get; set; }
		public float Y { get; set; }
		public bool IsEmpty { get { return X == 0 && Y == 0; } }
		public static PointFloat Empty { get { return new PointFloat(); } }
		public PointF ToPointF() { return new PointF(X, Y); }
		public Point ToPoint() { return Point.Round(ToPointF()); }
		public static implicit operator PointF(PointFloat p) { return p.ToPointF(); }
		public static implicit operator PointFloat(PointF p) { return new PointFloat(p); }
		public static bool operator ==(PointFloat a, PointFloat b) { return a.X == b.X && a.Y == b.Y; }
		public static bool operator !=(PointFloat a, PointFloat b) { return !(a == b); }
		public override bool Equals(object obj) { return obj is PointFloat p && p == this; }
		public override int GetHashCode() { return X.GetHashCode() ^ (Y.GetHashCode() * 397); }
		public override string ToString() { return "{X=" + X + ", Y=" + Y + "}"; }
	}

	/// <summary>Reads a point back from its text, "{X=1.5, Y=2}" as item layouts are stored or "1.5, 2" as .resx files hold it.</summary>
	public class PointFloatConverter : ExpandableObjectConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType); }
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if (!(value is string text)) return base.ConvertFrom(context, culture, value);
			var parts = text.Trim('{', '}', ' ').Split(',');
			return new PointFloat(float.Parse(parts[0].Split('=').Last(), culture), float.Parse(parts[1].Split('=').Last(), culture));
		}
	}

	public class FormatInfo
	{
		public string FormatString { get; set; } = "";
		public FormatType FormatType { get; set; }
		public IFormatProvider Format { get; set; }
		public string GetDisplayText(object value)
		{
			if (value == null) return "";
			if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f)
				return FormatString.Contains("{") ? string.Format(Format, FormatString, value) : f.ToString(FormatString, Format);
			return Convert.ToString(value);
		}
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class TextOptions
	{
		HorzAlignment h; VertAlignment v; WordWrap w; Trimming t; HKeyPrefix p;
		internal event EventHandler Changed;
		void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
		public HorzAlignment HAlignment { get { return h; } set { h = value; Raise(); } }
		public VertAlignment VAlignment { get { return v; } set { v = value; Raise(); } }
		public WordWrap WordWrap { get { return w; } set { w = value; Raise(); } }
		public Trimming Trimming { get { return t; } set { t = value; Raise(); } }
		public HKeyPrefix HotkeyPrefix { get { return p; } set { p = value; Raise(); } }
		public void Assign(TextOptions o) { h = o.h; v = o.v; w = o.w; t = o.t; p = o.p; Raise(); }
		public ContentAlignment ToContentAlignment()
		{
			int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
			int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : 1;
			return (ContentAlignment)(1 << (row * 4 + col));
		}
		public StringFormat GetStringFormat()
		{
			var sf = new StringFormat();
			sf.Alignment = h == HorzAlignment.Center ? StringAlignment.Center : h == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
			sf.LineAlignment = v == VertAlignment.Top ? StringAlignment.Near : v == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
			if (w != WordWrap.Wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
			if (t == Trimming.EllipsisCharacter) sf.Trimming = StringTrimming.EllipsisCharacter;
			else if (t == Trimming.EllipsisWord) sf.Trimming = StringTrimming.EllipsisWord;
			sf.HotkeyPrefix = p == HKeyPrefix.Show ? System.Drawing.Text.HotkeyPrefix.Show : System.Drawing.Text.HotkeyPrefix.None;
			return sf;
		}
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class AppearanceOptions
	{
		public bool UseBackColor { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseBorderColor { get; set; }
		public bool UseFont { get; set; }
		public bool UseImage { get; set; }
		public bool UseTextOptions { get; set; }
		public bool UseImageAlign { get; set; }
		public bool UseLinkColor { get; set; }
		public bool UseVisitedColor { get; set; }
		public bool UsePressedColor { get; set; }
		public void Assign(AppearanceOptions o)
		{
			UseBackColor = o.UseBackColor; UseForeColor = o.UseForeColor; UseBorderColor = o.UseBorderColor; UseFont = o.UseFont;
			UseImage = o.UseImage; UseTextOptions = o.UseTextOptions; UseImageAlign = o.UseImageAlign;
		}
	}

	/// <summary>Colours, font and text options of one visual state of a control.</summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class AppearanceObject : IDisposable
	{
		public static Font DefaultFont = Control_DefaultFont();
		static Font Control_DefaultFont() { return System.Windows.Forms.Control.DefaultFont; }

		Color backColor, backColor2, foreColor, borderColor;
		Font font; Image image; ContentAlignment imageAlign = ContentAlignment.MiddleCenter;
		int updating;
		readonly AppearanceObject parent;

		public AppearanceObject()
		{
			TextOptions = new TextOptions();
			TextOptions.Changed += (s, e) => { Options.UseTextOptions = true; OnChanged(); };
			Options = new AppearanceOptions();
		}
		public AppearanceObject(AppearanceObject parent) : this() { this.parent = parent; if (parent != null) Assign(parent); }
		public AppearanceObject(string name) : this() { Name = name; }

		public string Name { get; set; }
		public event EventHandler Changed;
		protected virtual void OnChanged() { if (updating == 0) Changed?.Invoke(this, EventArgs.Empty); }
		public void BeginUpdate() { updating++; }
		public void EndUpdate() { if (--updating <= 0) { updating = 0; OnChanged(); } }
		public void CancelUpdate() { if (updating > 0) updating--; }

		public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
		public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
		public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
		public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
		public Font Font { get { return font ?? DefaultFont; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
		public Image Image { get { return image; } set { image = value; Options.UseImage = value != null; OnChanged(); } }
		public ContentAlignment ImageAlign { get { return imageAlign; } set { imageAlign = value; Options.UseImageAlign = true; OnChanged(); } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextOptions TextOptions { get; private set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceOptions Options { get; private set; }

		/// <summary>The font, or null when none was set.</summary>
		public Font GetFont() { return Options.UseFont ? font : null; }
		public Color GetBackColor() { return backColor; }
		public Color GetForeColor() { return foreColor; }
		public StringFormat GetStringFormat() { return TextOptions.GetStringFormat(); }
		public StringFormat GetStringFormat(TextOptions defaultOptions) { return (Options.UseTextOptions ? TextOptions : defaultOptions ?? TextOptions).GetStringFormat(); }
		public TextOptions GetTextOptions() { return TextOptions; }

		public virtual void Assign(AppearanceObject source)
		{
			if (source == null) return;
			BeginUpdate();
			backColor = source.backColor; backColor2 = source.backColor2; foreColor = source.foreColor; borderColor = source.borderColor;
			font = source.font; image = source.image; imageAlign = source.imageAlign;
			TextOptions.Assign(source.TextOptions); Options.Assign(source.Options);
			EndUpdate();
		}
		public virtual void Reset()
		{
			BeginUpdate();
			backColor = backColor2 = foreColor = borderColor = Color.Empty; font = null; image = null;
			TextOptions.Assign(new TextOptions()); Options.Assign(new AppearanceOptions());
			EndUpdate();
		}
		public virtual object Clone() { var a = new AppearanceObject(); a.Assign(this); return a; }
		public void Combine(AppearanceObject other)
		{
			if (other == null) return;
			if (!Options.UseBackColor && other.Options.UseBackColor) BackColor = other.BackColor;
			if (!Options.UseForeColor && other.Options.UseForeColor) ForeColor = other.ForeColor;
			if (!Options.UseFont && other.Options.UseFont) Font = other.Font;
		}

		/// <summary>
		/// The cache argument is ignored in this stub: each of these three calls makes a new brush
		/// or pen that the caller must dispose, unlike DevExpress, where the GraphicsCache hands
		/// out and keeps the brushes and pens.
		/// </summary>
		public Brush GetForeBrush(Drawing.GraphicsCache cache) { return new SolidBrush(foreColor.IsEmpty ? SystemColors.ControlText : foreColor); }
		public Brush GetBackBrush(Drawing.GraphicsCache cache) { return new SolidBrush(backColor.IsEmpty ? SystemColors.Control : backColor); }
		public Pen GetBorderPen(Drawing.GraphicsCache cache) { return new Pen(borderColor.IsEmpty ? SystemColors.ControlDark : borderColor); }
		/// <summary>
		/// This stub fills with BackColor alone and ignores BackColor2 and GradientMode, where
		/// DevExpress draws a gradient when a second colour is set. An empty BackColor has zero
		/// alpha, so here it gives a transparent brush and nothing shows.
		/// </summary>
		public void FillRectangle(Drawing.GraphicsCache cache, Rectangle r)
		{
			using (var b = new SolidBrush(backColor)) cache.Graphics.FillRectangle(b, r);
		}
		public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle r)
		{
			using (var b = new SolidBrush(foreColor.IsEmpty ? SystemColors.ControlText : foreColor))
			using (var sf = GetStringFormat())
				cache.Graphics.DrawString(text, Font, b, r, sf);
		}
		public SizeF CalcTextSize(Graphics g, string text, int width)
		{
			return width > 0 ? g.MeasureString(text ?? "", Font, width) : g.MeasureString(text ?? "", Font);
		}

		public bool ShouldSerialize() { return Options.UseBackColor || Options.UseForeColor || Options.UseFont; }
		public void Dispose() { }
	}

	public class SerializableAppearanceObject : AppearanceObject
	{
		public SerializableAppearanceObject() { }
		public override object Clone() { var a = new SerializableAppearanceObject(); a.Assign(this); return a; }
	}

	public class AppearanceDefault
	{
		public AppearanceDefault() { }
		public AppearanceDefault(Color foreColor, Color backColor) { ForeColor = foreColor; BackColor = backColor; }
		public AppearanceDefault(Color foreColor, Color backColor, Font font) : this(foreColor, backColor) { Font = font; }
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public Color BorderColor { get; set; }
		public Font Font { get; set; }
		public HorzAlignment HAlignment { get; set; }
		public VertAlignment VAlignment { get; set; }
	}
}
