// Stand-in for DevExpress layout items (XtraLayout): items, groups, tabbed groups, separators,
// empty space, labels and splitters. Each item keeps its bounds in its group; LayoutControl
// arranges them (see LayoutControl.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout.Utils
{
	public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
	public enum LayoutMode { Regular, Flow, Table }
	public enum InsertType { Left, Right, Top, Bottom }

	public static class LayoutVisibilityConvertor
	{
		public static LayoutVisibility FromBoolean(bool visible) { return visible ? LayoutVisibility.Always : LayoutVisibility.Never; }
		public static bool ToBoolean(LayoutVisibility visibility) { return visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime; }
	}

	/// <summary>Margins of a layout item (left, right, top, bottom).</summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public struct Padding
	{
		public Padding(int all) { Left = Right = Top = Bottom = all; }
		public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
		public int Left { get; set; }
		public int Right { get; set; }
		public int Top { get; set; }
		public int Bottom { get; set; }
		public int All { get { return Left == Right && Right == Top && Top == Bottom ? Left : -1; } set { Left = Right = Top = Bottom = value; } }
		public int Width { get { return Left + Right; } }
		public int Height { get { return Top + Bottom; } }
		public static Padding Empty { get { return new Padding(0); } }
		public static bool operator ==(Padding a, Padding b) { return a.Left == b.Left && a.Right == b.Right && a.Top == b.Top && a.Bottom == b.Bottom; }
		public static bool operator !=(Padding a, Padding b) { return !(a == b); }
		public override bool Equals(object obj) { return obj is Padding p && p == this; }
		public override int GetHashCode() { return Left ^ (Right << 8) ^ (Top << 16) ^ (Bottom << 24); }
		public override string ToString() { return Left + ", " + Right + ", " + Top + ", " + Bottom; }
	}

	public class BaseItemCollection : IEnumerable<BaseLayoutItem>
	{
		internal readonly List<BaseLayoutItem> List = new List<BaseLayoutItem>();
		public int Count { get { return List.Count; } }
		public BaseLayoutItem this[int index] { get { return List[index]; } }
		public BaseLayoutItem this[string name] { get { return List.FirstOrDefault(i => i.Name == name); } }
		public bool Contains(BaseLayoutItem item) { return List.Contains(item); }
		public int IndexOf(BaseLayoutItem item) { return List.IndexOf(item); }
		public IEnumerator<BaseLayoutItem> GetEnumerator() { return List.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
		public BaseLayoutItem FindByName(string name) { return this[name]; }
		public virtual void AddRange(BaseLayoutItem[] items) { List.AddRange(items); }
	}
}

namespace DevExpress.XtraLayout
{
	public enum SizeConstraintsType { Default, SupportHorzAlignment, SupportVertAlignment, Custom, Minimum }
	public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
	public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }
	public enum TextAlignMode { AlignInLayoutControl, AlignInGroups, AlignInGroupsRecursive, AutoSize, CustomSize }

	public class OptionsTableLayoutItem
	{
		internal Action Changed;
		int row, col, rowSpan = 1, colSpan = 1;
		public int RowIndex { get { return row; } set { row = value; Changed?.Invoke(); } }
		public int ColumnIndex { get { return col; } set { col = value; Changed?.Invoke(); } }
		public int RowSpan { get { return rowSpan; } set { rowSpan = Math.Max(1, value); Changed?.Invoke(); } }
		public int ColumnSpan { get { return colSpan; } set { colSpan = Math.Max(1, value); Changed?.Invoke(); } }
	}

	public class BaseLayoutItemOptionsToolTip
	{
		public string ToolTip { get; set; }
		public string ToolTipTitle { get; set; }
		public bool ImmediateToolTip { get; set; }
		public ToolTipIconType ToolTipIconType { get; set; }
		public bool AllowHtmlString { get; set; }
		public string IconToolTip { get; set; }
	}

	public class LayoutControlItemImageOptions : ImageOptions
	{
		public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleLeft;
		public int ImageToTextDistance { get; set; } = 5;
	}

	/// <summary>Base of all layout items: bounds in the parent group, visibility, caption settings.</summary>
	[ToolboxItem(false), DesignTimeVisible(false)]
	public class BaseLayoutItem : Component, ISupportInitialize, IBindableComponent
	{
		ControlBindingsCollection dataBindings;
		BindingContext bindingContext;
		[Browsable(false)] public ControlBindingsCollection DataBindings { get { return dataBindings ?? (dataBindings = new ControlBindingsCollection(this)); } }
		[Browsable(false)] public BindingContext BindingContext { get { return bindingContext ?? (bindingContext = new BindingContext()); } set { bindingContext = value; } }
		Point location; Size size; Size minSize, maxSize;
		LayoutVisibility visibility;
		string text;
		bool textVisible = true;
		internal bool Placed;

		public BaseLayoutItem()
		{
			AppearanceItemCaption = new AppearanceObject();
			AppearanceItemCaption.Changed += (s, e) => Invalidate();
			OptionsTableLayoutItem = new OptionsTableLayoutItem { Changed = Relayout };
			Padding = DefaultPadding;
		}
		protected virtual Padding DefaultPadding { get { return new Padding(2); } }

		public string Name { get; set; }
		public virtual string Text { get { return text ?? Name; } set { text = value; Relayout(); } }
		public string CustomizationFormText { get; set; }
		public object Tag { get; set; }
		[Browsable(false)] public LayoutGroup Parent { get; internal set; }
		[Browsable(false)] public virtual LayoutControl Owner { get { return Parent?.Owner; } }

		public Point Location { get { return location; } set { location = value; Placed = true; Relayout(); } }
		public Size Size { get { return size; } set { size = value; Placed = true; Relayout(); } }
		public int Width { get { return size.Width; } set { ResizeInRow(value - size.Width); Size = new Size(value, size.Height); } }
		/// <summary>As the layout widens an item in a row: the items to its right move by the change, the last of them gives it.</summary>
		void ResizeInRow(int delta)
		{
			var right = Parent?.Items.Where(i => i != this && i.location.X >= location.X + size.Width && i.location.Y < location.Y + size.Height && location.Y < i.location.Y + i.size.Height).ToList();
			if (delta <= 0 || right == null || right.Count == 0) return;
			foreach (var i in right) i.location.X += delta;
			var last = right.OrderBy(i => i.location.X).Last();
			last.size.Width = Math.Max(0, last.size.Width - delta);
		}
		public int Height { get { return size.Height; } set { ResizeInColumn(value - size.Height); Size = new Size(size.Width, value); } }
		/// <summary>As the layout resizes a shown item in a column: the nearest item below it that can change height (no
		/// separator, no fixed height) gives or takes the change, and the items between move by it.</summary>
		void ResizeInColumn(int delta)
		{
			var below = Parent?.Items.Where(i => i != this && i.location.Y >= location.Y + size.Height && i.location.X < location.X + size.Width && location.X < i.location.X + i.size.Width).OrderBy(i => i.location.Y).ToList();
			if (delta == 0 || IsHidden || below == null || below.Count == 0) return;
			var giver = below.FirstOrDefault(i => !(i is SimpleSeparator) && !(i.maxSize.Height > 0 && i.maxSize.Height == i.minSize.Height)) ?? below.Last();
			foreach (var i in below.Where(i => i.location.Y <= giver.location.Y)) i.location.Y += delta;
			giver.size.Height = Math.Max(0, giver.size.Height - delta);
		}
		public int X { get { return location.X; } set { Location = new Point(value, location.Y); } }
		public int Y { get { return location.Y; } set { Location = new Point(location.X, value); } }
		public Rectangle Bounds { get { return new Rectangle(location, size); } set { location = value.Location; size = value.Size; Placed = true; Relayout(); } }
		internal void SetDesignBounds(Rectangle r) { location = r.Location; size = r.Size; Placed = true; }
		public virtual Size MinSize { get { return minSize; } set { minSize = value; Relayout(); } }
		public virtual Size MaxSize { get { return maxSize; } set { maxSize = value; Relayout(); } }
		public SizeConstraintsType SizeConstraintsType { get; set; }

		public LayoutVisibility Visibility { get { return visibility; } set { if (visibility == value) return; visibility = value; OnOwnerThread(() => { OnVisibilityChanged(); Relayout(); }); } }
		public bool Visible { get { return !IsHidden; } set { Visibility = LayoutVisibilityConvertor.FromBoolean(value); } }
		/// <summary>True when the item takes no room: hidden by Visibility or collapsed.</summary>
		public virtual bool IsHidden { get { return !LayoutVisibilityConvertor.ToBoolean(visibility); } }
		protected virtual void OnVisibilityChanged() { (IsHidden ? Hidden : Shown)?.Invoke(this, EventArgs.Empty); }
		public event EventHandler Shown;
		public event EventHandler Hidden;

		public bool TextVisible { get { return textVisible; } set { textVisible = value; Relayout(); } }
		internal Size textSize;
		internal int designTextWidth;
		/// <summary>The caption's size; once the item is in a layout it is measured if not given, as the library measures the captions it holds (before they are first drawn).</summary>
		public Size TextSize
		{
			get { if (textSize.IsEmpty && TextVisible && !string.IsNullOrEmpty(Text) && this is LayoutControlItem ci && Owner != null) using (var g = XtraEditors.AppearanceHelper.MeasureGraphics()) ItemArranger.Measure(ci, g, Owner, Parent); return textSize; }
			set { textSize = value; }
		}
		public Locations TextLocation { get; set; }
		public int TextToControlDistance { get; set; } = 5;
		public TextAlignModeItem TextAlignMode { get; set; }
		public bool AllowHtmlStringInCaption { get; set; }
		public bool AllowHotTrack { get; set; }
		bool enabled = true;
		/// <summary>A disabled item or group disables the controls in it (and its nested groups), as the library does; enabled again, each takes back the state its own code or binding gave it.</summary>
		public bool Enabled { get { return enabled; } set { if (enabled == value) return; enabled = value; OnOwnerThread(() => { UpdateControlsEnabled(); Invalidate(); }); } }
		internal bool EnabledInTree { get { for (BaseLayoutItem i = this; i != null; i = i.Parent) if (!i.enabled) return false; return true; } }
		internal virtual void UpdateControlsEnabled() { }
		public bool ShowInCustomizationForm { get; set; } = true;
		public Padding Padding { get; set; }
		public Padding Spacing { get; set; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceObject AppearanceItemCaption { get; private set; }
		public OptionsTableLayoutItem OptionsTableLayoutItem { get; private set; }
		public BaseLayoutItemOptionsToolTip OptionsToolTip { get; } = new BaseLayoutItemOptionsToolTip();
		public bool IsGroup { get { return this is LayoutGroup; } }

		public void BeginInit() { }
		public void EndInit() { Relayout(); }
		public void Invalidate() { Owner?.Invalidate(); }
		protected internal void Relayout() { Owner?.RequestLayout(); }
		/// <summary>Runs a change of the controls on the layout control's thread: a model's event may set Visibility or Expanded from a poll thread.</summary>
		protected internal void OnOwnerThread(Action action)
		{
			var owner = Owner;
			if (owner != null && owner.IsHandleCreated && owner.InvokeRequired) owner.BeginInvoke(action); else action();
		}
		public virtual void Update() { Relayout(); }

		/// <summary>Moves this item next to another one of the same layout (into that item's group).</summary>
		public void Move(BaseLayoutItem target, InsertType insertType)
		{
			if (target == null || target == this || target.Parent == null) return;
			var group = target.Parent;
			Parent?.RemoveCore(this);
			group.InsertNextTo(this, target, insertType);
		}
		public void Move(BaseLayoutItem target, InsertType insertType, bool destinationSuperItem) { Move(target, insertType); }

		/// <summary>The size an item prefers when it is added at run time (its control's size, or a default).</summary>
		internal virtual Size PreferredSize { get { return size.IsEmpty ? new Size(100, 20) : size; } }
		internal Rectangle ActualBounds;

		protected override void Dispose(bool disposing) { if (disposing) Parent?.RemoveCore(this); base.Dispose(disposing); }
		public override string ToString() { return Name ?? Text ?? GetType().Name; }
	}

	/// <summary>An item holding a control, with an optional caption beside or above it.</summary>
	public class LayoutControlItem : BaseLayoutItem
	{
		Control control;
		bool controlEnabled = true, imposing;
		public LayoutControlItem() { }
		public LayoutControlItem(LayoutControl layoutControl, Control control) { Control = control; layoutControl?.Root.Add(this); }
		public Control Control
		{
			get { return control; }
			set
			{
				// A hidden item gives back the control it hid when it lets it go (to another item).
				if (control != null && control != value && IsHidden) control.Visible = true;
				if (control != null) control.EnabledChanged -= OnControlEnabledChanged;
				control = value;
				if (value != null && Owner != null && value.Parent != Owner) Owner.Controls.Add(value);
				if (value != null && (IsHidden || (Parent != null && Parent.HiddenInTree))) value.Visible = false;
				if (value != null) { value.EnabledChanged += OnControlEnabledChanged; OnControlEnabledChanged(value, EventArgs.Empty); }
				Relayout();
			}
		}
		public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.TopLeft;
		public HorzAlignment ContentHorzAlignment { get; set; }
		public VertAlignment ContentVertAlignment { get; set; }
		public bool FillControlToClientArea { get; set; } = true;
		public bool TrimClientAreaToControl { get; set; } = true;
		public string ControlName { get { return control?.Name; } }
		public LayoutControlItemImageOptions ImageOptions { get; } = new LayoutControlItemImageOptions();
		public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
		public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
		protected override void OnVisibilityChanged() { if (control != null) control.Visible = !IsHidden; base.OnVisibilityChanged(); }
		/// <summary>Keeps the control's own state (its code's or binding's) apart from what a disabled item or group imposes; a disabled parent (Mono disables the form behind a modal dialog) is none of its own.</summary>
		void OnControlEnabledChanged(object sender, EventArgs e) { if (imposing) return; controlEnabled = control.Enabled || control.Parent?.Enabled == false; if (!EnabledInTree) UpdateControlsEnabled(); }
		internal override void UpdateControlsEnabled() { if (control == null) return; imposing = true; control.Enabled = controlEnabled && EnabledInTree; imposing = false; }
		internal override Size PreferredSize
		{
			get
			{
				if (Placed && !Size.IsEmpty) return Size;
				var c = control?.Size ?? new Size(100, 20);
				// A label's item is at least a line of its font high (its bound text may come later), as the library's label gives its item its text's height.
				if (control is DevExpress.XtraEditors.LabelControl) c.Height = Math.Max(c.Height, control.Font.Height);
				return new Size(c.Width + Padding.Width, c.Height + Padding.Height);
			}
		}
	}

	/// <summary>An empty region; a control-less item, as in the library.</summary>
	public class EmptySpaceItem : LayoutControlItem
	{
		public EmptySpaceItem() { TextVisible = false; }
		public EmptySpaceItem(LayoutControlGroup parent) : this() { parent?.Add(this); }
		protected override Padding DefaultPadding { get { return new Padding(0); } }
		internal override Size PreferredSize { get { return Placed && !Size.IsEmpty ? Size : new Size(10, 10); } }
	}

	/// <summary>A line between items.</summary>
	public class SimpleSeparator : LayoutControlItem
	{
		public SimpleSeparator() { TextVisible = false; }
		protected override Padding DefaultPadding { get { return new Padding(0); } }
		public Color LineColor { get; set; }
		internal override Size PreferredSize { get { return Placed && !Size.IsEmpty ? Size : new Size(10, 2); } }
	}

	/// <summary>An item that shows only its caption.</summary>
	public class SimpleLabelItem : EmptySpaceItem
	{
		public SimpleLabelItem() { TextVisible = true; }
		public new ImageOptions ImageOptions { get; } = new ImageOptions();
		internal override Size PreferredSize { get { return Placed && !Size.IsEmpty ? Size : new Size(100, AppearanceItemCaption.Font.Height + 4); } }
	}

	/// <summary>A bar between items that the user drags to resize them.</summary>
	public class SplitterItem : EmptySpaceItem
	{
		public SplitterItem() { TextVisible = false; }
		public bool IsVertical { get; set; }
		public bool ShowSplitGlyph { get; set; }
		internal override Size PreferredSize { get { return Placed && !Size.IsEmpty ? Size : new Size(5, 5); } }
	}

	public class LayoutItemContainer : BaseLayoutItem
	{
		public LayoutItemContainer() { AppearanceGroup = new AppearanceObject(); AppearanceGroup.Changed += (s, e) => Invalidate(); }
		public AppearanceObject AppearanceGroup { get; private set; }
		protected override Padding DefaultPadding { get { return new Padding(5); } }
	}

	public class ColumnDefinition
	{
		internal Action Changed;
		SizeType sizeType = SizeType.Absolute; double width = 100;
		public ColumnDefinition() { }
		public ColumnDefinition(SizeType sizeType) { this.sizeType = sizeType; }
		public ColumnDefinition(SizeType sizeType, double width) { this.sizeType = sizeType; this.width = width; }
		public ColumnDefinition(double width, SizeType sizeType) : this(sizeType, width) { }
		public SizeType SizeType { get { return sizeType; } set { sizeType = value; Changed?.Invoke(); } }
		public double Width { get { return width; } set { width = value; Changed?.Invoke(); } }
	}
	public class RowDefinition
	{
		internal Action Changed;
		SizeType sizeType = SizeType.Absolute; double height = 20;
		public RowDefinition() { }
		public RowDefinition(SizeType sizeType) { this.sizeType = sizeType; }
		public RowDefinition(double height, SizeType sizeType) { this.height = height; this.sizeType = sizeType; }
		public RowDefinition(SizeType sizeType, double height) : this(height, sizeType) { }
		public SizeType SizeType { get { return sizeType; } set { sizeType = value; Changed?.Invoke(); } }
		public double Height { get { return height; } set { height = value; Changed?.Invoke(); } }
	}

	public class DefinitionCollection<T> : Collection<T> where T : class
	{
		internal Action Changed;
		public void AddRange(T[] items) { foreach (var i in items) Add(i); }
		protected override void InsertItem(int index, T item) { Hook(item); base.InsertItem(index, item); Changed?.Invoke(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
		protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
		void Hook(T item)
		{
			if (item is ColumnDefinition c) c.Changed = () => Changed?.Invoke();
			if (item is RowDefinition r) r.Changed = () => Changed?.Invoke();
		}
	}
	public class Collection<T> : System.Collections.ObjectModel.Collection<T> { }
	public class ColumnDefinitions : DefinitionCollection<ColumnDefinition> { }
	public class RowDefinitions : DefinitionCollection<RowDefinition> { }

	public class OptionsTableLayoutGroup
	{
		public OptionsTableLayoutGroup(Action changed) { ColumnDefinitions.Changed = changed; RowDefinitions.Changed = changed; }
		public ColumnDefinitions ColumnDefinitions { get; } = new ColumnDefinitions();
		public RowDefinitions RowDefinitions { get; } = new RowDefinitions();
		public DefaultBoolean ShrinkEmptyAutoSizeDefinition { get; set; }
	}

	public class OptionsItemText
	{
		public TextAlignModeGroup TextAlignMode { get; set; }
		public int TextToControlDistance { get; set; } = 5;
	}

	public class BackgroundImageOptions : ImageOptions
	{
		public ImageLayout Layout { get; set; }
		public bool Visible { get; set; }
	}

	/// <summary>The items of a group; adding sets the item's parent.</summary>
	public class LayoutGroupItemCollection : BaseItemCollection
	{
		readonly LayoutGroup owner;
		internal LayoutGroupItemCollection(LayoutGroup owner) { this.owner = owner; }
		public override void AddRange(BaseLayoutItem[] items) { foreach (var i in items) owner.AddCore(i, false); owner.Relayout(); }
		public void Add(BaseLayoutItem item) { owner.Add(item); }
		public void Remove(BaseLayoutItem item) { owner.Remove(item); }
		public void Insert(int index, BaseLayoutItem item) { owner.AddCore(item, true); List.Remove(item); List.Insert(Math.Min(index, List.Count), item); }
	}

	/// <summary>A group of items. Items keep bounds in the group's client area; Add and Move place new items.</summary>
	public class LayoutGroup : LayoutItemContainer
	{
		bool expanded = true, groupBordersVisible = true;
		LayoutMode layoutMode;
		internal LayoutControl RootOwner;
		public override LayoutControl Owner { get { return RootOwner ?? base.Owner; } }
		public LayoutGroup()
		{
			Items = new LayoutGroupItemCollection(this);
			OptionsTableLayoutGroup = new OptionsTableLayoutGroup(Relayout);
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public LayoutGroupItemCollection Items { get; private set; }
		public bool Expanded { get { return expanded; } set { expanded = value; OnOwnerThread(() => { UpdateControlsVisibility(); Relayout(); }); } }
		public bool ExpandButtonVisible { get; set; }
		public bool GroupBordersVisible { get { return groupBordersVisible; } set { groupBordersVisible = value; Relayout(); } }
		public GroupStyle GroupStyle { get; set; }
		public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
		public LayoutMode LayoutMode { get { return layoutMode; } set { layoutMode = value; Relayout(); } }
		public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; private set; }
		public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
		public bool AllowCustomizeChildren { get; set; } = true;
		public bool AllowDrawBackground { get; set; } = true;
		public int CaptionHeight { get { return GroupBordersVisible && TextVisible ? AppearanceGroup.Font.Height + 8 : 0; } }
		public int ItemCount { get { return Items.Count; } }
		/// <summary>Hidden, or collapsed while it has no borders to show a caption.</summary>
		public override bool IsHidden { get { return base.IsHidden || (!expanded && !GroupBordersVisible); } }
		protected override void OnVisibilityChanged() { UpdateControlsVisibility(); base.OnVisibilityChanged(); }
		internal void UpdateControlsVisibility()
		{
			bool show = !HiddenInTree;
			foreach (var item in Items)
			{
				if (item is LayoutControlItem ci && ci.Control != null) ci.Control.Visible = show && !ci.IsHidden;
				if (item is LayoutGroup g) g.UpdateControlsVisibility();
			}
		}
		internal override void UpdateControlsEnabled() { foreach (var item in Items.Concat((this as TabbedGroup)?.TabPages ?? Enumerable.Empty<BaseLayoutItem>())) item.UpdateControlsEnabled(); }
		internal bool HiddenInTree
		{
			get { for (BaseLayoutItem i = this; i != null; i = i.Parent) if (i.IsHidden || (i is LayoutGroup g && !g.expanded)) return true; return false; }
		}

		int updating;
		public void BeginUpdate() { updating++; Owner?.BeginUpdate(); }
		public void EndUpdate() { if (updating > 0) updating--; Owner?.EndUpdate(); }
		public void BestFit() { Relayout(); }

		internal void AddCore(BaseLayoutItem item, bool place)
		{
			if (item == null) return;
			if (item.Parent != null && item.Parent != this) item.Parent.RemoveCore(item);
			if (!Items.List.Contains(item)) Items.List.Add(item);
			item.Parent = this;
			if (place && !item.Placed) PlaceAtBottom(item);
			var owner = Owner;
			if (owner != null) owner.Adopt(item);
			if (!item.EnabledInTree) item.UpdateControlsEnabled();
		}
		internal void RemoveCore(BaseLayoutItem item)
		{
			if (Items.List.Remove(item)) item.Parent = null;
		}
		/// <summary>Adds an item below the others, across the group's width.</summary>
		public BaseLayoutItem Add(BaseLayoutItem item) { AddCore(item, true); Relayout(); return item; }
		public void Remove(BaseLayoutItem item)
		{
			RemoveCore(item);
			if (item is LayoutControlItem ci && ci.Control != null) ci.Control.Parent?.Controls.Remove(ci.Control);
			Relayout();
		}
		public void Clear() { foreach (var i in Items.ToList()) Remove(i); }
		/// <summary>Removes every item; with disposeItemAndControls the items and their controls are disposed too.</summary>
		public void Clear(bool disposeItemAndControls)
		{
			foreach (var i in Items.ToList())
			{
				Remove(i);
				if (!disposeItemAndControls) continue;
				(i as LayoutControlItem)?.Control?.Dispose();
				i.Dispose();
			}
		}
		public LayoutControlItem AddItem() { var i = new LayoutControlItem(); Add(i); return i; }
		public LayoutControlItem AddItem(string text) { var i = new LayoutControlItem { Text = text }; Add(i); return i; }
		public LayoutControlItem AddItem(string text, Control control) { var i = new LayoutControlItem { Text = text, Control = control }; Add(i); return i; }
		public BaseLayoutItem AddItem(BaseLayoutItem item) { return Add(item); }
		public LayoutControlItem AddItem(LayoutControlItem item) { Add(item); return item; }
		public BaseLayoutItem AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType insertType) { AddCore(item, false); item.Move(baseItem, insertType); return item; }
		public LayoutControlItem AddItem(string text, Control control, BaseLayoutItem baseItem, InsertType insertType) { var i = new LayoutControlItem { Text = text, Control = control }; AddItem(i, baseItem, insertType); return i; }
		public LayoutControlGroup AddGroup() { var g = new LayoutControlGroup(); Add(g); return g; }
		public LayoutControlGroup AddGroup(string text) { var g = new LayoutControlGroup { Text = text }; Add(g); return g; }
		public TabbedControlGroup AddTabbedGroup() { var g = new TabbedControlGroup(); Add(g); return g; }

		/// <summary>Design-space size of the content: the union of the item bounds.</summary>
		internal Size ContentSize
		{
			get
			{
				int w = 0, h = 0;
				foreach (var i in Items) { if (!i.Placed) continue; w = Math.Max(w, i.Location.X + i.Size.Width); h = Math.Max(h, i.Location.Y + i.Size.Height); }
				return new Size(w, h);
			}
		}
		internal Size Chrome
		{
			get
			{
				var p = Padding;
				int border = GroupBordersVisible ? 2 : 0;
				return new Size(p.Width + 2 * border, p.Height + 2 * border + CaptionHeight);
			}
		}
		internal override Size PreferredSize
		{
			get
			{
				if (Placed && !Size.IsEmpty) return Size;
				var c = ContentSize;
				return new Size(c.Width + Chrome.Width, c.Height + Chrome.Height);
			}
		}
		void PlaceAtBottom(BaseLayoutItem item)
		{
			var c = ContentSize;
			var pref = item.PreferredSize;
			int w = c.Width > 0 ? c.Width : Math.Max(pref.Width, Placed ? Size.Width - Chrome.Width : pref.Width);
			(item as LayoutGroup)?.Widen(w);
			item.SetDesignBounds(new Rectangle(0, c.Height, w, pref.Height));
			GrowToContent();
		}
		/// <summary>A group placed wider than its items spreads them across its width, as the library resizes a group's items with it.</summary>
		void Widen(int width)
		{
			int c = ContentSize.Width, inner = width - Chrome.Width;
			if (c <= 0 || inner <= c || LayoutMode == LayoutMode.Table) return;
			foreach (var i in Items.Where(x => x.Placed).ToList())
			{
				int x = i.Location.X * inner / c, right = (i.Location.X + i.Size.Width) * inner / c;
				(i as LayoutGroup)?.Widen(right - x);
				i.SetDesignBounds(new Rectangle(x, i.Location.Y, right - x, i.Size.Height));
			}
			// An auto-size label keeps its text's width, as the library keeps an item's minimum size: the widest item after it in the row gives up the difference, those between move along.
			// That width is the text as drawn, which under Mono runs a pixel past the width the label measures (else a pinned title loses its last letter's edge).
			foreach (var i in Items.OfType<LayoutControlItem>().Where(x => x.Placed && x.Control is DevExpress.XtraEditors.LabelControl l && l.AutoSize && l.AutoSizeMode != DevExpress.XtraEditors.LabelAutoSizeMode.Vertical).ToList())
			{
				int need = i.Control.GetPreferredSize(Size.Empty).Width + 1 + i.Padding.Width - i.Size.Width;
				var after = Items.Where(x => x.Placed && x != i && x.Location.X >= i.Location.X + i.Size.Width && x.Location.Y == i.Location.Y).ToList();
				var giver = after.OrderByDescending(x => x.Size.Width).FirstOrDefault();
				if (need <= 0 || giver == null || giver.Size.Width - need < 1) continue;
				i.SetDesignBounds(new Rectangle(i.Location.X, i.Location.Y, i.Size.Width + need, i.Size.Height));
				foreach (var x in after.Where(x => x.Location.X <= giver.Location.X))
					x.SetDesignBounds(new Rectangle(x.Location.X + need, x.Location.Y, x.Size.Width - (x == giver ? need : 0), x.Size.Height));
			}
		}
		/// <summary>Places item beside target: Left/Right split target's width, Top/Bottom insert a band of target's width.</summary>
		internal void InsertNextTo(BaseLayoutItem item, BaseLayoutItem target, InsertType insertType)
		{
			if (!Items.List.Contains(item)) { Items.List.Add(item); item.Parent = this; }
			if (!target.Placed) PlaceAtBottom(target);
			var t = target.Bounds;
			var pref = item.PreferredSize;
			if (insertType == InsertType.Left || insertType == InsertType.Right)
			{
				int w = Math.Min(pref.Width, Math.Max(1, t.Width / 2));
				if (t.Width - w < 1) w = Math.Max(1, t.Width / 2);
				// A label higher than the row (a larger font) makes the row as high as its text, and what lies below moves down.
				int h = item is LayoutControlItem ci && ci.Control is DevExpress.XtraEditors.LabelControl ? Math.Max(t.Height, pref.Height) : t.Height;
				foreach (var i in Items.Where(i => h > t.Height && i != item && i != target && i.Placed && i.Location.Y >= t.Bottom).ToList())
					i.SetDesignBounds(new Rectangle(i.Location.X, i.Location.Y + h - t.Height, i.Size.Width, i.Size.Height));
				if (insertType == InsertType.Right)
				{
					target.SetDesignBounds(new Rectangle(t.X, t.Y, t.Width - w, h));
					item.SetDesignBounds(new Rectangle(t.Right - w, t.Y, w, h));
				}
				else
				{
					target.SetDesignBounds(new Rectangle(t.X + w, t.Y, t.Width - w, h));
					item.SetDesignBounds(new Rectangle(t.X, t.Y, w, h));
				}
			}
			else
			{
				int h = pref.Height;
				int line = insertType == InsertType.Bottom ? t.Bottom : t.Y;
				foreach (var i in Items)
				{
					if (i == item || !i.Placed) continue;
					var b = i.Bounds;
					if (b.Y >= line && (i != target || insertType == InsertType.Top)) i.SetDesignBounds(new Rectangle(b.X, b.Y + h, b.Width, b.Height));
					else if (b.Y < line && b.Bottom >= line && i != target && (b.Right <= t.X || b.X >= t.Right)) i.SetDesignBounds(new Rectangle(b.X, b.Y, b.Width, b.Height + h));
				}
				item.SetDesignBounds(new Rectangle(t.X, line, t.Width, h));
			}
			var owner = Owner;
			if (owner != null) owner.Adopt(item);
			GrowToContent();
			Relayout();
		}
		void GrowToContent()
		{
			if (!Placed) return;
			var c = ContentSize; var ch = Chrome;
			var s = Size;
			if (c.Height + ch.Height > s.Height || c.Width + ch.Width > s.Width) SetDesignBounds(new Rectangle(Location, new Size(Math.Max(s.Width, c.Width + ch.Width), Math.Max(s.Height, c.Height + ch.Height))));
			// The items below a group that grew move down by as much, so that they no longer overlap it.
			int dh = Size.Height - s.Height, line = Location.Y + s.Height;
			if (dh <= 0 || Parent == null) return;
			foreach (var i in Parent.Items)
				if (i != this && i.Placed && i.Bounds.Y >= line) i.SetDesignBounds(new Rectangle(i.Bounds.X, i.Bounds.Y + dh, i.Bounds.Width, i.Bounds.Height));
			Parent.GrowToContent();
		}
	}

	public class LayoutGroupCaptionImageOptions : ImageOptions
	{
		public Padding Padding { get; set; }
	}

	/// <summary>A group with a caption and border (unless GroupBordersVisible is false).</summary>
	public class LayoutControlGroup : LayoutGroup
	{
		public LayoutControlGroup() { }
		public LayoutControlGroup(LayoutControl owner) { owner?.Root.Add(this); }
		public PageAppearance AppearanceTabPage { get; } = new PageAppearance();
		public LayoutGroupCaptionImageOptions CaptionImageOptions { get; } = new LayoutGroupCaptionImageOptions();
		public BackgroundImageOptions BackgroundImageOptions { get; } = new BackgroundImageOptions();
		public Image BackgroundImage { get { return BackgroundImageOptions.Image; } set { BackgroundImageOptions.Image = value; } }
		public ImageLayout BackgroundImageLayout { get { return BackgroundImageOptions.Layout; } set { BackgroundImageOptions.Layout = value; } }
		public bool BackgroundImageVisible { get { return BackgroundImageOptions.Visible; } set { BackgroundImageOptions.Visible = value; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XtraEditors.ButtonPanel.BaseButtonCollection CustomHeaderButtons { get; } = new XtraEditors.ButtonPanel.BaseButtonCollection();
		public event XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
		public event XtraBars.Docking2010.BaseButtonEventHandler CustomButtonChecked;
		public event XtraBars.Docking2010.BaseButtonEventHandler CustomButtonUnchecked;
		internal void RaiseCustomButtonClick(XtraEditors.ButtonPanel.IBaseButton button)
		{
			var args = new XtraBars.Docking2010.BaseButtonEventArgs(button);
			if (button.Properties.Style == XtraBars.Docking2010.ButtonStyle.CheckButton)
			{
				button.Properties.Checked = !button.Properties.Checked;
				(button.Properties.Checked ? CustomButtonChecked : CustomButtonUnchecked)?.Invoke(this, args);
			}
			CustomButtonClick?.Invoke(this, args);
		}
		/// <summary>
		/// Nothing in this stub raises ExpandedChanged, since the Expanded setter only updates
		/// control visibility and requests a layout; in the library the event fires when the group
		/// is expanded or collapsed.
		/// </summary>
		public event EventHandler ExpandedChanged;
	}

	public class PageAppearance
	{
		public AppearanceObject Header { get; } = new AppearanceObject();
		public AppearanceObject HeaderActive { get; } = new AppearanceObject();
		public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
		public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
		public AppearanceObject PageClient { get; } = new AppearanceObject();
	}

	public class TabbedGroupTabPages : BaseItemCollection
	{
		readonly TabbedGroup owner;
		internal TabbedGroupTabPages(TabbedGroup owner) { this.owner = owner; }
		public new LayoutGroup this[int index] { get { return (LayoutGroup)List[index]; } }
		public int Add(LayoutGroup page) { owner.AddPage(page); return List.IndexOf(page); }
		public override void AddRange(BaseLayoutItem[] pages) { foreach (LayoutGroup p in pages) owner.AddPage(p); }
		public void Remove(LayoutGroup page) { List.Remove(page); owner.Relayout(); }
		public void Clear() { List.Clear(); owner.Relayout(); }
	}

	/// <summary>A group of tab pages; only the selected page shows.</summary>
	public class TabbedGroup : LayoutGroup
	{
		int selected;
		public TabbedGroup() { TabPages = new TabbedGroupTabPages(this); }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TabbedGroupTabPages TabPages { get; private set; }
		internal void AddPage(LayoutGroup page)
		{
			if (!TabPages.List.Contains(page)) TabPages.List.Add(page);
			page.Parent = this;
			Owner?.Adopt(page);
			UpdatePagesVisibility();
			Relayout();
		}
		public LayoutGroup SelectedTabPage
		{
			get { return selected >= 0 && selected < TabPages.Count ? TabPages[selected] : null; }
			set { int i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; }
		}
		public int SelectedTabPageIndex
		{
			get { return selected; }
			set { if (selected == value) return; selected = value; UpdatePagesVisibility(); Relayout(); SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(SelectedTabPage)); }
		}
		public event LayoutTabPageChangedEventHandler SelectedPageChanged;
		public LayoutControlGroup AddTabPage() { var p = new LayoutControlGroup(); AddPage(p); return p; }
		public LayoutControlGroup AddTabPage(string text) { var p = new LayoutControlGroup { Text = text }; AddPage(p); return p; }
		internal int HeaderHeight { get { return AppearanceGroup.Font.Height + 10; } }
		internal void UpdatePagesVisibility()
		{
			for (int i = 0; i < TabPages.Count; i++)
			{
				bool show = i == selected && !HiddenInTree;
				foreach (var item in TabPages[i].Items)
				{
					if (item is LayoutControlItem ci && ci.Control != null) ci.Control.Visible = show && !ci.IsHidden;
					if (item is LayoutGroup g) { if (show) g.UpdateControlsVisibility(); else HideAll(g); }
				}
			}
		}
		static void HideAll(LayoutGroup g)
		{
			foreach (var item in g.Items)
			{
				if (item is LayoutControlItem ci && ci.Control != null) ci.Control.Visible = false;
				if (item is LayoutGroup sub) HideAll(sub);
			}
		}
	}
	public class TabbedControlGroup : TabbedGroup
	{
		public TabbedControlGroup() { }
		public TabbedControlGroup(LayoutControlGroup parent) { parent?.Add(this); }
		public PageAppearance AppearanceTabPage { get; } = new PageAppearance();
	}

	public class LayoutTabPageChangedEventArgs : EventArgs
	{
		public LayoutTabPageChangedEventArgs(LayoutGroup page) { Page = page; }
		public LayoutGroup Page { get; private set; }
		/// <summary>
		/// The stub's SelectedTabPageIndex setter fills only Page, so PrevPage stays null unless a
		/// handler sets it; the library's event arguments also carry the page that was selected
		/// before.
		/// </summary>
		public LayoutGroup PrevPage { get; set; }
	}
	public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);
}
