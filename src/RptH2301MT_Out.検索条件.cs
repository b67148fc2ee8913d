/*
 * Gathers the print-range screen's active search criteria into a DataTable, then shows up to ten
 * of them in the report's label sets. Sub検索条件格納 reads the shared form and item array from
 * ModH2301MT_Main. For each used item that has a From box, it adds a NAME/POSY/FROM/To/TOFLAG row
 * and raises intDataMax. Sub検索条件設定 then reads rows 0..intDataMax in table order, so any ordering
 * by POSY must be applied to dtbtitle between the two calls.
 */
using System.Data;
using Microsoft.VisualBasic;
using GrapeCity.ActiveReports.SectionReportModel;

namespace H2301MT
{
    public partial class RptH2301MT_Out
    {
        //'*********************************************************************************
        //'*　処 理 名　：検索条件格納
        //'*　関 数 名　：Sub検索条件格納
        //'*　引　　数　：dtbtitle　：項目名称テーブル（NAME,POSY,FROM,To,TOFLAG）
        //'*　　　　　　：intDataMax：最終行の添字（行が無ければ -1）
        //'*　戻 り 値　：なし
        //'*　処理説明　：画面で使用中の項目（Flag≠0）の名称と入力値を１行ずつ格納する
        //'*　備　　考　：項目 2（年月）は入力ボックスが無いので対象外
        //'*********************************************************************************
        private void Sub検索条件格納(ref DataTable dtbtitle, ref int intDataMax)
        {
            Frmプリント範囲.mFrmプリント範囲 gFrmプリント範囲 = ModH2301MT_Main.gFrmプリント範囲;
            // 項目の添字 → 画面の From / To ボックス（To の無い項目は null）
            System.Windows.Forms.TextBox[,] txtFromTo = new System.Windows.Forms.TextBox[16, 2];
            txtFromTo[1, 0] = gFrmプリント範囲.txt店舗From; txtFromTo[1, 1] = gFrmプリント範囲.txt店舗To;
            txtFromTo[3, 0] = gFrmプリント範囲.txt日付From;
            txtFromTo[4, 0] = gFrmプリント範囲.txt大分類From; txtFromTo[4, 1] = gFrmプリント範囲.txt大分類To;
            txtFromTo[5, 0] = gFrmプリント範囲.txt分類From; txtFromTo[5, 1] = gFrmプリント範囲.txt分類To;
            txtFromTo[6, 0] = gFrmプリント範囲.txt部門From; txtFromTo[6, 1] = gFrmプリント範囲.txt部門To;
            txtFromTo[7, 0] = gFrmプリント範囲.txt仕入先From; txtFromTo[7, 1] = gFrmプリント範囲.txt仕入先To;
            txtFromTo[8, 0] = gFrmプリント範囲.txtメーカーFrom; txtFromTo[8, 1] = gFrmプリント範囲.txtメーカーTo;
            txtFromTo[9, 0] = gFrmプリント範囲.txt商品From; txtFromTo[9, 1] = gFrmプリント範囲.txt商品To;
            txtFromTo[10, 0] = gFrmプリント範囲.txt得意先From; txtFromTo[10, 1] = gFrmプリント範囲.txt得意先To;
            txtFromTo[11, 0] = gFrmプリント範囲.txt担当者From; txtFromTo[11, 1] = gFrmプリント範囲.txt担当者To;
            txtFromTo[12, 0] = gFrmプリント範囲.txtクラスFrom; txtFromTo[12, 1] = gFrmプリント範囲.txtクラスTo;
            txtFromTo[13, 0] = gFrmプリント範囲.txt委託From; txtFromTo[13, 1] = gFrmプリント範囲.txt委託To;
            txtFromTo[14, 0] = gFrmプリント範囲.txtレポートFrom; txtFromTo[14, 1] = gFrmプリント範囲.txtレポートTo;
            txtFromTo[15, 0] = gFrmプリント範囲.txtレジFrom; txtFromTo[15, 1] = gFrmプリント範囲.txtレジTo;

            Frmプリント範囲.mFrmプリント範囲.項目[] udt項目Data = ModH2301MT_Main.gudt項目Data;
            // Item numbers 1..15 match the first dimension of txtFromTo, so udt項目Data must have at
            // least 16 entries.
            for (int intI = 1; intI <= 15; intI++)
            {
                // A null From box excludes a slot even when its flag is set, which is how item 2
                // and the unused slot 0 are skipped.
                if (udt項目Data[intI].mintFlag == 0 || txtFromTo[intI, 0] == null)
                {
                    continue;
                }
                // NewRow gives the row the table's columns, so dtbtitle must already have NAME,
                // POSY, FROM, To and TOFLAG.
                DataRow row = dtbtitle.NewRow();
                row["NAME"] = Strings.RTrim(udt項目Data[intI].mstrName);
                row["POSY"] = udt項目Data[intI].mintPosY;
                row["FROM"] = txtFromTo[intI, 0].Text;
                // For an item with no To box, the To column keeps its default, and TOFLAG alone
                // later decides whether To is shown.
                if (txtFromTo[intI, 1] != null)
                {
                    row["To"] = txtFromTo[intI, 1].Text;
                }
                row["TOFLAG"] = udt項目Data[intI].mintToTxtFlag;
                dtbtitle.Rows.Add(row);
                // intDataMax ends as the last row index only if the caller starts it at the
                // table's last index. For example, it starts at -1 and becomes 2 after three rows
                // are added.
                intDataMax++;
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：検索条件設定
        //'*　関 数 名　：Sub検索条件設定
        //'*　引　　数　：dtbtitle　：項目名称テーブル（POSY 順）
        //'*　　　　　　：intDataMax：最終行の添字
        //'*　戻 り 値　：なし
        //'*　処理説明　：lbl1～lbl10 に名称・From・～・To を順に表示する
        //'*　備　　考　：To と ～ は To ボックスのある項目（TOFLAG=1）だけ
        //'*********************************************************************************
        private void Sub検索条件設定(DataTable dtbtitle, int intDataMax)
        {
            // Each array has a null at slot 0 so that row intI maps to label intI+1, for example
            // row 0 to lbl1 and row 9 to lbl10.
            Label[] lblName = { null, lbl1, lbl2, lbl3, lbl4, lbl5, lbl6, lbl7, lbl8, lbl9, lbl10 };
            Label[] lblFrom = { null, lbl1From, lbl2From, lbl3From, lbl4From, lbl5From, lbl6From, lbl7From, lbl8From, lbl9From, lbl10From };
            Label[] lblKara = { null, lbl1Kara, lbl2Kara, lbl3Kara, lbl4Kara, lbl5Kara, lbl6Kara, lbl7Kara, lbl8Kara, lbl9Kara, lbl10Kara };
            Label[] lblTo = { null, lbl1To, lbl2To, lbl3To, lbl4To, lbl5To, lbl6To, lbl7To, lbl8To, lbl9To, lbl10To };

            // At most ten rows are shown. With intDataMax 11, rows 0..9 appear and rows 10 and 11
            // are dropped. With -1, no label is touched.
            for (int intI = 0; intI <= intDataMax && intI < 10; intI++)
            {
                DataRow row = dtbtitle.Rows[intI];
                lblName[intI + 1].Text = row["NAME"].ToString();
                lblFrom[intI + 1].Text = row["FROM"].ToString();
                // When TOFLAG is not 1, the Kara and To labels are left with whatever text they
                // already had.
                if ((int)row["TOFLAG"] == 1)
                {
                    lblKara[intI + 1].Text = "～";
                    // If the To column was never set, ToString on DBNull gives an empty string, so
                    // the label shows blank.
                    lblTo[intI + 1].Text = row["To"].ToString();
                }
            }
        }
    }
}
