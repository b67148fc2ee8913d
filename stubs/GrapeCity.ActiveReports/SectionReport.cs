// Stand-in for the GrapeCity ActiveReports reporting library (not served by any package registry).
// The report base class: runs the report's events, breaks the groups, sums the summary boxes and lays
// the sections out on pages. Only the members that the report, its layout and the print form use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    public class Field { public string Name; public object Value; }

    public class FieldCollection
    {
        private readonly Dictionary<string, Field> mdic = new Dictionary<string, Field>();
        public Field this[string name] => mdic[name];
        public void Add(string name) { mdic[name] = new Field { Name = name }; }

        internal object fncValue(string name) => mdic.TryGetValue(name, out Field f) ? f.Value : null;

        internal Dictionary<string, object> fncSnapshot()
        {
            var dic = new Dictionary<string, object>();
            foreach (var f in mdic.Values) dic[f.Name] = f.Value;
            return dic;
        }

        internal void subRestore(Dictionary<string, object> dic)
        {
            foreach (var kv in dic) mdic[kv.Key].Value = kv.Value;
        }
    }

    public enum PageOrientation { Portrait, Landscape }

    /// <summary>Paper A4; sizes and margins in inches.</summary>
    public class PageSettings
    {
        public PageOrientation Orientation { get; set; }
        public float MarginLeft { get; set; } = 0.5f;
        public float MarginRight { get; set; } = 0.5f;
        public float MarginTop { get; set; } = 0.5f;
        public float MarginBottom { get; set; } = 0.5f;
        /// <summary>
        /// The paper is always A4 here and only its orientation can change, whereas the real
        /// PageSettings lets the paper size be chosen.
        /// </summary>
        internal float PaperWidth => Orientation == PageOrientation.Landscape ? 11.69f : 8.27f;
        internal float PaperHeight => Orientation == PageOrientation.Landscape ? 8.27f : 11.69f;
    }

    public class SectionReport
    {
        public class FetchEventArgs : EventArgs { public bool EOF; }
        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);
        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;
        public FieldCollection Fields { get; } = new FieldCollection();
        public List<Section> Sections { get; } = new List<Section>();
        public PageSettings PageSettings { get; } = new PageSettings();
        public SectionDocument Document { get; } = new SectionDocument();

        private readonly List<GroupHeader> mlstHeader = new List<GroupHeader>();
        private readonly List<GroupFooter> mlstFooter = new List<GroupFooter>();
        private readonly Dictionary<string, int> mdicGroupPage = new Dictionary<string, int>();
        private readonly Dictionary<TextBox, decimal> mdicSum = new Dictionary<TextBox, decimal>();
        private PageHeader mPageHeader;
        private PageFooter mPageFooter;
        private Page mPage;
        private float msngY;
        private float msngBottom;
        private bool mblnBody;
        private int mintPageNo;

        /// <summary>DataInitialize, then FetchData until EOF, each record through the groups and the detail.</summary>
        public void Run()
        {
            Detail objDetail = null;
            ReportHeader objReportHeader = null;
            ReportFooter objReportFooter = null;
            foreach (var sec in Sections)
            {
                if (sec is GroupHeader gh) mlstHeader.Add(gh);
                else if (sec is GroupFooter gf) mlstFooter.Add(gf);
                else if (sec is PageHeader ph) mPageHeader = ph;
                else if (sec is PageFooter pf) mPageFooter = pf;
                else if (sec is Detail dt) objDetail = dt;
                else if (sec is ReportHeader rh) objReportHeader = rh;
                else if (sec is ReportFooter rf) objReportFooter = rf;
                foreach (var ctl in sec.Controls)
                {
                    // Only SubTotal and GrandTotal boxes are accumulated, and always as plain
                    // sums; the real library also offers other summary functions such as count or
                    // average.
                    if (ctl is TextBox tb && (tb.SummaryType == SummaryType.SubTotal || tb.SummaryType == SummaryType.GrandTotal))
                        mdicSum[tb] = 0;
                }
            }

            // Only DataInitialize and FetchData are raised; the real SectionReport also raises
            // other report events, such as ReportStart and ReportEnd, which this stub never fires.
            DataInitialize?.Invoke(this, EventArgs.Empty);

            Dictionary<string, object> dicPrev = null;
            while (true)
            {
                var eArgs = new FetchEventArgs();
                FetchData?.Invoke(this, eArgs);
                if (eArgs.EOF) break;
                var dicCur = Fields.fncSnapshot();

                // The outermost group whose value changed: its footers close (innermost first) with the
                // previous record's values, then its headers open with the new ones.
                int intLevel = 0;
                if (dicPrev == null)
                {
                    subPlace(objReportHeader);
                }
                else
                {
                    intLevel = mlstHeader.Count;
                    for (int k = 0; k < mlstHeader.Count; k++)
                    {
                        string df = mlstHeader[k].DataField;
                        if (!string.IsNullOrEmpty(df) && !Equals(dicPrev[df], dicCur[df])) { intLevel = k; break; }
                    }
                    if (intLevel < mlstHeader.Count)
                    {
                        Fields.subRestore(dicPrev);
                        for (int k = mlstHeader.Count - 1; k >= intLevel; k--) subPlace(fncFooter(k));
                        Fields.subRestore(dicCur);
                    }
                }
                for (int k = intLevel; k < mlstHeader.Count; k++)
                {
                    foreach (var tb in new List<TextBox>(mdicSum.Keys))
                    {
                        if (tb.SummaryType == SummaryType.SubTotal && tb.SummaryGroup == mlstHeader[k].Name) mdicSum[tb] = 0;
                    }
                    mdicGroupPage[mlstHeader[k].Name] = mPage != null ? 1 : 0;
                    subPlace(mlstHeader[k]);
                }
                foreach (var tb in new List<TextBox>(mdicSum.Keys))
                {
                    mdicSum[tb] += fncDecimal(Fields.fncValue(tb.DataField));
                }
                subPlace(objDetail);
                dicPrev = dicCur;
            }
            if (dicPrev != null)
            {
                for (int k = mlstHeader.Count - 1; k >= 0; k--) subPlace(fncFooter(k));
                subPlace(objReportFooter);
            }
            if (mPage != null) subEndPage();
        }

        private GroupFooter fncFooter(int k)
        {
            int intF = mlstHeader.Count - 1 - k;
            return intF < mlstFooter.Count ? mlstFooter[intF] : null;
        }

        private static decimal fncDecimal(object value)
        {
            if (value == null) return 0;
            if (value is string s)
            {
                return decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d) ? d : 0;
            }
            return Convert.ToDecimal(value);
        }

        private static string fncText(object value, string strFormat)
        {
            if (value == null) return "";
            if (!string.IsNullOrEmpty(strFormat) && value is IFormattable f) return f.ToString(strFormat, CultureInfo.CurrentCulture);
            return Convert.ToString(value);
        }

        /// <summary>Fills the section's boxes, fires Format, then lays it out (new page when needed).</summary>
        private void subPlace(Section sec)
        {
            if (sec == null) return;
            subBind(sec);
            sec.subFormat();
            var lstBookmark = sec.fncTakeBookmarks();
            if (!sec.Visible) return;
            if (sec is GroupHeader gh && gh.NewPage && mPage != null && mblnBody)
            {
                subEndPage();
                mdicGroupPage[gh.Name] = 0;
            }
            if (mPage == null) subStartPage();
            if (sec.Height <= 0) return;
            // A section always keeps its designed height and is moved whole to the next page,
            // never grown or split as the real library can do.
            if (msngY + sec.Height > msngBottom && mblnBody)
            {
                subEndPage();
                subStartPage();
            }
            subDraw(sec, msngY);
            msngY += sec.Height;
            mblnBody = true;
            foreach (var strText in lstBookmark) Document.mlstBookmark.Add(new Bookmark(strText, Document.Pages.Count));
        }

        private void subBind(Section sec)
        {
            foreach (var ctl in sec.Controls)
            {
                if (ctl is TextBox tb && tb.SummaryType == SummaryType.PageCount)
                {
                    int intCnt;
                    if (tb.SummaryRunning == SummaryRunning.All || !mdicGroupPage.TryGetValue(tb.SummaryGroup ?? "", out intCnt))
                        intCnt = mintPageNo;
                    tb.Text = fncText(intCnt, tb.OutputFormat);
                }
                else if (ctl is TextBox tbSum && mdicSum.ContainsKey(tbSum))
                {
                    tbSum.Text = fncText(mdicSum[tbSum], tbSum.OutputFormat);
                }
                else if (!string.IsNullOrEmpty(ctl.DataField))
                {
                    ctl.Text = fncText(Fields.fncValue(ctl.DataField), (ctl as TextBox)?.OutputFormat);
                }
            }
        }

        private void subStartPage()
        {
            mPage = new Page(PageSettings.PaperWidth, PageSettings.PaperHeight);
            mintPageNo++;
            foreach (var strName in new List<string>(mdicGroupPage.Keys)) mdicGroupPage[strName]++;
            msngY = PageSettings.MarginTop;
            msngBottom = PageSettings.PaperHeight - PageSettings.MarginBottom;
            if (mPageFooter != null && mPageFooter.Visible) msngBottom -= mPageFooter.Height;
            mblnBody = false;
            if (mPageHeader != null)
            {
                subBind(mPageHeader);
                mPageHeader.subFormat();
                if (mPageHeader.Visible)
                {
                    subDraw(mPageHeader, msngY);
                    msngY += mPageHeader.Height;
                }
            }
        }

        private void subEndPage()
        {
            if (mPageFooter != null)
            {
                subBind(mPageFooter);
                mPageFooter.subFormat();
                if (mPageFooter.Visible) subDraw(mPageFooter, msngBottom);
            }
            Document.mlstPage.Add(mPage);
            mPage = null;
        }

        private void subDraw(Section sec, float sngTop)
        {
            float sngLeft = PageSettings.MarginLeft;
            float sngWidth = PageSettings.PaperWidth - PageSettings.MarginLeft - PageSettings.MarginRight;
            // Only the section's background, lines and non-empty text are put on the page; the
            // real renderer also draws other kinds of control.
            if (!sec.BackColor.IsEmpty && sec.BackColor.A > 0)
                mPage.mlstItem.Add(new PageItem(null, new RectangleF(sngLeft, sngTop, sngWidth, sec.Height), null, TextAlignment.Left, sec.BackColor, false));
            foreach (var ctl in sec.Controls)
            {
                if (!ctl.Visible) continue;
                var rect = new RectangleF(sngLeft + ctl.Left, sngTop + ctl.Top, ctl.Width, ctl.Height);
                if (ctl is Line)
                    mPage.mlstItem.Add(new PageItem(null, rect, null, TextAlignment.Left, Color.Empty, true));
                else if (!string.IsNullOrEmpty(ctl.Text))
                    mPage.mlstItem.Add(new PageItem(ctl.Text, rect, ctl.Font, ctl.Alignment, Color.Empty, false));
            }
        }
    }
}
