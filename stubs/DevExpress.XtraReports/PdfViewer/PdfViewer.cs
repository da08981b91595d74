// Stand-in for the DevExpress PDF viewer control (DevExpress.XtraPdfViewer): keeps the loaded PDF, shows its pages
// as images made by the machine's pdftoppm (poppler-utils) when it is there, prints those images and saves the file.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraPdfViewer
{
	public enum PdfNavigationPanePageVisibility { Default, None, Bookmarks, Thumbnails, Attachments, All }
	public enum PdfZoomMode { Custom, ActualSize, FitToWidth, FitToVisible, PageLevel }

	public class PdfViewer : UserControl, ISupportInitialize
	{
		byte[] document;
		readonly List<Image> pages = new List<Image>();
		readonly FlowLayoutPanel view = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
		readonly Label message = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 24, TextAlign = ContentAlignment.MiddleCenter, Visible = false };

		public PdfViewer()
		{
			Controls.Add(view);
			Controls.Add(message);
			view.BackColor = Color.Gray;
		}

		public AppearanceObject Appearance { get; } = new AppearanceObject();
		/// <summary>
		/// NavigationPanePageVisibility, NavigationPaneWidth and ZoomMode are only stored in this
		/// stub, and the page pictures always fit the width; DevExpress's viewer applies these
		/// settings.
		/// </summary>
		public PdfNavigationPanePageVisibility NavigationPanePageVisibility { get; set; }
		public int NavigationPaneWidth { get; set; }
		public PdfZoomMode ZoomMode { get; set; } = PdfZoomMode.FitToWidth;
		public bool DetachStreamAfterLoadComplete { get; set; }
		public bool IsDocumentOpened { get { return document != null; } }
		public int PageCount { get { return pages.Count; } }
		public string DocumentFilePath { get; private set; }
		public event EventHandler DocumentChanged;

		public void LoadDocument(string path)
		{
			DocumentFilePath = path;
			Show(File.ReadAllBytes(path));
		}

		public void LoadDocument(Stream stream)
		{
			DocumentFilePath = null;
			var ms = new MemoryStream();
			if (stream.CanSeek) stream.Position = 0;
			stream.CopyTo(ms);
			Show(ms.ToArray());
		}

		public void CloseDocument()
		{
			document = null;
			ClearPages();
			DocumentChanged?.Invoke(this, EventArgs.Empty);
		}

		public void SaveDocument(string path)
		{
			if (document == null) throw new InvalidOperationException("No document is loaded.");
			File.WriteAllBytes(path, document);
		}

		public void SaveDocument(Stream stream)
		{
			if (document == null) throw new InvalidOperationException("No document is loaded.");
			stream.Write(document, 0, document.Length);
		}

		/// <summary>Prints the page images on the default printer.</summary>
		public void Print()
		{
			if (pages.Count == 0) return;
			using (var pd = new PrintDocument())
			{
				int next = 0;
				pd.PrintPage += (s, e) =>
				{
					var img = pages[next++];
					var r = e.MarginBounds;
					float k = Math.Min((float)r.Width / img.Width, (float)r.Height / img.Height);
					e.Graphics.DrawImage(img, r.X, r.Y, img.Width * k, img.Height * k);
					e.HasMorePages = next < pages.Count;
				};
				pd.Print();
			}
		}

		void ClearPages()
		{
			view.Controls.Clear();
			foreach (var p in pages) p.Dispose();
			pages.Clear();
		}

		void Show(byte[] bytes)
		{
			document = bytes;
			ClearPages();
			foreach (var img in Render(bytes)) pages.Add(img);
			message.Visible = pages.Count == 0;
			message.Text = pages.Count == 0 ? "PDF document loaded (" + bytes.Length + " bytes); pages are shown when pdftoppm is installed." : "";
			foreach (var img in pages)
				view.Controls.Add(new PictureBox { Image = img, SizeMode = PictureBoxSizeMode.Zoom, Width = Math.Max(100, view.ClientSize.Width - 30), Height = (int)(img.Height * (double)Math.Max(100, view.ClientSize.Width - 30) / img.Width), Margin = new Padding(10) });
			DocumentChanged?.Invoke(this, EventArgs.Empty);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if (view == null) return;
			foreach (PictureBox pb in view.Controls.OfType<PictureBox>())
			{
				int w = Math.Max(100, view.ClientSize.Width - 30);
				pb.Width = w;
				pb.Height = pb.Image == null ? pb.Height : (int)(pb.Image.Height * (double)w / pb.Image.Width);
			}
		}

		/// <summary>
		/// Pages come from the external pdftoppm at 96 dpi. Without pdftoppm, the list is empty and
		/// only a message shows. DevExpress's viewer renders pages itself.
		/// </summary>
		static IEnumerable<Image> Render(byte[] pdf)
		{
			string dir = Path.Combine(Path.GetTempPath(), "pdfviewer-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			try
			{
				string input = Path.Combine(dir, "doc.pdf");
				File.WriteAllBytes(input, pdf);
				var psi = new ProcessStartInfo("pdftoppm", "-r 96 -png \"" + input + "\" \"" + Path.Combine(dir, "page") + "\"")
				{ UseShellExecute = false, CreateNoWindow = true, RedirectStandardError = true };
				try
				{
					using (var p = Process.Start(psi))
					{
						p.StandardError.ReadToEnd();
						p.WaitForExit(60000);
					}
				}
				catch (System.ComponentModel.Win32Exception) { return new Image[0]; }
				return Directory.GetFiles(dir, "page*.png").OrderBy(f => f.Length).ThenBy(f => f, StringComparer.Ordinal)
					.Select(f => { using (var fs = File.OpenRead(f)) return (Image)new Bitmap(Image.FromStream(fs)); }).ToList();
			}
			finally
			{
				try { Directory.Delete(dir, true); } catch (IOException) { }
			}
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
