/*
 * Looks up the name of one major-category master row (table dbnri) by company and code. A
 * one-element array serves as both input and output: the caller sets mudtDBNRI[0].mintKAISYA and
 * mintCD, calls fnc大分類_get on the open connection in mcnnMate, and reads mstrNAME back from the
 * same element. sub大分類_Clear_All resets the element before a new lookup.
 */
using System;
using Npgsql;

namespace clsDBNRI
{
    //'*********************************************************************************
    //'*　クラス名　：mclsDBNRI
    //'*　処理説明　：大分類マスタ（dbnri）
    //'*********************************************************************************
    public class mclsDBNRI
    {
        public struct DBNRI
        {
            public int mintKAISYA;                  // 会社
            public int mintCD;                      // コード
            public string mstrNAME;                 // 名称
        }

        public NpgsqlConnection mcnnMate;
        public clsCommDB.mclsCommDB mobjcommDB;
        /// <summary>
        /// Only element 0 is ever used; it carries the search keys in and the found name out.
        /// </summary>
        public DBNRI[] mudtDBNRI = new DBNRI[1];

        //'*********************************************************************************
        //'*　処 理 名　：大分類クリア
        //'*　関 数 名　：sub大分類_Clear_All
        //'*********************************************************************************
        public void sub大分類_Clear_All()
        {
            // A new array zeroes the company and code as well, so the keys must be set again after
            // clearing; the name becomes an empty string, not null.
            mudtDBNRI = new DBNRI[1];
            mudtDBNRI[0].mstrNAME = "";
        }

        //'*********************************************************************************
        //'*　処 理 名　：大分類取得
        //'*　関 数 名　：fnc大分類_get
        //'*　引　　数　：mudtDBNRI[0].mintKAISYA, mudtDBNRI[0].mintCD
        //'*　戻 り 値　：True=有り（mudtDBNRI[0] に格納） / False=無し
        //'*********************************************************************************
        public bool fnc大分類_get()
        {
            // mcnnMate must already be open; the keys go in as parameters, not as SQL text.
            using (var cmd = new NpgsqlCommand("SELECT name FROM dbnri WHERE kaisya = @kaisya AND cd = @cd", mcnnMate))
            {
                cmd.Parameters.AddWithValue("kaisya", mudtDBNRI[0].mintKAISYA);
                cmd.Parameters.AddWithValue("cd", mudtDBNRI[0].mintCD);
                using (var dr = cmd.ExecuteReader())
                {
                    if (!dr.Read())
                    {
                        // When no row matches, mstrNAME is left as it was, so a name from an
                        // earlier hit remains unless the caller clears first.
                        return false;
                    }
                    // A NULL name column becomes an empty string; if several rows matched, only
                    // the first one read is used.
                    mudtDBNRI[0].mstrNAME = dr.IsDBNull(0) ? "" : dr.GetString(0);
                    return true;
                }
            }
        }
    }
}
