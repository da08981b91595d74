using System;
using System.IO;
using System.Text;
using PDFInterface;
using Xunit;

namespace PDFInterface.Tests
{
    public class PDFManagerTests
    {
        [Fact]
        public void HtmlFileBecomesAPdf()
        {
            string html = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".html");
            string pdf = Path.ChangeExtension(html, ".pdf");
            File.WriteAllText(html, "<html><body><h1>Trip test</h1><p>1.0 In: no trip</p></body></html>");
            try
            {
                PDFManager.Html2Pdf(html, pdf);
                byte[] bytes = File.ReadAllBytes(pdf);
                Assert.StartsWith("%PDF", Encoding.ASCII.GetString(bytes, 0, 4));
                Assert.Contains("/Count 1", Encoding.ASCII.GetString(bytes));
            }
            finally
            {
                File.Delete(html);
                File.Delete(pdf);
            }
        }
    }
}
