/*
 * Turns an HTML file into a PDF with the Syncfusion HTML converter. The HTML is first rendered at
 * the page's pixel width into a metafile image. That image is then drawn onto a zero-margin
 * portrait page whose height is set to match, and the document is saved to the given path.
 * Exceptions are shown in a message box instead of being rethrown, so callers get no failure
 * signal.
 */
using System;
using System.Drawing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.HtmlToPdf;
using Syncfusion.HtmlConverter;

namespace PDFInterface
{
    public class PDFManager
    {               
        public static void Html2Pdf(string strTempHtmlFile, string strPathName)
        {
            try
            {
                    //Create a new PDF document
                    PdfDocument pdfDocument = new PdfDocument();
                    pdfDocument.PageSettings.Orientation = PdfPageOrientation.Portrait;
                    // Zero margins make the client size equal the full page size, so the HTML view
                    // spans the whole page width.
                    pdfDocument.PageSettings.SetMargins(0);
                
                    //Add a page to the document
                    PdfPage page = pdfDocument.Pages.Add();
                    SizeF clientSize = page.GetClientSize();

                    // Convert point to pixel
                    PdfUnitConvertor unitcvtr = new PdfUnitConvertor();
                    float htmlview_Width = -1;
                    float htmlview_Height = -1;
                    AspectRatio aspectratio = new AspectRatio();
                    // Converts the page width from points to pixels using the converter's
                    // resolution; at 96 DPI, for example, 600 points becomes 800 pixels.
                    htmlview_Width = unitcvtr.ConvertToPixels(page.GetClientSize().Width, PdfGraphicsUnit.Point);
                    aspectratio = AspectRatio.PreserveWidth;


                    using (HtmlConverter htmlConverter = new HtmlConverter())
                    {
                        //Enable Automatic Page Breakup
                        htmlConverter.AutoDetectPageBreak = true;

                        try
                        {
                            // The width is cast to int, which truncates any fraction, and the
                            // height stays at -1 when passed to Convert.
                            using (HtmlToPdfResult result = htmlConverter.Convert(strTempHtmlFile, ImageType.Metafile, (int)htmlview_Width, (int)htmlview_Height, aspectratio))
                            {
                                if (result.RenderedImage == null)
                                {
                                    // A null image returns before the save below, so no PDF file
                                    // is written.
                                    pdfDocument.Close();
                                    return;
                                }

                                PdfMetafile metafile = new PdfMetafile(result.RenderedImage as System.Drawing.Imaging.Metafile);
                                metafile.Quality = 100;

                                PdfMetafileLayoutFormat format = new PdfMetafileLayoutFormat();

                                format.Break = PdfLayoutBreakType.FitPage;
                                // Paginate layout continues the image onto further pages when it
                                // does not fit, and FitPage controls how each break is placed.
                                format.Layout = PdfLayoutType.Paginate;

                                // Adjust the page height with respect to the rendered image height to avoid clipping of html data.
                                page.Section.PageSettings.Height = unitcvtr.ConvertFromPixels(result.RenderedImage.Size.Height, PdfGraphicsUnit.Point);

                                // Turning off splitting keeps text lines and images whole instead
                                // of cutting them at a page break.
                                format.SplitTextLines = false;
                                format.SplitImages = false;

                                result.Render(page, format);
                            }
                        }
                        catch (Exception exp)
                        {
                            // A conversion error is only reported here, and execution then goes on
                            // to save the document with its still-blank page.
                            System.Windows.Forms.MessageBox.Show(exp.Message);
                        }
  
                    }

                    // Save the document.
                    pdfDocument.Save(strPathName);

                    // Close the document.
                    pdfDocument.Close();
            }
            catch (Exception exp)
            {
                // This catches failures from document creation, saving and closing.
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }
        }               
    }
}
