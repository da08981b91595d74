// Stand-in for DevExpress image helpers: ImageCollection, image options of buttons and items,
// and SvgImage / SvgBitmap (vector images rendered to bitmaps).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	[TypeConverter(typeof(ImageCollectionStreamerConverter))]
	public class ImageCollectionStreamer
	{
		internal readonly List<Image> Images = new List<Image>();
		public ImageCollectionStreamer(IComponent owner) { }
	}

	/// <summary>Reads a designer's ImageStream kept in a .resx, in this stand-in's own format: a PNG strip of square images.</summary>
	public class ImageCollectionStreamerConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if (!(value is byte[] bytes)) return base.ConvertFrom(context, culture, value);
			var streamer = new ImageCollectionStreamer(null);
			using (var stream = new MemoryStream(bytes))
			using (var strip = new Bitmap(stream))
				for (int x = 0; x + strip.Height <= strip.Width; x += strip.Height)
					streamer.Images.Add(strip.Clone(new Rectangle(x, 0, strip.Height, strip.Height), System.Drawing.Imaging.PixelFormat.Format32bppArgb));
			return streamer;
		}
	}

	/// <summary>The images of a collection; names can be given to each.</summary>
	public class Images : IEnumerable<Image>
	{
		readonly ImageCollection owner;
		internal readonly List<Image> List = new List<Image>();
		internal readonly List<string> Keys = new List<string>();
		internal Images(ImageCollection owner) { this.owner = owner; }
		public int Count { get { return List.Count; } }
		public Image this[int index] { get { return index >= 0 && index < List.Count ? List[index] : null; } }
		public Image this[string key] { get { int i = Keys.IndexOf(key); return i < 0 || i >= List.Count ? null : List[i]; } }
		public int Add(Image image) { return Add(image, ""); }
		public int Add(Image image, string key) { List.Add(image); Keys.Add(key ?? ""); owner.OnChanged(); return List.Count - 1; }
		public void AddRange(Image[] images) { foreach (var i in images) Add(i); }
		public int IndexOf(Image image) { return List.IndexOf(image); }
		public int IndexOf(string key) { return Keys.IndexOf(key); }
		public void SetKeyName(int index, string name) { while (Keys.Count <= index) Keys.Add(""); Keys[index] = name; }
		public void Clear() { List.Clear(); Keys.Clear(); owner.OnChanged(); }
		public void RemoveAt(int index) { List.RemoveAt(index); Keys.RemoveAt(index); owner.OnChanged(); }
		public IEnumerator<Image> GetEnumerator() { return List.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>A list of images shared by controls that show images by index.</summary>
	public class ImageCollection : Component, ISupportInitialize
	{
		public ImageCollection() { Images = new Images(this); }
		public ImageCollection(IContainer container) : this() { container?.Add(this); }
		public Size ImageSize { get; set; } = new Size(16, 16);
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Images Images { get; private set; }
		public ImageCollectionStreamer ImageStream
		{
			get { var s = new ImageCollectionStreamer(this); s.Images.AddRange(Images.List); return s; }
			set { if (value != null) foreach (var i in value.Images) Images.Add(i); }
		}
		public event EventHandler Changed;
		internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
		public void AddImage(Image image) { Images.Add(image); }
		public void AddImage(Image image, string key) { Images.Add(image, key); }
		public void Clear() { Images.Clear(); }
		public static Image GetImageListImage(object images, int index)
		{
			if (images is ImageCollection c) return c.Images[index];
			if (images is ImageList l) return index >= 0 && index < l.Images.Count ? l.Images[index] : null;
			return null;
		}
		public void BeginInit() { }
		public void EndInit() { }
	}


	/// <summary>The image of a button, item or label (an image, an index in Images, or an SVG image).</summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ImageOptions
	{
		Image image;
		public event EventHandler Changed;
		protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
		public Image Image { get { return image; } set { image = value; OnChanged(); } }
		public object Images { get; set; }
		public int ImageIndex { get; set; } = -1;
		public Svg.SvgImage SvgImage { get; set; }
		public Size SvgImageSize { get; set; }
		public Image HoveredImage { get; set; }
		public Image PressedImage { get; set; }
		public Image DisabledImage { get; set; }
		public DefaultBoolean AllowGlyphSkinning { get; set; }
		public DevExpress.XtraEditors.ImageLocation Location { get; set; }
		public DevExpress.XtraEditors.ImageAlignToText ImageToTextAlignment { get; set; }
		public int ImageToTextIndent { get; set; } = -1;
		public string ImageUri { get; set; }
		/// <summary>The image to draw: Image, else Images[ImageIndex], else the rendered SVG image.</summary>
		public Image GetImage()
		{
			if (image != null) return image;
			var i = ImageCollection.GetImageListImage(Images, ImageIndex);
			if (i != null) return i;
			if (SvgImage != null) return new Svg.SvgBitmap(SvgImage).Render(SvgImageSize.IsEmpty ? (Size?)null : SvgImageSize);
			return null;
		}
		public bool HasImage { get { return GetImage() != null; } }
		public virtual void Assign(ImageOptions o)
		{
			image = o.image; Images = o.Images; ImageIndex = o.ImageIndex; SvgImage = o.SvgImage; SvgImageSize = o.SvgImageSize;
			Location = o.Location; ImageToTextAlignment = o.ImageToTextAlignment; ImageToTextIndent = o.ImageToTextIndent;
			OnChanged();
		}
	}
}

namespace DevExpress.Utils.Svg
{
	/// <summary>An SVG document kept as bytes; SvgBitmap renders it (through the Svg package).</summary>
	public class SvgImage
	{
		internal readonly byte[] Data;
		public SvgImage() { Data = new byte[0]; }
		public SvgImage(Stream stream) { var m = new MemoryStream(); stream.CopyTo(m); Data = m.ToArray(); }
		internal global::Svg.SvgDocument Document()
		{
			try { using (var m = new MemoryStream(Data)) return global::Svg.SvgDocument.Open<global::Svg.SvgDocument>(m); }
			catch { return null; }
		}
		public double Width { get { var d = Document(); return d == null ? 16 : d.GetDimensions().Width; } }
		public double Height { get { var d = Document(); return d == null ? 16 : d.GetDimensions().Height; } }
		public static SvgImage FromStream(Stream stream) { return new SvgImage(stream); }
		public static SvgImage FromFile(string path) { using (var s = File.OpenRead(path)) return new SvgImage(s); }
		public static SvgImage FromResources(string name, System.Reflection.Assembly asm) { using (var s = asm.GetManifestResourceStream(name)) return s == null ? null : new SvgImage(s); }
		public static implicit operator SvgImage(byte[] data) { return data == null ? null : new SvgImage(new MemoryStream(data)); }
	}

	/// <summary>Renders an SvgImage to a bitmap.</summary>
	public class SvgBitmap
	{
		readonly SvgImage image;
		public SvgBitmap(SvgImage image) { this.image = image; }
		public static SvgBitmap FromStream(Stream stream) { return new SvgBitmap(SvgImage.FromStream(stream)); }
		public Image Render() { return Render((Size?)null); }
		/// <summary>
		/// The palette is ignored here, so the SVG keeps its own colours. DevExpress's SvgBitmap
		/// instead takes the colours of the image's styled elements from the palette.
		/// </summary>
		public Image Render(object palette, double scale = 1.0) { return Render((Size?)null, scale); }
		internal Image Render(Size? size, double scale = 1.0)
		{
			var doc = image.Document();
			var dim = doc == null ? new SizeF(16, 16) : doc.GetDimensions();
			int w = Math.Max(1, size?.Width ?? (int)Math.Round(dim.Width * scale));
			int h = Math.Max(1, size?.Height ?? (int)Math.Round(dim.Height * scale));
			if (doc == null) return new Bitmap(w, h);
			try { return doc.Draw(w, h); } catch { return new Bitmap(w, h); }
		}
	}
}
