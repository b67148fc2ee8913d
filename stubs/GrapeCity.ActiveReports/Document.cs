// Stand-in for the GrapeCity ActiveReports reporting library (not served by any package registry).
// The laid-out pages of a run report: drawn with System.Drawing, printed through System.Drawing.Printing.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports.Document.Section
{
    /// <summary>One thing drawn on a page: a text, a filled background (Text null) or a line. Inches.</summary>
    public class PageItem
    {
        internal readonly Font mFont;
        internal readonly TextAlignment mAlignment;
        internal readonly Color mBackColor;
        internal readonly bool mblnLine;

        internal PageItem(string strText, RectangleF rect, Font font, TextAlignment alignment, Color backColor, bool blnLine)
        {
            Text = strText;
            Bounds = rect;
            mFont = font;
            mAlignment = alignment;
            mBackColor = backColor;
            mblnLine = blnLine;
        }

        public string Text { get; }
        public RectangleF Bounds { get; }
    }

    public class Bookmark
    {
        internal Bookmark(string strText, int intPage) { Text = strText; PageIndex = intPage; }
        public string Text { get; }
        public int PageIndex { get; }
    }

    public class Page
    {
        private static readonly Font mDefaultFont = new Font("IPAGothic", 9f);
        internal readonly List<PageItem> mlstItem = new List<PageItem>();

        internal Page(float sngWidth, float sngHeight) { Width = sngWidth; Height = sngHeight; }

        public float Width { get; }
        public float Height { get; }
        public IReadOnlyList<PageItem> Items => mlstItem;

        /// <summary>Draws the page on g, whose units are sngDpi to the inch.</summary>
        public void Draw(Graphics g, float sngDpi)
        {
            g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            g.SmoothingMode = SmoothingMode.None;
            using (var pen = new Pen(Color.Black, sngDpi / 96f))
            using (var sf = new StringFormat(StringFormatFlags.NoWrap))
            {
                sf.LineAlignment = StringAlignment.Center;
                foreach (var item in mlstItem)
                {
                    var r = new RectangleF(item.Bounds.X * sngDpi, item.Bounds.Y * sngDpi, item.Bounds.Width * sngDpi, item.Bounds.Height * sngDpi);
                    if (item.mblnLine)
                    {
                        g.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                    }
                    else if (item.Text == null)
                    {
                        using (var br = new SolidBrush(item.mBackColor)) g.FillRectangle(br, r);
                    }
                    else
                    {
                        sf.Alignment = item.mAlignment == TextAlignment.Right ? StringAlignment.Far
                            : item.mAlignment == TextAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
                        g.DrawString(item.Text, item.mFont ?? mDefaultFont, Brushes.Black, r, sf);
                    }
                }
            }
        }

        /// <summary>The page as a white bitmap of sngDpi pixels to the inch.</summary>
        public Bitmap ToBitmap(float sngDpi)
        {
            var bmp = new Bitmap((int)(Width * sngDpi), (int)(Height * sngDpi));
            bmp.SetResolution(sngDpi, sngDpi);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                Draw(g, sngDpi);
            }
            return bmp;
        }
    }

    public class SectionDocument
    {
        private const float C_PRINT_DPI = 200f;
        internal readonly List<Page> mlstPage = new List<Page>();
        internal readonly List<Bookmark> mlstBookmark = new List<Bookmark>();

        public IReadOnlyList<Page> Pages => mlstPage;
        public IReadOnlyList<Bookmark> Bookmarks => mlstBookmark;

        /// <summary>Prints every page on the named printer (the default one when the name is empty).</summary>
        public void Print(string strPrinterName)
        {
            if (mlstPage.Count == 0) return;
            var pd = new PrintDocument();
            pd.PrintController = new StandardPrintController();
            if (!string.IsNullOrEmpty(strPrinterName)) pd.PrinterSettings.PrinterName = strPrinterName;
            foreach (PaperSize ps in pd.PrinterSettings.PaperSizes)
            {
                if (ps.Kind == PaperKind.A4) { pd.DefaultPageSettings.PaperSize = ps; break; }
            }
            int intPage = 0;
            // Each page goes to the printer as a bitmap on portrait paper, a landscape page turned a
            // quarter left: Mono's printer graphics place text in other units than lines and images,
            // and turn only the first page of a landscape job.
            pd.PrintPage += (sender, e) =>
            {
                Page page = mlstPage[intPage];
                using (var bmp = page.ToBitmap(C_PRINT_DPI))
                {
                    if (page.Width > page.Height) bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    e.Graphics.PageUnit = GraphicsUnit.Display;
                    e.Graphics.DrawImage(bmp, 0f, 0f, bmp.Width * 100f / C_PRINT_DPI, bmp.Height * 100f / C_PRINT_DPI);
                }
                intPage++;
                e.HasMorePages = intPage < mlstPage.Count;
            };
            pd.Print();
            pd.Dispose();
        }
    }
}
