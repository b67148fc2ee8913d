/*
 * Looks up a store's name in the tenpo table by company and store code. The caller writes the keys
 * into mudtTENPO[0], calls fnc店舗_get on the already open mcnnMate, and reads mstrNAME from the
 * same element when it returns true. sub店舗_Clear_All resets the element first.
 */
using System;
using Npgsql;

namespace clsTENPO
{
    //'*********************************************************************************
    //'*　クラス名　：mclsTENPO
    //'*　処理説明　：店舗マスタ（tenpo）
    //'*********************************************************************************
    public class mclsTENPO
    {
        public struct TENPO
        {
            public int mintKAISYA;                  // 会社
            public int mintCD;                      // コード
            public string mstrNAME;                 // 名称
        }

        public NpgsqlConnection mcnnMate;
        public clsCommDB.mclsCommDB mobjcommDB;
        /// <summary>
        /// Only element 0 is used, holding the keys on the way in and the name on the way out.
        /// </summary>
        public TENPO[] mudtTENPO = new TENPO[1];

        //'*********************************************************************************
        //'*　処 理 名　：店舗クリア
        //'*　関 数 名　：sub店舗_Clear_All
        //'*********************************************************************************
        public void sub店舗_Clear_All()
        {
            // Replacing the array also zeroes the company and store code, and the name starts as
            // an empty string rather than null.
            mudtTENPO = new TENPO[1];
            mudtTENPO[0].mstrNAME = "";
        }

        //'*********************************************************************************
        //'*　処 理 名　：店舗取得
        //'*　関 数 名　：fnc店舗_get
        //'*　引　　数　：mudtTENPO[0].mintKAISYA, mudtTENPO[0].mintCD
        //'*　戻 り 値　：True=有り（mudtTENPO[0] に格納） / False=無し
        //'*********************************************************************************
        public bool fnc店舗_get()
        {
            using (var cmd = new NpgsqlCommand("SELECT name FROM tenpo WHERE kaisya = @kaisya AND cd = @cd", mcnnMate))
            {
                cmd.Parameters.AddWithValue("kaisya", mudtTENPO[0].mintKAISYA);
                cmd.Parameters.AddWithValue("cd", mudtTENPO[0].mintCD);
                using (var dr = cmd.ExecuteReader())
                {
                    if (!dr.Read())
                    {
                        // When the store is missing, mstrNAME keeps whatever it held before, so
                        // clear first if a stale name would mislead.
                        return false;
                    }
                    // A NULL name turns into an empty string; if several rows matched, only the
                    // first one returned is taken.
                    mudtTENPO[0].mstrNAME = dr.IsDBNull(0) ? "" : dr.GetString(0);
                    return true;
                }
            }
        }
    }
}
