// Stand-in for DevExpress look-and-feel settings: a skin name and style kept per control and a
// default shared by all; nothing is skinned, controls draw in plain WinForms colours.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.LookAndFeel
{
	public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

	public interface ISupportLookAndFeel
	{
		bool IgnoreChildren { get; }
		UserLookAndFeel LookAndFeel { get; }
	}

	public class BaseLookAndFeelPainters
	{
		/// <summary>
		/// Both painters are one plain button painter filled with system colours. They never change
		/// with Style or SkinName, unlike DevExpress, where the painters follow the active style or
		/// skin.
		/// </summary>
		public ObjectPainter Button { get; } = new PlainButtonPainter();
		public ObjectPainter Border { get; } = new PlainButtonPainter();
		class PlainButtonPainter : ObjectPainter
		{
			public override void DrawObject(ObjectInfoArgs e)
			{
				var color = (e.State & ObjectState.Pressed) != 0 ? SystemColors.ControlDark : (e.State & ObjectState.Hot) != 0 ? SystemColors.ControlLight : SystemColors.Control;
				e.Cache.FillRectangle(color, e.Bounds);
				e.Cache.DrawRectangle(e.Bounds, SystemColors.ControlDark, 1);
			}
		}
	}

	/// <summary>The skin and style of a control; UseDefaultLookAndFeel follows Default.</summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class UserLookAndFeel : IDisposable, DevExpress.Skins.ISkinProvider
	{
		static UserLookAndFeel defaultLookAndFeel;
		public static UserLookAndFeel Default { get { return defaultLookAndFeel ?? (defaultLookAndFeel = new UserLookAndFeel(null) { UseDefaultLookAndFeel = false }); } }

		string skinName = "DevExpress Style";
		LookAndFeelStyle style = LookAndFeelStyle.Skin;

		public UserLookAndFeel(object owner) { Owner = owner; }
		public object Owner { get; private set; }
		public UserLookAndFeel ParentLookAndFeel { get; set; }
		public bool UseDefaultLookAndFeel { get; set; } = true;
		public bool UseWindowsXPTheme { get; set; }
		public string SkinName { get { return skinName; } set { skinName = value; OnStyleChanged(); } }
		public string ActiveSkinName { get { return ActiveLookAndFeel.skinName; } }
		public string ActiveSvgPaletteName { get; set; } = "";
		public LookAndFeelStyle Style { get { return style; } set { style = value; OnStyleChanged(); } }
		public LookAndFeelStyle ActiveStyle { get { return ActiveLookAndFeel.style; } }
		/// <summary>
		/// The mask colours are only stored in this stub, while DevExpress uses them to tint the
		/// skin.
		/// </summary>
		public Color SkinMaskColor { get; set; }
		public Color SkinMaskColor2 { get; set; }
		public UserLookAndFeel ActiveLookAndFeel
		{
			get
			{
				if (!UseDefaultLookAndFeel || this == defaultLookAndFeel) return this;
				return ParentLookAndFeel != null ? ParentLookAndFeel.ActiveLookAndFeel : Default;
			}
		}
		public BaseLookAndFeelPainters Painter { get; } = new BaseLookAndFeelPainters();
		public event EventHandler StyleChanged;
		protected void OnStyleChanged() { StyleChanged?.Invoke(this, EventArgs.Empty); }
		internal void RaiseStyleChanged() { OnStyleChanged(); }

		public void SetSkinStyle(string skinName) { UseDefaultLookAndFeel = false; style = LookAndFeelStyle.Skin; SkinName = skinName; }
		public void SetSkinStyle(string skinName, string paletteName) { ActiveSvgPaletteName = paletteName ?? ""; SetSkinStyle(skinName); }
		public void SetDefaultStyle() { UseDefaultLookAndFeel = true; OnStyleChanged(); }
		public void SetFlatStyle() { UseDefaultLookAndFeel = false; Style = LookAndFeelStyle.Flat; }
		public void SetUltraFlatStyle() { UseDefaultLookAndFeel = false; Style = LookAndFeelStyle.UltraFlat; }
		public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel) { UseDefaultLookAndFeel = useDefaultLookAndFeel; UseWindowsXPTheme = useWindowsXPTheme; Style = style; }
		public void Assign(UserLookAndFeel source) { skinName = source.skinName; style = source.style; UseDefaultLookAndFeel = source.UseDefaultLookAndFeel; OnStyleChanged(); }
		public void Reset() { UseDefaultLookAndFeel = true; }
		public void Dispose() { }
		public override string ToString() { return ActiveSkinName; }
	}

	public class DefaultLookAndFeel : Component
	{
		public DefaultLookAndFeel() { }
		public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
		public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
	}

	public static class LookAndFeelHelper
	{
		/// <summary>Tells every control following the default look and feel that it changed.</summary>
		public static void ForceDefaultLookAndFeelChanged() { UserLookAndFeel.Default.RaiseStyleChanged(); }
	}
}
