/*
 * Supplier-list variant of the shared selection form. It reads the siire table and keeps, per list
 * row and in row order, the code and whether it was checked when OK was last pressed.
 */
namespace Frm仕入選択
{
    //'*********************************************************************************
    //'*　クラス名　：mFrm仕入選択
    //'*　処理説明　：仕入先一覧（siire）から選ぶ。ＯＫ後に mintSiire_Max 件と mudtSiire_SET[i].intCd / .blnSEL
    //'*********************************************************************************
    public class mFrm仕入選択 : Frmプリント範囲.mFrm一覧選択
    {
        public struct Siire_SET
        {
            public int intCd;                   // コード
            public bool blnSEL;                   // 選択
        }
        public int mintSiire_Max;                          // 配列Size
        public Siire_SET[] mudtSiire_SET = new Siire_SET[0];

        public mFrm仕入選択() : base("仕入先選択", "siire") { }

        protected override int fnc件数() { return mintSiire_Max; }

        /// <summary>
        /// Builds a fresh array sized to the codes read, with every entry unselected and each code
        /// cast from long to int.
        /// </summary>
        protected override void sub配列_New(long[] lngCd)
        {
            mintSiire_Max = lngCd.Length;
            mudtSiire_SET = new Siire_SET[lngCd.Length];
            for (int intI = 0; intI < lngCd.Length; intI++)
            {
                mudtSiire_SET[intI].intCd = (int)lngCd[intI];
            }
        }

        protected override bool fnc選択(int intI) { return mudtSiire_SET[intI].blnSEL; }

        protected override void sub選択(int intI, bool blnSEL) { mudtSiire_SET[intI].blnSEL = blnSEL; }
    }
}
