using System;
using System.IO;
using System.Windows.Forms;
using PDFInterface;

namespace PdfExample
{
	/// <summary>
	/// Turns a small HTML test report into a PDF (first argument, default report.pdf), then asks for
	/// one from an HTML file that does not exist: PDFManager shows its message box, which is read
	/// out and closed here.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			string pdf = Path.GetFullPath(args.Length > 0 ? args[0] : "report.pdf");
			string html = Path.Combine(Path.GetTempPath(), "pdfexample.html");
			File.WriteAllText(html, "<html><head><title>Trip test</title></head><body><h1>Trip test report</h1>" +
				"<p>Device: XT2 &amp; measuring module</p><table><tr><th>Test</th><th>I</th><th>Result</th></tr>" +
				"<tr><td>1</td><td>1.0 In</td><td>no trip</td></tr><tr><td>2</td><td>2.5 In</td><td>trip 0.40 s</td></tr></table></body></html>");
			PDFManager.Html2Pdf(html, pdf);
			Console.WriteLine("{0}: {1} bytes", pdf, new FileInfo(pdf).Length);

			var timer = new Timer { Interval = 500 };
			timer.Tick += (s, e) =>
			{
				foreach (Form box in Application.OpenForms)
				{
					// Mono's message box draws its text itself and keeps it in a private field.
					foreach (var f in box.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
						if (f.FieldType == typeof(string) && !string.IsNullOrEmpty((string)f.GetValue(box)))
							Console.WriteLine("message box: " + f.GetValue(box));
					box.Close();
					break;
				}
			};
			timer.Start();
			PDFManager.Html2Pdf(Path.Combine(Path.GetTempPath(), "missing.html"), Path.Combine(Path.GetTempPath(), "missing.pdf"));
			timer.Stop();
		}
	}
}
