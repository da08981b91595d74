// Stand-in for DevExpress drawing helpers: GraphicsCache (a Graphics with brush/pen helpers),
// ObjectInfoArgs/ObjectState, and ImageColorizer, which recolours an image to one colour.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace DevExpress.Utils.Drawing
{
	[Flags]
	public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

	/// <summary>A Graphics with drawing helpers.</summary>
	public class GraphicsCache : IDisposable
	{
		public GraphicsCache(Graphics g) { Graphics = g; }
		public GraphicsCache(System.Windows.Forms.PaintEventArgs e) { Graphics = e.Graphics; }
		public GraphicsCache(DXPaintEventArgs e) { Graphics = e.Graphics; }
		public Graphics Graphics { get; private set; }
		/// <summary>
		/// Each call makes a new brush that this cache does not keep. DevExpress's GraphicsCache
		/// instead hands out brushes from a cache it owns and frees, so its callers do not dispose
		/// them.
		/// </summary>
		public Brush GetSolidBrush(Color color) { return new SolidBrush(color); }
		public Pen GetPen(Color color) { return new Pen(color); }
		public Pen GetPen(Color color, int width) { return new Pen(color, width); }
		public Font GetFont(Font font, FontStyle style) { return new Font(font, style); }
		public void FillRectangle(Brush brush, Rectangle r) { Graphics.FillRectangle(brush, r); }
		public void FillRectangle(Brush brush, RectangleF r) { Graphics.FillRectangle(brush, r); }
		public void FillRectangle(Color color, Rectangle r) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, r); }
		public void FillRectangle(Color color, RectangleF r) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, r); }
		public void DrawRectangle(Pen pen, Rectangle r) { Graphics.DrawRectangle(pen, r); }
		public void DrawRectangle(Rectangle r, Color color, int thickness) { using (var p = new Pen(color, thickness)) Graphics.DrawRectangle(p, r); }
		public void DrawLine(Pen pen, Point a, Point b) { Graphics.DrawLine(pen, a, b); }
		public void DrawLine(Point a, Point b, Color color, int thickness) { using (var p = new Pen(color, thickness)) Graphics.DrawLine(p, a, b); }
		public void FillEllipse(Brush brush, Rectangle r) { Graphics.FillEllipse(brush, r); }
		public void FillEllipse(int x, int y, int w, int h, Color color) { using (var b = new SolidBrush(color)) Graphics.FillEllipse(b, x, y, w, h); }
		public void DrawEllipse(Pen pen, Rectangle r) { Graphics.DrawEllipse(pen, r); }
		public void FillPolygon(Point[] points, Color color) { using (var b = new SolidBrush(color)) Graphics.FillPolygon(b, points); }
		public void DrawPolygon(Point[] points, Color color, int thickness) { using (var p = new Pen(color, thickness)) Graphics.DrawPolygon(p, points); }
		public void DrawImage(Image image, Rectangle r) { if (image != null) Graphics.DrawImage(image, r); }
		public void DrawImage(Image image, Point p) { if (image != null) Graphics.DrawImage(image, p); }
		public void DrawImage(Image image, int x, int y, int w, int h) { if (image != null) Graphics.DrawImage(image, x, y, w, h); }
		public void DrawString(string text, Font font, Brush brush, Rectangle r) { Graphics.DrawString(text, font, brush, r); }
		public void DrawString(string text, Font font, Brush brush, Rectangle r, StringFormat sf) { Graphics.DrawString(text, font, brush, r, sf); }
		public void DrawString(string text, Font font, Brush brush, RectangleF r, StringFormat sf) { Graphics.DrawString(text, font, brush, r, sf); }
		public void DrawString(string text, Font font, Brush brush, float x, float y) { Graphics.DrawString(text, font, brush, x, y); }
		public void DrawString(string text, Font font, Color color, Rectangle r) { using (var b = new SolidBrush(color)) Graphics.DrawString(text, font, b, r); }
		public void DrawString(string text, Font font, Color color, Rectangle r, StringFormat sf) { using (var b = new SolidBrush(color)) Graphics.DrawString(text, font, b, r, sf); }
		public SizeF CalcTextSize(string text, Font font, StringFormat sf, int width) { return Graphics.MeasureString(text, font, width, sf); }
		public SizeF CalcTextSize(string text, Font font) { return Graphics.MeasureString(text, font); }
		/// <summary>
		/// Does nothing in this stub. DevExpress's GraphicsCache frees the brushes, pens and fonts
		/// it has cached when it is disposed.
		/// </summary>
		public void Dispose() { }
	}

	public class DXPaintEventArgs : EventArgs
	{
		public DXPaintEventArgs(System.Windows.Forms.PaintEventArgs e) { Graphics = e.Graphics; ClipRectangle = e.ClipRectangle; }
		public Graphics Graphics { get; private set; }
		public Rectangle ClipRectangle { get; private set; }
	}

	/// <summary>What a painter draws: bounds, state, graphics.</summary>
	public class ObjectInfoArgs
	{
		public ObjectInfoArgs() { }
		public ObjectInfoArgs(GraphicsCache cache) { Cache = cache; }
		public ObjectInfoArgs(GraphicsCache cache, Rectangle bounds, ObjectState state) { Cache = cache; Bounds = bounds; State = state; }
		public GraphicsCache Cache { get; set; }
		public Graphics Graphics { get { return Cache?.Graphics; } }
		public Rectangle Bounds { get; set; }
		public ObjectState State { get; set; }
		public object Tag { get; set; }
	}

	public abstract class ObjectPainter
	{
		public virtual void DrawObject(ObjectInfoArgs e) { }
		public virtual Rectangle CalcObjectMinBounds(ObjectInfoArgs e) { return Rectangle.Empty; }
	}

	/// <summary>Recolours an image: every pixel takes the given colour, keeping its own transparency.</summary>
	public static class ImageColorizer
	{
		public static Image GetColoredImage(Image image, Color color)
		{
			return GetColoredImage(image, color, false);
		}
		public static Image GetColoredImage(Image image, Color color, bool keepGray)
		{
			if (image == null) return null;
			var source = new Bitmap(image);
			var result = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
			for (int y = 0; y < source.Height; y++)
				for (int x = 0; x < source.Width; x++)
				{
					var p = source.GetPixel(x, y);
					result.SetPixel(x, y, Color.FromArgb(p.A * color.A / 255, color.R, color.G, color.B));
				}
			source.Dispose();
			return result;
		}
	}
}
