// Stand-in for the GrapeCity ActiveReports reporting library (not served by any package registry).
// Placeholder: only the members the report's code names; the engine comes with the report issue.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GrapeCity.ActiveReports
{
    public class Field { public string Name; public object Value; }

    public class FieldCollection
    {
        private readonly Dictionary<string, Field> mdic = new Dictionary<string, Field>();
        public Field this[string name] => mdic[name];
        public void Add(string name) { mdic[name] = new Field { Name = name }; }
    }

    public class SectionReport
    {
        public class FetchEventArgs : EventArgs { public bool EOF; }
        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);
        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;
        public FieldCollection Fields { get; } = new FieldCollection();
    }
}

namespace GrapeCity.ActiveReports.Document.Section { internal static class NamespaceHolder { } }

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public enum SummaryRunning { None, Group, All }

    public abstract class Section
    {
        public event EventHandler Format;
        public bool Visible { get; set; } = true;
        public Color BackColor { get; set; }
        public void AddBookmark(string text) { }
    }
    public class ReportHeader : Section { }
    public class PageHeader : Section { }
    public class GroupHeader : Section { }
    public class Detail : Section { }
    public class GroupFooter : Section { }
    public class PageFooter : Section { }
    public class ReportFooter : Section { }

    public abstract class ARControl
    {
        public bool Visible { get; set; } = true;
        public float Left { get; set; }
        public string Text { get; set; } = "";
    }
    public class Label : ARControl { }
    public class TextBox : ARControl { public SummaryRunning SummaryRunning { get; set; } }
    public class Line : ARControl { }
}
