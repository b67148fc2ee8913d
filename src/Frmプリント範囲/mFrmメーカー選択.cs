/*
 * Maker-list variant of the shared selection form. It reads the maker table and keeps one code and
 * one selected flag per list row, in row order, for the caller to read after OK.
 */
namespace Frmメーカー選択
{
    //'*********************************************************************************
    //'*　クラス名　：mFrmメーカー選択
    //'*　処理説明　：メーカー一覧（maker）から選ぶ。ＯＫ後に mintmaker_Max 件と mudtmaker_SET[i].intCd / .blnSEL
    //'*********************************************************************************
    public class mFrmメーカー選択 : Frmプリント範囲.mFrm一覧選択
    {
        public struct maker_SET
        {
            public int intCd;                   // コード
            public bool blnSEL;                   // 選択
        }
        public int mintmaker_Max;                          // 配列Size
        public maker_SET[] mudtmaker_SET = new maker_SET[0];

        public mFrmメーカー選択() : base("メーカー選択", "maker") { }

        protected override int fnc件数() { return mintmaker_Max; }

        /// <summary>
        /// Replaces the whole array with one unselected entry per code read, casting each code from
        /// long to int.
        /// </summary>
        protected override void sub配列_New(long[] lngCd)
        {
            mintmaker_Max = lngCd.Length;
            mudtmaker_SET = new maker_SET[lngCd.Length];
            for (int intI = 0; intI < lngCd.Length; intI++)
            {
                mudtmaker_SET[intI].intCd = (int)lngCd[intI];
            }
        }

        protected override bool fnc選択(int intI) { return mudtmaker_SET[intI].blnSEL; }

        protected override void sub選択(int intI, bool blnSEL) { mudtmaker_SET[intI].blnSEL = blnSEL; }
    }
}
