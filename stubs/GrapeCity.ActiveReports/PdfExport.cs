// Stand-in for the GrapeCity ActiveReports reporting library (not served by any package registry).
// PDF export through PDFsharp: each laid-out page is drawn as a PNG image on a PDF page of its size.
using System.Drawing.Imaging;
using System.IO;
using GrapeCity.ActiveReports.Document.Section;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace GrapeCity.ActiveReports
{
    public class PdfExport
    {
        private const float C_DPI = 150f;

        public void Export(SectionDocument document, string filePath)
        {
            using (var pdf = new PdfDocument())
            {
                foreach (var page in document.Pages)
                {
                    PdfPage pdfPage = pdf.AddPage();
                    pdfPage.Width = XUnit.FromInch(page.Width);
                    pdfPage.Height = XUnit.FromInch(page.Height);
                    using (var bmp = page.ToBitmap(C_DPI))
                    using (var ms = new MemoryStream())
                    {
                        bmp.Save(ms, ImageFormat.Png);
                        ms.Position = 0;
                        using (var xg = XGraphics.FromPdfPage(pdfPage))
                        using (var img = XImage.FromStream(ms))
                        {
                            xg.DrawImage(img, 0, 0, pdfPage.Width.Point, pdfPage.Height.Point);
                        }
                    }
                }
                pdf.Save(filePath);
            }
        }
    }
}
