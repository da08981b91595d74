// Stand-in for DevExpress editor buttons (the buttons at the right of ButtonEdit, SpinEdit,
// ComboBoxEdit ...) and the painter that draws them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, OK, Plus, Minus, Undo, Redo, Delete, Search, Clear, Separator, DropDown, Combo, SpinUp, SpinDown, SpinLeft, SpinRight }
	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

	public class EditorButtonImageOptions : ImageOptions { }

	/// <summary>A button of a ButtonEdit: a predefined kind (drop-down, ellipsis...) or a glyph with a caption.</summary>
	public class EditorButton
	{
		bool visible = true;
		public EditorButton() { }
		public EditorButton(ButtonPredefines kind) { Kind = kind; }
		public EditorButton(ButtonPredefines kind, string caption) : this(kind) { Caption = caption; }
		/// <summary>
		/// The imageAlignment argument is not used in this stub, while the DevExpress constructor
		/// applies it to the position of the button's image.
		/// </summary>
		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, Utils.HorzAlignment imageAlignment, Image image)
			: this(kind, caption) { Width = width; Enabled = enabled; this.visible = visible; IsLeft = isLeft; ImageOptions.Image = image; }
		public EditorButton(object tag, ButtonPredefines kind) : this(kind) { Tag = tag; }
		/// <summary>
		/// The toolTipAnchor argument is dropped here because this stub button has no ToolTipAnchor
		/// property, whereas the DevExpress button keeps it.
		/// </summary>
		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
			KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
			SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
			: this(kind, caption)
		{
			Width = width; Enabled = enabled; this.visible = visible; IsLeft = isLeft;
			if (imageOptions != null) ImageOptions.Assign(imageOptions);
			Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip;
			if (appearance != null) Appearance.Assign(appearance);
			if (appearanceHovered != null) AppearanceHovered.Assign(appearanceHovered);
			if (appearancePressed != null) AppearancePressed.Assign(appearancePressed);
			if (appearanceDisabled != null) AppearanceDisabled.Assign(appearanceDisabled);
		}
		public ButtonPredefines Kind { get; set; } = ButtonPredefines.Ellipsis;
		public string Caption { get; set; } = "";
		public int Width { get; set; } = -1;
		public bool Enabled { get; set; } = true;
		/// <summary>
		/// Of the button's settings, only Visible tells the owning collection about a change in
		/// this stub, so changing Caption, Width, Enabled or Kind does not update the editor.
		/// DevExpress buttons report those changes as well.
		/// </summary>
		public bool Visible { get { return visible; } set { visible = value; Collection?.OnChanged(); } }
		public bool IsLeft { get; set; }
		public bool IsDefaultButton { get; set; }
		public object Tag { get; set; }
		public string ToolTip { get; set; }
		public SuperToolTip SuperTip { get; set; }
		public KeyShortcut Shortcut { get; set; }
		public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
		public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
		public AppearanceObject Appearance { get; } = new SerializableAppearanceObject();
		public AppearanceObject AppearanceHovered { get; } = new SerializableAppearanceObject();
		public AppearanceObject AppearancePressed { get; } = new SerializableAppearanceObject();
		public AppearanceObject AppearanceDisabled { get; } = new SerializableAppearanceObject();
		public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }
		internal EditorButtonCollection Collection;
		public event EventHandler Click;
		internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
		public void PerformClick() { Collection?.Owner?.PerformButtonClick(this); }
	}

	public class EditorButtonCollection : System.Collections.ObjectModel.Collection<EditorButton>
	{
		internal Repository.RepositoryItemButtonEdit Owner;
		internal event EventHandler Changed;
		internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
		protected override void InsertItem(int index, EditorButton item)
		{
			if (Owner != null && Owner.IsLoading && Count == 1 && this[0] == Owner.DefaultButton) { this[0].Collection = null; base.RemoveItem(0); index = 0; }
			item.Collection = this; base.InsertItem(index, item); OnChanged();
		}
		protected override void RemoveItem(int index) { this[index].Collection = null; base.RemoveItem(index); OnChanged(); }
		protected override void ClearItems() { foreach (var b in this) b.Collection = null; base.ClearItems(); OnChanged(); }
		protected override void SetItem(int index, EditorButton item) { item.Collection = this; base.SetItem(index, item); OnChanged(); }
		public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
		public EditorButton VisibleButton(int index) { int i = 0; foreach (var b in this) if (b.Visible && i++ == index) return b; return null; }
		public int VisibleCount { get { int n = 0; foreach (var b in this) if (b.Visible) n++; return n; } }
	}

	public class ButtonPressedEventArgs : EventArgs
	{
		public ButtonPressedEventArgs(EditorButton button) { Button = button; }
		public EditorButton Button { get; private set; }
	}
	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.Utils
{
	public class KeyShortcut
	{
		public KeyShortcut() { }
		public KeyShortcut(System.Windows.Forms.Keys key) { Key = key; }
		public System.Windows.Forms.Keys Key { get; private set; }
		public static KeyShortcut Empty { get { return new KeyShortcut(); } }
		public bool IsExist { get { return Key != System.Windows.Forms.Keys.None; } }
	}
}

namespace DevExpress.XtraEditors.Drawing
{
	using DevExpress.XtraEditors.Controls;

	public class EditorButtonObjectInfoArgs : StyleObjectInfoArgs
	{
		public EditorButtonObjectInfoArgs(EditorButton button, AppearanceObject appearance) : this(null, button, appearance) { }
		public EditorButtonObjectInfoArgs(GraphicsCache cache, EditorButton button, AppearanceObject appearance) : base(cache, appearance) { Button = button; AppearancePressed = button?.AppearancePressed; }
		public EditorButton Button { get; set; }
		public AppearanceObject AppearancePressed { get; set; }
		public bool BuiltIn { get { return Button != null && Button.Kind != ButtonPredefines.Glyph; } }
	}

	public class StyleObjectInfoArgs : ObjectInfoArgs
	{
		public StyleObjectInfoArgs() { Appearance = new AppearanceObject(); }
		public StyleObjectInfoArgs(GraphicsCache cache, AppearanceObject appearance) { Cache = cache; Appearance = appearance ?? new AppearanceObject(); }
		public AppearanceObject Appearance { get; set; }
		public AppearanceObject AppearanceHovered { get; set; }
	}

	/// <summary>Draws an editor button: background and border from the button painter, then its glyph or caption.</summary>
	public class EditorButtonPainter : ObjectPainter
	{
		readonly ObjectPainter buttonPainter;
		public EditorButtonPainter(ObjectPainter buttonPainter) { this.buttonPainter = buttonPainter; }
		public ObjectPainter ButtonPainter { get { return buttonPainter; } }
		protected ObjectState ObjectState { get; private set; }
		public override void DrawObject(ObjectInfoArgs e)
		{
			ObjectState = e.State;
			DrawContent(e);
		}
		protected virtual void DrawContent(ObjectInfoArgs e)
		{
			var ee = (EditorButtonObjectInfoArgs)e;
			buttonPainter?.DrawObject(e);
			if (ee.Button == null) return;
			var img = ee.Button.ImageOptions.GetImage();
			if (img != null || ee.Button.Kind != ButtonPredefines.Glyph) DrawKindImage(ee);
			if (!string.IsNullOrEmpty(ee.Button.Caption)) DrawCaption(ee);
		}
		protected virtual void DrawKindImage(EditorButtonObjectInfoArgs e) { DrawKindImage(e, e.Bounds); }
		/// <summary>
		/// Built-in kinds are drawn here as small filled triangles or short text in ControlText,
		/// and Search, Undo, Redo and other kinds without an image draw nothing. DevExpress draws
		/// its own glyph for every predefined kind.
		/// </summary>
		protected virtual void DrawKindImage(EditorButtonObjectInfoArgs e, Rectangle r)
		{
			var img = e.Button.ImageOptions.GetImage();
			if (img != null && r != e.Bounds) { e.Graphics.DrawImage(img, r); return; }
			if (img != null) { e.Graphics.DrawImage(img, r.X + (r.Width - img.Width) / 2, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height); return; }
			int cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
			Point[] arrow;
			switch (e.Button.Kind)
			{
				case ButtonPredefines.Up: case ButtonPredefines.SpinUp: arrow = new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) }; break;
				case ButtonPredefines.Down: case ButtonPredefines.SpinDown: case ButtonPredefines.DropDown: case ButtonPredefines.Combo: arrow = new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) }; break;
				case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: arrow = new[] { new Point(cx + 2, cy - 4), new Point(cx + 2, cy + 4), new Point(cx - 2, cy) }; break;
				case ButtonPredefines.Right: case ButtonPredefines.SpinRight: arrow = new[] { new Point(cx - 2, cy - 4), new Point(cx - 2, cy + 4), new Point(cx + 2, cy) }; break;
				default:
					var text = e.Button.Kind == ButtonPredefines.Ellipsis ? "..." : e.Button.Kind == ButtonPredefines.Plus ? "+" : e.Button.Kind == ButtonPredefines.Minus ? "-"
						: e.Button.Kind == ButtonPredefines.Close || e.Button.Kind == ButtonPredefines.Delete || e.Button.Kind == ButtonPredefines.Clear ? "x" : e.Button.Kind == ButtonPredefines.OK ? "OK" : null;
					if (text != null) using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center }) e.Graphics.DrawString(text, e.Appearance.Font, SystemBrushes.ControlText, r, sf);
					return;
			}
			e.Graphics.FillPolygon(SystemBrushes.ControlText, arrow);
		}
		protected virtual void DrawCaption(EditorButtonObjectInfoArgs e)
		{
			using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
			using (var b = new SolidBrush(e.Appearance.Options.UseForeColor ? e.Appearance.ForeColor : SystemColors.ControlText))
				e.Graphics.DrawString(e.Button.Caption, e.Appearance.Font, b, e.Bounds, sf);
		}
	}
}
