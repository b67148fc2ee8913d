/*
 * Tests the department purchase report by filling the module's main table with rows shaped like
 * the aggregation output, after a fresh test host and master data are set up. The report is then
 * run through the print form or directly as the report class, and each page's text items are read
 * back as lines. Preview waits, through a timer inside the modal loop, until the viewer has a
 * document. The PDF test counts pages in the written file, the print test compares CUPS job
 * numbers, and the printer-choice test clicks the settings dialog from a timer. All state is
 * static module state, so each test calls a Start first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using PdfSharp.Pdf.IO;
using Xunit;

namespace H2301MT.Tests
{
    /// <summary>
    /// The report (F5 表示, F6 即印字, F7 ＰＤＦ) over a gdtbMain filled here in the aggregation's shape, and the
    /// printer choice (Shift+F5 設定). Printer test needs CUPS with at least one printer.
    /// </summary>
    public class ReportTests
    {
        // store, dbnri, bunri, bumon, D_KOSU, D_DKEI, ZD_DKEI, D_YOSAN
        private static readonly object[][] mRows =
        {
            new object[] { 1, 1, 10, 101, 3m, 500m, 400m, 200m },
            new object[] { 1, 1, 10, 102, 5m, 750m, 600m, 300m },
            new object[] { 1, 1, 11, 111, 1m, 100m, 0m, 0m },
            new object[] { 2, 1, 10, 101, 2m, 200m, 100m, 0m },
            new object[] { 99999, 1, 10, 101, 5m, 700m, 500m, 200m },
            new object[] { 99999, 1, 10, 102, 5m, 750m, 600m, 300m },
            new object[] { 99999, 1, 11, 111, 1m, 100m, 0m, 0m },
        };

        private static void subStart(object[][] rows, Action<clsCommDB.Xml初期設定Data> edit = null)
        {
            // TestHost.Start resets the database, settings and module, so every insert and field
            // set below must come after it.
            TestHost.Start(edit);
            TestHost.Sql("INSERT INTO tenpo (kaisya, cd, name) VALUES (1, 1, '本店'), (1, 2, '駅前店')");
            TestHost.Sql("INSERT INTO dbnri (kaisya, cd, name) VALUES (1, 1, '食品')");
            TestHost.Sql("INSERT INTO bunri (kaisya, cd, name, grup) VALUES (1, 10, '青果', 1), (1, 11, '鮮魚', 1)");
            TestHost.Sql("INSERT INTO bumon (kaisya, cd, name, grup) VALUES (1, 101, '野菜', 10), (1, 102, '果物', 10), (1, 111, '魚', 11)");
            ModH2301MT_Main.gHeaderTitle = ModH2301MT_Main.gudt項目Data[0].mstrMemo1.TrimEnd();   // as the host's Shown does
            // These range fields feed the header line checked as "店舗コード*: 1 ～ 2".
            ModH2301MT_Main.gFrmプリント範囲.txt店舗From.Text = "1";
            ModH2301MT_Main.gFrmプリント範囲.txt店舗To.Text = "2";
            ModH2301MT_Main.gFrmプリント範囲.txt日付From.Text = "2024/05/15";
            foreach (var r in rows)
            {
                // Columns are filled positionally in the order listed above mRows; gdtbMain must
                // already have these columns after Start.
                var dr = ModH2301MT_Main.gdtbMain.NewRow();
                dr["TENPO"] = r[0]; dr["DBNRI"] = r[1]; dr["BUNRI"] = r[2]; dr["BUMON"] = r[3];
                dr["D_KOSU"] = r[4]; dr["D_DKEI"] = r[5]; dr["ZD_DKEI"] = r[6]; dr["D_YOSAN"] = r[7];
                ModH2301MT_Main.gdtbMain.Rows.Add(dr);
            }
        }

        /// <summary>A page's texts as lines (same top), each left to right.</summary>
        private static List<List<string>> fncLines(Page page) =>
            page.Items.Where(it => it.Text != null)
                .GroupBy(it => Math.Round(it.Bounds.Top, 2))
                .OrderBy(g => g.Key)
                .Select(g => g.OrderBy(it => it.Bounds.Left).Select(it => it.Text).ToList())
                .ToList();

        /// <summary>
        /// List.Contains matches a whole item, not a substring, and First throws when no line holds
        /// the text, so a missing caption fails the test here.
        /// </summary>
        private static List<string> fncLine(Page page, string strText) => fncLines(page).First(l => l.Contains(strText));

        /// <summary>Opens mFrmRptPrint modally. A timer closes it once done(frm) holds, or after 10 s as a
        /// safety net; returns whether the safety net was needed.</summary>
        private static bool fncShowRptForm(int intPrintType, Func<mFrmRptPrint, bool> done = null)
        {
            bool blnTimedOut = false;
            int intTick = 0;
            ModH2301MT_Main.gintPrintType = intPrintType;
            var frm = new mFrmRptPrint();
            // A Windows Forms timer ticks on the UI thread, so done(frm) runs inside ShowDialog's
            // message loop; 100 ticks of 100 ms give the 10 s limit.
            var tmr = new Timer { Interval = 100 };
            tmr.Tick += (s, e) =>
            {
                // Stopping before Close keeps a later tick from closing the form again.
                if (done != null && done(frm)) { tmr.Stop(); frm.Close(); }
                else if (++intTick > 100) { tmr.Stop(); blnTimedOut = true; frm.Close(); }
            };
            tmr.Start();
            // Blocks until a tick or the form itself closes the dialog.
            frm.ShowDialog();
            tmr.Dispose();
            return blnTimedOut;
        }

        private static SectionDocument fncPreview()
        {
            SectionDocument doc = null;
            // The lambda stores the viewer's document as a side effect and reports true once it is
            // set; Single throws unless exactly one Viewer is on the form.
            fncShowRptForm(1, frm => (doc = frm.Controls.OfType<Viewer>().Single().Document) != null);
            return doc;
        }

        [Fact]
        public void F5表示_部門行と小計行と店舗改頁()
        {
            subStart(mRows);
            var doc = fncPreview();

            // Three pages: store 1, store 2, and the store 99999 rows, whose footer reads 店舗合計.
            Assert.Equal(3, doc.Pages.Count);
            var page1 = doc.Pages[0];
            Assert.Contains("部門別仕入一覧表", fncLine(page1, "部門別仕入一覧表"));
            Assert.Equal(new[] { "店舗：", "1", "本店", "（金額：円）" }, fncLine(page1, "店舗："));
            Assert.Equal(new[] { "店舗コード*:", "1", "～", "2" }, fncLine(page1, "店舗コード*:").Take(4));
            Assert.Equal(new[] { "日仕入", "週仕入", "月仕入" }, fncLine(page1, "日仕入"));
            // 500 against last year's 400 gives 125.00%, and against the budget of 200 gives
            // 250.00%.
            Assert.Equal(new[] { "101", "野菜", "3", "500", "125.00%", "250.00%", "0", "0", "0", "0" }, fncLine(page1, "野菜"));
            Assert.Equal(new[] { "111", "魚", "1", "100", "0", "0", "0", "0" }, fncLine(page1, "魚"));
            // 分類 10: 1,250 against 1,000 last year and 500 budget; 大分類 and store add 分類 11.
            Assert.Equal(new[] { "10", "青果", "分類計", "8", "1,250", "125.00%", "250.00%", "0", "0", "0", "0" }, fncLine(page1, "分類計"));
            // 500+750+100 = 1,350; against 400+600+0 = 1,000 that is 135.00%, against a 500 budget
            // 270.00%; the count is 3+5+1 = 9.
            Assert.Equal(new[] { "1", "食品", "大分類計", "9", "1,350", "135.00%", "270.00%", "0", "0", "0", "0" }, fncLine(page1, "大分類計"));
            Assert.Equal(new[] { "1", "本店", "店舗計", "9", "1,350", "135.00%", "270.00%", "0", "0", "0", "0" }, fncLine(page1, "店舗計"));
            Assert.Equal(new[] { "SEQ:", "0", "頁", "1", "通頁", "1" }, fncLine(page1, "通頁"));

            Assert.Equal(new[] { "店舗：", "2", "駅前店", "（金額：円）" }, fncLine(doc.Pages[1], "店舗："));
            Assert.Equal(new[] { "SEQ:", "0", "頁", "1", "通頁", "2" }, fncLine(doc.Pages[1], "通頁"));
            Assert.Contains("店舗合計", fncLine(doc.Pages[2], "店舗計"));
            Assert.Equal(3, doc.Bookmarks.Count(b => b.Text.StartsWith("(店舗：1)本店")));
        }

        [Fact]
        public void F7ＰＤＦ_１頁ずつ書出す()
        {
            subStart(mRows);
            string strFile = Path.Combine(Path.GetTempPath(), "H2301MT_ReportTests.pdf");
            // Deleting first stops a file from an earlier run from passing the page check.
            File.Delete(strFile);
            ModH2301MT_Main.gobjCommDB.mstrCSV_Write_File_Name = strFile;
            // No predicate is given, so false means the form closed itself before the 10 s safety
            // net.
            Assert.False(fncShowRptForm(3));
            using (var pdf = PdfReader.Open(strFile, PdfDocumentOpenMode.Import))
            {
                Assert.Equal(3, pdf.PageCount);
                // The pages are landscape.
                Assert.True(pdf.Pages[0].Width.Inch > pdf.Pages[0].Height.Inch);
            }
        }

        /// <summary>The highest CUPS job number of a printer, finished jobs included (0 when none).</summary>
        private static int fncLastJob(string strPrinter)
        {
            // "-W all" lists completed jobs too, and LANG=C keeps the output untranslated so the
            // prefix parse below holds.
            var psi = new System.Diagnostics.ProcessStartInfo("lpstat", "-W all -o " + strPrinter) { UseShellExecute = false, RedirectStandardOutput = true };
            psi.EnvironmentVariables["LANG"] = "C";
            using (var p = System.Diagnostics.Process.Start(psi))
            {
                string strOut = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // Takes lines such as "lp1-12 user ..."; the first token minus "lp1-" gives 12.
                // Max falls back to 0 when there are none, and int.Parse throws if the format
                // differs.
                return strOut.Split('\n').Where(l => l.StartsWith(strPrinter + "-"))
                    .Select(l => int.Parse(l.Split(' ')[0].Substring(strPrinter.Length + 1))).DefaultIfEmpty(0).Max();
            }
        }

        [Fact]
        public void F6即印字_プリンターに送る()
        {
            // Uses a host with purchase data from the aggregation tests; the title is set
            // directly, as subStart does.
            var host = AggregationTests.StartWithPurchases();
            ModH2301MT_Main.gHeaderTitle = "部門別仕入一覧表";
            // An empty configured name falls back to the system default printer.
            string strPrinter = ModH2301MT_Main.gstrPrinterNm != "" ? ModH2301MT_Main.gstrPrinterNm : new System.Drawing.Printing.PrinterSettings().PrinterName;
            int intBefore = fncLastJob(strPrinter);

            TestHost.Call(host, "gFrmプリント範囲_Out", 6);

            // A higher job number shows a new job was queued even if it has already finished.
            Assert.True(fncLastJob(strPrinter) > intBefore);
            Assert.Equal("印刷が終了しました。", ModH2301MT_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg);
        }

        [Fact]
        public void Shift_F5設定_選んだプリンターを使う()
        {
            var host = TestHost.Start();
            string strChosen = null;
            Exception err = null;
            // The tick stops the timer first, so it runs only once, inside the settings dialog's
            // modal loop started by the call below.
            var tmr = new Timer { Interval = 200 };
            tmr.Tick += (s, e) =>
            {
                tmr.Stop();
                try
                {
                    var frm = Application.OpenForms.OfType<FrmH2301MT_設定>().Single();
                    var lst = frm.Controls.OfType<ListBox>().Single();
                    // The last printer in the list is chosen, and its name is then expected in
                    // both the module and the header.
                    lst.SelectedIndex = lst.Items.Count - 1;
                    strChosen = (string)lst.SelectedItem;
                    frm.Controls.OfType<Button>().Single(b => b.Text == "確定").PerformClick();
                }
                catch (Exception ex) { err = ex; }
            };
            tmr.Start();
            TestHost.Call(host, "gFrmプリント範囲_Out", 17);
            tmr.Dispose();
            if (err != null) throw err;

            Assert.NotNull(strChosen);
            Assert.Equal(strChosen, ModH2301MT_Main.gstrPrinterNm);
            Assert.Equal(strChosen, ModH2301MT_Main.gFrmプリント範囲.CntHP.mcntHP_NAME[11]);
        }

        /// <summary>Footer ratios come from the group's sums; a zero amount, last year or budget leaves it blank.</summary>
        [Theory]
        [InlineData(1250, 1000, 500, new[] { "125.00%", "250.00%" })]
        [InlineData(0, 1000, 500, new string[0])]
        [InlineData(1250, 0, 500, new[] { "250.00%" })]
        [InlineData(1250, 1000, 0, new[] { "125.00%" })]
        public void 小計の比率_ゼロは空欄(int intDkei, int intZen, int intYosan, string[] strExpected)
        {
            // Two departments share each sum 2:3, so a ratio is only right when taken from the sums.
            subStart(new[]
            {
                new object[] { 1, 1, 10, 101, 1m, intDkei * 2m / 5, intZen * 2m / 5, intYosan * 2m / 5 },
                new object[] { 1, 1, 10, 102, 1m, intDkei * 3m / 5, intZen * 3m / 5, intYosan * 3m / 5 },
            });
            // The report is run directly, without the form, and its Document is read after Run.
            var rpt = new RptH2301MT_Out();
            rpt.Run();

            // All rows share one store, 大分類 and 分類, so every subtotal level must show the same
            // ratios.
            foreach (var strCaption in new[] { "分類計", "大分類計", "店舗計" })
            {
                Assert.Equal(strExpected, fncLine(rpt.Document.Pages[0], strCaption).Where(t => t.EndsWith("%")));
            }
        }

        /// <summary>TotalPage 1: the per-store page number is hidden and the page number runs over the report.</summary>
        [Theory]
        [InlineData("0", new[] { "SEQ:", "0", "頁", "1", "通頁", "2" })]
        [InlineData("1", new[] { "SEQ:", "0", "通頁", "2" })]
        public void 頁番号_TotalPage(string strTotalPage, string[] strExpected)
        {
            // The edit sets XmlTotalPage before the settings file is written.
            subStart(mRows, d => d.XmlTotalPage = strTotalPage);
            var rpt = new RptH2301MT_Out();
            rpt.Run();

            // Page 2 is store 2's first page, so the running page number is 2.
            Assert.Equal(strExpected, fncLine(rpt.Document.Pages[1], "通頁"));
        }
    }
}
