/*
 * Reads the start month of the business year (hajime) and the closing day (sime) from the system
 * table systm for one company. As in the other masters, element 0 of mudtSYSTM carries the company
 * key in and both values out. The caller sets mintKAISYA, then calls fncシステム_get on the open
 * mcnnMate. subシステム_Clear_All resets the element to zeros.
 */
using System;
using Npgsql;

namespace clsSYSTM
{
    //'*********************************************************************************
    //'*　クラス名　：mclsSYSTM
    //'*　処理説明　：システムマスタ（systm）。期首月と締日
    //'*********************************************************************************
    public class mclsSYSTM
    {
        public struct SYSTM
        {
            public int mintKAISYA;                  // 会社
            public int mintHAJIME;                  // 期首月
            public int mintSIME;                    // 締日
        }

        public NpgsqlConnection mcnnMate;
        public clsCommDB.mclsCommDB mobjcommDB;
        /// <summary>
        /// Only element 0 is used; the company key is read from it and the two settings are written
        /// back to it.
        /// </summary>
        public SYSTM[] mudtSYSTM = new SYSTM[1];

        //'*********************************************************************************
        //'*　処 理 名　：システムクリア
        //'*　関 数 名　：subシステム_Clear_All
        //'*********************************************************************************
        public void subシステム_Clear_All()
        {
            // All three fields drop to 0, including the company key, which must be set again
            // before the next lookup.
            mudtSYSTM = new SYSTM[1];
        }

        //'*********************************************************************************
        //'*　処 理 名　：システム取得
        //'*　関 数 名　：fncシステム_get
        //'*　引　　数　：mudtSYSTM[0].mintKAISYA
        //'*　戻 り 値　：True=有り / False=無し
        //'*********************************************************************************
        public bool fncシステム_get()
        {
            using (var cmd = new NpgsqlCommand("SELECT hajime, sime FROM systm WHERE kaisya = @kaisya", mcnnMate))
            {
                cmd.Parameters.AddWithValue("kaisya", mudtSYSTM[0].mintKAISYA);
                using (var dr = cmd.ExecuteReader())
                {
                    if (!dr.Read())
                    {
                        // When the company has no row, the previous hajime and sime values stay in
                        // place.
                        return false;
                    }
                    // Convert.ToInt32 accepts whatever numeric type the column has, but a NULL
                    // column comes back as DBNull, and Convert.ToInt32 throws on DBNull; only the
                    // first row is read.
                    mudtSYSTM[0].mintHAJIME = Convert.ToInt32(dr.GetValue(0));
                    mudtSYSTM[0].mintSIME = Convert.ToInt32(dr.GetValue(1));
                    return true;
                }
            }
        }
    }
}
