/*
 * Store-list variant of the shared selection form. It reads the tenpo table and exposes, per list
 * row and in row order, the code and its confirmed check in blnTSEL.
 */
namespace Frm店舗選択
{
    //'*********************************************************************************
    //'*　クラス名　：mFrm店舗選択
    //'*　処理説明　：店舗一覧（tenpo）から選ぶ。ＯＫ後に mintTenpo_Max 件と mudtTENPO_SET[i].intCd / .blnTSEL
    //'*********************************************************************************
    public class mFrm店舗選択 : Frmプリント範囲.mFrm一覧選択
    {
        public struct TENPO_SET
        {
            public int intCd;                   // コード
            public bool blnTSEL;                   // 選択
        }
        public int mintTenpo_Max;                          // 配列Size
        public TENPO_SET[] mudtTENPO_SET = new TENPO_SET[0];

        public mFrm店舗選択() : base("店舗選択", "tenpo") { }

        protected override int fnc件数() { return mintTenpo_Max; }

        /// <summary>
        /// Each new read replaces the array with one unselected entry per code, with each code cast
        /// from long to int.
        /// </summary>
        protected override void sub配列_New(long[] lngCd)
        {
            mintTenpo_Max = lngCd.Length;
            mudtTENPO_SET = new TENPO_SET[lngCd.Length];
            for (int intI = 0; intI < lngCd.Length; intI++)
            {
                mudtTENPO_SET[intI].intCd = (int)lngCd[intI];
            }
        }

        protected override bool fnc選択(int intI) { return mudtTENPO_SET[intI].blnTSEL; }

        protected override void sub選択(int intI, bool blnSEL) { mudtTENPO_SET[intI].blnTSEL = blnSEL; }
    }
}
