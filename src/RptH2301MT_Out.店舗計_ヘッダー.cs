/*
 * Fills in the computed and descriptive text of a sectioned report. When a store footer group is
 * formatted, the day, week and month ratio boxes are worked out from amount boxes already on that
 * footer, and a per-detail counter is reset. Two setup routines copy shared state from
 * ModH2301MT_Main into labels. One sets header captions and date ranges. The other builds a table
 * of search conditions sorted by POSY, passes it to Sub検索条件設定, and then shows up to three
 * radio-button selections; the table gets its columns from subdtbTitle_New_Set before Sub検索条件格納
 * fills it.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VB = Microsoft.VisualBasic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Data;

namespace H2301MT
{
	public partial class RptH2301MT_Out : GrapeCity.ActiveReports.SectionReport
	{
        /// <summary>
        /// Format handler for the GrpFTENPO footer. It reads the amounts already bound into its
        /// text boxes and writes six percentage boxes, one prior-year ratio and one budget ratio
        /// each for the day (D), week (W) and month (M) columns.
        /// </summary>
        private void GrpFTENPO_Format(System.Object sender, System.EventArgs e)
        {
            GrpFTENPO.BackColor = System.Drawing.Color.White;

            // The box is left blank when either amount is zero, so the division never runs with a
            // zero divisor. The single | evaluates both conversions even when the first one is
            // already zero. Example: current 1500 and prior year 1200 give 1500 / 1200 * 100 =
            // 125, shown as "125.00%"; a current amount of 0 gives "".
            if (Conversions.ToDecimal(this.txtTENPO_D_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtTENPO_ZD_KINGAKU.Text) == 0)
            {
                this.txtTENPO_D_ZENNEN.Text = "";
            }
            else
            {
                //前年比
                this.txtTENPO_D_ZENNEN.Text = VB.Strings.Format(Conversions.ToDecimal(this.txtTENPO_D_KINGAKU.Text) / Conversions.ToDecimal(this.txtTENPO_ZD_KINGAKU.Text) * 100, "###0.00") + "%";
            }

            // Same rule, measured against the budget amount. Current 900 and budget 1000 give 90,
            // shown as "90.00%"; a zero budget leaves the box empty.
            if (Conversions.ToDecimal(this.txtTENPO_D_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtTENPO_D_YOSAN_KIN.Text) == 0)
            {
                this.txtTENPO_D_YOSAN.Text = "";
            }
            else
            {
                //予算比
                this.txtTENPO_D_YOSAN.Text = VB.Strings.Format(Conversions.ToDecimal(this.txtTENPO_D_KINGAKU.Text) / Conversions.ToDecimal(this.txtTENPO_D_YOSAN_KIN.Text) * 100, "###0.00") + "%";
            }

            

            // Week pair, with ZW as the prior-year amount. The pattern "###0.00" keeps two
            // decimals and at least one leading digit, so a ratio of 0.5 shows as "0.50%".
            if(Conversions.ToDecimal(this.txtTENPO_W_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtTENPO_ZW_KINGAKU.Text) == 0)
            {
                this.txtTENPO_W_ZENNEN.Text = "";
            }
            else
            {
                //前年比
                this.txtTENPO_W_ZENNEN.Text = VB.Strings.Format(Conversions.ToDecimal(this.txtTENPO_W_KINGAKU.Text) / Conversions.ToDecimal(this.txtTENPO_ZW_KINGAKU.Text) * 100, "###0.00") + "%";
            }

            // Week budget ratio, blank when the week amount or the week budget is zero.
            if (Conversions.ToDecimal(this.txtTENPO_W_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtTENPO_W_YOSAN_KIN.Text) == 0)
            {
                this.txtTENPO_W_YOSAN.Text = "";
            }
            else
            {
                //予算比
                this.txtTENPO_W_YOSAN.Text = VB.Strings.Format(Conversions.ToDecimal(this.txtTENPO_W_KINGAKU.Text) / Conversions.ToDecimal(this.txtTENPO_W_YOSAN_KIN.Text) * 100, "###0.00") + "%";
            }
            

            // Month pair, compared first with ZM and then with the month budget, in the same
            // pattern as the day and week blocks.
            if (Conversions.ToDecimal(this.txtTENPO_M_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtTENPO_ZM_KINGAKU.Text) == 0)
            {
                this.txtTENPO_M_ZENNEN.Text = "";
            }
            else
            {
                //前年比
                this.txtTENPO_M_ZENNEN.Text = VB.Strings.Format(Conversions.ToDecimal(this.txtTENPO_M_KINGAKU.Text) / Conversions.ToDecimal(this.txtTENPO_ZM_KINGAKU.Text) * 100, "###0.00") + "%";
            }

            if (Conversions.ToDecimal(this.txtTENPO_M_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtTENPO_M_YOSAN_KIN.Text) == 0)
            {
                this.txtTENPO_M_YOSAN.Text = "";
            }
            else
            {
                //予算比
                this.txtTENPO_M_YOSAN.Text = VB.Strings.Format(Conversions.ToDecimal(this.txtTENPO_M_KINGAKU.Text) / Conversions.ToDecimal(this.txtTENPO_M_YOSAN_KIN.Text) * 100, "###0.00") + "%";
            }

         
            // this.mintDetailCnt is set back to 0 each time a store footer finishes formatting.
            this.mintDetailCnt = 0;
        }
        /// <summary>
        /// Copies header captions from element 1 of ModH2301MT_Main.gudt帳票ヘッダー項目Data into lblH1 to
        /// lblH30. lblH4 to lblH6 are the exceptions: their text comes from the print-range form
        /// and the date manager instead.
        /// </summary>
        private void subヘッダー項目設定処理()
        {
            
            //ヘッダー情報


            ModH2301MT_Main.帳票ヘッダー項目[] udt帳票ヘッダー項目Data = ModH2301MT_Main.gudt帳票ヘッダー項目Data;
           // Only element 1 is read, so the array must hold at least two elements or the indexing
           // throws IndexOutOfRangeException.
           int intindex = 1;

            this.lblH1.Text =udt帳票ヘッダー項目Data[intindex].mstrHeaderNm1 ;//会社名＋帳票名＋ver
            this.lblH2.Text =udt帳票ヘッダー項目Data[intindex].mstrHeaderNm2 ;//項目名
            this.lblH3.Text =udt帳票ヘッダー項目Data[intindex].mstrHeaderNm3 ;//項目名＋出力時間
            // Shows the text of the print-range form's From date box exactly as typed, with no
            // reformatting.
            this.lblH4.Text = ModH2301MT_Main.gFrmプリント範囲.txt日付From.Text;
            // The "0000/00/00" pattern treats the integer as digits and puts a slash after the
            // fourth and sixth digit, so an eight-digit yyyymmdd value prints as yyyy/mm/dd. The
            // start and end are joined with a hyphen.
            this.lblH5.Text = VB.Strings.Format(ModH2301MT_Main.gobj日付管理.mintStart週日付, "0000/00/00") + "-" + VB.Strings.Format(ModH2301MT_Main.gobj日付管理.mintEnd週日付, "0000/00/00"); //日付範囲
            // Month range, formatted the same way as the week range above.
            this.lblH6.Text = VB.Strings.Format(ModH2301MT_Main.gobj日付管理.mintStart月日付, "0000/00/00") + "-" + VB.Strings.Format(ModH2301MT_Main.gobj日付管理.mintEnd月日付, "0000/00/00"); //日付範囲
            this.lblH7.Text =udt帳票ヘッダー項目Data[intindex].mstrHeaderNm7 ;//項目名
            this.lblH8.Text =udt帳票ヘッダー項目Data[intindex].mstrHeaderNm8;//項目名
            this.lblH9.Text =udt帳票ヘッダー項目Data[intindex].mstrHeaderNm9;
            this.lblH10.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm10;
            this.lblH11.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm11;
            this.lblH12.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm12;
            this.lblH13.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm13;
            this.lblH14.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm14;
            this.lblH15.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm15;
            this.lblH16.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm16;
            this.lblH17.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm17;
            this.lblH18.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm18;
            this.lblH19.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm19;
            this.lblH20.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm20;
            this.lblH21.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm21;
            this.lblH22.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm22;
            this.lblH23.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm23;
            this.lblH24.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm24;
            this.lblH25.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm25;
            this.lblH26.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm26;
            this.lblH27.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm27;
            this.lblH28.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm28;
            this.lblH29.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm29 ;
            this.lblH30.Text = udt帳票ヘッダー項目Data[intindex].mstrHeaderNm30;



        }
        /// <summary>
        /// Fills the search-condition area in two steps: first the table-driven condition lines,
        /// then the labels for up to three radio-button groups.
        /// </summary>
        private void sub検索条件設定処理()
        {
            //明細ヘッダ

            //項目名称配置
            DataTable dtbtitle = new DataTable();
            // Sort expression for the DataView, so the condition rows come out in ascending POSY
            // order.
            string strOrder = " POSY ";

            // The table needs its columns before Sub検索条件格納 can add rows to it.
            subdtbTitle_New_Set(ref dtbtitle);

            //表示データー格納
            Int32 intDataMax = -1;
            // intDataMax starts at -1 and is passed by ref, so Sub検索条件格納 can update it. Both the
            // table and this value are then passed to Sub検索条件設定.
            Sub検索条件格納(ref dtbtitle, ref intDataMax);

            DataView dv = dtbtitle.DefaultView;
            DataTable dtbSort;
            // Clone copies the columns but not the rows, so the sorted rows are copied across one
            // by one, in DefaultView order, with ImportRow.
            dtbSort = dtbtitle.Clone();
            dv.Sort = strOrder;

            foreach (DataRowView drw in dv)
            {
                dtbSort.ImportRow(drw.Row);
            }
            // The unsorted table is emptied, and the variable now points at the sorted copy.
            dtbtitle.Clear();
            dtbtitle = dtbSort;


            Sub検索条件設定(dtbtitle, intDataMax);
            dtbtitle = null;



            //Rボタン
            Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] udtラジオボックス項目 = ModH2301MT_Main.gudtラジオボックス項目Data;
            // Entries 1 to 3 of the radio data are read. Entry 1 drives lbl12, entry 2 drives
            // lbl11 and entry 3 drives lbl13, and a label is made visible only when its entry's
            // mintFlag is 1.
            int intRC = 1;
            if (udtラジオボックス項目[intRC].mintFlag == 1)
            {
                this.lbl12.Visible = true;

                // A gintRbn1_type of 1 to 8 picks mstrchkNm1 to mstrchkNm8. The text is the group
                // name, two spaces, then the option name, so group "A" with option "B" gives "A
                // B". Any other value leaves the label visible but keeps its earlier text.
                switch (ModH2301MT_Main.gintRbn1_type)
                {
                    case 1:
                        lbl12.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm1;
                        break;
                    case 2:
                        lbl12.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm2;
                        break;
                    case 3:
                        lbl12.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm3;
                        break;
                    case 4:
                        lbl12.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm4;
                        break;
                    case 5:
                        lbl12.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm5;
                        break;
                    case 6:
                        lbl12.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm6;
                        break;
                    case 7:
                        lbl12.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm7;
                        break;
                    case 8:
                        lbl12.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm8;
                        break;
                }
            }
            // Second group: gintRbn2_type picks the option, and the result goes to lbl11.
            intRC = 2;
            if (udtラジオボックス項目[intRC].mintFlag == 1)
            {
                this.lbl11.Visible = true;

                switch (ModH2301MT_Main.gintRbn2_type)
                {
                    case 1:
                        lbl11.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm1;
                        break;
                    case 2:
                        lbl11.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm2;
                        break;
                    case 3:
                        lbl11.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm3;
                        break;
                    case 4:
                        lbl11.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm4;
                        break;
                    case 5:
                        lbl11.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm5;
                        break;
                    case 6:
                        lbl11.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm6;
                        break;
                    case 7:
                        lbl11.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm7;
                        break;
                    case 8:
                        lbl11.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm8;
                        break;
                }

            }

            // Third group: gintRbn3_type picks the option, and the result goes to lbl13.
            intRC = 3;
            if (udtラジオボックス項目[intRC].mintFlag == 1)
            {
                this.lbl13.Visible = true;

                switch (ModH2301MT_Main.gintRbn3_type)
                {
                    case 1:
                        lbl13.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm1;
                        break;
                    case 2:
                        lbl13.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm2;
                        break;
                    case 3:
                        lbl13.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm3;
                        break;
                    case 4:
                        lbl13.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm4;
                        break;
                    case 5:
                        lbl13.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm5;
                        break;
                    case 6:
                        lbl13.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm6;
                        break;
                    case 7:
                        lbl13.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm7;
                        break;
                    case 8:
                        lbl13.Text = udtラジオボックス項目[intRC].mstrGbxNm + Strings.Space(2) + udtラジオボックス項目[intRC].mstrchkNm8;
                        break;
                }

            }
        }

        /// <summary>
        /// Defines the five columns of the search-condition table. Clear removes rows only, and the
        /// columns are added on every call, so the table passed in must not already have them, or
        /// Add throws DuplicateNameException. sub検索条件設定処理 always passes a new table.
        /// </summary>
        private void subdtbTitle_New_Set(ref DataTable dtbtitle)
        {
            //項目名称配置

            dtbtitle.Clear();
            dtbtitle.Columns.Add("NAME", typeof(System.String));
            dtbtitle.Columns.Add("POSY", typeof(System.Int32));
            dtbtitle.Columns.Add("FROM", typeof(System.String));
            dtbtitle.Columns.Add("To", typeof(System.String));
            dtbtitle.Columns.Add("TOFLAG", typeof(System.Int32));
            // Default values mean a row added without these fields gets empty strings and zeros
            // instead of DBNull.
            dtbtitle.Columns["NAME"].DefaultValue = "";
            dtbtitle.Columns["POSY"].DefaultValue = 0;
            dtbtitle.Columns["FROM"].DefaultValue = "";
            dtbtitle.Columns["To"].DefaultValue = "";
            dtbtitle.Columns["TOFLAG"].DefaultValue = 0;

        }
    }
}
