/*
 * Department-list variant of the shared selection form. It reads the bumon table and exposes, per
 * list row and in row order, the code and its confirmed check in blnBSEL.
 */
namespace Frm部門選択
{
    //'*********************************************************************************
    //'*　クラス名　：mFrm部門選択
    //'*　処理説明　：部門一覧（bumon）から選ぶ。ＯＫ後に mintBumon_Max 件と mudtBUMON_SET[i].intCd / .blnBSEL
    //'*********************************************************************************
    public class mFrm部門選択 : Frmプリント範囲.mFrm一覧選択
    {
        public struct BUMON_SET
        {
            public int intCd;                   // コード
            public bool blnBSEL;                   // 選択
        }
        public int mintBumon_Max;                          // 配列Size
        public BUMON_SET[] mudtBUMON_SET = new BUMON_SET[0];

        public mFrm部門選択() : base("部門選択", "bumon") { }

        protected override int fnc件数() { return mintBumon_Max; }

        /// <summary>
        /// Rebuilds the array from the codes read, leaving every entry unselected and casting each
        /// code from long to int.
        /// </summary>
        protected override void sub配列_New(long[] lngCd)
        {
            mintBumon_Max = lngCd.Length;
            mudtBUMON_SET = new BUMON_SET[lngCd.Length];
            for (int intI = 0; intI < lngCd.Length; intI++)
            {
                mudtBUMON_SET[intI].intCd = (int)lngCd[intI];
            }
        }

        protected override bool fnc選択(int intI) { return mudtBUMON_SET[intI].blnBSEL; }

        protected override void sub選択(int intI, bool blnSEL) { mudtBUMON_SET[intI].blnBSEL = blnSEL; }
    }
}
