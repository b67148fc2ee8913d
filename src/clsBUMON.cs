/*
 * Looks up one row of the bumon master, using mudtBUMON[0] as both the key and the result. The
 * caller sets mcnnMate and the company and code in element 0, then calls fnc部門_get.
 * sub部門_Clear_All resets the record first. mintKaisya is used only by FncBUMON_DataTable_Get_A,
 * which is declared in the other part of this class.
 */
using System;
using Npgsql;

namespace clsBUMON
{
    //'*********************************************************************************
    //'*　クラス名　：mclsBUMON
    //'*　処理説明　：部門マスタ（bumon）
    //'*********************************************************************************
    public partial class mclsBUMON
    {
        public struct BUMON
        {
            public int mintKAISYA;                  // 会社
            public int mintCD;                      // コード
            public string mstrNAME;                 // 名称
            public int mintGRUP;                    // 上位分類
        }

        public NpgsqlConnection mcnnMate;
        public clsCommDB.mclsCommDB mobjcommDB;
        /// <summary>
        /// Only element 0 is used. It carries the search key in and the found name and group out.
        /// </summary>
        public BUMON[] mudtBUMON = new BUMON[1];
        public int mintKaisya;                      // 会社（部門DataTable作成用）

        //'*********************************************************************************
        //'*　処 理 名　：部門クリア
        //'*　関 数 名　：sub部門_Clear_All
        //'*********************************************************************************
        public void sub部門_Clear_All()
        {
            // A new array zeroes the int fields and leaves the name null, so the name is set to ""
            // explicitly.
            mudtBUMON = new BUMON[1];
            mudtBUMON[0].mstrNAME = "";
        }

        //'*********************************************************************************
        //'*　処 理 名　：部門取得
        //'*　関 数 名　：fnc部門_get
        //'*　引　　数　：mudtBUMON[0].mintKAISYA, mudtBUMON[0].mintCD
        //'*　戻 り 値　：True=有り（mudtBUMON[0] に格納） / False=無し
        //'*********************************************************************************
        public bool fnc部門_get()
        {
            using (var cmd = new NpgsqlCommand("SELECT name, grup FROM bumon WHERE kaisya = @kaisya AND cd = @cd", mcnnMate))
            {
                cmd.Parameters.AddWithValue("kaisya", mudtBUMON[0].mintKAISYA);
                cmd.Parameters.AddWithValue("cd", mudtBUMON[0].mintCD);
                using (var dr = cmd.ExecuteReader())
                {
                    // When no row matches, mstrNAME and mintGRUP keep their earlier values unless
                    // sub部門_Clear_All was called first.
                    if (!dr.Read())
                    {
                        return false;
                    }
                    // A NULL name becomes "" and a NULL grup becomes 0. Convert.ToInt32 accepts
                    // whatever numeric type the grup column returns.
                    mudtBUMON[0].mstrNAME = dr.IsDBNull(0) ? "" : dr.GetString(0);
                    mudtBUMON[0].mintGRUP = dr.IsDBNull(1) ? 0 : Convert.ToInt32(dr.GetValue(1));
                    return true;
                }
            }
        }
    }
}
