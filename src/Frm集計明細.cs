/*
 * Runs one purchase and budget aggregation from parameters set by the caller and returns the
 * result in gudtOutTable_1. The caller fills gPara基本, gPara取得, gPara明細, gParaヒント and the
 * free-condition arrays, then shows the form; Load builds and runs a single query and closes the
 * form at once. The query unions siirezm and yosan rows into one derived table, joins bumon and
 * bunri to reach the classification levels, filters through sub条件 with bound parameters, and sums
 * quantity, amount and budget amount per chosen group. subPara_new returns every setting to no
 * grouping, no filter and nothing fetched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using H2301MT;
using Microsoft.VisualBasic;
using Npgsql;

namespace Frm集計明細
{
    //'*********************************************************************************
    //'*　フォーム名：mFrm集計明細
    //'*　処理説明　：集計明細（呼出し側が設定したパラメータで１回集計し gudtOutTable_1 に返す）
    //'*　備　　考　：ShowDialog で表示されると Load で集計して閉じる
    //'*********************************************************************************
    public class mFrm集計明細 : Form
    {
        /// <summary>
        /// One entry per item number: whether and in which position the item groups the result, and
        /// whether its From/To range filters the rows.
        /// </summary>
        public struct Para基本
        {
            public int intGroup;                    // 集計グループ順（-1=集計しない）
            public bool blnWhereFlag;               // 抽出処理フラグ
            public long lngFrom;                    // 範囲From
            public long lngTo;                      // 範囲To
        }
        public struct Para取得
        {
            public bool blnGetFlag;                 // 取得フラグ
        }
        public struct Paraヒント
        {
            public string strHinto;                 // ヒント句
        }

        // gPara基本 の添字
        private const int C_日付 = 1;
        private const int C_店舗 = 3;
        private const int C_大分類 = 4;
        private const int C_分類 = 5;
        private const int C_部門 = 6;
        private const int C_仕入先 = 7;
        private const int C_メーカー = 8;
        // gPara取得 / gPara明細 の添字
        private const int C_仕入 = 27;
        private const int C_予算 = 53;
        private const int C_数量 = 1;
        private const int C_金額 = 2;
        private const int C_ヒント = 4;

        /// <summary>
        /// Array sizes cover the indexes used here: 基本 up to 20, 取得 27 and 53, 明細 1 and 2, and ヒント
        /// 4.
        /// </summary>
        public Para基本[] gPara基本 = new Para基本[21];
        public Para取得[] gPara取得 = new Para取得[100];
        public Para取得[] gPara明細 = new Para取得[10];
        public Paraヒント[] gParaヒント = new Paraヒント[10];
        public int gintDataTableNo;                 // 出力DataTable番号（1=gudtOutTable_1）
        public int gintBaraType;
        public bool gblnFrmDisp;
        public int gintTanaDate;
        public NpgsqlConnection gcnnMate;
        /// <summary>
        /// When a flag is true, that item is filtered by its code list instead of by its From/To
        /// range.
        /// </summary>
        public bool mblnTenpoFree, mblnBumonFree, mblnSiireFree, mblnMakerFree;     // 自由条件抽出
        public int[] mudtTENPO_SET = new int[0], mudtBUMON_SET = new int[0], mudtSIIRE_SET = new int[0], mudtMAKER_SET = new int[0];
        /// <summary>
        /// Only the first MAX entries of the matching code array are used as the list.
        /// </summary>
        public int mintTENPO_Free_MAX, mintBUMON_Free_MAX, mintSIIRE_Free_MAX, mintMAKER_Free_MAX;
        /// <summary>
        /// Always the same instance; each run resets and refills it, so a caller holding a
        /// reference sees the new result.
        /// </summary>
        public DataTable gudtOutTable_1 = new DataTable();

        public mFrm集計明細()
        {
            this.Text = "集計明細";
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(mFrm集計明細_Load);
            // Running the reset in the constructor means a new instance starts with no grouping,
            // no filters and no data fetched.
            subPara_new();
        }

        //'*********************************************************************************
        //'*　処 理 名　：パラメータ初期化
        //'*　関 数 名　：subPara_new / sub取得_new / sub明細_new / sub基本Group_new / subGroup_new
        //'*********************************************************************************
        public void subPara_new()
        {
            // Resets every parameter except the connection and the output table. gPara基本 keeps its
            // array and only has its fields cleared.
            sub取得_new();
            sub明細_new();
            sub基本Group_new();
            subGroup_new();
            gParaヒント = new Paraヒント[10];
            mblnTenpoFree = false;
            mblnBumonFree = false;
            mblnSiireFree = false;
            mblnMakerFree = false;
            mudtTENPO_SET = new int[0];
            mudtBUMON_SET = new int[0];
            mudtSIIRE_SET = new int[0];
            mudtMAKER_SET = new int[0];
            mintTENPO_Free_MAX = 0;
            mintBUMON_Free_MAX = 0;
            mintSIIRE_Free_MAX = 0;
            mintMAKER_Free_MAX = 0;
        }

        public void sub取得_new()
        {
            gPara取得 = new Para取得[100];
        }

        public void sub明細_new()
        {
            gPara明細 = new Para取得[10];
        }

        // 抽出条件（フラグ・範囲）を初期化
        public void sub基本Group_new()
        {
            // Clears the filter flag and the range of every item, including index 0, which is
            // never used as an item here.
            for (int intI = 0; intI < gPara基本.Length; intI++)
            {
                gPara基本[intI].blnWhereFlag = false;
                gPara基本[intI].lngFrom = 0;
                gPara基本[intI].lngTo = 0;
            }
        }

        // 集計グループを初期化（0 が先頭グループのため -1 で集計しない）
        public void subGroup_new()
        {
            for (int intI = 0; intI < gPara基本.Length; intI++)
            {
                // -1 means "not grouped" because 0 is a valid first group position.
                gPara基本[intI].intGroup = -1;
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：フォームロード（集計して閉じる）
        //'*　関 数 名　：mFrm集計明細_Load
        //'*********************************************************************************
        private void mFrm集計明細_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception empties the result and shows its message. The form is closed
                // either way, so ShowDialog returns after exactly one run.
                sub集計処理();
            }
            catch (Exception ex)
            {
                gudtOutTable_1.Clear();
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
            }
            Close();
        }

        //'*********************************************************************************
        //'*　処 理 名　：集計処理
        //'*　関 数 名　：sub集計処理
        //'*　処理説明　：仕入（siirezm）と予算（yosan）をグループ項目毎に合計する
        //'*　　　　　　：大分類・分類は bumon.grup → bunri.grup から
        //'*　　　　　　：予算は日付・店舗・部門階層で絞り、他の範囲は仕入のみに掛ける
        //'*********************************************************************************
        private void sub集計処理()
        {
            // グループ項目（添字, 列名, 式）を intGroup 順に
            var lstGroup = new List<KeyValuePair<int, string>>();
            // Only these four items can group the result. 大分類 goes through bunri, which is reached
            // via the department's bm.grup, and both classification levels fall back to 0 when no
            // match is found.
            var dicExpr = new Dictionary<int, string>
            {
                { C_店舗, "d.tenpo" },
                { C_大分類, "COALESCE(bn.grup, 0)" },
                { C_分類, "COALESCE(bm.grup, 0)" },
                { C_部門, "d.bumon" }
            };
            var dicName = new Dictionary<int, string>
            {
                { C_店舗, "GTENPO" },
                { C_大分類, "GDBNRI" },
                { C_分類, "GBUNRI" },
                { C_部門, "GBUMON" }
            };
            // Items with intGroup >= 0 are taken in ascending intGroup order. For example, 部門 at 0
            // and 店舗 at 1 group by d.bumon, then d.tenpo.
            foreach (int intKey in dicExpr.Keys.Where(k => gPara基本[k].intGroup >= 0).OrderBy(k => gPara基本[k].intGroup))
            {
                lstGroup.Add(new KeyValuePair<int, string>(intKey, dicExpr[intKey]));
            }

            // Unrequested quantity or amount becomes the constant 0, so both union parts keep the
            // same five columns.
            string strKosu = gPara明細[C_数量].blnGetFlag ? "z.kosu" : "0";
            string strDkei = gPara明細[C_金額].blnGetFlag ? "z.dkei" : "0";
            // The hint text goes straight after SELECT in the purchase part only; null becomes
            // empty.
            string strHint = gParaヒント[C_ヒント].strHinto ?? "";

            using (var cmd = new NpgsqlCommand("", gcnnMate))
            {
                var lstPart = new List<string>();
                if (gPara取得[C_仕入].blnGetFlag)
                {
                    // The column order tenpo, bumon, kosu, dkei, b_dkei must match the budget
                    // part, because UNION ALL pairs columns by position.
                    var sbSiire = new StringBuilder("SELECT " + strHint + " z.tenpo, z.bumon, " + strKosu + " AS kosu, " + strDkei + " AS dkei, 0 AS b_dkei FROM siirezm z WHERE TRUE");
                    // Parameter names are prefixed per part, so the same item gives distinct
                    // names: the date range binds s1f/s1t here and y1f/y1t in the budget part.
                    sub条件(sbSiire, cmd, C_日付, "z.hiduke", "s");
                    sub条件(sbSiire, cmd, C_店舗, "z.tenpo", "s", mblnTenpoFree, mudtTENPO_SET, mintTENPO_Free_MAX);
                    sub条件(sbSiire, cmd, C_部門, "z.bumon", "s", mblnBumonFree, mudtBUMON_SET, mintBUMON_Free_MAX);
                    sub条件(sbSiire, cmd, C_仕入先, "z.siire", "s", mblnSiireFree, mudtSIIRE_SET, mintSIIRE_Free_MAX);
                    sub条件(sbSiire, cmd, C_メーカー, "z.maker", "s", mblnMakerFree, mudtMAKER_SET, mintMAKER_Free_MAX);
                    // Items 9 to 20 filter only the purchase rows; budget rows are never
                    // restricted by them.
                    sub条件(sbSiire, cmd, 9, "z.class", "s");           // クラス
                    sub条件(sbSiire, cmd, 10, "z.syohn", "s");          // 商品
                    sub条件(sbSiire, cmd, 11, "z.tanto", "s");          // 担当者
                    sub条件(sbSiire, cmd, 12, "z.tokui", "s");          // 得意先
                    sub条件(sbSiire, cmd, 15, "z.report", "s");         // レポート
                    sub条件(sbSiire, cmd, 19, "z.itaku", "s");          // 委託
                    sub条件(sbSiire, cmd, 20, "z.regi", "s");           // レジ
                    lstPart.Add(sbSiire.ToString());
                }
                if (gPara取得[C_予算].blnGetFlag)
                {
                    // Budget rows add only the budget amount, and only when the amount detail is
                    // requested. Quantity and purchase amount are always zero here.
                    var sbYosan = new StringBuilder("SELECT y.tenpo, y.bumon, 0 AS kosu, 0 AS dkei, " + (gPara明細[C_金額].blnGetFlag ? "y.b_dkei" : "0") + " AS b_dkei FROM yosan y WHERE TRUE");
                    // Budget rows are filtered only by date, store and department.
                    sub条件(sbYosan, cmd, C_日付, "y.hiduke", "y");
                    sub条件(sbYosan, cmd, C_店舗, "y.tenpo", "y", mblnTenpoFree, mudtTENPO_SET, mintTENPO_Free_MAX);
                    sub条件(sbYosan, cmd, C_部門, "y.bumon", "y", mblnBumonFree, mudtBUMON_SET, mintBUMON_Free_MAX);
                    lstPart.Add(sbYosan.ToString());
                }
                // With neither part requested, this row set returns nothing but keeps the column
                // layout valid. Without grouping, the outer sums then yield one row of zeros.
                if (lstPart.Count == 0)
                {
                    lstPart.Add("SELECT 0 AS tenpo, 0 AS bumon, 0 AS kosu, 0 AS dkei, 0 AS b_dkei WHERE FALSE");
                }

                var sbSql = new StringBuilder("SELECT ");
                foreach (var kvGroup in lstGroup)
                {
                    // Aliases are quoted so the DataTable columns keep their upper-case names.
                    sbSql.Append(kvGroup.Value + " AS \"" + dicName[kvGroup.Key] + "\", ");
                }
                // Each sum is cast to numeric and turns into 0 when there are no rows.
                sbSql.Append("COALESCE(SUM(d.kosu), 0)::numeric AS \"SIRALL_KOSU\", COALESCE(SUM(d.dkei), 0)::numeric AS \"SIRALL_DKEI\", COALESCE(SUM(d.b_dkei), 0)::numeric AS \"YOS_B_DKEI\"");
                sbSql.Append(" FROM (" + string.Join(" UNION ALL ", lstPart) + ") d");
                // LEFT JOINs keep rows whose department or classification is missing; such rows
                // group under 0.
                sbSql.Append(" LEFT JOIN bumon bm ON bm.kaisya = @kaisya AND bm.cd = d.bumon");
                sbSql.Append(" LEFT JOIN bunri bn ON bn.kaisya = @kaisya AND bn.cd = bm.grup WHERE TRUE");
                cmd.Parameters.AddWithValue("kaisya", ModH2301MT_Main.gintIni会社);
                // Classification filters run on the outer query with prefix d, so they restrict
                // purchase and budget rows alike.
                sub条件(sbSql, cmd, C_大分類, "COALESCE(bn.grup, 0)", "d");
                sub条件(sbSql, cmd, C_分類, "COALESCE(bm.grup, 0)", "d");
                if (lstGroup.Count > 0)
                {
                    string strGroup = string.Join(", ", lstGroup.Select(kv => kv.Value));
                    // GROUP BY and ORDER BY repeat the group expressions in the same order.
                    sbSql.Append(" GROUP BY " + strGroup + " ORDER BY " + strGroup);
                }
                cmd.CommandText = sbSql.ToString();

                // 同じ DataTable を作り直す（呼出し側は参照を保持している）
                gudtOutTable_1.Reset();
                using (var da = new NpgsqlDataAdapter(cmd))
                {
                    // Reset has already removed the previous run's columns and rows, so Fill
                    // builds the columns from this query alone.
                    da.Fill(gudtOutTable_1);
                }
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：抽出条件追加
        //'*　関 数 名　：sub条件
        //'*　引　　数　：sb　：SQL, cmd：パラメータ追加先, intKey：gPara基本 の添字, strCol：列
        //'*　　　　　　：strPre：パラメータ名の接頭辞
        //'*　　　　　　：blnFree, intSET, intMAX：自由条件（範囲の代わり。空なら該当なし）
        //'*　備　　考　：blnWhereFlag が OFF なら条件なし
        //'*********************************************************************************
        private void sub条件(StringBuilder sb, NpgsqlCommand cmd, int intKey, string strCol, string strPre, bool blnFree = false, int[] intSET = null, int intMAX = 0)
        {
            // The name combines the part prefix and the item number, for example s3 for store in
            // the purchase part.
            string strName = strPre + intKey;
            // With the filter flag off, no condition and no parameter is added.
            if (!gPara基本[intKey].blnWhereFlag)
            {
                return;
            }
            if (blnFree)
            {
                // The list is bound as a bigint array. For example, intSET {3,7,9} with intMAX 2
                // matches codes 3 and 7, and an empty list matches no rows.
                sb.Append(" AND " + strCol + " = ANY(@" + strName + ")");
                cmd.Parameters.AddWithValue(strName, intSET.Take(intMAX).Select(i => (long)i).ToArray());
            }
            else
            {
                // BETWEEN includes both ends, so a From greater than To matches no rows.
                sb.Append(" AND " + strCol + " BETWEEN @" + strName + "f AND @" + strName + "t");
                cmd.Parameters.AddWithValue(strName + "f", gPara基本[intKey].lngFrom);
                cmd.Parameters.AddWithValue(strName + "t", gPara基本[intKey].lngTo);
            }
        }
    }
}
