/*
 * Checks that PDFManager.Html2Pdf turns an HTML file into a PDF. The test writes an HTML page with
 * a title and two long paragraphs to a uniquely named temporary file, converts it next to itself,
 * and then inspects the raw bytes. It reads the text back through the external pdftotext tool and
 * checks that both paragraphs are present and the title is not. Both temporary files are removed
 * whatever the outcome.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using PDFInterface;
using Xunit;

namespace PDFInterface.Tests
{
    public class PDFManagerTests
    {
        /// <summary>
        /// Two paragraphs longer than the page is wide: one page holding both, without the title.
        /// </summary>
        [Fact]
        public void HtmlFileBecomesAPdf()
        {
            string html = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".html");
            string pdf = Path.ChangeExtension(html, ".pdf");
            // Repeating the sentence four times makes each paragraph long enough to need several
            // wrapped lines.
            string first = string.Join(" ", Enumerable.Repeat("Trip test at 1.0 In: no trip within the time.", 4));
            string second = string.Join(" ", Enumerable.Repeat("Trip test at 6.0 In: tripped after 120 ms.", 4));
            File.WriteAllText(html, "<html><head><title>Trip report</title></head><body><p>" + first + "</p><p>" + second + "</p></body></html>");
            try
            {
                PDFManager.Html2Pdf(html, pdf);
                byte[] bytes = File.ReadAllBytes(pdf);
                Assert.StartsWith("%PDF", Encoding.ASCII.GetString(bytes, 0, 4));
                // The page tree's page count is searched as plain ASCII in the file, so the test
                // expects exactly one page.
                Assert.Contains("/Count 1", Encoding.ASCII.GetString(bytes));
                // The "-" argument sends the extracted text to standard output, which is
                // redirected here, so pdftotext must be on the PATH.
                var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                // Collapsing every run of whitespace to one space undoes the line breaks added by
                // wrapping, so each full paragraph can be matched as one string.
                string text = Regex.Replace(pdftotext.StandardOutput.ReadToEnd(), @"\s+", " ");
                // The output is read to the end before waiting, so the child process cannot block
                // on a full output pipe.
                pdftotext.WaitForExit();
                Assert.Contains(first, text);
                Assert.Contains(second, text);
                Assert.DoesNotContain("Trip report", text);
            }
            finally
            {
                // File.Delete does not throw for a missing file, so cleanup also works when the
                // conversion never produced the PDF.
                File.Delete(html);
                File.Delete(pdf);
            }
        }
    }
}
