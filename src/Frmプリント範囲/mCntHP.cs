/*
 * Shows a header with the title, program id and version, up to eight info strings and the printer
 * name. All of these are read from the public mcntHP_NAME array. Callers set slots and call
 * mcntHP_Disp to redraw. Init clears all slots and redraws, so a new panel starts with empty
 * labels.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Frmプリント範囲
{
    //'*********************************************************************************
    //'*　クラス名　：mCntHP
    //'*　処理説明　：ヘッダーパネル
    //'*　備　　考　：mcntHP_NAME[0]=タイトル [1]=PGMID [2]=ﾊﾞｰｼﾞｮﾝ [3..8]=店舗/端末/担当者
    //'*　　　　　　：[9][10]=予備 [11]=プリンター
    //'*********************************************************************************
    public class mCntHP : UserControl
    {
        /// <summary>
        /// Twelve slots. Slot 11 is the one the printer settings dialog writes.
        /// </summary>
        public string[] mcntHP_NAME = new string[12];

        private readonly Label lblTitle = new Label();          // タイトル
        private readonly Label lblPGM = new Label();            // PGMID・ﾊﾞｰｼﾞｮﾝ
        private readonly Label lblInfo = new Label();           // 店舗番号・端末番号・担当者
        private readonly Label lblPrinter = new Label();        // プリンター

        public mCntHP()
        {
            Height = 72;
            BorderStyle = BorderStyle.FixedSingle;
            lblTitle.Font = new Font(Font.FontFamily, 16F, FontStyle.Bold);
            lblTitle.SetBounds(12, 10, 420, 32);
            lblPGM.SetBounds(12, 46, 300, 18);
            lblInfo.SetBounds(440, 10, 520, 18);
            lblPrinter.SetBounds(440, 34, 520, 18);
            Controls.AddRange(new Control[] { lblTitle, lblPGM, lblInfo, lblPrinter });
            mcntHP_Init();
        }

        //'*********************************************************************************
        //'*　処 理 名　：ヘッダー初期化
        //'*　関 数 名　：mcntHP_Init
        //'*********************************************************************************
        public void mcntHP_Init()
        {
            for (int intI = 0; intI < mcntHP_NAME.Length; intI++)
            {
                mcntHP_NAME[intI] = "";
            }
            mcntHP_Disp();
        }

        //'*********************************************************************************
        //'*　処 理 名　：ヘッダー表示
        //'*　関 数 名　：mcntHP_Disp
        //'*********************************************************************************
        public void mcntHP_Disp()
        {
            lblTitle.Text = mcntHP_NAME[0];
            // Trim drops the two-space separator when the version or the id is empty.
            lblPGM.Text = (mcntHP_NAME[1] + "  " + mcntHP_NAME[2]).Trim();
            string strInfo = "";
            // Slots 3..10 are joined in order, and null or empty slots are skipped.
            for (int intI = 3; intI <= 10; intI++)
            {
                // A heading ending in ":" gets one space and a value gets four. So "店舗:" then
                // "001" gives "店舗: 001    ", and TrimEnd turns that into "店舗: 001".
                if (!string.IsNullOrEmpty(mcntHP_NAME[intI]))
                {
                    // 見出し（"…:"）の後は詰め、値の後は空ける
                    strInfo = strInfo + mcntHP_NAME[intI] + (mcntHP_NAME[intI].EndsWith(":") ? " " : "    ");
                }
            }
            lblInfo.Text = strInfo.TrimEnd();
            // An empty slot 11 clears the label instead of showing the prefix alone.
            lblPrinter.Text = string.IsNullOrEmpty(mcntHP_NAME[11]) ? "" : "プリンター: " + mcntHP_NAME[11];
        }
    }
}
