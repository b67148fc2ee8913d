// Stand-in for the GrapeCity ActiveReports reporting library (not served by any package registry).
// Sections and controls of a report, as the report's code and its layout use them. Sizes in inches.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public enum SummaryType { None, SubTotal, GrandTotal, PageCount }
    public enum SummaryRunning { None, Group, All }
    public enum TextAlignment { Left, Center, Right }

    public abstract class Section
    {
        private readonly List<string> mlstBookmark = new List<string>();
        public event EventHandler Format;
        public string Name { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public Color BackColor { get; set; }
        public List<ARControl> Controls { get; } = new List<ARControl>();
        public void AddBookmark(string text) { mlstBookmark.Add(text); }

        internal void subFormat() { Format?.Invoke(this, EventArgs.Empty); }

        internal List<string> fncTakeBookmarks()
        {
            var lst = new List<string>(mlstBookmark);
            mlstBookmark.Clear();
            return lst;
        }
    }
    public class ReportHeader : Section { }
    public class PageHeader : Section { }
    /// <summary>A group breaks when its DataField's value changes; NewPage starts it on a new page.</summary>
    public class GroupHeader : Section
    {
        public string DataField { get; set; }
        public bool NewPage { get; set; }
    }
    public class Detail : Section { }
    public class GroupFooter : Section { }
    public class PageFooter : Section { }
    public class ReportFooter : Section { }

    public abstract class ARControl
    {
        public bool Visible { get; set; } = true;
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public string Text { get; set; } = "";
        public string DataField { get; set; }
        public Font Font { get; set; }
        public TextAlignment Alignment { get; set; }
    }
    public class Label : ARControl { }
    /// <summary>SubTotal sums DataField over SummaryGroup, GrandTotal over the report; PageCount counts
    /// the pages of SummaryGroup, or of the report with SummaryRunning.All.</summary>
    public class TextBox : ARControl
    {
        public string OutputFormat { get; set; }
        public SummaryType SummaryType { get; set; }
        public string SummaryGroup { get; set; }
        public SummaryRunning SummaryRunning { get; set; }
    }
    /// <summary>A line from (Left, Top) to (Left + Width, Top + Height).</summary>
    public class Line : ARControl { }
}
