/*
 * Looks up one row of the bunri master, using mudtBUNRI[0] as both the key and the result. The
 * caller sets mcnnMate and the company and code in element 0, calls fnc分類_get, and reads the name
 * and group back from the same element.
 */
using System;
using Npgsql;

namespace clsBUNRI
{
    //'*********************************************************************************
    //'*　クラス名　：mclsBUNRI
    //'*　処理説明　：分類マスタ（bunri）
    //'*********************************************************************************
    public class mclsBUNRI
    {
        public struct BUNRI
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
        public BUNRI[] mudtBUNRI = new BUNRI[1];

        //'*********************************************************************************
        //'*　処 理 名　：分類クリア
        //'*　関 数 名　：sub分類_Clear_All
        //'*********************************************************************************
        public void sub分類_Clear_All()
        {
            // A new array zeroes the ints and leaves the name null, so the name is set to "" here.
            mudtBUNRI = new BUNRI[1];
            mudtBUNRI[0].mstrNAME = "";
        }

        //'*********************************************************************************
        //'*　処 理 名　：分類取得
        //'*　関 数 名　：fnc分類_get
        //'*　引　　数　：mudtBUNRI[0].mintKAISYA, mudtBUNRI[0].mintCD
        //'*　戻 り 値　：True=有り（mudtBUNRI[0] に格納） / False=無し
        //'*********************************************************************************
        public bool fnc分類_get()
        {
            using (var cmd = new NpgsqlCommand("SELECT name, grup FROM bunri WHERE kaisya = @kaisya AND cd = @cd", mcnnMate))
            {
                cmd.Parameters.AddWithValue("kaisya", mudtBUNRI[0].mintKAISYA);
                cmd.Parameters.AddWithValue("cd", mudtBUNRI[0].mintCD);
                using (var dr = cmd.ExecuteReader())
                {
                    // When no row matches, the previous name and group remain in element 0 unless
                    // the record was cleared first.
                    if (!dr.Read())
                    {
                        return false;
                    }
                    // A NULL name becomes "" and a NULL grup becomes 0. Convert.ToInt32 accepts
                    // any numeric column type.
                    mudtBUNRI[0].mstrNAME = dr.IsDBNull(0) ? "" : dr.GetString(0);
                    mudtBUNRI[0].mintGRUP = dr.IsDBNull(1) ? 0 : Convert.ToInt32(dr.GetValue(1));
                    return true;
                }
            }
        }
    }
}
