// Stand-in for the GrapeCity ActiveReports reporting library (not served by any package registry).
// The preview control: a scrolling page view with page navigation and the report's bookmarks.
using System;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports
{
    public class Viewer : UserControl
    {
        /// <summary>
        /// Pages are always rendered at this fixed resolution with no zoom, unlike the real viewer,
        /// which lets the user zoom.
        /// </summary>
        private const float C_DPI = 96f;
        private readonly Panel mpnlPage = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DimGray };
        private readonly PictureBox mpicPage = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(8, 8) };
        private readonly ListBox mlstBookmark = new ListBox { Dock = DockStyle.Left, Width = 260, IntegralHeight = false };
        private readonly Label mlblPage = new Label { AutoSize = false, Width = 120, TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Left };
        private SectionDocument mDocument;
        private int mintPage;

        public Viewer()
        {
            // The toolbar offers only page navigation; the real viewer's toolbar also has print,
            // zoom and search.
            var pnlBar = new Panel { Dock = DockStyle.Top, Height = 32 };
            var btnFirst = new Button { Text = "|<", Width = 44, Dock = DockStyle.Left };
            var btnPrev = new Button { Text = "<", Width = 44, Dock = DockStyle.Left };
            var btnNext = new Button { Text = ">", Width = 44, Dock = DockStyle.Left };
            var btnLast = new Button { Text = ">|", Width = 44, Dock = DockStyle.Left };
            btnFirst.Click += (s, e) => subShowPage(0);
            btnPrev.Click += (s, e) => subShowPage(mintPage - 1);
            btnNext.Click += (s, e) => subShowPage(mintPage + 1);
            btnLast.Click += (s, e) => subShowPage(int.MaxValue);
            // Docked left in reverse: the last added sits leftmost.
            pnlBar.Controls.AddRange(new Control[] { btnLast, btnNext, mlblPage, btnPrev, btnFirst });
            mpnlPage.Controls.Add(mpicPage);
            mlstBookmark.SelectedIndexChanged += (s, e) =>
            {
                if (mlstBookmark.SelectedItem is Bookmark bm) subShowPage(bm.PageIndex);
            };
            mlstBookmark.DisplayMember = "Text";
            Controls.Add(mpnlPage);
            Controls.Add(mlstBookmark);
            Controls.Add(pnlBar);
        }

        /// <summary>The pages shown; setting it shows the first page.</summary>
        public SectionDocument Document
        {
            get { return mDocument; }
            set
            {
                mDocument = value;
                mlstBookmark.Items.Clear();
                foreach (var bm in mDocument.Bookmarks) mlstBookmark.Items.Add(bm);
                subShowPage(0);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.PageDown) { subShowPage(mintPage + 1); return true; }
            if (keyData == Keys.PageUp) { subShowPage(mintPage - 1); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void subShowPage(int intPage)
        {
            if (mDocument == null || mDocument.Pages.Count == 0) return;
            mintPage = Math.Max(0, Math.Min(intPage, mDocument.Pages.Count - 1));
            var old = mpicPage.Image;
            mpicPage.Image = mDocument.Pages[mintPage].ToBitmap(C_DPI);
            old?.Dispose();
            mlblPage.Text = (mintPage + 1) + " / " + mDocument.Pages.Count;
            mpnlPage.AutoScrollPosition = new Point(0, 0);
        }
    }
}
