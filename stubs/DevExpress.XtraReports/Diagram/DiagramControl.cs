// Stand-in for the DevExpress diagram control (DevExpress.XtraDiagram.DiagramControl): a WinForms control that
// draws its shapes, images and connectors, selects and moves items with the mouse, draws connectors with the
// connector tool, edits shape text in place, runs the commands the project registers, arranges items in plain
// layers for the tree and layered layouts, and exports the drawing to an image.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Layout;
using DevExpress.Diagram.Core.Routing;
using DevExpress.Utils;
using DevExpress.XtraDiagram.Native;
using WPoint = System.Windows.Point;

namespace DevExpress.XtraDiagram
{
	#region Event arguments

	public class DiagramSelectionChangedEventArgs : EventArgs { }
	public class DiagramAddingNewItemEventArgs : CancelEventArgs
	{
		public DiagramAddingNewItemEventArgs(DiagramItem item) { Item = item; }
		public DiagramItem Item { get; }
	}
	public class DiagramItemsDeletingEventArgs : CancelEventArgs
	{
		public DiagramItemsDeletingEventArgs(IList<DiagramItem> items) { Items = new ReadOnlyCollection<DiagramItem>(items); }
		public ReadOnlyCollection<DiagramItem> Items { get; }
	}
	public class DiagramShowingEditorEventArgs : CancelEventArgs
	{
		public DiagramShowingEditorEventArgs(DiagramItem item) { Item = item; }
		public DiagramItem Item { get; }
	}
	public class DiagramClosedEditorEventArgs : EventArgs
	{
		public DiagramClosedEditorEventArgs(DiagramItem item, bool valueChanged) { Item = item; ValueChanged = valueChanged; }
		public DiagramItem Item { get; }
		public bool ValueChanged { get; }
	}
	public class ConnectionPointState
	{
		public ConnectionElementState State { get; set; } = ConnectionElementState.Visible;
	}
	public class DiagramQueryConnectionPointsEventArgs : EventArgs
	{
		public DiagramQueryConnectionPointsEventArgs(DiagramItem hoveredItem, ConnectorPointType type, int pointCount)
		{
			HoveredItem = hoveredItem; ConnectorPointType = type;
			ItemConnectionPointStates = new ReadOnlyCollection<ConnectionPointState>(Enumerable.Range(0, pointCount).Select(i => new ConnectionPointState()).ToList());
		}
		public DiagramItem HoveredItem { get; }
		public ConnectorPointType ConnectorPointType { get; }
		public ConnectionElementState ItemConnectionBorderState { get; set; } = ConnectionElementState.Visible;
		public ReadOnlyCollection<ConnectionPointState> ItemConnectionPointStates { get; }
	}
	public class CustomDrawItemEventArgs : EventArgs
	{
		readonly Action<CustomDrawItemMode> defaultDraw;
		internal CustomDrawItemEventArgs(DiagramItem item, Graphics graphics, DiagramAppearanceObject appearance, Action<CustomDrawItemMode> defaultDraw)
		{ Item = item; Graphics = graphics; Appearance = appearance; this.defaultDraw = defaultDraw; }
		public DiagramItem Item { get; }
		/// <summary>Drawing surface whose origin is the item's top left, in document units.</summary>
		public Graphics Graphics { get; }
		public DiagramAppearanceObject Appearance { get; }
		public bool Handled { get; set; }
		public void DefaultDraw(CustomDrawItemMode mode = CustomDrawItemMode.All) { defaultDraw(mode); }
	}

	#endregion

	#region Options, commands, controller

	public class DiagramOptionsBehavior
	{
		public DiagramTool PointerTool { get; set; } = new PointerTool();
		public DiagramTool ConnectorTool { get; set; } = new FactoryConnectorTool("ConnectorTool", () => "Connector", d => new DiagramConnector());
		DiagramTool active;
		public DiagramTool ActiveTool { get { return active ?? PointerTool; } set { active = value; } }
		public StencilCollection SelectedStencils { get; set; } = new StencilCollection();
	}

	public class DiagramOptionsConnector
	{
		/// <summary>
		/// This stub never draws line jumps, so this setting changes nothing, while the library
		/// draws a jump where connectors cross.
		/// </summary>
		public LineJumpPlacement LineJumpPlacement { get; set; }
	}

	public class DiagramOptionsSugiyamaLayout
	{
		public Alignment ColumnsAlignment { get; set; } = Alignment.Center;
		public Alignment LayersAlignment { get; set; } = Alignment.Center;
		public double ColumnSpacing { get; set; } = 50;
		public double LayerSpacing { get; set; } = 80;
		public LayoutDirection Direction { get; set; } = LayoutDirection.TopToBottom;
	}

	public class DiagramOptionsTreeLayout
	{
		public Alignment BreadthAlignment { get; set; } = Alignment.Center;
		public Alignment DepthAlignment { get; set; } = Alignment.Near;
	}

	public class DiagramOptionsView
	{
		public PaperKind PaperKind { get; set; } = PaperKind.Letter;
		public SizeF PageSize { get; set; } = new SizeF(800, 1100);
		public CanvasSizeMode CanvasSizeMode { get; set; }
		/// <summary>
		/// This stub never draws the grid, the rulers or the page breaks, whatever these flags say,
		/// while the library's diagram shows them.
		/// </summary>
		public bool ShowGrid { get; set; } = true;
		public bool ShowRulers { get; set; } = true;
		public bool ShowPageBreaks { get; set; } = true;
		public Padding ScrollMargin { get; set; }
		public Padding FitToDrawingMargin { get; set; } = new Padding(20);
	}

	public class DiagramAppearance
	{
		public DiagramAppearanceObject Shape { get; } = new DiagramAppearanceObject();
		public DiagramAppearanceObject Connector { get; } = new DiagramAppearanceObject();
	}

	public class DiagramCommands
	{
		readonly DiagramControl owner;
		readonly DiagramCommandHandlersRegistrator handlers = new DiagramCommandHandlersRegistrator();
		internal DiagramCommands(DiagramControl owner) { this.owner = owner; }

		public void RegisterHandlers(Action<DiagramCommandHandlersRegistrator> register, bool updateCommands = true) { register(handlers); }

		public bool CanExecute(DiagramCommand command, object parameter = null)
		{
			if (handlers.Handlers.TryGetValue(command, out var h)) return h.Item2(owner, () => owner.CanRunDefault(command));
			return owner.CanRunDefault(command);
		}

		public void Execute(DiagramCommand command, object parameter = null, object source = null)
		{
			if (handlers.Handlers.TryGetValue(command, out var h))
			{
				if (h.Item2(owner, () => owner.CanRunDefault(command))) h.Item1(owner, () => owner.RunDefault(command, parameter));
				return;
			}
			if (owner.CanRunDefault(command)) owner.RunDefault(command, parameter);
		}
	}

	public class DiagramController
	{
		readonly DiagramControl owner;
		internal readonly Dictionary<ConnectorType, RoutingStrategy> Strategies = new Dictionary<ConnectorType, RoutingStrategy>();
		internal DiagramController(DiagramControl owner) { this.owner = owner; }
		public void RegisterRoutingStrategy(ConnectorType type, RoutingStrategy strategy) { Strategies[type] = strategy; owner.UpdateRoute(); }
		public void FinishInplaceEditing() { owner.CloseEditor(true); }
	}

	public class DiagramItemCollection : Collection<DiagramItem>
	{
		readonly DiagramControl owner;
		int updating;
		internal DiagramItemCollection(DiagramControl owner) { this.owner = owner; }
		public void AddRange(IEnumerable<DiagramItem> items) { BeginUpdate(); foreach (var i in items.ToList()) Add(i); EndUpdate(); }
		public void AddRange(params DiagramItem[] items) { AddRange((IEnumerable<DiagramItem>)items); }
		public void BeginUpdate() { updating++; }
		public void EndUpdate() { if (--updating <= 0) { updating = 0; owner.UpdateRoute(); } }
		protected override void InsertItem(int index, DiagramItem item)
		{
			base.InsertItem(index, item);
			item.OwnerControl = owner;
			if (updating == 0) owner.UpdateRoute();
		}
		protected override void SetItem(int index, DiagramItem item) { this[index].OwnerControl = null; base.SetItem(index, item); item.OwnerControl = owner; owner.Invalidate(); }
		protected override void RemoveItem(int index)
		{
			var item = this[index];
			owner.Deselect(item);
			base.RemoveItem(index);
			item.OwnerControl = null;
			owner.Invalidate();
		}
		protected override void ClearItems()
		{
			foreach (var i in this) { i.OwnerControl = null; owner.Deselect(i); }
			base.ClearItems();
			owner.Invalidate();
		}
		internal void MoveToFront(DiagramItem item, bool back)
		{
			int i = IndexOf(item);
			if (i < 0) return;
			base.RemoveItem(i);
			base.InsertItem(back ? 0 : Count, item);
		}
	}

	#endregion

	public class DiagramControl : Control, ISupportInitialize, IDiagramControl
	{
		readonly List<DiagramItem> selection = new List<DiagramItem>();
		PointF origin = new PointF(-20, -20);
		float zoom = 1f;
		Point? dragStart; PointF dragLast;
		DiagramShape connectorFrom; int connectorFromIndex; PointF connectorTo;
		FactoryItemTool pendingItemTool;
		DiagramMaskBox editor; DiagramShape editedItem;
		readonly HScrollBar hScroll = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
		readonly VScrollBar vScroll = new VScrollBar { Dock = DockStyle.Right, Visible = false };

		public DiagramControl()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			BackColor = Color.White;
			Controls.Add(hScroll);
			Controls.Add(vScroll);
			hScroll.Scroll += (s, e) => { origin = new PointF(e.NewValue, origin.Y); Invalidate(); };
			vScroll.Scroll += (s, e) => { origin = new PointF(origin.X, e.NewValue); Invalidate(); };
			Items = new DiagramItemCollection(this);
			Commands = new DiagramCommands(this);
			Controller = new DiagramController(this);
		}

		public DiagramItemCollection Items { get; }
		public IReadOnlyList<DiagramItem> SelectedItems { get { return selection.ToList().AsReadOnly(); } }
		IEnumerable<IDiagramItem> IDiagramControl.DiagramItems { get { return Items; } }
		void IDiagramControl.Select(IEnumerable<IDiagramItem> items, bool addToSelection) { SelectItems(items.OfType<DiagramItem>(), addToSelection); }
		public DiagramCommands Commands { get; }
		public DiagramController Controller { get; }
		public DiagramOptionsBehavior OptionsBehavior { get; } = new DiagramOptionsBehavior();
		public DiagramOptionsConnector OptionsConnector { get; } = new DiagramOptionsConnector();
		public DiagramOptionsSugiyamaLayout OptionsSugiyamaLayout { get; } = new DiagramOptionsSugiyamaLayout();
		public DiagramOptionsTreeLayout OptionsTreeLayout { get; } = new DiagramOptionsTreeLayout();
		public DiagramOptionsView OptionsView { get; } = new DiagramOptionsView();
		public DiagramAppearance Appearance { get; } = new DiagramAppearance();
		public DevExpress.XtraEditors.IStyleController StyleController { get; set; }
		public ToolTipController ToolTipController { get; set; }
		public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
		public float ZoomFactor { get { return zoom; } set { zoom = Math.Max(0.1f, Math.Min(8f, value)); Invalidate(); } }

		public event EventHandler<DiagramSelectionChangedEventArgs> SelectionChanged;
		public event EventHandler<DiagramAddingNewItemEventArgs> AddingNewItem;
		public event EventHandler<DiagramItemsDeletingEventArgs> ItemsDeleting;
		public event EventHandler<DiagramQueryConnectionPointsEventArgs> QueryConnectionPoints;
		public event EventHandler<DiagramShowingEditorEventArgs> ShowingEditor;
		public event EventHandler<DiagramClosedEditorEventArgs> ClosedEditor;
		public event EventHandler<CustomDrawItemEventArgs> CustomDrawItem;

		public void BeginInit() { }
		public void EndInit() { }
		public void BeginUpdate() { Items.BeginUpdate(); }
		public void EndUpdate() { Items.EndUpdate(); }

		#region Selection

		public void SelectItem(DiagramItem item) { SelectItems(new[] { item }, false); }
		public void SelectItems(IEnumerable<DiagramItem> items, bool addToSelection = false)
		{
			if (!addToSelection) selection.Clear();
			foreach (var i in items) if (i != null && Items.Contains(i) && !selection.Contains(i)) selection.Add(i);
			OnSelectionChanged();
		}
		public void UnselectItem(DiagramItem item) { if (selection.Remove(item)) OnSelectionChanged(); }
		public void ClearSelection() { if (selection.Count == 0) return; selection.Clear(); OnSelectionChanged(); }
		internal void Deselect(DiagramItem item) { if (selection.Remove(item)) OnSelectionChanged(); }
		void OnSelectionChanged() { Invalidate(); SelectionChanged?.Invoke(this, new DiagramSelectionChangedEventArgs()); }

		#endregion

		#region Coordinates

		public PointFloat PointToDocument(PointFloat p) { return new PointFloat(p.X / zoom + origin.X, p.Y / zoom + origin.Y); }
		public PointFloat PointToControl(PointFloat p) { return new PointFloat((p.X - origin.X) * zoom, (p.Y - origin.Y) * zoom); }

		/// <summary>The topmost item under a control point, connectors last.</summary>
		public DiagramItem CalcHitItem(Point controlPoint) { return CalcHitItem(new PointFloat(controlPoint.X, controlPoint.Y)); }
		public DiagramItem CalcHitItem(PointFloat controlPoint)
		{
			var p = PointToDocument(controlPoint);
			for (int i = Items.Count - 1; i >= 0; i--)
			{
				var item = Items[i];
				if (item is DiagramConnector) continue;
				if (item.Bounds.Contains(p.X, p.Y)) return item;
			}
			foreach (var c in Items.OfType<DiagramConnector>().Reverse())
			{
				var pts = Route(c);
				for (int k = 0; k + 1 < pts.Count; k++)
					if (Distance(p.ToPointF(), pts[k], pts[k + 1]) <= 4 / zoom) return c;
			}
			return null;
		}

		static float Distance(PointF p, PointF a, PointF b)
		{
			float dx = b.X - a.X, dy = b.Y - a.Y, len = dx * dx + dy * dy;
			float t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len));
			float x = a.X + t * dx - p.X, y = a.Y + t * dy - p.Y;
			return (float)Math.Sqrt(x * x + y * y);
		}

		public void ScrollToPoint(PointFloat point, HorzAlignment horizontal = HorzAlignment.Center, VertAlignment vertical = VertAlignment.Center)
		{
			float w = ClientSize.Width / zoom, h = ClientSize.Height / zoom;
			float x = horizontal == HorzAlignment.Near ? point.X : horizontal == HorzAlignment.Far ? point.X - w : point.X - w / 2;
			float y = vertical == VertAlignment.Top ? point.Y : vertical == VertAlignment.Bottom ? point.Y - h : point.Y - h / 2;
			origin = new PointF(x, y);
			Invalidate();
		}

		/// <summary>A scroll bar shows along each side where the items reach beyond the visible part, as the library's do.</summary>
		void UpdateScrollBars()
		{
			var b = ItemsBounds(Items);
			var m = OptionsView.FitToDrawingMargin;
			float w = (ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0)) / zoom, h = (ClientSize.Height - (hScroll.Visible ? hScroll.Height : 0)) / zoom;
			UpdateScrollBar(hScroll, b.Left - m.Left, b.Right + m.Right, w, origin.X);
			UpdateScrollBar(vScroll, b.Top - m.Top, b.Bottom + m.Bottom, h, origin.Y);
		}

		static void UpdateScrollBar(ScrollBar bar, float start, float end, float view, float position)
		{
			start = Math.Min(start, position); end = Math.Max(end, position + view);
			bool visible = view > 0 && end - start > view + 1;
			if (bar.Visible != visible) bar.Visible = visible;
			if (!visible) return;
			int min = (int)Math.Floor(start), max = (int)Math.Ceiling(end);
			bar.Minimum = min; bar.Maximum = max; bar.LargeChange = Math.Max(1, (int)view); bar.SmallChange = 20;
			bar.Value = Math.Max(min, Math.Min(max - bar.LargeChange + 1, (int)position));
		}

		public void ZoomIn() { ZoomFactor = zoom * 1.25f; }
		public void ZoomOut() { ZoomFactor = zoom / 1.25f; }

		RectangleF ItemsBounds(IEnumerable<DiagramItem> items)
		{
			var list = items.ToList();
			if (list.Count == 0) return RectangleF.Empty;
			return list.Select(i => i.Bounds).Aggregate(RectangleF.Union);
		}

		public void FitToItems(IEnumerable<DiagramItem> items)
		{
			var b = ItemsBounds(items);
			if (b.IsEmpty || ClientSize.Width <= 0 || ClientSize.Height <= 0) return;
			var m = OptionsView.FitToDrawingMargin;
			b = RectangleF.FromLTRB(b.Left - m.Left, b.Top - m.Top, b.Right + m.Right, b.Bottom + m.Bottom);
			zoom = Math.Max(0.1f, Math.Min(1f, Math.Min(ClientSize.Width / b.Width, ClientSize.Height / b.Height)));
			origin = new PointF(b.X, b.Y);
			Invalidate();
		}
		public void FitToDrawing() { FitToItems(Items); }

		public void SendItemsToBack(IEnumerable<DiagramItem> items) { foreach (var i in items.Reverse().ToList()) Items.MoveToFront(i, true); Invalidate(); }
		public void BringItemsToFront(IEnumerable<DiagramItem> items) { foreach (var i in items.ToList()) Items.MoveToFront(i, false); Invalidate(); }

		#endregion

		#region Routing

		internal void OnItemChanged(DiagramItem item)
		{
			if (!(item is DiagramConnector))
				foreach (var c in Items.OfType<DiagramConnector>().Where(c => c.BeginItem == item || c.EndItem == item)) c.UpdateEnds();
			Invalidate();
		}

		/// <summary>Takes connector ends again from their items and routes them.</summary>
		public void UpdateRoute()
		{
			foreach (var c in Items.OfType<DiagramConnector>()) c.UpdateEnds();
			Invalidate();
		}

		internal List<PointF> Route(DiagramConnector c)
		{
			var b = c.ActualBeginPoint; var e = c.ActualEndPoint;
			var pts = new List<PointF> { b.ToPointF() };
			if (c.Points.Count > 0) pts.AddRange(c.Points.Select(p => p.ToPointF()));
			else if (c.Type != ConnectorType.Straight)
			{
				RoutingStrategy strategy;
				if (!Controller.Strategies.TryGetValue(c.Type, out strategy))
					strategy = c.Type == ConnectorType.RightAngle ? new RightAngleRoutingStrategy() : c.Type == ConnectorType.OrgChart ? (RoutingStrategy)new OrgChartRoutingStrategy() : null;
				if (strategy != null)
				{
					var proxy = new ConnectorProxy(new ConnectorPointProxy(c.BeginItem, c.BeginItemPointIndex, new WPoint(b.X, b.Y)),
						new ConnectorPointProxy(c.EndItem, c.EndItemPointIndex, new WPoint(e.X, e.Y)));
					try { pts.AddRange(strategy.Route(this, Items, proxy).Select(p => new PointF((float)p.X, (float)p.Y))); }
					catch (Exception) { }
				}
			}
			pts.Add(e.ToPointF());
			return pts;
		}

		#endregion

		#region Layout

		/// <summary>Places shapes in layers along the connectors: each shape one layer after its sources.</summary>
		void LayerLayout(IEnumerable<DiagramItem> items, LayoutDirection direction, double layerSpacing, double spacing, Alignment alignment)
		{
			var all = items.ToList();
			var shapes = all.Where(i => !(i is DiagramConnector) && i.AffectedByLayoutAlgorithms).ToList();
			var links = all.OfType<DiagramConnector>().Where(c => c.BeginItem is DiagramItem && c.EndItem is DiagramItem).ToList();
			if (shapes.Count == 0) return;
			var layer = shapes.ToDictionary(s => s, s => 0);
			for (int pass = 0; pass < shapes.Count; pass++)
			{
				bool changed = false;
				foreach (var l in links)
				{
					var from = (DiagramItem)l.BeginItem; var to = (DiagramItem)l.EndItem;
					if (!layer.ContainsKey(from) || !layer.ContainsKey(to) || from == to) continue;
					if (layer[to] < layer[from] + 1) { layer[to] = layer[from] + 1; changed = true; }
				}
				if (!changed) break;
			}
			var start = ItemsBounds(shapes).Location;
			bool vertical = direction == LayoutDirection.TopToBottom || direction == LayoutDirection.BottomToTop;
			bool reverse = direction == LayoutDirection.BottomToTop || direction == LayoutDirection.RightToLeft;
			int maxLayer = layer.Values.Max();
			// Each layer keeps the shapes in item order; the library's Sugiyama layout also
			// reorders shapes within layers to reduce connector crossings.
			var groups = shapes.GroupBy(s => layer[s]).OrderBy(g => g.Key).ToList();
			float depth = 0;
			var depthAt = new Dictionary<int, float>();
			foreach (var g in groups)
			{
				depthAt[g.Key] = depth;
				depth += g.Max(s => vertical ? s.Height : s.Width) + (float)layerSpacing;
			}
			float total = depth - (float)layerSpacing;
			float widest = groups.Max(g => g.Sum(s => vertical ? s.Width : s.Height) + (float)spacing * (g.Count() - 1));
			foreach (var g in groups)
			{
				float breadth = g.Sum(s => vertical ? s.Width : s.Height) + (float)spacing * (g.Count() - 1);
				float b = alignment == Alignment.Center ? (widest - breadth) / 2 : alignment == Alignment.Far ? widest - breadth : 0;
				foreach (var s in g)
				{
					float d = depthAt[g.Key];
					float size = vertical ? s.Height : s.Width;
					if (reverse) d = total - d - size;
					s.Position = vertical ? new PointFloat(start.X + b, start.Y + d) : new PointFloat(start.X + d, start.Y + b);
					b += (vertical ? s.Width : s.Height) + (float)spacing;
				}
			}
			foreach (var c in Items.OfType<DiagramConnector>()) { if (c.Points.Count > 0) c.Points = new PointCollection(); }
			UpdateRoute();
		}

		public void ApplySugiyamaLayout() { ApplySugiyamaLayout(Items); }
		public void ApplySugiyamaLayout(IEnumerable<DiagramItem> items)
		{
			var o = OptionsSugiyamaLayout;
			LayerLayout(items, o.Direction, o.LayerSpacing, o.ColumnSpacing, o.LayersAlignment);
		}

		public void ApplyTreeLayout() { ApplyTreeLayout(new TreeLayoutSettings(50, 50, LayoutDirection.TopToBottom, false, OptionsTreeLayout.BreadthAlignment), SplitToConnectedComponentsMode.KeepGlobalLayout, Items); }
		/// <summary>
		/// In this stub a tree layout is the same plain layering as ApplySugiyamaLayout, and the
		/// split mode and the compact flag are ignored.
		/// </summary>
		public void ApplyTreeLayout(TreeLayoutSettings settings, SplitToConnectedComponentsMode mode, IEnumerable<DiagramItem> items)
		{
			bool vertical = settings.Direction == LayoutDirection.TopToBottom || settings.Direction == LayoutDirection.BottomToTop;
			LayerLayout(items, settings.Direction, vertical ? settings.VerticalSpacing : settings.HorizontalSpacing,
				vertical ? settings.HorizontalSpacing : settings.VerticalSpacing, OptionsTreeLayout.BreadthAlignment);
		}

		#endregion

		#region Commands

		List<DiagramItem> clipboard = new List<DiagramItem>();

		internal bool CanRunDefault(DiagramCommand command)
		{
			if (command == DiagramCommandsBase.CopyCommand || command == DiagramCommandsBase.CutCommand) return selection.Count > 0;
			if (command == DiagramCommandsBase.DeleteCommand) return selection.Any(i => i.CanDelete);
			// Undo, Redo, Save File and Save File As can never run in this stub, while the
			// library's diagram keeps an undo history and saves diagram files.
			if (command == DiagramCommandsBase.UndoCommand || command == DiagramCommandsBase.RedoCommand
				|| command == DiagramCommandsBase.SaveFileCommand || command == DiagramCommandsBase.SaveFileAsCommand) return false;
			return true;
		}

		/// <summary>
		/// Paste does nothing here even though CanRunDefault allows it. Copy and Cut only keep the
		/// selected items in a field, while the library's diagram pastes copied items back into the
		/// drawing.
		/// </summary>
		internal void RunDefault(DiagramCommand command, object parameter)
		{
			if (command == DiagramCommandsBase.StartDragToolCommand) { pendingItemTool = parameter as FactoryItemTool; Cursor = pendingItemTool != null ? Cursors.Cross : Cursors.Default; }
			else if (command == DiagramCommandsBase.SelectAllCommand) SelectItems(Items.Where(i => i.CanSelect));
			else if (command == DiagramCommandsBase.DeleteCommand) DeleteItems(selection.Where(i => i.CanDelete).ToList());
			else if (command == DiagramCommandsBase.CopyCommand) clipboard = selection.ToList();
			else if (command == DiagramCommandsBase.CutCommand) { clipboard = selection.ToList(); DeleteItems(clipboard); }
		}

		void DeleteItems(List<DiagramItem> items)
		{
			if (items.Count == 0) return;
			var e = new DiagramItemsDeletingEventArgs(items);
			ItemsDeleting?.Invoke(this, e);
			if (e.Cancel) return;
			Items.BeginUpdate();
			foreach (var i in items) Items.Remove(i);
			Items.EndUpdate();
		}

		bool TryAdd(DiagramItem item)
		{
			var e = new DiagramAddingNewItemEventArgs(item);
			AddingNewItem?.Invoke(this, e);
			if (e.Cancel) return false;
			Items.Add(item);
			return true;
		}

		#endregion

		#region Editor

		protected virtual DiagramMaskBox CreateDiagramEditor() { return new DiagramMaskBox(); }

		/// <summary>Opens the text editor over the selected shape.</summary>
		public void ShowEditor()
		{
			var item = selection.OfType<DiagramShape>().FirstOrDefault();
			if (item == null || !item.CanEdit || editor != null) return;
			var e = new DiagramShowingEditorEventArgs(item);
			ShowingEditor?.Invoke(this, e);
			if (e.Cancel) return;
			editedItem = item;
			editor = CreateDiagramEditor();
			var r = item.EditorBounds;
			var tl = PointToControl(new PointFloat(r.X, r.Y));
			editor.Bounds = new Rectangle((int)tl.X, (int)tl.Y, Math.Max(40, (int)(r.Width * zoom)), Math.Max(20, (int)(r.Height * zoom)));
			editor.Text = item.Content;
			editor.LostFocus += (s, a) => CloseEditor(true);
			Controls.Add(editor);
			editor.Focus();
		}

		internal void CloseEditor(bool accept)
		{
			if (editor == null) return;
			var ed = editor; var item = editedItem;
			editor = null; editedItem = null;
			bool changed = accept && item.Content != ed.Text;
			if (changed) item.Content = ed.Text;
			Controls.Remove(ed);
			ClosedEditor?.Invoke(this, new DiagramClosedEditorEventArgs(item, changed));
			ed.Dispose();
			Focus();
		}

		#endregion

		#region Mouse and keys

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			if (e.Button != MouseButtons.Left) return;
			var doc = PointToDocument(new PointFloat(e.X, e.Y));
			if (pendingItemTool != null)
			{
				var tool = pendingItemTool; pendingItemTool = null; Cursor = Cursors.Default;
				if (tool.CreateItem(this) is DiagramItem created)
				{
					created.Position = new PointFloat(doc.X - created.Width / 2, doc.Y - created.Height / 2);
					if (TryAdd(created)) SelectItem(created);
				}
				return;
			}
			var hit = CalcHitItem(e.Location);
			if (OptionsBehavior.ActiveTool is FactoryConnectorTool && hit is DiagramShape shape && shape.CanAttachConnectorBeginPoint)
			{
				connectorFromIndex = NearestPoint(shape, doc, ConnectorPointType.Begin);
				if (connectorFromIndex >= 0) { connectorFrom = shape; connectorTo = doc.ToPointF(); return; }
			}
			// Clicking empty space only clears the selection. This stub has no rectangle selection
			// by dragging, unlike the library's diagram.
			if (hit != null && hit.CanSelect)
			{
				if ((ModifierKeys & Keys.Control) != 0) { if (selection.Contains(hit)) UnselectItem(hit); else SelectItems(new[] { hit }, true); }
				else if (!selection.Contains(hit)) SelectItem(hit);
				dragStart = e.Location; dragLast = doc.ToPointF();
			}
			else if (hit == null) ClearSelection();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			var doc = PointToDocument(new PointFloat(e.X, e.Y)).ToPointF();
			if (connectorFrom != null) { connectorTo = doc; Invalidate(); return; }
			if (dragStart.HasValue && e.Button == MouseButtons.Left)
			{
				float dx = doc.X - dragLast.X, dy = doc.Y - dragLast.Y;
				if (dx == 0 && dy == 0) return;
				foreach (var i in selection.Where(i => i.CanMove && !(i is DiagramConnector)).ToList())
					i.Position = new PointFloat(i.Position.X + dx, i.Position.Y + dy);
				dragLast = doc;
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			dragStart = null;
			if (connectorFrom == null) return;
			var from = connectorFrom; connectorFrom = null;
			var doc = PointToDocument(new PointFloat(e.X, e.Y));
			var target = CalcHitItem(e.Location) as DiagramShape;
			if (target != null && target.CanAttachConnectorEndPoint && OptionsBehavior.ActiveTool is FactoryConnectorTool tool)
			{
				int index = NearestPoint(target, doc, ConnectorPointType.End);
				if (index >= 0 && tool.CreateConnector(this) is DiagramConnector c)
				{
					c.BeginItem = from; c.BeginItemPointIndex = connectorFromIndex;
					c.EndItem = target; c.EndItemPointIndex = index;
					c.UpdateEnds();
					TryAdd(c);
				}
			}
			Invalidate();
		}

		/// <summary>The nearest connection point the QueryConnectionPoints handlers allow, or -1; a point they mark
		/// Positive (shown as taken) is not allowed.</summary>
		int NearestPoint(DiagramShape shape, PointFloat doc, ConnectorPointType type)
		{
			var e = new DiagramQueryConnectionPointsEventArgs(shape, type, shape.ConnectionPoints.Count);
			QueryConnectionPoints?.Invoke(this, e);
			if (e.ItemConnectionBorderState == ConnectionElementState.Hidden || e.ItemConnectionBorderState == ConnectionElementState.Invalid) return -1;
			int best = -1; float bestD = float.MaxValue;
			for (int i = 0; i < shape.ConnectionPoints.Count; i++)
			{
				var st = e.ItemConnectionPointStates[i].State;
				if (st == ConnectionElementState.Hidden || st == ConnectionElementState.Invalid || st == ConnectionElementState.Negative || st == ConnectionElementState.Positive) continue;
				var p = shape.GetConnectionPoint(i);
				float d = (p.X - doc.X) * (p.X - doc.X) + (p.Y - doc.Y) * (p.Y - doc.Y);
				if (d < bestD) { bestD = d; best = i; }
			}
			return best;
		}

		protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); ShowEditor(); }

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			if ((ModifierKeys & Keys.Control) != 0) { if (e.Delta > 0) ZoomIn(); else ZoomOut(); }
			else { origin = new PointF(origin.X, origin.Y - e.Delta / zoom / 2); Invalidate(); }
		}

		protected override bool IsInputKey(Keys keyData) { return keyData == Keys.Delete || base.IsInputKey(keyData); }

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Handled) return;
			// No keys for cut, undo or redo are handled here, unlike the library's diagram, which
			// also cuts with Ctrl+X and undoes with Ctrl+Z.
			if (e.KeyCode == Keys.Delete) Commands.Execute(DiagramCommandsBase.DeleteCommand);
			else if (e.Control && e.KeyCode == Keys.C) Commands.Execute(DiagramCommandsBase.CopyCommand);
			else if (e.Control && e.KeyCode == Keys.V) Commands.Execute(DiagramCommandsBase.PasteCommand);
			else if (e.Control && e.KeyCode == Keys.A) Commands.Execute(DiagramCommandsBase.SelectAllCommand);
			else if (e.KeyCode == Keys.F2) ShowEditor();
		}

		#endregion

		#region Drawing

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			UpdateScrollBars();
			var g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.ScaleTransform(zoom, zoom);
			g.TranslateTransform(-origin.X, -origin.Y);
			DrawItems(g, true);
			if (connectorFrom != null)
				using (var pen = new Pen(Color.Gray, 1 / zoom) { DashStyle = DashStyle.Dash })
					g.DrawLine(pen, connectorFrom.GetConnectionPoint(connectorFromIndex).ToPointF(), connectorTo);
		}

		void DrawItems(Graphics g, bool showSelection)
		{
			foreach (var item in Items.Where(i => !(i is DiagramConnector)).ToList()) DrawItem(g, item, showSelection);
			foreach (var c in Items.OfType<DiagramConnector>().ToList()) DrawItem(g, c, showSelection);
		}

		void DrawItem(Graphics g, DiagramItem item, bool showSelection)
		{
			var appearance = new DiagramAppearanceObject();
			appearance.Assign(item is DiagramConnector ? Appearance.Connector : Appearance.Shape);
			Merge(appearance, item.Appearance);
			if (item is DiagramConnector c) { DrawConnector(g, c, appearance); return; }
			var state = g.Save();
			g.TranslateTransform(item.Position.X, item.Position.Y);
			if (item.Angle != 0) { g.TranslateTransform(item.Width / 2, item.Height / 2); g.RotateTransform(item.Angle); g.TranslateTransform(-item.Width / 2, -item.Height / 2); }
			var args = new CustomDrawItemEventArgs(item, g, appearance, mode => DrawShape(g, item, appearance, mode));
			CustomDrawItem?.Invoke(this, args);
			if (!args.Handled) DrawShape(g, item, appearance, CustomDrawItemMode.All);
			if (showSelection && selection.Contains(item))
				using (var pen = new Pen(Color.DodgerBlue, 1 / zoom) { DashStyle = DashStyle.Dash })
					g.DrawRectangle(pen, -2, -2, item.Width + 4, item.Height + 4);
			g.Restore(state);
		}

		static void Merge(DiagramAppearanceObject target, DiagramAppearanceObject own)
		{
			if (own.Options.UseBackColor) target.BackColor = own.BackColor;
			if (own.Options.UseForeColor) target.ForeColor = own.ForeColor;
			if (own.Options.UseBorderColor) target.BorderColor = own.BorderColor;
			if (own.Options.UseFont) target.Font = own.Font;
			if (own.Options.UseTextOptions) target.TextOptions.Assign(own.TextOptions);
			target.BorderSize = own.BorderSize;
			if (!own.ContentBackground.IsEmpty) target.ContentBackground = own.ContentBackground;
		}

		void DrawShape(Graphics g, DiagramItem item, DiagramAppearanceObject a, CustomDrawItemMode mode)
		{
			var r = new RectangleF(0, 0, item.Width, item.Height);
			bool background = mode == CustomDrawItemMode.All || mode == CustomDrawItemMode.Background;
			bool content = mode == CustomDrawItemMode.All || mode == CustomDrawItemMode.Content;
			if (item is DiagramImage img)
			{
				if (content && img.Image != null)
				{
					if (img.StretchMode == StretchMode.Stretch) g.DrawImage(img.Image, r);
					else
					{
						float k = Math.Min(r.Width / img.Image.Width, r.Height / img.Image.Height);
						g.DrawImage(img.Image, (r.Width - img.Image.Width * k) / 2, (r.Height - img.Image.Height * k) / 2, img.Image.Width * k, img.Image.Height * k);
					}
				}
				return;
			}
			if (background)
			{
				var back = a.Options.UseBackColor ? a.BackColor : Color.FromArgb(91, 155, 213);
				if (back.A > 0) using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
				var border = a.Options.UseBorderColor ? a.BorderColor : Color.FromArgb(65, 113, 156);
				if (border.A > 0 && a.BorderSize > 0) using (var pen = new Pen(border, a.BorderSize)) g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
			}
			if (content && item is DiagramShape s && !string.IsNullOrEmpty(s.Content))
			{
				var fore = a.Options.UseForeColor ? a.ForeColor : Color.White;
				using (var b = new SolidBrush(fore))
				using (var sf = a.TextOptions.GetStringFormat())
				{
					if (!a.Options.UseTextOptions) { sf.Alignment = StringAlignment.Center; sf.LineAlignment = StringAlignment.Center; }
					sf.FormatFlags &= ~StringFormatFlags.NoWrap;
					g.DrawString(s.Content, a.Font, b, r, sf);
				}
			}
		}

		void DrawConnector(Graphics g, DiagramConnector c, DiagramAppearanceObject a)
		{
			var pts = Route(c);
			if (pts.Count < 2) return;
			var color = a.Options.UseBorderColor ? a.BorderColor : Color.FromArgb(65, 113, 156);
			float width = Math.Max(1, a.BorderSize);
			using (var pen = new Pen(color, width))
			{
				// A curved connector with no points of its own gets no route points unless a
				// strategy is registered for it, so it is drawn as a straight line, unlike the
				// library, which draws it curved.
				if (c.Type == ConnectorType.Curved && pts.Count >= 4) g.DrawBezier(pen, pts[0], pts[1], pts[pts.Count - 2], pts[pts.Count - 1]);
				else g.DrawLines(pen, pts.ToArray());
				if (selection.Contains(c))
					using (var sel = new Pen(Color.DodgerBlue, 1 / zoom) { DashStyle = DashStyle.Dash }) g.DrawLines(sel, pts.ToArray());
				DrawArrow(g, pen, c.BeginArrow, pts[1], pts[0]);
				DrawArrow(g, pen, c.EndArrow, pts[pts.Count - 2], pts[pts.Count - 1]);
			}
		}

		static void DrawArrow(Graphics g, Pen pen, ArrowDescription arrow, PointF from, PointF to)
		{
			if (arrow == null) return;
			const float size = 8;
			if (arrow.Dot)
			{
				var r = new RectangleF(to.X - size / 2, to.Y - size / 2, size, size);
				using (var white = new SolidBrush(Color.White)) if (!arrow.Filled) g.FillEllipse(white, r);
				if (arrow.Filled) using (var b = new SolidBrush(pen.Color)) g.FillEllipse(b, r);
				g.DrawEllipse(pen, r);
				return;
			}
			double ang = Math.Atan2(to.Y - from.Y, to.X - from.X);
			var p1 = new PointF(to.X - (float)(size * Math.Cos(ang - Math.PI / 4)), to.Y - (float)(size * Math.Sin(ang - Math.PI / 4)));
			var p2 = new PointF(to.X - (float)(size * Math.Cos(ang + Math.PI / 4)), to.Y - (float)(size * Math.Sin(ang + Math.PI / 4)));
			if (arrow.Filled) using (var b = new SolidBrush(pen.Color)) g.FillPolygon(b, new[] { to, p1, p2 });
			else g.DrawLines(pen, new[] { p1, to, p2 });
		}

		#endregion

		#region Export

		/// <summary>
		/// Only a ".jpg" extension gives JPEG here. Every other extension, ".jpeg", ".bmp" and
		/// ".svg" included, is written as PNG, while the library picks the format from the
		/// extension.
		/// </summary>
		public void ExportDiagram(string path) { using (var fs = File.Create(path)) ExportDiagram(fs, Path.GetExtension(path).ToLowerInvariant() == ".jpg" ? DiagramExportFormat.JPEG : DiagramExportFormat.PNG); }
		public void ExportDiagram(Stream stream, DiagramExportFormat format) { ExportDiagram(stream, format, RectangleF.Empty, 96, 1); }
		/// <summary>Draws the items inside bounds (all items when empty) at dpi and scale into an image.</summary>
		public void ExportDiagram(Stream stream, DiagramExportFormat format, RectangleF exportBounds, float dpi = 96, float scale = 1)
		{
			var b = exportBounds;
			if (b.IsEmpty)
			{
				b = ItemsBounds(Items);
				if (b.IsEmpty) b = new RectangleF(0, 0, 100, 100);
				var m = OptionsView.FitToDrawingMargin;
				b = RectangleF.FromLTRB(b.Left - m.Left, b.Top - m.Top, b.Right + m.Right, b.Bottom + m.Bottom);
			}
			float k = scale * dpi / 96f;
			int w = (int)Math.Ceiling(b.Width * k), h = (int)Math.Ceiling(b.Height * k);
			if (w <= 0 || h <= 0 || (long)w * h > 100000000L) throw new ArgumentException("The export size is out of range.");
			using (var bmp = new Bitmap(w, h))
			{
				bmp.SetResolution(dpi, dpi);
				using (var g = Graphics.FromImage(bmp))
				{
					g.Clear(Color.White);
					g.SmoothingMode = SmoothingMode.AntiAlias;
					g.ScaleTransform(k, k);
					g.TranslateTransform(-b.X, -b.Y);
					DrawItems(g, false);
				}
				// SVG is written as PNG in this stub, unlike the library, which exports vector
				// SVG.
				ImageFormat f = format == DiagramExportFormat.JPEG ? ImageFormat.Jpeg : format == DiagramExportFormat.BMP ? ImageFormat.Bmp : format == DiagramExportFormat.GIF ? ImageFormat.Gif : ImageFormat.Png;
				bmp.Save(stream, f);
			}
			if (stream.CanSeek) stream.Position = 0;
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing) editor?.Dispose();
			base.Dispose(disposing);
		}
	}
}

namespace DevExpress.XtraDiagram.Native
{
	/// <summary>The in-place text editor shown over a shape.</summary>
	public class DiagramMaskBox : TextBox
	{
		public DiagramMaskBox() { Multiline = true; BorderStyle = BorderStyle.FixedSingle; }
	}
}
