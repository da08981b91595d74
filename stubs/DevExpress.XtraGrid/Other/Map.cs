// Stand-in for the DevExpress map control (DevExpress.XtraMap, DevExpress.Map): a plain control that keeps its
// layers, centre and zoom and draws the items of its vector layers (callouts) around the centre. Map tiles and
// place search need an online map service, which is not reached: tile layers stay empty and a search completes
// with no results.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Map
{
	public abstract class CoordPoint
	{
		public abstract double GetX();
		public abstract double GetY();
	}
}

namespace DevExpress.XtraMap
{
	public class GeoPoint : DevExpress.Map.CoordPoint
	{
		public GeoPoint() { }
		public GeoPoint(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public override double GetX() { return Longitude; }
		public override double GetY() { return Latitude; }
		public override string ToString() { return Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture); }
	}

	public enum BingMapKind { Area, Road, Hybrid }

	public abstract class MapDataProviderBase { }
	public class BingMapDataProviderBase : MapDataProviderBase
	{
		public string BingKey { get; set; }
	}
	public class BingMapDataProvider : BingMapDataProviderBase
	{
		public BingMapKind Kind { get; set; }
		public object TileSource { get; set; }
	}
	public class BingSearchOptions
	{
		public int ResultsCount { get; set; } = 10;
	}
	public class BingSearchDataProvider : BingMapDataProviderBase
	{
		internal InformationLayer Layer;
		public BingSearchOptions SearchOptions { get; } = new BingSearchOptions();
		public bool ShowSearchPanel { get; set; } = true;
		/// <summary>Starts a place search; with no map service here it completes at once with no results.</summary>
		public void Search(string keywords) { Layer?.RaiseCompleted(); }
		public void Search(string keywords, string location) { Search(keywords); }
	}

	public class RequestCompletedEventArgs : AsyncCompletedEventArgs
	{
		public RequestCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
		/// <summary>The items the request found (none without a map service).</summary>
		public IEnumerable<MapItem> Items { get; } = new MapItem[0];
	}

	public class ViewportChangedEventArgs : EventArgs
	{
		public ViewportChangedEventArgs(GeoPoint topLeft, GeoPoint bottomRight, double zoomLevel) { TopLeft = topLeft; BottomRight = bottomRight; ZoomLevel = zoomLevel; }
		public GeoPoint TopLeft { get; private set; }
		public GeoPoint BottomRight { get; private set; }
		public double ZoomLevel { get; private set; }
	}
	public delegate void ViewportChangedEventHandler(object sender, ViewportChangedEventArgs e);

	public class MapItemStyle
	{
		public Font Font { get; set; }
		public Color Fill { get; set; }
		public Color TextColor { get; set; }
	}

	public abstract class LayerBase : Component
	{
		internal MapControl Map;
		public string Name { get; set; } = "";
		public bool Visible { get; set; } = true;
	}

	public class ImageLayer : LayerBase
	{
		public MapDataProviderBase DataProvider { get; set; }
		public event ViewportChangedEventHandler ViewportChanged;
		internal void RaiseViewportChanged(ViewportChangedEventArgs e) { ViewportChanged?.Invoke(this, e); }
	}
	public class ImageTilesLayer : ImageLayer { }

	public class VectorItemsLayer : LayerBase
	{
		public MapItemStyle ItemStyle { get; } = new MapItemStyle();
		public MapItemStyle HighlightedItemStyle { get; } = new MapItemStyle();
		public MapItemStyle SelectedItemStyle { get; } = new MapItemStyle();
		public MapItemStorage Data { get; set; }
	}

	public class InformationLayer : VectorItemsLayer
	{
		MapDataProviderBase provider;
		public MapDataProviderBase DataProvider
		{
			get { return provider; }
			set { provider = value; if (value is BingSearchDataProvider s) s.Layer = this; }
		}
		public event EventHandler<RequestCompletedEventArgs> DataRequestCompleted;
		internal void RaiseCompleted() { DataRequestCompleted?.Invoke(this, new RequestCompletedEventArgs(null, false, null)); }
	}

	public abstract class MapItem
	{
		public object Tag { get; set; }
		public bool Visible { get; set; } = true;
		public string ToolTipPattern { get; set; }
	}
	public class MapCallout : MapItem
	{
		public GeoPoint Location { get; set; } = new GeoPoint();
		public string Text { get; set; } = "";
	}
	public class MapPushpin : MapCallout { }

	public class MapItemCollection : Collection<MapItem>
	{
		public void AddRange(MapItem[] items) { foreach (var i in items) Add(i); }
	}
	public class MapItemStorage
	{
		public MapItemCollection Items { get; } = new MapItemCollection();
	}

	public class LayerCollection : Collection<LayerBase>
	{
		readonly MapControl map;
		internal LayerCollection(MapControl map) { this.map = map; }
		public LayerBase this[string name] { get { return this.FirstOrDefault(l => l.Name == name); } }
		protected override void InsertItem(int index, LayerBase item) { base.InsertItem(index, item); item.Map = map; map.Invalidate(); }
	}

	public class NavigationPanelOptions
	{
		public bool Visible { get; set; } = true;
		public int Height { get; set; } = 80;
	}

	public class MapControl : Control, ISupportInitialize
	{
		GeoPoint centerPoint = new GeoPoint();
		double zoomLevel = 1;

		public MapControl()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			Layers = new LayerCollection(this);
			BackColor = Color.FromArgb(220, 230, 240);
		}

		public LayerCollection Layers { get; private set; }
		public BorderStyles BorderStyle { get; set; }
		public bool ShowSearchPanel { get; set; } = true;
		public NavigationPanelOptions NavigationPanelOptions { get; } = new NavigationPanelOptions();
		public ToolTipController ToolTipController { get; set; }
		public GeoPoint CenterPoint
		{
			get { return centerPoint; }
			set { centerPoint = value ?? new GeoPoint(); OnViewportChanged(); }
		}
		public double ZoomLevel
		{
			get { return zoomLevel; }
			set { zoomLevel = Math.Max(1, Math.Min(20, value)); OnViewportChanged(); }
		}
		public double MinZoomLevel { get; set; } = 1;
		public double MaxZoomLevel { get; set; } = 20;

		public void SetCenterPoint(GeoPoint point, bool updateVisibleExtent) { CenterPoint = point; }
		public void SetCenterPoint(DevExpress.Map.CoordPoint point, bool updateVisibleExtent) { CenterPoint = new GeoPoint(point.GetY(), point.GetX()); }
		/// <summary>
		/// In this stub this only repaints, and CenterPoint and ZoomLevel stay as they are.
		/// DevExpress moves and zooms the map so that every item of its layers comes into view.
		/// </summary>
		public void ZoomToFitLayerItems() { Invalidate(); }
		/// <summary>
		/// The padding factor is ignored here. DevExpress uses it for the margin left around the
		/// items when fitting them.
		/// </summary>
		public void ZoomToFitLayerItems(double paddingFactor) { ZoomToFitLayerItems(); }

		public void BeginInit() { }
		public void EndInit() { Invalidate(); }

		/// <summary>Degrees of longitude per pixel at the current zoom (a Web Mercator-like scale).</summary>
		double DegreesPerPixel { get { return 360.0 / (256 * Math.Pow(2, zoomLevel)); } }

		PointF ToScreen(GeoPoint p)
		{
			return new PointF((float)(Width / 2.0 + (p.Longitude - centerPoint.Longitude) / DegreesPerPixel),
				(float)(Height / 2.0 - (p.Latitude - centerPoint.Latitude) / DegreesPerPixel));
		}

		void OnViewportChanged()
		{
			double dx = Width / 2.0 * DegreesPerPixel, dy = Height / 2.0 * DegreesPerPixel;
			var e = new ViewportChangedEventArgs(new GeoPoint(centerPoint.Latitude + dy, centerPoint.Longitude - dx), new GeoPoint(centerPoint.Latitude - dy, centerPoint.Longitude + dx), zoomLevel);
			foreach (var layer in Layers.OfType<ImageLayer>()) layer.RaiseViewportChanged(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var g = e.Graphics;
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			using (var pen = new Pen(Color.FromArgb(200, 210, 220)))
				for (int x = -(int)(centerPoint.Longitude / DegreesPerPixel) % 64; x < Width; x += 64) { g.DrawLine(pen, x, 0, x, Height); }
			foreach (var layer in Layers.OfType<VectorItemsLayer>().Where(l => l.Visible && l.Data != null))
				foreach (var callout in layer.Data.Items.OfType<MapCallout>().Where(i => i.Visible))
				{
					var p = ToScreen(callout.Location);
					var font = layer.ItemStyle.Font ?? Font;
					var size = g.MeasureString(callout.Text ?? "", font);
					var box = new RectangleF(p.X - size.Width / 2 - 4, p.Y - size.Height - 14, size.Width + 8, size.Height + 6);
					g.FillRectangle(Brushes.White, box);
					g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
					g.FillPolygon(Brushes.White, new[] { new PointF(p.X - 5, box.Bottom), new PointF(p.X + 5, box.Bottom), p });
					g.DrawLines(Pens.Gray, new[] { new PointF(p.X - 5, box.Bottom), p, new PointF(p.X + 5, box.Bottom) });
					g.DrawString(callout.Text ?? "", font, Brushes.Black, box.X + 4, box.Y + 3);
				}
		}
	}
}
