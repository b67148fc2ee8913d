/*
 * Fills a section report of count and amount figures from the rows of ModH2301MT_Main.gdtbMain,
 * printing one detail line per row. DataInitialize runs first: it sets up page numbering, hides
 * the amount columns when gintIni下代表示 is 0, registers every bound field, stamps the header fields
 * and records the row count for the progress display. FetchData then copies one row per call into
 * those fields, walking mintI up to mintDitailMax and updating the shared progress counters. The
 * Detail and group footer Format handlers shade lines and turn footer amounts into ratios.
 * mintDetailCnt is shared between them: Detail counts lines for the shading and each footer
 * handler sets it back to zero.
 */
namespace H2301MT
{
    using System;
    using System.Data;
    using System.Drawing;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.SectionReportModel;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    public partial class RptH2301MT_Out : GrapeCity.ActiveReports.SectionReport
    {
        private void RptH2301MT_Out_DataInitialize(object sender, EventArgs e)
        {
            // When gintIniTotalPage is 1, Label6 is moved, the per-page number and Label5 are
            // hidden, and txtTotalPage runs its summary over the whole report through
            // SummaryRunning.All.
            if (ModH2301MT_Main.gintIniTotalPage == 1)
            {
                this.Label6.Left = 9.66f;
                this.txtTotalPage.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
                this.txtPage.Visible = false;
                this.Label5.Visible = false;
            }
            this.sub検索条件設定処理();
            this.subヘッダー項目設定処理();
            // All three group footers are made visible and the report footer hidden on every run,
            // after the two setup routines above.
            this.GrpFDBNRI.Visible = true;
            this.GrpFBUNRI.Visible = true;
            this.GrpFTENPO.Visible = true;
            this.ReportFooter.Visible = false;
            // Only Visible changes here; the group footer handlers still read the Text of the
            // hidden txtBUNRI_ and txtDBNRI_ amount boxes to compute their ratios.
            if (ModH2301MT_Main.gintIni下代表示 == 0)
            {
                this.lblH10.Visible = false;
                this.lblH14.Visible = false;
                this.lblH18.Visible = false;
                this.txtD_KINGAKU.Visible = false;
                this.txtBUNRI_D_KINGAKU.Visible = false;
                this.txtDBNRI_D_KINGAKU.Visible = false;
                this.txtTENPO_D_KINGAKU.Visible = false;
                this.txtW_KINGAKU.Visible = false;
                this.txtBUNRI_W_KINGAKU.Visible = false;
                this.txtDBNRI_W_KINGAKU.Visible = false;
                this.txtTENPO_W_KINGAKU.Visible = false;
                this.txtM_KINGAKU.Visible = false;
                this.txtBUNRI_M_KINGAKU.Visible = false;
                this.txtDBNRI_M_KINGAKU.Visible = false;
                this.txtTENPO_M_KINGAKU.Visible = false;
            }
            // Every field name that FetchData and the header assignments below use is registered
            // here, so these Add calls have to come before the first Fields[...] assignment.
            this.Fields.Add("PGMID");
            this.Fields.Add("VER");
            this.Fields.Add("SEQ");
            this.Fields.Add("DATE");
            this.Fields.Add("TITLE");
            this.Fields.Add("H_TENPO_CD");
            this.Fields.Add("H_TENPO_NM");
            this.Fields.Add("BUNRI_KEY");
            this.Fields.Add("DBNRI_KEY");
            this.Fields.Add("TENPO_KEY");
            this.Fields.Add("BUMON_CD");
            this.Fields.Add("BUMON_NM");
            this.Fields.Add("D_KOSU");
            this.Fields.Add("D_KINGAKU");
            this.Fields.Add("ZD_KINGAKU");
            this.Fields.Add("D_ZENNEN");
            this.Fields.Add("D_YOSAN");
            this.Fields.Add("W_KOSU");
            this.Fields.Add("W_KINGAKU");
            this.Fields.Add("ZW_KINGAKU");
            this.Fields.Add("W_ZENNEN");
            this.Fields.Add("W_YOSAN");
            this.Fields.Add("M_KOSU");
            this.Fields.Add("M_KINGAKU");
            this.Fields.Add("ZM_KINGAKU");
            this.Fields.Add("M_ZENNEN");
            this.Fields.Add("M_YOSAN");
            this.Fields.Add("D_YOSAN_KIN");
            this.Fields.Add("W_YOSAN_KIN");
            this.Fields.Add("M_YOSAN_KIN");
            this.Fields.Add("BUNRI_CD");
            this.Fields.Add("BUNRI_NM");
            this.Fields.Add("DBNRI_CD");
            this.Fields.Add("DBNRI_NM");
            this.Fields.Add("TENPO_CD");
            this.Fields.Add("TENPO_NM");
            // mintDetailCnt drives the alternating shading and mintI the fetch position; both must
            // start at zero before the first FetchData.
            this.mintDetailCnt = 0;
            this.mintPage = 0;
            this.mintGyo = 0;
            this.mbln1LinePrint = true;
            this.Fields["PGMID"].Value = ModH2301MT_Main.gstrPGMID;
            this.Fields["VER"].Value = ModH2301MT_Main.gstrVER;
            // The #######0 pattern prints the sequence as a plain integer with no separators and
            // at least one digit, so 42 prints as 42 and 0 as 0.
            this.Fields["SEQ"].Value = Strings.Format(ModH2301MT_Main.gobjCommDB.mintPrintSEQ_999, "#######0");
            // The custom pattern keeps the literal characters and replaces only yyyy, MM, dd, HH,
            // mm and ss, so a run at 14:05:09 ends with 14:05:09 after the date part.
            this.Fields["DATE"].Value = Strings.Format(DateAndTime.Now, "印字日時 : yyyy年MM月dd日 HH:mm:ss");
            // Slot 0 of the shared progress array gets the total row count once per run, and
            // FetchData writes the running count to slot 1 after each row.
            ModH2301MT_Main.gcntFP.mcntFPintPbar[0] = this.mintDitailMax;
        }

        private void RptH2301MT_Out_FetchData(object sender, FetchEventArgs eArgs)
        {
            // End of data is signalled once mintI reaches mintDitailMax; with mintDitailMax = 3,
            // rows 0, 1 and 2 are fetched and the fourth call sets EOF.
            if (this.mintI > (this.mintDitailMax - 1))
            {
                eArgs.EOF = true;
            }
            else
            {
                // Rows are read in table order by index and are not sorted or filtered here.
                DataRow row = ModH2301MT_Main.gdtbMain.Rows[this.mintI];
                this.Fields["TITLE"].Value = ModH2301MT_Main.gHeaderTitle;
                // The ###0 pattern prints the code as a plain integer without separators, so 12
                // becomes "12"; BUNRI_KEY and BUNRI_CD receive the same text, as do the DBNRI and
                // TENPO pairs.
                this.Fields["BUNRI_KEY"].Value = Strings.Format(row["BUNRI"], "###0");
                this.Fields["DBNRI_KEY"].Value = Strings.Format(row["DBNRI"], "###0");
                this.Fields["TENPO_KEY"].Value = Strings.Format(row["TENPO"], "####0");
                // A store code of 99999 marks the all-stores total row; it prints the label 店舗合計
                // with an empty code instead of looking up a store name.
                if (Conversions.ToInteger(row["TENPO"]) == 99999)
                {
                    this.Fields["H_TENPO_CD"].Value = "";
                    this.Fields["H_TENPO_NM"].Value = "店舗合計";
                    this.Fields["TENPO_CD"].Value = "";
                    this.Fields["TENPO_NM"].Value = "店舗合計";
                }
                else
                {
                    // For every other store the code and the looked-up name are written to both
                    // the H_ and the plain TENPO fields, so gFnc店舗名称取得 is called twice per row.
                    this.Fields["H_TENPO_CD"].Value = Strings.Format(row["TENPO"], "####0");
                    this.Fields["H_TENPO_NM"].Value = ModH2301MT_Main.gFnc店舗名称取得(Conversions.ToInteger(row["TENPO"]));
                    this.Fields["TENPO_CD"].Value = Strings.Format(row["TENPO"], "####0");
                    this.Fields["TENPO_NM"].Value = ModH2301MT_Main.gFnc店舗名称取得(Conversions.ToInteger(row["TENPO"]));
                }
                this.Fields["BUMON_CD"].Value = Strings.Format(row["BUMON"], "###0");
                this.Fields["BUMON_NM"].Value = ModH2301MT_Main.gFnc部門名称取得(Conversions.ToInteger(row["BUMON"]));
                this.Fields["BUNRI_CD"].Value = Strings.Format(row["BUNRI"], "###0");
                this.Fields["BUNRI_NM"].Value = ModH2301MT_Main.gFnc分類名称取得(Conversions.ToInteger(row["BUNRI"]));
                this.Fields["DBNRI_CD"].Value = Strings.Format(row["DBNRI"], "###0");
                this.Fields["DBNRI_NM"].Value = ModH2301MT_Main.gFnc大分類名称取得(Conversions.ToInteger(row["DBNRI"]));
                // The ###,###,##0 pattern groups thousands and always prints at least one digit,
                // so 1234567 becomes "1,234,567" and 0 becomes "0".
                this.Fields["D_KOSU"].Value = Strings.Format(row["D_KOSU"], "###,###,##0");
                this.Fields["D_KINGAKU"].Value = Strings.Format(row["D_DKEI"], "###,###,##0");
                this.Fields["ZD_KINGAKU"].Value = Strings.Format(row["ZD_DKEI"], "###,###,##0");
                // The ratio is left blank when either operand is zero, which also keeps the
                // division below from dividing by zero; both sides of | are evaluated, so both
                // columns are converted every time.
                if (Conversions.ToDecimal(row["D_DKEI"]) == 0 | Conversions.ToDecimal(row["ZD_DKEI"]) == 0)
                {
                    this.Fields["D_ZENNEN"].Value = "";
                }
                else
                {
                    // Ratio = current / comparison × 100 with two decimals and a percent sign;
                    // D_DKEI 1,250 against ZD_DKEI 1,000 gives 125.00%.
                    this.Fields["D_ZENNEN"].Value = Strings.Format(Conversions.ToDecimal(row["D_DKEI"]) / Conversions.ToDecimal(row["ZD_DKEI"]) * 100, "###0.00") + "%";
                }
                // The field named D_YOSAN receives this ratio text, while the row column of the
                // same name holds the amount, which goes to D_YOSAN_KIN below; 900 against 1,200
                // gives 75.00%.
                if (Conversions.ToDecimal(row["D_DKEI"]) == 0 | Conversions.ToDecimal(row["D_YOSAN"]) == 0)
                {
                    this.Fields["D_YOSAN"].Value = "";
                }
                else
                {
                    this.Fields["D_YOSAN"].Value = Strings.Format(Conversions.ToDecimal(row["D_DKEI"]) / Conversions.ToDecimal(row["D_YOSAN"]) * 100, "###0.00") + "%";
                }
                this.Fields["D_YOSAN_KIN"].Value = Strings.Format(row["D_YOSAN"], "###,###,##0");
                // The W_ columns follow the same formatting, blank-on-zero rule and ratio
                // arithmetic as the D_ columns above.
                this.Fields["W_KOSU"].Value = Strings.Format(row["W_KOSU"], "###,###,##0");
                this.Fields["W_KINGAKU"].Value = Strings.Format(row["W_DKEI"], "###,###,##0");
                this.Fields["ZW_KINGAKU"].Value = Strings.Format(row["ZW_DKEI"], "###,###,##0");
                if (Conversions.ToDecimal(row["W_DKEI"]) == 0 | Conversions.ToDecimal(row["ZW_DKEI"]) == 0)
                {
                    this.Fields["W_ZENNEN"].Value = "";
                }
                else
                {
                    this.Fields["W_ZENNEN"].Value = Strings.Format(Conversions.ToDecimal(row["W_DKEI"]) / Conversions.ToDecimal(row["ZW_DKEI"]) * 100, "###0.00") + "%";
                }
                if (Conversions.ToDecimal(row["W_DKEI"]) == 0 | Conversions.ToDecimal(row["W_YOSAN"]) == 0)
                {
                    this.Fields["W_YOSAN"].Value = "";
                }
                else
                {
                    this.Fields["W_YOSAN"].Value = Strings.Format(Conversions.ToDecimal(row["W_DKEI"]) / Conversions.ToDecimal(row["W_YOSAN"]) * 100, "###0.00") + "%";
                }
                this.Fields["W_YOSAN_KIN"].Value = Strings.Format(row["W_YOSAN"], "###,###,##0");
                // The M_ columns repeat the same pattern once more.
                this.Fields["M_KOSU"].Value = Strings.Format(row["M_KOSU"], "###,###,##0");
                this.Fields["M_KINGAKU"].Value = Strings.Format(row["M_DKEI"], "###,###,##0");
                this.Fields["ZM_KINGAKU"].Value = Strings.Format(row["ZM_DKEI"], "###,###,##0");
                if (Conversions.ToDecimal(row["M_DKEI"]) == 0 | Conversions.ToDecimal(row["ZM_DKEI"]) == 0)
                {
                    this.Fields["M_ZENNEN"].Value = "";
                }
                else
                {
                    this.Fields["M_ZENNEN"].Value = Strings.Format(Conversions.ToDecimal(row["M_DKEI"]) / Conversions.ToDecimal(row["ZM_DKEI"]) * 100, "###0.00") + "%";
                }
                if (Conversions.ToDecimal(row["M_DKEI"]) == 0 | Conversions.ToDecimal(row["M_YOSAN"]) == 0)
                {
                    this.Fields["M_YOSAN"].Value = "";
                }
                else
                {
                    this.Fields["M_YOSAN"].Value = Strings.Format(Conversions.ToDecimal(row["M_DKEI"]) / Conversions.ToDecimal(row["M_YOSAN"]) * 100, "###0.00") + "%";
                }
                this.Fields["M_YOSAN_KIN"].Value = Strings.Format(row["M_YOSAN"], "###,###,##0");
                // mintI is advanced only after every field for this row is filled, so the progress
                // count in slot 1 equals the number of rows handed to the report so far.
                this.mintI++;
                ModH2301MT_Main.gcntFP.mcntFPintPbar[1] = this.mintI;
                ModH2301MT_Main.gcntFP.cntsubFP_Disp((int)Frmプリント範囲.mFrmプリント範囲.CntFPMode.mcntintPLUS);
                // Clearing EOF tells the engine that the fields now hold a row to print.
                eArgs.EOF = false;
            }
        }

        /// <summary>
        /// Adds a bookmark per detail line, nested as store then department through the backslash,
        /// and alternates white and Gainsboro shading by mintDetailCnt.
        /// </summary>
        private void Detail_Format(object sender, EventArgs e)
        {
            this.Detail.AddBookmark("(店舗：" + this.txtTENPO_KEY.Text + ")" + this.lblH_TENPO_NM.Text + @"\(部門：" + this.txtBUMON_CD.Text + ")" + this.txtBUMON_NM.Text);
            if (this.mintDetailCnt % 2 == 0)
            {
                this.Detail.BackColor = Color.White;
            }
            else
            {
                this.Detail.BackColor = Color.Gainsboro;
            }
            this.mintDetailCnt++;
        }

        /// <summary>
        /// Derives each footer ratio from the amounts already shown in the footer's own text boxes,
        /// not from data rows, using the same blank-on-zero rule and ###0.00% format as FetchData;
        /// a footer amount of 3,000 against a budget box of 4,000 shows 75.00%.
        /// </summary>
        private void GrpFBUNRI_Format(object sender, EventArgs e)
        {
            // The footer color is set each time the footer is formatted, separate from the white
            // and Gainsboro shading of detail lines.
            this.GrpFBUNRI.BackColor = Color.LightGray;
            // The boxes hold text, so each operand is converted with Conversions.ToDecimal before
            // the zero test; both sides of | are converted even when the first is already zero.
            if (Conversions.ToDecimal(this.txtBUNRI_D_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtBUNRI_ZD_KINGAKU.Text) == 0)
            {
                this.txtBUNRI_D_ZENNEN.Text = "";
            }
            else
            {
                this.txtBUNRI_D_ZENNEN.Text = Strings.Format(Conversions.ToDecimal(this.txtBUNRI_D_KINGAKU.Text) / Conversions.ToDecimal(this.txtBUNRI_ZD_KINGAKU.Text) * 100, "###0.00") + "%";
            }
            // The budget ratio divides by the txtBUNRI_D_YOSAN_KIN amount box and writes the ratio
            // into txtBUNRI_D_YOSAN, mirroring the D_YOSAN and D_YOSAN_KIN fields in FetchData.
            if (Conversions.ToDecimal(this.txtBUNRI_D_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtBUNRI_D_YOSAN_KIN.Text) == 0)
            {
                this.txtBUNRI_D_YOSAN.Text = "";
            }
            else
            {
                this.txtBUNRI_D_YOSAN.Text = Strings.Format(Conversions.ToDecimal(this.txtBUNRI_D_KINGAKU.Text) / Conversions.ToDecimal(this.txtBUNRI_D_YOSAN_KIN.Text) * 100, "###0.00") + "%";
            }
            // The W_ and M_ ratios that follow repeat the same two checks against their own
            // previous-value and budget boxes.
            if (Conversions.ToDecimal(this.txtBUNRI_W_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtBUNRI_ZW_KINGAKU.Text) == 0)
            {
                this.txtBUNRI_W_ZENNEN.Text = "";
            }
            else
            {
                this.txtBUNRI_W_ZENNEN.Text = Strings.Format(Conversions.ToDecimal(this.txtBUNRI_W_KINGAKU.Text) / Conversions.ToDecimal(this.txtBUNRI_ZW_KINGAKU.Text) * 100, "###0.00") + "%";
            }
            if (Conversions.ToDecimal(this.txtBUNRI_W_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtBUNRI_W_YOSAN_KIN.Text) == 0)
            {
                this.txtBUNRI_W_YOSAN.Text = "";
            }
            else
            {
                this.txtBUNRI_W_YOSAN.Text = Strings.Format(Conversions.ToDecimal(this.txtBUNRI_W_KINGAKU.Text) / Conversions.ToDecimal(this.txtBUNRI_W_YOSAN_KIN.Text) * 100, "###0.00") + "%";
            }
            if (Conversions.ToDecimal(this.txtBUNRI_M_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtBUNRI_ZM_KINGAKU.Text) == 0)
            {
                this.txtBUNRI_M_ZENNEN.Text = "";
            }
            else
            {
                this.txtBUNRI_M_ZENNEN.Text = Strings.Format(Conversions.ToDecimal(this.txtBUNRI_M_KINGAKU.Text) / Conversions.ToDecimal(this.txtBUNRI_ZM_KINGAKU.Text) * 100, "###0.00") + "%";
            }
            if (Conversions.ToDecimal(this.txtBUNRI_M_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtBUNRI_M_YOSAN_KIN.Text) == 0)
            {
                this.txtBUNRI_M_YOSAN.Text = "";
            }
            else
            {
                this.txtBUNRI_M_YOSAN.Text = Strings.Format(Conversions.ToDecimal(this.txtBUNRI_M_KINGAKU.Text) / Conversions.ToDecimal(this.txtBUNRI_M_YOSAN_KIN.Text) * 100, "###0.00") + "%";
            }
            // Resetting mintDetailCnt after a subtotal makes the shading of the next group start
            // again from white.
            this.mintDetailCnt = 0;
        }

        /// <summary>
        /// Repeats the GrpFBUNRI_Format calculation for the DBNRI footer's text boxes, with the
        /// same zero checks, ratio arithmetic and format.
        /// </summary>
        private void GrpFDBNRI_Format(object sender, EventArgs e)
        {
            // This footer gets the same LightGray background as the BUNRI footer.
            this.GrpFDBNRI.BackColor = Color.LightGray;
            if (Conversions.ToDecimal(this.txtDBNRI_D_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtDBNRI_ZD_KINGAKU.Text) == 0)
            {
                this.txtDBNRI_D_ZENNEN.Text = "";
            }
            else
            {
                this.txtDBNRI_D_ZENNEN.Text = Strings.Format(Conversions.ToDecimal(this.txtDBNRI_D_KINGAKU.Text) / Conversions.ToDecimal(this.txtDBNRI_ZD_KINGAKU.Text) * 100, "###0.00") + "%";
            }
            // As in the BUNRI footer, the ratio goes into txtDBNRI_D_YOSAN and the divisor comes
            // from txtDBNRI_D_YOSAN_KIN.
            if (Conversions.ToDecimal(this.txtDBNRI_D_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtDBNRI_D_YOSAN_KIN.Text) == 0)
            {
                this.txtDBNRI_D_YOSAN.Text = "";
            }
            else
            {
                this.txtDBNRI_D_YOSAN.Text = Strings.Format(Conversions.ToDecimal(this.txtDBNRI_D_KINGAKU.Text) / Conversions.ToDecimal(this.txtDBNRI_D_YOSAN_KIN.Text) * 100, "###0.00") + "%";
            }
            if (Conversions.ToDecimal(this.txtDBNRI_W_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtDBNRI_ZW_KINGAKU.Text) == 0)
            {
                this.txtDBNRI_W_ZENNEN.Text = "";
            }
            else
            {
                this.txtDBNRI_W_ZENNEN.Text = Strings.Format(Conversions.ToDecimal(this.txtDBNRI_W_KINGAKU.Text) / Conversions.ToDecimal(this.txtDBNRI_ZW_KINGAKU.Text) * 100, "###0.00") + "%";
            }
            if (Conversions.ToDecimal(this.txtDBNRI_W_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtDBNRI_W_YOSAN_KIN.Text) == 0)
            {
                this.txtDBNRI_W_YOSAN.Text = "";
            }
            else
            {
                this.txtDBNRI_W_YOSAN.Text = Strings.Format(Conversions.ToDecimal(this.txtDBNRI_W_KINGAKU.Text) / Conversions.ToDecimal(this.txtDBNRI_W_YOSAN_KIN.Text) * 100, "###0.00") + "%";
            }
            if (Conversions.ToDecimal(this.txtDBNRI_M_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtDBNRI_ZM_KINGAKU.Text) == 0)
            {
                this.txtDBNRI_M_ZENNEN.Text = "";
            }
            else
            {
                this.txtDBNRI_M_ZENNEN.Text = Strings.Format(Conversions.ToDecimal(this.txtDBNRI_M_KINGAKU.Text) / Conversions.ToDecimal(this.txtDBNRI_ZM_KINGAKU.Text) * 100, "###0.00") + "%";
            }
            if (Conversions.ToDecimal(this.txtDBNRI_M_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtDBNRI_M_YOSAN_KIN.Text) == 0)
            {
                this.txtDBNRI_M_YOSAN.Text = "";
            }
            else
            {
                this.txtDBNRI_M_YOSAN.Text = Strings.Format(Conversions.ToDecimal(this.txtDBNRI_M_KINGAKU.Text) / Conversions.ToDecimal(this.txtDBNRI_M_YOSAN_KIN.Text) * 100, "###0.00") + "%";
            }
            // Both footer handlers reset the counter, so whichever footer is formatted last before
            // the next detail line makes that line start white.
            this.mintDetailCnt = 0;
        }
    }
}
