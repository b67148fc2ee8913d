/*
 * Fills a keyed DataTable with zero-amount rows, one for every store and department pair within
 * the given ranges. Stores come from the tenpo master when blnItemTenpo is set, with the 99999
 * total added after them when blnAllTenpo is set. Departments come from bumon, each with its bunri
 * group and that group's own grup. Pairs already in the table are skipped, so existing amounts are
 * kept and repeated calls add no duplicates. Any exception returns false, and rows added before
 * the failure stay in dtb.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace clsBUMON
{
    public partial class mclsBUMON
    {
        //'*********************************************************************************
        //'*　処 理 名　：部門DataTable作成
        //'*　関 数 名　：FncBUMON_DataTable_Get_A
        //'*　引　　数　：dtb　　　　　：作成先（TENPO, BUMON, DBNRI, BUNRI, 金額列）
        //'*　　　　　　：blnItemTenpo ：True=店舗範囲のマスタ店舗毎に作成
        //'*　　　　　　：blnAllTenpo　：True=店舗合計（99999）に作成
        //'*　　　　　　：intTenpoFrom, intTenpoTo, intBumonFrom, intBumonTo　：範囲
        //'*　戻 り 値　：True=OK / False=エラー
        //'*　処理説明　：範囲内のマスタ部門を金額０で作成する（会社は mintKaisya）
        //'*********************************************************************************
        public bool FncBUMON_DataTable_Get_A(ref DataTable dtb, bool blnItemTenpo, bool blnAllTenpo, int intTenpoFrom, int intTenpoTo, int intBumonFrom, int intBumonTo)
        {
            var lstTenpo = new List<int>();
            var lstBumon = new List<int[]>();
            DataRow dr;

            try
            {
                // If both flags are false, lstTenpo stays empty, nothing is added, and the method
                // still returns true.
                if (blnItemTenpo)
                {
                    using (var cmd = new NpgsqlCommand("SELECT cd FROM tenpo WHERE kaisya = @kaisya AND cd BETWEEN @from AND @to ORDER BY cd", mcnnMate))
                    {
                        cmd.Parameters.AddWithValue("kaisya", mintKaisya);
                        cmd.Parameters.AddWithValue("from", intTenpoFrom);
                        cmd.Parameters.AddWithValue("to", intTenpoTo);
                        using (var rdr = cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                lstTenpo.Add(Convert.ToInt32(rdr.GetValue(0)));
                            }
                        }
                    }
                }
                if (blnAllTenpo)
                {
                    // This total key is added after the master stores, so its rows are appended
                    // last.
                    lstTenpo.Add(99999);                    // 店舗合計
                }

                // 部門と、その分類（bumon.grup）・大分類（bunri.grup）
                using (var cmd = new NpgsqlCommand("SELECT bm.cd, COALESCE(bn.grup, 0), bm.grup FROM bumon bm"
                    + " LEFT JOIN bunri bn ON bn.kaisya = bm.kaisya AND bn.cd = bm.grup"
                    + " WHERE bm.kaisya = @kaisya AND bm.cd BETWEEN @from AND @to ORDER BY bm.cd", mcnnMate))
                {
                    cmd.Parameters.AddWithValue("kaisya", mintKaisya);
                    cmd.Parameters.AddWithValue("from", intBumonFrom);
                    cmd.Parameters.AddWithValue("to", intBumonTo);
                    using (var rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // Element 0 is the department code and element 1 is the bunri grup (0
                            // when no bunri row matches, through COALESCE). Element 2 is the
                            // department's own grup. These are written to BUMON, DBNRI and BUNRI.
                            lstBumon.Add(new int[] { Convert.ToInt32(rdr.GetValue(0)), Convert.ToInt32(rdr.GetValue(1)), Convert.ToInt32(rdr.GetValue(2)) });
                        }
                    }
                }

                foreach (int intTenpo in lstTenpo)
                {
                    foreach (int[] intBumon in lstBumon)
                    {
                        // Rows.Find needs dtb to have a primary key of TENPO then BUMON. Without
                        // one it throws, and the catch returns false. For example, stores 1 and 2
                        // plus the total, with departments 10 and 20, give up to 6 rows.
                        if (dtb.Rows.Find(new object[] { intTenpo, intBumon[0] }) != null)
                        {
                            continue;
                        }
                        dr = dtb.NewRow();                  // 金額は列の既定値（０）
                        dr["TENPO"] = intTenpo;
                        dr["BUMON"] = intBumon[0];
                        dr["DBNRI"] = intBumon[1];
                        dr["BUNRI"] = intBumon[2];
                        dtb.Rows.Add(dr);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
