// Stand-in for the DevExpress diagram items (DevExpress.XtraDiagram): shapes, images and connectors with their
// position, size, connection points, appearance and the permissions the project sets; the control draws them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using DevExpress.Diagram.Core;
using DevExpress.Utils;

namespace DevExpress.XtraDiagram
{
	/// <summary>Points: relative (0..1) connection points of a shape, or a connector's bend points in the document.</summary>
	public class PointCollection : Collection<PointFloat>
	{
		public PointCollection() { }
		public PointCollection(IEnumerable<PointFloat> points) { foreach (var p in points) Add(p); }
	}

	public class DiagramAppearanceObject : AppearanceObject
	{
		public float BorderSize { get; set; } = 1;
		public Color ContentBackground { get; set; }
	}

	public class DiagramItem : IDiagramItem, IDisposable
	{
		PointFloat position;
		SizeF size = new SizeF(100, 75);

		internal DiagramControl OwnerControl { get; set; }
		public DiagramAppearanceObject Appearance { get; } = new DiagramAppearanceObject();
		public virtual PointFloat Position
		{
			get { return position; }
			set { if (position.X == value.X && position.Y == value.Y) return; position = value; OnPositionChanged(); }
		}
		public virtual SizeF Size
		{
			get { return size; }
			set { if (size == value) return; size = value; OnSizeChanged(); }
		}
		public float X { get { return Position.X; } set { Position = new PointFloat(value, Position.Y); } }
		public float Y { get { return Position.Y; } set { Position = new PointFloat(Position.X, value); } }
		public float Width { get { return Size.Width; } set { Size = new SizeF(value, Size.Height); } }
		public float Height { get { return Size.Height; } set { Size = new SizeF(Size.Width, value); } }
		public virtual RectangleF Bounds { get { return new RectangleF(Position.X, Position.Y, Size.Width, Size.Height); } }
		public bool IsSelected { get { return OwnerControl != null && OwnerControl.SelectedItems.Contains(this); } }
		public object Tag { get; set; }
		/// <summary>
		/// Setting Angle here raises no event and does not tell the owner control, unlike Position
		/// and Size; in DevExpress a new angle rotates the item on the canvas.
		/// </summary>
		public virtual float Angle { get; set; }
		public bool CanSelect { get; set; } = true;
		public bool CanMove { get; set; } = true;
		public bool CanDelete { get; set; } = true;
		public bool CanEdit { get; set; } = true;
		public bool CanResize { get; set; } = true;
		public bool CanRotate { get; set; } = true;
		public bool CanCopy { get; set; } = true;
		public bool CanAttachConnectorBeginPoint { get; set; } = true;
		public bool CanAttachConnectorEndPoint { get; set; } = true;
		public bool AffectedByLayoutAlgorithms { get; set; } = true;
		public DiagramShapeStyleId ThemeStyleId { get; set; }
		FontFamily IDiagramItem.FontFamily { get { return Appearance.Font.FontFamily; } }
		double IDiagramItem.FontSize { get { return Appearance.Font.SizeInPoints; } }

		public event EventHandler PositionChanged;
		public event EventHandler SizeChanged;
		public event EventHandler BoundsChanged;

		protected virtual void OnPositionChanged() { PositionChanged?.Invoke(this, EventArgs.Empty); BoundsChanged?.Invoke(this, EventArgs.Empty); OwnerControl?.OnItemChanged(this); }
		protected virtual void OnSizeChanged() { SizeChanged?.Invoke(this, EventArgs.Empty); BoundsChanged?.Invoke(this, EventArgs.Empty); OwnerControl?.OnItemChanged(this); }

		/// <summary>Where the in-place editor goes, in document coordinates.</summary>
		RectangleF? editorBounds;
		public virtual RectangleF EditorBounds { get { return editorBounds ?? Bounds; } protected set { editorBounds = value; } }

		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
		protected virtual void Dispose(bool disposing) { }
	}

	public class DiagramShape : DiagramItem
	{
		string content;
		PointCollection connectionPoints;

		public DiagramShape() { }
		public DiagramShape(string content) { this.content = content; }

		public virtual string Content
		{
			get { return content; }
			set { if (content == value) return; content = value; ContentChanged?.Invoke(this, EventArgs.Empty); OwnerControl?.OnItemChanged(this); }
		}
		public event EventHandler ContentChanged;

		/// <summary>Relative points; by default the middles of the four sides.</summary>
		public PointCollection ConnectionPoints
		{
			get { return connectionPoints ?? (connectionPoints = new PointCollection(new[] { new PointFloat(0.5f, 0), new PointFloat(1, 0.5f), new PointFloat(0.5f, 1), new PointFloat(0, 0.5f) })); }
			set { connectionPoints = value; }
		}

		/// <summary>A connection point in document coordinates.</summary>
		public PointFloat GetConnectionPoint(int index)
		{
			var pts = ConnectionPoints;
			if (index < 0 || index >= pts.Count) return new PointFloat(Position.X + Width / 2, Position.Y + Height / 2);
			return new PointFloat(Position.X + pts[index].X * Width, Position.Y + pts[index].Y * Height);
		}

		public IEnumerable<DiagramConnector> IncomingConnectors { get { return OwnerControl == null ? Enumerable.Empty<DiagramConnector>() : OwnerControl.Items.OfType<DiagramConnector>().Where(c => c.EndItem == this).ToList(); } }
		public IEnumerable<DiagramConnector> OutgoingConnectors { get { return OwnerControl == null ? Enumerable.Empty<DiagramConnector>() : OwnerControl.Items.OfType<DiagramConnector>().Where(c => c.BeginItem == this).ToList(); } }
	}

	public class DiagramImage : DiagramShape
	{
		Image image;
		public DiagramImage() { }
		public virtual Image Image { get { return image; } set { image = value; OwnerControl?.OnItemChanged(this); } }
		public StretchMode StretchMode { get; set; } = StretchMode.Uniform;
		public bool AllowPlaceholder { get; set; } = true;
		/// <summary>Sizes the item to its image's pixels.</summary>
		public void FitToImage() { if (Image != null) Size = new SizeF(Image.Width, Image.Height); }
	}

	public class DiagramConnector : DiagramItem
	{
		IDiagramItem beginItem, endItem;
		int beginIndex = -1, endIndex = -1;
		PointFloat beginPoint, endPoint;
		PointCollection points = new PointCollection();

		public DiagramConnector() { }
		public DiagramConnector(IDiagramItem beginItem, IDiagramItem endItem) { BeginItem = beginItem; EndItem = endItem; }

		public virtual IDiagramItem BeginItem { get { return beginItem; } set { beginItem = value; OwnerControl?.OnItemChanged(this); } }
		public virtual IDiagramItem EndItem { get { return endItem; } set { endItem = value; OwnerControl?.OnItemChanged(this); } }
		public virtual int BeginItemPointIndex { get { return beginIndex; } set { beginIndex = value; } }
		public virtual int EndItemPointIndex { get { return endIndex; } set { endIndex = value; } }
		public virtual PointFloat BeginPoint { get { return beginPoint; } set { beginPoint = value; } }
		public virtual PointFloat EndPoint { get { return endPoint; } set { endPoint = value; } }
		/// <summary>Bend points between the ends, in document coordinates.</summary>
		public virtual PointCollection Points { get { return points; } set { points = value ?? new PointCollection(); } }
		public ConnectorType Type { get; set; } = ConnectorType.RightAngle;
		public ArrowDescription BeginArrow { get; set; }
		public ArrowDescription EndArrow { get; set; } = ArrowDescriptions.Filled90;
		public bool CanDragBeginPoint { get; set; } = true;
		public bool CanDragEndPoint { get; set; } = true;
		public bool CanChangeRoute { get; set; } = true;
		public string Content { get; set; }

		PointFloat? actualBegin, actualEnd;
		/// <summary>The begin end in the document: the item's connection point when attached. Set when the route is updated.</summary>
		public virtual PointFloat ActualBeginPoint { get { return actualBegin ?? ComputeBegin(); } protected set { actualBegin = value; } }
		public virtual PointFloat ActualEndPoint { get { return actualEnd ?? ComputeEnd(); } protected set { actualEnd = value; } }
		PointFloat ComputeBegin() { return EndOf(BeginItem, BeginItemPointIndex, BeginPoint, EndOf(EndItem, EndItemPointIndex, EndPoint, BeginPoint)); }
		PointFloat ComputeEnd() { return EndOf(EndItem, EndItemPointIndex, EndPoint, EndOf(BeginItem, BeginItemPointIndex, BeginPoint, EndPoint)); }
		/// <summary>Takes the ends again from the attached items.</summary>
		internal void UpdateEnds()
		{
			var b = ComputeBegin(); var e = ComputeEnd();
			if (!actualBegin.HasValue || actualBegin.Value.X != b.X || actualBegin.Value.Y != b.Y) ActualBeginPoint = b;
			if (!actualEnd.HasValue || actualEnd.Value.X != e.X || actualEnd.Value.Y != e.Y) ActualEndPoint = e;
		}

		static PointFloat EndOf(IDiagramItem item, int index, PointFloat free, PointFloat toward)
		{
			if (item is DiagramShape s)
			{
				if (index >= 0 && index < s.ConnectionPoints.Count) return s.GetConnectionPoint(index);
				return new PointFloat(s.Position.X + s.Width / 2, s.Position.Y + s.Height / 2);
			}
			if (item is DiagramItem di) return new PointFloat(di.Position.X + di.Width / 2, di.Position.Y + di.Height / 2);
			return free;
		}

		public override RectangleF Bounds
		{
			get
			{
				var all = new List<PointFloat> { ActualBeginPoint, ActualEndPoint };
				all.AddRange(Points);
				float l = all.Min(p => p.X), t = all.Min(p => p.Y), r = all.Max(p => p.X), b = all.Max(p => p.Y);
				return RectangleF.FromLTRB(l, t, r, b);
			}
		}
	}
}
