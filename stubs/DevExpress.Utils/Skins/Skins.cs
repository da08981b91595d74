// Stand-in for DevExpress skins: the look and feel is the skin provider; skins hold elements,
// colours and SVG palettes as plain values kept in memory. Nothing is drawn from them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.Skins
{
	public interface ISkinProvider
	{
		string SkinName { get; }
	}

	public enum SkinImageLayout { Horizontal, Vertical }
	public enum SkinImageStretch { NoResize, Stretch, Tile, Horizontal, Vertical }

	public class SkinElementInfo : ObjectInfoArgs
	{
		public SkinElementInfo(SkinElement element) { Element = element; }
		public SkinElementInfo(SkinElement element, Rectangle bounds) { Element = element; Bounds = bounds; }
		public SkinElement Element { get; private set; }
		public int ImageIndex { get; set; }
	}

	public class SkinImage
	{
		public Image Image { get; private set; }
		public void SetImage(Image image) { Image = image; }
		/// <summary>
		/// The transparency colour is ignored in this stub, unlike DevExpress, which uses it as the
		/// image's transparent colour.
		/// </summary>
		public void SetImage(Image image, Color transparency) { Image = image; }
		public int ImageCount { get; set; } = 1;
		public SkinImageLayout Layout { get; set; }
		public SkinImageStretch Stretch { get; set; }
	}
	public class SkinGlyph : SkinImage { }

	public class SkinOffset { public Point Offset { get; set; } }

	public class SkinPaddingEdges
	{
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
		public int All { get { return Left == Top && Top == Right && Right == Bottom ? Left : -1; } set { Left = Top = Right = Bottom = value; } }
		public Padding ToPadding() { return new Padding(Left, Top, Right, Bottom); }
	}

	public class SkinElementActualInfo { public bool UseSolidColors { get; set; } = true; }

	/// <summary>One element of a skin (a button, a border ...): images, margins, colours.</summary>
	public class SkinElement
	{
		public SkinElement(string name) { ElementName = name; }
		public string ElementName { get; private set; }
		public SkinImage Image { get; } = new SkinImage();
		public SkinGlyph Glyph { get; } = new SkinGlyph();
		public SkinOffset Offset { get; } = new SkinOffset();
		public SkinPaddingEdges ContentMargins { get; } = new SkinPaddingEdges();
		public SkinElementActualInfo ActualInfo { get; } = new SkinElementActualInfo();
		public Color Color { get; set; }
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public Color BorderColor { get; set; }
		public Size Size { get; set; }
		public Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();
		public void SetActualImage(Image image, bool useSolidColors) { Image.SetImage(image); ActualInfo.UseSolidColors = useSolidColors; }
		public Image GetActualImage() { return Image.Image; }
	}

	public class SkinColors
	{
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		public Color this[string name]
		{
			get { return colors.TryGetValue(name, out var c) ? c : CommonColors.Default(name); }
			set { colors[name] = value; }
		}
		public Color GetColor(string name) { return this[name]; }
		public bool Contains(string name) { return colors.ContainsKey(name); }
	}

	public class SvgColor
	{
		public SvgColor(string name, Color value) { Name = name; Value = value; }
		public string Name { get; set; }
		public Color Value { get; set; }
	}

	public class SvgPalette
	{
		public List<SvgColor> Colors { get; } = new List<SvgColor>
		{
			new SvgColor("Paint", SystemColors.Window), new SvgColor("Paint High", SystemColors.Window), new SvgColor("Paint Shadow", SystemColors.Control),
			new SvgColor("Brush", SystemColors.ControlText), new SvgColor("Brush Light", SystemColors.GrayText), new SvgColor("Brush High", SystemColors.ControlText),
			new SvgColor("Accent Paint", SystemColors.Highlight), new SvgColor("Accent Paint Light", SystemColors.Highlight), new SvgColor("Key Paint", SystemColors.Control),
			new SvgColor("Key Brush", SystemColors.ControlText), new SvgColor("Red", Color.Red), new SvgColor("Green", Color.Green), new SvgColor("Blue", Color.Blue), new SvgColor("Yellow", Color.Yellow), new SvgColor("Black", Color.Black)
		};
		public SvgColor this[string name] { get { return Colors.Find(c => c.Name == name); } }
	}

	public class SvgPaletteCollection
	{
		readonly Dictionary<string, SvgPalette> palettes = new Dictionary<string, SvgPalette>();
		public SvgPalette this[string name] { get { if (!palettes.TryGetValue(name ?? "", out var p)) palettes[name ?? ""] = p = new SvgPalette(); return p; } }
		public SvgPalette DefaultPalette { get { return this[Skin.DefaultSkinPaletteName]; } }
	}

	/// <summary>A named skin: its elements by name, its colours and palettes.</summary>
	public class Skin
	{
		public const string DefaultSkinPaletteName = "DefaultSkinPalette";
		readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();
		public Skin(string name) { Name = name; }
		public string Name { get; private set; }
		/// <summary>
		/// An unknown element name creates and keeps a new empty SkinElement in this stub, where
		/// DevExpress gives null, so null checks after this lookup never take effect here.
		/// </summary>
		public SkinElement this[string name] { get { if (!elements.TryGetValue(name, out var e)) elements[name] = e = new SkinElement(name); return e; } }
		public SkinColors Colors { get; } = new SkinColors();
		public SvgPaletteCollection SvgPalettes { get; } = new SvgPaletteCollection();
		public Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();
		/// <summary>
		/// Gives the colour back unchanged in this stub, unlike DevExpress, which maps system
		/// colours to the skin's own colours.
		/// </summary>
		public Color GetSystemColor(Color color) { return color; }

		static readonly Dictionary<string, Skin> skins = new Dictionary<string, Skin>();
		/// <summary>The skin of one product area for the provider's skin name (one instance each, kept).</summary>
		internal static Skin Get(string area, ISkinProvider provider)
		{
			string name = (provider as UserLookAndFeel)?.ActiveSkinName ?? provider?.SkinName ?? "DevExpress Style";
			string key = area + "/" + name;
			if (!skins.TryGetValue(key, out var s)) skins[key] = s = new Skin(name);
			return s;
		}
	}

	public static class CommonColors
	{
		public const string DisabledControl = "DisabledControl";
		public const string DisabledText = "DisabledText";
		public const string Control = "Control";
		public const string ControlText = "ControlText";
		public const string Window = "Window";
		public const string WindowText = "WindowText";
		public const string Highlight = "Highlight";
		public const string HighlightText = "HighlightText";
		public const string Critical = "Critical";
		public const string Warning = "Warning";
		public const string Success = "Success";
		public const string Question = "Question";
		public const string Information = "Information";
		internal static Color Default(string name)
		{
			switch (name)
			{
				case DisabledControl: return SystemColors.Control;
				case DisabledText: return SystemColors.GrayText;
				case ControlText: case WindowText: return SystemColors.ControlText;
				case Window: return SystemColors.Window;
				case Highlight: return SystemColors.Highlight;
				case HighlightText: return SystemColors.HighlightText;
				case Critical: return Color.FromArgb(226, 54, 66);
				case Warning: return Color.FromArgb(255, 198, 0);
				case Success: return Color.FromArgb(76, 175, 80);
				case Question: case Information: return Color.FromArgb(0, 120, 215);
				default: return SystemColors.Control;
			}
		}
	}

	public static class CommonSkins
	{
		public const string SkinButton = "Button";
		public const string SkinGroupPanel = "GroupPanel";
		public const string SkinLabelLine = "LabelLine";
		public static Skin GetSkin(ISkinProvider provider) { return Skin.Get("Common", provider); }
	}
	public static class EditorsSkins
	{
		public const string SkinToggleSwitch = "ToggleSwitch";
		public const string SkinToggleSwitchThumb = "ToggleSwitchThumb";
		public const string SkinTrackBarTrack = "TrackBarTrack";
		public const string SkinTrackBarThumb = "TrackBarThumb";
		public const string SkinProgressBorder = "ProgressBorder";
		public static Skin GetSkin(ISkinProvider provider) { return Skin.Get("Editors", provider); }
	}
	public static class FormSkins
	{
		public const string SkinFormButtonClose = "FormButtonClose";
		public const string SkinFormCaption = "FormCaption";
		public const string SkinFormFrameLeft = "FormFrameLeft";
		public static Skin GetSkin(ISkinProvider provider) { return Skin.Get("Form", provider); }
	}
	public static class TabSkins
	{
		public const string SkinTabPane = "TabPane";
		public const string SkinTabHeader = "TabHeader";
		public static Skin GetSkin(ISkinProvider provider) { return Skin.Get("Tab", provider); }
	}
	public static class DockingSkins
	{
		public const string SkinDockWindow = "DockWindow";
		public const string SkinDockWindowBorder = "DockWindowBorder";
		public static Skin GetSkin(ISkinProvider provider) { return Skin.Get("Docking", provider); }
	}
	public static class MetroUISkins
	{
		public const string SkinPageGroupItemHeaderButton = "PageGroupItemHeaderButton";
		public const string SkinTabbedGroupItemHeaderButton = "TabbedGroupItemHeaderButton";
		public const string SkinTabbedGroupItemHeaderTile = "TabbedGroupItemHeaderTile";
		public static Skin GetSkin(ISkinProvider provider) { return Skin.Get("MetroUI", provider); }
	}
	public static class BarSkins
	{
		public static Skin GetSkin(ISkinProvider provider) { return Skin.Get("Bars", provider); }
	}
	public static class GridSkins
	{
		public static Skin GetSkin(ISkinProvider provider) { return Skin.Get("Grid", provider); }
	}
	public static class ChartSkins
	{
		public static Skin GetSkin(ISkinProvider provider) { return Skin.Get("Chart", provider); }
	}
	public static class RibbonSkins
	{
		public static Skin GetSkin(ISkinProvider provider) { return Skin.Get("Ribbon", provider); }
	}

	public static class SkinManager
	{
		/// <summary>
		/// Does nothing in this stub, unlike DevExpress, where it turns on skinned title bars and
		/// borders for its forms.
		/// </summary>
		public static void EnableFormSkins() { }
		public static void EnableMdiFormSkins() { }
		public static void EnableFormSkinsIfNotVista() { }
		public static bool AllowFormSkins { get { return true; } }
		public static Skins.SkinContainerCollection Default { get; } = new SkinContainerCollection();
		/// <summary>
		/// Does nothing in this stub, so no skins are loaded from the assembly, unlike DevExpress,
		/// which registers the skins the assembly holds.
		/// </summary>
		public static void RegisterAssembly(System.Reflection.Assembly assembly) { }
	}
	public class SkinContainerCollection
	{
		public void RegisterAssembly(System.Reflection.Assembly assembly) { }
	}

	public class SkinBlobXmlCreator
	{
		public SkinBlobXmlCreator(string skinName, string skinResourcePrefix, System.Reflection.Assembly assembly, string baseSkinName) { SkinName = skinName; }
		public string SkinName { get; private set; }
	}
}

namespace DevExpress.Skins.XtraForm
{
	/// <summary>Paints the caption and border of an XtraForm; the stand-in form keeps the system frame, and the painter's
	/// members give the form's bounds and text to subclasses.</summary>
	public class FormPainter
	{
		public FormPainter(Control owner, ISkinProvider provider) { Owner = owner; Provider = provider; }
		public Control Owner { get; private set; }
		public ISkinProvider Provider { get; private set; }
		protected Form Form { get { return Owner as Form; } }
		public virtual string Text { get { return Owner?.Text; } }
		public bool AllowHtmlDraw { get; set; }
		public Rectangle FormBounds { get { return Owner == null ? Rectangle.Empty : new Rectangle(Point.Empty, Owner.Size); } }
		public Rectangle ClientBounds { get { return Owner == null ? Rectangle.Empty : Owner.RectangleToScreen(Owner.ClientRectangle); } }
		public Rectangle CaptionBounds { get { return Owner == null ? Rectangle.Empty : new Rectangle(0, 0, Owner.Width, SystemInformation.CaptionHeight); } }
		public Rectangle TextBounds { get { var c = CaptionBounds; return new Rectangle(c.X + 24, c.Y, Math.Max(0, c.Width - 120), c.Height); } }
		public Rectangle IconBounds { get { return new Rectangle(4, (CaptionBounds.Height - 16) / 2, 16, 16); } }
		public RectangleHelper RectangleHelper { get; } = new RectangleHelper();
		public virtual AppearanceObject GetDefaultAppearance()
		{
			var a = new AppearanceObject();
			a.Font = SystemFonts.CaptionFont; a.ForeColor = SystemColors.ActiveCaptionText;
			return a;
		}
		protected virtual void DrawBackground(GraphicsCache cache) { cache.FillRectangle(SystemColors.ActiveCaption, CaptionBounds); }
		public virtual void DrawBackground(PaintEventArgs e) { }
		protected virtual void DrawText(GraphicsCache cache)
		{
			var a = GetDefaultAppearance();
			var r = RectangleHelper.GetCenterBounds(TextBounds, new Size(TextBounds.Width, CalcTextHeight(cache, a)));
			using (var b = new SolidBrush(a.ForeColor)) cache.DrawString(Text ?? "", a.Font, b, r, a.GetStringFormat());
		}
		public virtual void DrawIcon(GraphicsCache cache) { if (Form?.Icon != null) cache.Graphics.DrawIcon(Form.Icon, IconBounds); }
		protected int CalcTextHeight(GraphicsCache cache, AppearanceObject appearance) { return (int)Math.Ceiling(cache.Graphics.MeasureString(Text ?? "", appearance.Font).Height); }
		protected void DrawTextShadow(GraphicsCache cache, AppearanceObject appearance, Rectangle bounds) { }
		protected void DrawHtmlText(GraphicsCache cache, AppearanceObject appearance)
		{
			using (var b = new SolidBrush(appearance.ForeColor)) cache.DrawString(XtraEditors.HtmlText.Strip(Text ?? ""), appearance.Font, b, TextBounds, appearance.GetStringFormat());
		}
		/// <summary>Draws the caption (background, icon, text) onto a graphics, for a caption that the form draws itself.</summary>
		public void DrawCaption(Graphics g)
		{
			using (var cache = new GraphicsCache(g)) { DrawBackground(cache); DrawIcon(cache); DrawText(cache); }
		}
	}

	public class RectangleHelper
	{
		public Rectangle GetCenterBounds(Rectangle bounds, Size size)
		{
			return new Rectangle(bounds.X + (bounds.Width - size.Width) / 2, bounds.Y + (bounds.Height - size.Height) / 2, size.Width, size.Height);
		}
	}
}
