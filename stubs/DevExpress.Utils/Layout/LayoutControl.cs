// Stand-in for DevExpress LayoutControl: arranges the items of its Root group inside its client
// area and draws their captions, group frames (an expand button toggles a group), separators and
// tab headers; each item's control is placed in the item's bounds (or table cell) less padding and
// caption.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout
{
	/// <summary>
	/// Arranges a tree of layout items whose root is a group, moves each item's control into place,
	/// and paints captions, group frames, tab headers and separators from the same geometry. Layout
	/// requests are deferred while BeginInit/BeginUpdate counts are open or an arrangement is
	/// running. ArrangeNow sizes the root, adds a vertical scroll bar when the items need more
	/// height than the client area, and hands off to ItemArranger. ItemArranger cuts a group's
	/// items into bands or columns by their design bounds and shares the space within each item's
	/// min/max limits; table groups use their row and column definitions instead. Placing a control
	/// records its own width in ownWidths. Clicks and hit tests read the bounds and header
	/// rectangles that the arrangement produced.
	/// </summary>
	public enum LayoutItemHitTest { None, Item, TextArea, ControlsArea }

	public class BaseLayoutItemHitInfo
	{
		public BaseLayoutItem Item { get; internal set; }
		public LayoutItemHitTest HitType { get; internal set; }
		public Point HitPoint { get; internal set; }
		public bool IsGroup { get { return Item is LayoutGroup; } }
		public bool InText { get { return HitType == LayoutItemHitTest.TextArea; } }
	}
	public class LayoutHitInfo : BaseLayoutItemHitInfo { }

	public class LayoutAppearanceCollection
	{
		public AppearanceObject Control { get; } = new AppearanceObject();
		public AppearanceObject ControlFocused { get; } = new AppearanceObject();
		public AppearanceObject ControlDisabled { get; } = new AppearanceObject();
		public AppearanceObject ControlReadOnly { get; } = new AppearanceObject();
		public AppearanceObject ControlDropDown { get; } = new AppearanceObject();
		public AppearanceObject ControlDropDownHeader { get; } = new AppearanceObject();
		public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject();
		public AppearanceObject DisabledLayoutGroupCaption { get; } = new AppearanceObject();
	}

	public class OptionsCustomizationForm
	{
		public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
		public bool ShowLoadButton { get; set; } = true;
		public bool ShowSaveButton { get; set; } = true;
	}

	public class LayoutControlOptionsView
	{
		public bool DrawItemBorders { get; set; }
		public bool EnableIndentsInGroupsWithoutBorders { get; set; }
		public bool ShareLookAndFeelWithChildren { get; set; } = true;
		public bool UseParentAutoScaleFactor { get; set; }
		public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
		public bool UseDefaultDragAndDropRendering { get; set; } = true;
		public bool AllowItemSkinning { get; set; } = true;
	}

	public class LayoutControlOptionsItemText
	{
		public TextAlignMode TextAlignMode { get; set; }
		public int TextToControlDistance { get; set; } = 5;
	}

	/// <summary>Hosts controls in layout items and arranges them.</summary>
	public class LayoutControl : ContainerControl, ISupportInitialize, IStyleController, ISupportLookAndFeel, IXtraResizableControl
	{
		LayoutControlGroup root;
		Size lastMinSize;
		EventHandler resizableChanged;
		int initCount, updateCount;
		bool dirty, arranging;
		VScrollBar vScroll;
		readonly List<BaseLayoutItem> hidden = new List<BaseLayoutItem>();
		/// <summary>A control's own width and the width the layout last gave it: an item that keeps its control's width keeps the control's own one, not one a narrower earlier arrangement left it.</summary>
		internal readonly Dictionary<Control, KeyValuePair<int, int>> ownWidths = new Dictionary<Control, KeyValuePair<int, int>>();
		/// <summary>A control given a width of 0 gets 1 once its window is made, so 0 and 1 count as the same given width.</summary>
		internal int OwnWidth(Control c) { return ownWidths.TryGetValue(c, out var own) && own.Value == Math.Max(1, c.Width) ? own.Key : c.Width; }

		public LayoutControl()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
			LookAndFeel = new UserLookAndFeel(this);
			Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
			HiddenItems = new HiddenItemsCollection(this);
			Appearance.Control.Changed += (s, e) => PropertiesChanged?.Invoke(this, EventArgs.Empty);
		}
		protected override Size DefaultSize { get { return new Size(180, 120); } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public LayoutControlGroup Root
		{
			get { return root; }
			set
			{
				if (value == null || value == root) return;
				if (root != null) root.RootOwner = null;
				root = value;
				root.RootOwner = this;
				root.Parent = null;
				AdoptTree(root);
				RequestLayout();
			}
		}
		public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
		public UserLookAndFeel LookAndFeel { get; private set; }
		bool ISupportLookAndFeel.IgnoreChildren { get { return false; } }
		public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
		public LayoutControlOptionsView OptionsView { get; } = new LayoutControlOptionsView();
		public LayoutControlOptionsItemText OptionsItemText { get; } = new LayoutControlOptionsItemText();
		public bool AllowCustomization { get; set; } = true;
		public bool UseLocalBindingContext { get; set; }
		public HiddenItemsCollection HiddenItems { get; private set; }
		public IEnumerable<BaseLayoutItem> Items { get { return Flatten(root); } }
		public bool IsUpdateLocked { get { return updateCount > 0 || initCount > 0; } }

		// IStyleController: editors with StyleController = this layout control take Appearance.Control.
		AppearanceObject IStyleController.Appearance { get { return Appearance.Control; } }
		AppearanceObject IStyleController.AppearanceFocused { get { return Appearance.ControlFocused; } }
		AppearanceObject IStyleController.AppearanceDisabled { get { return Appearance.ControlDisabled; } }
		AppearanceObject IStyleController.AppearanceReadOnly { get { return Appearance.ControlReadOnly; } }
		AppearanceObject IStyleController.AppearanceDropDown { get { return Appearance.ControlDropDown; } }
		AppearanceObject IStyleController.AppearanceDropDownHeader { get { return Appearance.ControlDropDownHeader; } }
		BorderStyles IStyleController.BorderStyle { get { return BorderStyles.Default; } }
		public event EventHandler PropertiesChanged;

		// IXtraResizableControl: a host (a layout item, an accordion's content) gives this control the size its items need.
		bool IXtraResizableControl.IsCaptionVisible { get { return false; } }
		Size IXtraResizableControl.MinSize { get { return root == null ? Size.Empty : ItemArranger.MinSize(root); } }
		Size IXtraResizableControl.MaxSize { get { return Size.Empty; } }
		event EventHandler IXtraResizableControl.Changed { add { resizableChanged += value; } remove { resizableChanged -= value; } }

		public void BeginInit() { initCount++; }
		public void EndInit() { if (initCount > 0 && --initCount == 0) { AdoptTree(root); root.UpdateControlsVisibility(); foreach (var h in hidden) HideItem(h); RequestLayout(); } }
		public void BeginUpdate() { updateCount++; }
		public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) RequestLayout(); }
		/// <summary>
		/// BestFit here only re-runs the arrangement with the current item sizes, whereas
		/// DevExpress's LayoutControl.BestFit resizes the layout items so that their contents are
		/// shown in full.
		/// </summary>
		public void BestFit() { RequestLayout(); }
		public void Refresh(bool all) { RequestLayout(); Refresh(); }
		public void Clear() { Root.Clear(); }
		public LayoutControlItem AddItem() { return Root.AddItem(); }
		public LayoutControlItem AddItem(string text, Control control) { return Root.AddItem(text, control); }
		public LayoutControlItem AddItem(string text) { return Root.AddItem(text); }
		public LayoutControlGroup AddGroup(string text) { return Root.AddGroup(text); }
		public LayoutControlItem GetItemByControl(Control control) { return Items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control); }

		static IEnumerable<BaseLayoutItem> Flatten(LayoutGroup g)
		{
			if (g == null) yield break;
			foreach (var i in g is TabbedGroup t ? t.TabPages.Concat(t.Items) : g.Items)
			{
				yield return i;
				if (i is LayoutGroup sub) foreach (var s in Flatten(sub)) yield return s;
			}
		}

		/// <summary>Puts the controls of an item (and of a group's items) into this control.</summary>
		internal void Adopt(BaseLayoutItem item)
		{
			if (item is LayoutControlItem ci && ci.Control != null && ci.Control.Parent != this) Controls.Add(ci.Control);
			if (item is LayoutGroup g) { AdoptTree(g); g.UpdateControlsVisibility(); }
			if (item is LayoutControlItem c2 && c2.Control != null) c2.Control.Visible = !(c2.IsHidden || (c2.Parent != null && c2.Parent.HiddenInTree));
		}
		void AdoptTree(LayoutGroup g)
		{
			if (g == null) return;
			foreach (var i in g is TabbedGroup t ? t.TabPages.Concat(t.Items).ToList() : g.Items.ToList())
			{
				i.Parent = g;
				if (i is LayoutControlItem ci && ci.Control != null && ci.Control.Parent != this) Controls.Add(ci.Control);
				if (i is LayoutGroup sub) AdoptTree(sub);
			}
			if (g is TabbedGroup tg) tg.UpdatePagesVisibility();
		}

		internal void RequestLayout()
		{
			dirty = true;
			if (initCount > 0 || updateCount > 0 || arranging) return;
			ArrangeNow();
		}
		internal void HideItem(BaseLayoutItem item)
		{
			if (!hidden.Contains(item)) hidden.Add(item);
			if (item is LayoutControlItem ci && ci.Control != null) { if (ci.Control.Parent != this) Controls.Add(ci.Control); ci.Control.Visible = false; }
		}

		protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); if (initCount == 0 && updateCount == 0) ArrangeNow(); }
		protected override void OnResize(EventArgs e) { base.OnResize(e); RequestLayout(); }
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			if (vScroll != null && vScroll.Visible) vScroll.Value = Math.Max(0, Math.Min(vScroll.Maximum - vScroll.LargeChange + 1, vScroll.Value - e.Delta * SystemInformation.MouseWheelScrollLines * Font.Height / 120));
		}

		/// <summary>Computes the bounds of every visible item and moves the controls.</summary>
		void ArrangeNow()
		{
			if (root == null || arranging) return;
			arranging = true;
			try
			{
				dirty = false;
				if (!root.Placed || root.Size.IsEmpty) root.SetDesignBounds(new Rectangle(Point.Empty, root.PreferredSize.IsEmpty ? ClientSize : root.PreferredSize));
				// Items that need more height than the client area are scrolled (AutoScroll): not in a
				// nested layout control, which its item gives the size its items need.
				var area = ClientRectangle;
				int need = ItemArranger.MinSize(root).Height;
				bool scroll = need > area.Height && !(Parent is LayoutControl);
				if (scroll && vScroll == null)
				{
					vScroll = new VScrollBar();
					vScroll.ValueChanged += (s, e) => RequestLayout();
					Controls.Add(vScroll);
				}
				if (vScroll != null)
				{
					vScroll.Visible = scroll;
					if (scroll)
					{
						area.Width -= vScroll.Width;
						vScroll.SetBounds(area.Right, 0, vScroll.Width, area.Height);
						vScroll.BringToFront();
						vScroll.LargeChange = Math.Max(1, area.Height);
						vScroll.Maximum = need - 1;
						vScroll.Value = Math.Min(vScroll.Value, need - area.Height);
						area = new Rectangle(0, -vScroll.Value, area.Width, need);
					}
				}
				using (var g = AppearanceHelper.MeasureGraphics())
					ItemArranger.Arrange(root, area, g, this);
			}
			finally { arranging = false; }
			Invalidate();
			var min = ((IXtraResizableControl)this).MinSize;
			if (min != lastMinSize) { lastMinSize = min; resizableChanged?.Invoke(this, EventArgs.Empty); }
		}

		public LayoutHitInfo CalcHitInfo(Point p)
		{
			if (dirty) ArrangeNow();
			var info = new LayoutHitInfo { HitPoint = p };
			BaseLayoutItem best = null;
			foreach (var i in Items)
				if (!IsHiddenInTree(i) && i.ActualBounds.Contains(p)) best = i;
			info.Item = best ?? (root.ActualBounds.Contains(p) ? root : null);
			info.HitType = best == null ? LayoutItemHitTest.None : best is LayoutControlItem ci && ci.TextVisible && ItemArranger.TextBounds(ci).Contains(p) ? LayoutItemHitTest.TextArea : LayoutItemHitTest.Item;
			return info;
		}
		internal bool IsHiddenInTree(BaseLayoutItem i)
		{
			if (hidden.Contains(i)) return true;
			for (var x = i; x != null; x = x.Parent)
			{
				if (x.IsHidden) return true;
				if (x.Parent is TabbedGroup t && t.SelectedTabPage != x && t.TabPages.Contains(x)) return true;
				if (x.Parent != null && !x.Parent.Expanded) return true;
			}
			return false;
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			foreach (var i in Items.ToList())
			{
				if (IsHiddenInTree(i)) continue;
				if (i is TabbedGroup t)
				{
					List<Rectangle> headers;
					using (var mg = AppearanceHelper.MeasureGraphics()) headers = ItemArranger.TabHeaders(t, mg);
					for (int k = 0; k < headers.Count; k++) if (headers[k].Contains(e.Location)) { t.SelectedTabPageIndex = k; return; }
				}
				if (i is LayoutControlGroup g && g.GroupBordersVisible)
				{
					if (ItemArranger.ExpandButton(g).Contains(e.Location)) { g.Expanded = !g.Expanded; return; }
					foreach (var b in ItemArranger.HeaderButtons(g))
						if (b.Value.Contains(e.Location) && b.Key.Properties.Enabled) { g.RaiseCustomButtonClick(b.Key); Invalidate(); return; }
				}
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (dirty && initCount == 0 && updateCount == 0) ArrangeNow();
			if (root != null && root.AppearanceGroup.Options.UseBackColor) using (var b = new SolidBrush(root.AppearanceGroup.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
			base.OnPaint(e);
			if (root != null) PaintGroup(e.Graphics, root);
		}

		void PaintGroup(Graphics g, LayoutGroup group)
		{
			var r = group.ActualBounds;
			if (group != root && group.AppearanceGroup.Options.UseBackColor && !group.AppearanceGroup.BackColor.IsEmpty)
				using (var b = new SolidBrush(group.AppearanceGroup.BackColor)) g.FillRectangle(b, r);
			if (group is TabbedGroup tabs)
			{
				var headers = ItemArranger.TabHeaders(tabs, g);
				for (int k = 0; k < headers.Count; k++)
				{
					var page = tabs.TabPages[k];
					if (page.IsHidden) continue;
					bool active = k == tabs.SelectedTabPageIndex;
					g.FillRectangle(active ? SystemBrushes.Window : SystemBrushes.Control, headers[k]);
					g.DrawRectangle(SystemPens.ControlDark, headers[k]);
					AppearanceHelper.DrawText(g, page.Text, tabs.AppearanceGroup, tabs.AppearanceGroup.Font, SystemColors.ControlText, headers[k], HorzAlignment.Center);
				}
				var sel = tabs.SelectedTabPage;
				if (sel != null) { g.DrawRectangle(SystemPens.ControlDark, sel.ActualBounds.X, sel.ActualBounds.Y, sel.ActualBounds.Width - 1, sel.ActualBounds.Height - 1); PaintGroup(g, sel); }
				return;
			}
			if (group.GroupBordersVisible && group != root || (group == root && group.GroupBordersVisible && group.TextVisible))
			{
				var a = group.AppearanceGroup;
				using (var p = new Pen(a.Options.UseBorderColor && !a.BorderColor.IsEmpty ? a.BorderColor : SystemColors.ControlDark))
					g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
				if (group.TextVisible)
				{
					var cap = new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, group.CaptionHeight);
					g.FillRectangle(SystemBrushes.ControlLight, cap);
					cap.Inflate(-4, 0);
					AppearanceHelper.DrawText(g, group.Text, a, a.Font, a.Options.UseForeColor ? a.ForeColor : SystemColors.ControlText, cap);
				}
				if (group is LayoutControlGroup lg)
				{
					foreach (var b in ItemArranger.HeaderButtons(lg))
					{
						var props = b.Key.Properties;
						var img = props.UseImage ? props.Image : null;
						if (img != null) g.DrawImage(img, b.Value.X + (b.Value.Width - img.Width) / 2, b.Value.Y + (b.Value.Height - img.Height) / 2, img.Width, img.Height);
						else if (props.UseCaption) AppearanceHelper.DrawText(g, props.Caption, a, a.Font, SystemColors.ControlText, b.Value, HorzAlignment.Center);
						if (props.Checked) g.DrawRectangle(SystemPens.Highlight, b.Value);
					}
					// The expand button: a chevron pointing down while collapsed, up while expanded.
					var eb = ItemArranger.ExpandButton(lg);
					int cx = eb.X + eb.Width / 2, cy = eb.Y + eb.Height / 2, d = lg.Expanded ? -2 : 2;
					if (!eb.IsEmpty) g.DrawLines(SystemPens.ControlText, new[] { new Point(cx - 4, cy - d), new Point(cx, cy + d), new Point(cx + 4, cy - d) });
				}
			}
			if (group.Expanded)
				foreach (var item in group.Items)
				{
					if (item.IsHidden || hidden.Contains(item)) continue;
					if (item is LayoutGroup sub) { PaintGroup(g, sub); continue; }
					PaintItem(g, item, group);
				}
		}

		void PaintItem(Graphics g, BaseLayoutItem item, LayoutGroup group)
		{
			var r = item.ActualBounds;
			if (OptionsView.DrawItemBorders) g.DrawRectangle(SystemPens.ControlLight, r.X, r.Y, r.Width - 1, r.Height - 1);
			if (item is SimpleSeparator sep)
			{
				using (var p = new Pen(sep.LineColor.IsEmpty ? SystemColors.ControlDark : sep.LineColor))
				{
					if (r.Width >= r.Height) g.DrawLine(p, r.X, r.Y + r.Height / 2, r.Right, r.Y + r.Height / 2);
					else g.DrawLine(p, r.X + r.Width / 2, r.Y, r.X + r.Width / 2, r.Bottom);
				}
				return;
			}
			if (item is SplitterItem)
			{
				g.FillRectangle(SystemBrushes.ControlLight, r);
				return;
			}
			if (item is SimpleLabelItem || (item is LayoutControlItem && item.TextVisible && !string.IsNullOrEmpty(item.Text)))
			{
				var a = item.AppearanceItemCaption;
				var ga = group.AppearanceItemCaption;
				var font = a.Options.UseFont ? a.Font : ga.Options.UseFont ? ga.Font : Font;
				// With no colour of its own, a caption on a light face of its groups (the classic view's white groups) takes the
				// control text colour, not the one it inherits (near-white on Dark); dark on a dark face, a light one.
				var color = a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : ga.Options.UseForeColor && !ga.ForeColor.IsEmpty ? ga.ForeColor : AppearanceHelper.TextColorOn(FaceOf(group), ForeColor);
				if (!item.EnabledInTree) color = SystemColors.GrayText;
				var textOptions = a.Options.UseTextOptions ? a : ga.Options.UseTextOptions ? ga : a;
				var tr = item is SimpleLabelItem ? ItemArranger.Inner(item) : ItemArranger.TextBounds((LayoutControlItem)item);
				var img = (item as LayoutControlItem)?.ImageOptions.GetImage();
				if (img != null) { g.DrawImage(img, tr.X, tr.Y + (tr.Height - img.Height) / 2, img.Width, img.Height); tr.X += img.Width + 3; tr.Width -= img.Width + 3; }
				AppearanceHelper.DrawText(g, item.Text, textOptions, font, color, tr);
			}
		}

		public override Size GetPreferredSize(Size proposed) { return root == null ? base.GetPreferredSize(proposed) : root.PreferredSize; }

		/// <summary>The face of a group: its or its nearest parent's opaque back colour, else the face beneath the layout.</summary>
		internal Color FaceOf(LayoutGroup group)
		{
			for (var p = group; p != null; p = p.Parent) if (p.AppearanceGroup.Options.UseBackColor && p.AppearanceGroup.BackColor.A == 255) return p.AppearanceGroup.BackColor;
			return AppearanceHelper.FaceOf(this);
		}
		/// <summary>The face beneath a control of the layout: its item's group's.</summary>
		internal Color FaceOf(Control control) { return FaceOf(GetItemByControl(control)?.Parent); }
	}

	public class HiddenItemsCollection : BaseItemCollection
	{
		readonly LayoutControl owner;
		internal HiddenItemsCollection(LayoutControl owner) { this.owner = owner; }
		public override void AddRange(BaseLayoutItem[] items) { foreach (var i in items) { List.Add(i); owner.HideItem(i); } }
	}

	/// <summary>The arrangement: items are cut into bands (rows) and columns from their design bounds;
	/// space is shared in proportion to design sizes within each item's min/max sizes. Table groups use
	/// their row and column definitions.</summary>
	internal static class ItemArranger
	{
		const int Unlimited = int.MaxValue / 4;
		struct Limits { public int MinW, MaxW, MinH, MaxH; }

		/// <summary>The least size the visible items of a group need.</summary>
		public static Size MinSize(LayoutGroup group) { var l = ItemLimits(group); return new Size(l.MinW, l.MinH); }

		public static void Arrange(LayoutGroup group, Rectangle outer, Graphics g, LayoutControl owner)
		{
			group.ActualBounds = outer;
			var client = Client(group, outer, owner);
			if (group is TabbedGroup tabs)
			{
				var page = tabs.SelectedTabPage;
				foreach (LayoutGroup p in tabs.TabPages) p.ActualBounds = Rectangle.Empty;
				if (page != null) Arrange(page, client, g, owner);
				return;
			}
			var items = group.Items.Where(i => !i.IsHidden && !owner.HiddenItems.Contains(i)).ToList();
			foreach (var i in group.Items) if (!items.Contains(i)) Collapse(i);
			if (!group.Expanded) { foreach (var i in items) Collapse(i); return; }
			foreach (var i in items) if (i is LayoutControlItem ci) Measure(ci, g, owner, group);
			// Captions the designer gave one width stay lined up when one of them grows to its text; those given
			// none (items built in code) line up with each other, as the library aligns captions by default.
			foreach (var same in items.OfType<LayoutControlItem>().Where(c => c.designTextWidth != 0).GroupBy(c => c.designTextWidth))
				foreach (var c in same) c.textSize = new Size(same.Max(x => x.textSize.Width), c.textSize.Height);
			if (group.LayoutMode == LayoutMode.Table) ArrangeTable(group, items, client, g, owner);
			else if (items.Count > 0)
			{
				var design = Union(items.Select(i => i.Bounds));
				design = Rectangle.Union(design, new Rectangle(design.Location, new Size(Math.Max(design.Width, 1), Math.Max(design.Height, 1))));
				Split(items, design, client, g, owner);
			}
		}

		static void Collapse(BaseLayoutItem i)
		{
			i.ActualBounds = Rectangle.Empty;
			if (i is LayoutGroup g) foreach (var c in g.Items) Collapse(c);
		}

		static Rectangle Client(LayoutGroup group, Rectangle outer, LayoutControl owner)
		{
			var p = group.Padding;
			var r = outer;
			if (group is TabbedGroup t) { r.Y += t.HeaderHeight; r.Height -= t.HeaderHeight; r.Inflate(-1, -1); return r; }
			if (group.GroupBordersVisible && (group.Parent != null || group.TextVisible))
			{
				r.Inflate(-2, -2);
				r.Y += group.CaptionHeight; r.Height -= group.CaptionHeight;
			}
			else if (group.Parent != null && group.EnableIndentsWithoutBorders != DefaultBoolean.True && !owner.OptionsView.EnableIndentsInGroupsWithoutBorders && group.Padding == new Padding(5))
				return r;
			return new Rectangle(r.X + p.Left, r.Y + p.Top, Math.Max(0, r.Width - p.Width), Math.Max(0, r.Height - p.Height));
		}

		public static Rectangle Inner(BaseLayoutItem item)
		{
			var r = item.ActualBounds; var p = item.Padding;
			return new Rectangle(r.X + p.Left, r.Y + p.Top, Math.Max(0, r.Width - p.Width), Math.Max(0, r.Height - p.Height));
		}

		/// <summary>Fills TextSize of a captioned item when it was not given; a given one is kept as is only with CustomSize, else it is at least as wide as the measured text (the library measures captions at run time).</summary>
		internal static void Measure(LayoutControlItem item, Graphics g, LayoutControl owner, LayoutGroup group)
		{
			if (!item.TextVisible || string.IsNullOrEmpty(item.Text)) return;
			if (!item.textSize.IsEmpty && item.TextAlignMode == TextAlignModeItem.CustomSize) return;
			var a = item.AppearanceItemCaption;
			var font = a.Options.UseFont ? a.Font : group.AppearanceItemCaption.Options.UseFont ? group.AppearanceItemCaption.Font : owner.Font;
			var s = TextRenderer.MeasureText(g, HtmlText.Strip(item.Text), font);
			bool given = !item.textSize.IsEmpty && item.TextAlignMode != TextAlignModeItem.AutoSize;
			if (item.designTextWidth == 0 && item.TextAlignMode != TextAlignModeItem.AutoSize) item.designTextWidth = given ? item.textSize.Width : -1;
			item.TextSize = given ? new Size(Math.Max(s.Width, item.textSize.Width), item.textSize.Height) : new Size(s.Width, s.Height);
		}

		public static Rectangle TextBounds(LayoutControlItem item)
		{
			var r = Inner(item);
			if (!item.TextVisible) return Rectangle.Empty;
			var ts = CaptionSize(item, r);
			switch (item.TextLocation)
			{
				case Locations.Top: return new Rectangle(r.X, r.Y, r.Width, Math.Min(ts.Height, r.Height));
				case Locations.Bottom: return new Rectangle(r.X, r.Bottom - ts.Height, r.Width, ts.Height);
				case Locations.Right: return new Rectangle(r.Right - ts.Width, r.Y, ts.Width, r.Height);
				default: return new Rectangle(r.X, r.Y, Math.Min(ts.Width, r.Width), r.Height);
			}
		}

		static Rectangle ControlArea(LayoutControlItem item)
		{
			var r = Inner(item);
			if (!item.TextVisible || item is SimpleSeparator) return r;
			var ts = CaptionSize(item, r); int d = item.TextToControlDistance;
			if (item.Parent != null && item.Parent.OptionsItemText.TextToControlDistance != 5) d = item.Parent.OptionsItemText.TextToControlDistance;
			switch (item.TextLocation)
			{
				case Locations.Top: return new Rectangle(r.X, r.Y + ts.Height + d, r.Width, Math.Max(0, r.Height - ts.Height - d));
				case Locations.Bottom: return new Rectangle(r.X, r.Y, r.Width, Math.Max(0, r.Height - ts.Height - d));
				case Locations.Right: return new Rectangle(r.X, r.Y, Math.Max(0, r.Width - ts.Width - d), r.Height);
				default: return new Rectangle(r.X + ts.Width + d, r.Y, Math.Max(0, r.Width - ts.Width - d), r.Height);
			}
		}

		/// <summary>A table cell's item that does not fill its control to its client area keeps the control's own width there.</summary>
		static bool KeepsOwnWidth(LayoutControlItem item)
		{
			return !item.FillControlToClientArea && item.Control != null && item.Parent != null && item.Parent.LayoutMode == LayoutMode.Table;
		}
		/// <summary>The caption's size; beside a control that keeps its own width, the caption gives way to it.</summary>
		static Size CaptionSize(LayoutControlItem item, Rectangle inner)
		{
			var ts = item.TextSize;
			if (!KeepsOwnWidth(item) || item.TextLocation == Locations.Top || item.TextLocation == Locations.Bottom) return ts;
			int own = item.Owner?.OwnWidth(item.Control) ?? item.Control.Width;
			return new Size(Math.Max(0, Math.Min(ts.Width, inner.Width - item.TextToControlDistance - own)), ts.Height);
		}

		static void Place(BaseLayoutItem item, Rectangle r, Graphics g, LayoutControl owner)
		{
			var s = item.Spacing;
			r = new Rectangle(r.X + s.Left, r.Y + s.Top, Math.Max(0, r.Width - s.Width), Math.Max(0, r.Height - s.Height));
			if (item is LayoutGroup grp) { Arrange(grp, r, g, owner); return; }
			item.ActualBounds = r;
			if (item is LayoutControlItem ci && ci.Control != null && !(item is SimpleSeparator))
			{
				var area = ControlArea(ci);
				var c = ci.Control;
				var lim = ControlLimits(ci);
				bool keepWidth = KeepsOwnWidth(ci) || ci.SizeConstraintsType == SizeConstraintsType.SupportHorzAlignment || (lim.MaxW < Unlimited && lim.MaxW > 0 && lim.MaxW < area.Width);
				// A fixed-height editor keeps its height in an area too small for it, so that a layout
				// arranged before it got its size does not shrink the editor for good.
				bool keepHeight = lim.MaxH < Unlimited && lim.MaxH > 0 && (lim.MaxH < area.Height || lim.MinH == lim.MaxH);
				var own = new KeyValuePair<int, int>(owner.OwnWidth(c), c.Width);
				int w = keepWidth ? Math.Min(area.Width, lim.MaxW < Unlimited && lim.MaxW > 0 ? lim.MaxW : own.Key) : area.Width;
				owner.ownWidths[c] = new KeyValuePair<int, int>(own.Key, Math.Max(1, w));
				int h = keepHeight ? lim.MaxH : area.Height;
				int al = (int)ci.ControlAlignment;
				int x = (al & 0x444) != 0 ? area.Right - w : (al & 0x222) != 0 ? area.X + (area.Width - w) / 2 : area.X;
				if (ci.ContentHorzAlignment == HorzAlignment.Center) x = area.X + (area.Width - w) / 2; else if (ci.ContentHorzAlignment == HorzAlignment.Far) x = area.Right - w;
				int y = (al & 0x700) != 0 ? area.Bottom - h : (al & 0x70) != 0 ? area.Y + (area.Height - h) / 2 : area.Y;
				if (ci.ContentVertAlignment == VertAlignment.Center) y = area.Y + (area.Height - h) / 2; else if (ci.ContentVertAlignment == VertAlignment.Bottom) y = area.Bottom - h;
				if (c.Dock != DockStyle.None) c.Dock = DockStyle.None;
				c.SetBounds(x, y, Math.Max(0, w), Math.Max(0, h));
			}
		}

		/// <summary>Size limits of an item's control, padding and caption not included.</summary>
		static Limits ControlLimits(LayoutControlItem item)
		{
			var l = new Limits { MaxW = Unlimited, MaxH = Unlimited };
			var c = item.Control;
			if (c == null) return l;
			if (c is IXtraResizableControl rc)
			{
				l.MinW = rc.MinSize.Width; l.MinH = rc.MinSize.Height;
				if (rc.MaxSize.Width > 0) l.MaxW = rc.MaxSize.Width;
				if (rc.MaxSize.Height > 0) l.MaxH = rc.MaxSize.Height;
				return l;
			}
			bool fixedHeight = (c is TextEdit && !(c is MemoEdit)) || c is CheckEdit || (c is LabelControl lc && lc.AutoSize && lc.AutoSizeMode != LabelAutoSizeMode.Vertical) || c is ProgressBarControl || c is MarqueeProgressBarControl;
			// An auto-size label keeps a text line's height while its bound text is empty.
			if (fixedHeight) { l.MinH = l.MaxH = c is LabelControl ? Math.Max(c.Height, c.Font.Height) : c.Height; }
			// A control's own minimum and maximum sizes bound its item too.
			if (c.MinimumSize.Width > 0) l.MinW = c.MinimumSize.Width;
			if (c.MinimumSize.Height > 0) l.MinH = c.MinimumSize.Height;
			if (c.MaximumSize.Width > 0) l.MaxW = Math.Max(l.MinW, c.MaximumSize.Width);
			if (c.MaximumSize.Height > 0) l.MaxH = Math.Max(l.MinH, c.MaximumSize.Height);
			// A button keeps at least the height of its text, as an action's button alone in a group does.
			if (c is SimpleButton) l.MinH = c.Font.Height + 10;
			if (l.MaxH < l.MinH) l.MaxH = l.MinH;
			return l;
		}

		static Limits ItemLimits(BaseLayoutItem item)
		{
			var l = new Limits { MaxW = Unlimited, MaxH = Unlimited };
			if (item is LayoutGroup g)
			{
				var items = g.Items.Where(i => !i.IsHidden).ToList();
				var chrome = g.Chrome;
				if (g is TabbedGroup t) { var p = t.SelectedTabPage; if (p != null) items = new List<BaseLayoutItem> { p }; chrome = new Size(2, t.HeaderHeight + 2); }
				if (items.Count == 0 || !g.Expanded) { l.MinH = l.MaxH = chrome.Height; }
				else
				{
					l = g is TabbedGroup ? ItemLimits(items[0]) : Of(items);
					chrome += new Size(g.Spacing.Width, g.Spacing.Height);
					l.MinW += chrome.Width; l.MinH += chrome.Height;
					if (l.MaxW < Unlimited) l.MaxW += chrome.Width;
					if (l.MaxH < Unlimited) l.MaxH += chrome.Height;
				}
				Custom(item, ref l);
				return l;
			}
			if (item is SimpleSeparator || item is SplitterItem)
			{
				var b = item.Size;
				if (b.Width >= b.Height) l.MinH = l.MaxH = Math.Max(1, b.Height); else l.MinW = l.MaxW = Math.Max(1, b.Width);
				return l;
			}
			if (item is SimpleLabelItem) { l.MinH = l.MaxH = Math.Max(item.Size.Height, item.AppearanceItemCaption.Font.Height + 4); }
			if (item is LayoutControlItem ci && ci.Control != null)
			{
				var cl = ControlLimits(ci);
				// The item's spacing lies outside it, its padding inside: both take room beside the control.
				int extraH = ci.Padding.Height + ci.Spacing.Height, extraW = ci.Padding.Width + ci.Spacing.Width;
				if (ci.TextVisible && (ci.TextLocation == Locations.Top || ci.TextLocation == Locations.Bottom)) extraH += ci.TextSize.Height + ci.TextToControlDistance;
				if (ci.TextVisible && (ci.TextLocation == Locations.Default || ci.TextLocation == Locations.Left || ci.TextLocation == Locations.Right)) extraW += ci.TextSize.Width + ci.TextToControlDistance;
				if (cl.MaxH < Unlimited) { l.MinH = cl.MinH + extraH; l.MaxH = cl.MaxH + extraH; }
				else l.MinH = cl.MinH > 0 ? cl.MinH + extraH : 0;
				// The caption's text region is never cut: the item is at least as high as its caption.
				if (ci.TextVisible && !string.IsNullOrEmpty(ci.Text)) { l.MinH = Math.Max(l.MinH, ci.TextSize.Height + ci.Padding.Height + ci.Spacing.Height); l.MaxH = Math.Max(l.MaxH, l.MinH); }
				if (cl.MaxW < Unlimited && ci.SizeConstraintsType != SizeConstraintsType.SupportHorzAlignment) { l.MinW = cl.MinW + extraW; l.MaxW = cl.MaxW + extraW; }
			}
			Custom(item, ref l);
			return l;
		}
		static void Custom(BaseLayoutItem item, ref Limits l)
		{
			// Only Default mode ignores the sizes set on the item; SupportHorzAlignment keeps them too (LayoutBuilder pins its captions so).
			if (item.SizeConstraintsType == SizeConstraintsType.Default) return;
			if (item.MinSize.Width > 0) l.MinW = item.MinSize.Width;
			// A control's own minimum height stays in force: a custom height below it cuts the control (a track bar's labels).
			if (item.MinSize.Height > 0) l.MinH = item is LayoutControlItem ci && ci.Control != null ? Math.Max(item.MinSize.Height, l.MinH) : item.MinSize.Height;
			l.MaxW = item.MaxSize.Width > 0 ? Math.Max(item.MaxSize.Width, l.MinW) : Unlimited;
			// SupportHorzAlignment keeps the control's own height limits where the item sets none (a toggle switch's row).
			l.MaxH = item.MaxSize.Height > 0 ? Math.Max(item.MaxSize.Height, l.MinH) : item.SizeConstraintsType == SizeConstraintsType.SupportHorzAlignment ? l.MaxH : Unlimited;
		}

		/// <summary>Limits of a set of items that tile an area: bands add up their heights, columns their widths.</summary>
		static Limits Of(List<BaseLayoutItem> items)
		{
			if (items.Count == 1) return ItemLimits(items[0]);
			var l = new Limits { MaxW = Unlimited, MaxH = Unlimited };
			var bands = Cut(items, true);
			bool vertical = bands.Count > 1;
			if (!vertical) bands = Cut(items, false);
			if (bands.Count <= 1) return l;
			var parts = bands.Select(Of).ToList();
			if (vertical)
			{
				l.MinH = parts.Sum(x => x.MinH); l.MaxH = parts.Any(x => x.MaxH >= Unlimited) ? Unlimited : parts.Sum(x => x.MaxH);
				l.MinW = parts.Max(x => x.MinW); l.MaxW = Math.Max(l.MinW, parts.Min(x => x.MaxW));
			}
			else
			{
				l.MinW = parts.Sum(x => x.MinW); l.MaxW = parts.Any(x => x.MaxW >= Unlimited) ? Unlimited : parts.Sum(x => x.MaxW);
				l.MinH = parts.Max(x => x.MinH); l.MaxH = Math.Max(l.MinH, parts.Min(x => x.MaxH));
			}
			return l;
		}

		static Rectangle Union(IEnumerable<Rectangle> rects)
		{
			Rectangle? u = null;
			foreach (var r in rects) u = u == null ? r : Rectangle.Union(u.Value, r);
			return u ?? Rectangle.Empty;
		}

		/// <summary>Cuts items into bands (no item crosses a horizontal line) or columns, then shares the space.</summary>
		static void Split(List<BaseLayoutItem> items, Rectangle design, Rectangle actual, Graphics g, LayoutControl owner)
		{
			if (items.Count == 1) { Place(items[0], actual, g, owner); return; }
			var bands = Cut(items, true);
			bool vertical = bands.Count > 1;
			if (!vertical) bands = Cut(items, false);
			if (bands.Count <= 1)
			{
				// Not separable: scale each item's design bounds into the actual area.
				double kx = design.Width > 0 ? (double)actual.Width / design.Width : 1, ky = design.Height > 0 ? (double)actual.Height / design.Height : 1;
				foreach (var i in items)
				{
					var b = i.Bounds;
					Place(i, new Rectangle(actual.X + (int)((b.X - design.X) * kx), actual.Y + (int)((b.Y - design.Y) * ky), (int)(b.Width * kx), (int)(b.Height * ky)), g, owner);
				}
				return;
			}
			int n = bands.Count;
			var starts = new int[n + 1];
			for (int k = 0; k < n; k++) starts[k] = vertical ? bands[k].Min(i => i.Bounds.Y) : bands[k].Min(i => i.Bounds.X);
			starts[n] = vertical ? design.Bottom : design.Right;
			starts[0] = vertical ? design.Y : design.X;
			var d = new double[n]; var mins = new int[n]; var maxs = new int[n];
			for (int k = 0; k < n; k++)
			{
				d[k] = Math.Max(1, starts[k + 1] - starts[k]);
				var lim = Of(bands[k]);
				if (vertical) { mins[k] = lim.MinH; maxs[k] = lim.MaxH; }
				else { mins[k] = lim.MinW; maxs[k] = lim.MaxW; }
				if (maxs[k] < mins[k]) maxs[k] = mins[k];
			}
			var sizes = Share(vertical ? actual.Height : actual.Width, d, mins, maxs);
			int pos = vertical ? actual.Y : actual.X;
			for (int k = 0; k < n; k++)
			{
				var bandDesign = vertical ? new Rectangle(design.X, starts[k], design.Width, starts[k + 1] - starts[k]) : new Rectangle(starts[k], design.Y, starts[k + 1] - starts[k], design.Height);
				var bandActual = vertical ? new Rectangle(actual.X, pos, actual.Width, sizes[k]) : new Rectangle(pos, actual.Y, sizes[k], actual.Height);
				Split(bands[k], bandDesign, bandActual, g, owner);
				pos += sizes[k];
			}
		}

		static List<List<BaseLayoutItem>> Cut(List<BaseLayoutItem> items, bool horizontalLines)
		{
			var sorted = items.OrderBy(i => horizontalLines ? i.Bounds.Y : i.Bounds.X).ToList();
			var result = new List<List<BaseLayoutItem>>();
			int end = int.MinValue;
			foreach (var i in sorted)
			{
				int s = horizontalLines ? i.Bounds.Y : i.Bounds.X, e = horizontalLines ? i.Bounds.Bottom : i.Bounds.Right;
				if (result.Count == 0 || s >= end) result.Add(new List<BaseLayoutItem>());
				result[result.Count - 1].Add(i);
				end = Math.Max(end, e);
			}
			return result;
		}

		/// <summary>Sizes in proportion to d that add up to total, each within [min, max] as far as possible.</summary>
		static int[] Share(int total, double[] d, int[] mins, int[] maxs)
		{
			int n = d.Length;
			var size = new double[n];
			var fixedAt = new bool[n];
			for (int pass = 0; pass < n + 1; pass++)
			{
				double rest = total, weight = 0;
				for (int k = 0; k < n; k++) if (fixedAt[k]) rest -= size[k]; else weight += d[k];
				bool changed = false;
				for (int k = 0; k < n; k++)
				{
					if (fixedAt[k]) continue;
					size[k] = weight > 0 ? rest * d[k] / weight : rest / n;
					if (size[k] < mins[k]) { size[k] = mins[k]; fixedAt[k] = true; changed = true; }
					else if (size[k] > maxs[k]) { size[k] = maxs[k]; fixedAt[k] = true; changed = true; }
				}
				if (!changed) break;
			}
			var result = new int[n];
			double acc = 0; int prev = 0;
			for (int k = 0; k < n; k++) { acc += size[k]; int cur = (int)Math.Round(acc); result[k] = Math.Max(0, cur - prev); prev = cur; }
			return result;
		}

		static void ArrangeTable(LayoutGroup group, List<BaseLayoutItem> items, Rectangle client, Graphics g, LayoutControl owner)
		{
			var cols = group.OptionsTableLayoutGroup.ColumnDefinitions;
			var rows = group.OptionsTableLayoutGroup.RowDefinitions;
			if (cols.Count == 0 || rows.Count == 0) { Split(items, Union(items.Select(i => i.Bounds)), client, g, owner); return; }
			var widths = Tracks(client.Width, cols.Select(c => (c.SizeType, c.Width)).ToList(), k => items.Where(i => i.OptionsTableLayoutItem.ColumnIndex == k && i.OptionsTableLayoutItem.ColumnSpan == 1).Select(i => Math.Max(i.PreferredSize.Width, ItemLimits(i).MinW)).DefaultIfEmpty(0).Max());
			var heights = Tracks(client.Height, rows.Select(r => (r.SizeType, r.Height)).ToList(), k => items.Where(i => i.OptionsTableLayoutItem.RowIndex == k && i.OptionsTableLayoutItem.RowSpan == 1).Select(i => { var l = ItemLimits(i); return l.MaxH < Unlimited ? l.MaxH : Math.Max(i.PreferredSize.Height, l.MinH); }).DefaultIfEmpty(0).Max());
			var xs = Offsets(client.X, widths); var ys = Offsets(client.Y, heights);
			foreach (var i in items)
			{
				var o = i.OptionsTableLayoutItem;
				int c0 = Math.Min(o.ColumnIndex, cols.Count - 1), r0 = Math.Min(o.RowIndex, rows.Count - 1);
				int c1 = Math.Min(c0 + o.ColumnSpan, cols.Count), r1 = Math.Min(r0 + o.RowSpan, rows.Count);
				Place(i, new Rectangle(xs[c0], ys[r0], xs[c1] - xs[c0], ys[r1] - ys[r0]), g, owner);
			}
		}
		static int[] Offsets(int start, int[] sizes)
		{
			var r = new int[sizes.Length + 1]; r[0] = start;
			for (int k = 0; k < sizes.Length; k++) r[k + 1] = r[k] + sizes[k];
			return r;
		}
		/// <summary>Track sizes: percent tracks share what absolute and auto-size ones leave; without any, auto-size tracks take it, else the last track.</summary>
		static int[] Tracks(int total, List<(SizeType type, double value)> defs, Func<int, int> autoSize)
		{
			var result = new int[defs.Count];
			int used = 0; double percent = 0;
			for (int k = 0; k < defs.Count; k++)
			{
				if (defs[k].type == SizeType.Absolute) result[k] = (int)defs[k].value;
				else if (defs[k].type == SizeType.AutoSize) result[k] = autoSize(k);
				else { percent += defs[k].value; continue; }
				used += result[k];
			}
			int rest = Math.Max(0, total - used);
			if (percent == 0 && defs.Count > 0)
			{
				var auto = Enumerable.Range(0, defs.Count).Where(k => defs[k].type == SizeType.AutoSize).ToList();
				if (auto.Count == 0) result[defs.Count - 1] += rest; else foreach (var k in auto) result[k] += rest / auto.Count;
			}
			double acc = 0; int prev = 0;
			for (int k = 0; k < defs.Count; k++)
			{
				if (defs[k].type != SizeType.Percent) continue;
				acc += percent > 0 ? rest * defs[k].value / percent : 0;
				int cur = (int)Math.Round(acc); result[k] = cur - prev; prev = cur;
			}
			return result;
		}

		public static List<Rectangle> TabHeaders(TabbedGroup t, Graphics g)
		{
			var list = new List<Rectangle>();
			int x = t.ActualBounds.X;
			foreach (LayoutGroup p in t.TabPages)
			{
				int w = p.IsHidden ? 0 : TextRenderer.MeasureText(g, p.Text ?? "", t.AppearanceGroup.Font).Width + 16;
				list.Add(new Rectangle(x, t.ActualBounds.Y, w, t.HeaderHeight));
				x += w;
			}
			return list;
		}

		public static List<KeyValuePair<XtraEditors.ButtonPanel.IBaseButton, Rectangle>> HeaderButtons(LayoutControlGroup g)
		{
			var list = new List<KeyValuePair<XtraEditors.ButtonPanel.IBaseButton, Rectangle>>();
			if (!g.GroupBordersVisible || !g.TextVisible) return list;
			int h = g.CaptionHeight - 2, right = g.ActualBounds.Right - 3 - ExpandButton(g).Width;
			foreach (var b in g.CustomHeaderButtons.AsEnumerable().Reverse())
			{
				if (!b.Properties.Visible) continue;
				var img = b.Properties.Image;
				int w = img != null && b.Properties.UseImage ? Math.Max(h, img.Width + 4) : Math.Max(h, TextRenderer.MeasureText(b.Properties.Caption ?? "", g.AppearanceGroup.Font).Width + 8);
				right -= w;
				list.Add(new KeyValuePair<XtraEditors.ButtonPanel.IBaseButton, Rectangle>(b, new Rectangle(right, g.ActualBounds.Y + 2, w, h)));
			}
			return list;
		}

		/// <summary>The group's expand button at the caption's right end; empty when ExpandButtonVisible is off or there is no caption.</summary>
		public static Rectangle ExpandButton(LayoutControlGroup g)
		{
			if (!g.ExpandButtonVisible || !g.GroupBordersVisible || !g.TextVisible) return Rectangle.Empty;
			int h = g.CaptionHeight - 2;
			return new Rectangle(g.ActualBounds.Right - 3 - h, g.ActualBounds.Y + 2, h, h);
		}
	}
}
