/*
 * Builds a print-range entry screen at Load from definition arrays set by the caller. These are
 * the items, up to two checkbox groups and up to three radio groups, shown between a header panel
 * and a function-key panel. Item numbers 1..15 map to fixed From/To text boxes and select buttons
 * through index tables built in the constructor. The caller must set the arrays and gobjCommDB
 * before ShowDialog. Load reads the initial operator and fixed store, creates the controls and
 * fills initial values. Shown raises ShownGo, re-applies To visibility and focuses the first item.
 * Key-panel clicks go to subFkey_Push.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Npgsql;

namespace Frmプリント範囲
{
    //'*********************************************************************************
    //'*　フォーム名：mFrmプリント範囲
    //'*　処理説明　：プリント範囲画面（入力項目・チェック・ラジオ・ヘッダー・ファンクションキー）
    //'*　備　　考　：呼出し元が画面定義の配列を渡してから ShowDialog する。
    //'*　　　　　　：画面は Load で配列から作り、ファンクションキーは Frmプリント範囲_Out で返す
    //'*　　　　　　：（3 中止と 13 担当者はこの画面で処理する）
    //'*********************************************************************************
    public partial class mFrmプリント範囲 : Form
    {
        /// <summary>
        /// One item definition. Element 0 only supplies the window title through mstrMemo1.
        /// Elements 1..15 use name, Flag, PosX/PosY, Index, ToTxtFlag, InitFrom/InitTo and
        /// NnsMaxByte here.
        /// </summary>
        public struct 項目
        {
            public string mstrName;
            public int mintFlag, mintKey, mintPosX, mintPosY, mintIndex, mintTabStop, mintHome, mintOrder, mintNoteFlag;
            public string mstrNoteContents;
            public int mintToTxtFlag;
            public long mlngInitFrom, mlngInitTo;
            public int mintNnsMaxByte, mintCopyFlag;
            public string mstrMemo1, mstrMemo2;
        }
        /// <summary>
        /// One checkbox or radio group definition. Flag 1 shows the group, and options 1..6 each
        /// carry a show flag, a position inside the box, a name and an initial _Chk state.
        /// </summary>
        public struct チェックボックス項目
        {
            public int mintFlag;
            public string mstrGbxNm;
            public int mintLocationX, mintLocationY, mintSizeWidth, mintSizeHeight;
            public bool mblnchkNm1Flag, mblnchkNm2Flag, mblnchkNm3Flag, mblnchkNm4Flag, mblnchkNm5Flag, mblnchkNm6Flag;
            public int mintchkNm1_X, mintchkNm1_Y, mintchkNm2_X, mintchkNm2_Y, mintchkNm3_X, mintchkNm3_Y;
            public int mintchkNm4_X, mintchkNm4_Y, mintchkNm5_X, mintchkNm5_Y, mintchkNm6_X, mintchkNm6_Y;
            public string mstrchkNm1, mstrchkNm2, mstrchkNm3, mstrchkNm4, mstrchkNm5, mstrchkNm6, mstrchkNm7, mstrchkNm8;
            public bool mblnchkNm1_Chk, mblnchkNm2_Chk, mblnchkNm3_Chk, mblnchkNm4_Chk, mblnchkNm5_Chk, mblnchkNm6_Chk;
        }
        public struct Command項目
        {
            public string mstrConnand;
        }
        /// <summary>
        /// Modes for CntFP.cntsubFP_Disp. Any value other than 5 or 6 redraws the keys.
        /// </summary>
        public enum CntFPMode
        {
            mcntintNOMAL = 0,
            mcntstrMsg = 5,
            mcntintPLUS = 6
        }

        /// <summary>
        /// Carries the function-key number to the caller.
        /// </summary>
        public delegate void Frmプリント範囲_OutEventHandler(int e);
        public event Frmプリント範囲_OutEventHandler Frmプリント範囲_Out;
        /// <summary>
        /// Raised from Shown before To visibility is re-applied, so changes the caller makes to
        /// item flags during the event take effect.
        /// </summary>
        public delegate void Frmプリント範囲_ShownGoEventHandler();
        public event Frmプリント範囲_ShownGoEventHandler Frmプリント範囲_ShownGo;

        public string mstr画面定義_File;
        public 項目[] gudt項目Data;
        public チェックボックス項目[] gudtチェックボックス項目Data;
        public チェックボックス項目[] gudtラジオボックス項目Data;
        public Command項目[] gudtCommandData;
        public NpgsqlConnection mcnnMate;
        public clsCommDB.mclsCommDB gobjCommDB;
        public long glngIni担当者;
        public bool mblnChk_Cancel;
        public bool mblnERR_On;
        /// <summary>
        /// Per-key enabled flags 1..24. They reach the panel only through subFkey_Function.
        /// </summary>
        public bool[] Fkey = new bool[25];
        public mCntHP CntHP = new mCntHP();
        public mCntFP CntFP = new mCntFP();
        public Frm店舗選択.mFrm店舗選択 gFrm店舗選択 = new Frm店舗選択.mFrm店舗選択();
        public Frm部門選択.mFrm部門選択 gFrm部門選択 = new Frm部門選択.mFrm部門選択();
        public Frm仕入選択.mFrm仕入選択 gFrm仕入選択 = new Frm仕入選択.mFrm仕入選択();
        public Frmメーカー選択.mFrmメーカー選択 gFrmメーカー選択 = new Frmメーカー選択.mFrmメーカー選択();
        public NnsTextBox.NnsTextBox txt日付From = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt店舗From = new NnsTextBox.NnsTextBox(), txt店舗To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt大分類From = new NnsTextBox.NnsTextBox(), txt大分類To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt分類From = new NnsTextBox.NnsTextBox(), txt分類To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt部門From = new NnsTextBox.NnsTextBox(), txt部門To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt仕入先From = new NnsTextBox.NnsTextBox(), txt仕入先To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txtメーカーFrom = new NnsTextBox.NnsTextBox(), txtメーカーTo = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txtクラスFrom = new NnsTextBox.NnsTextBox(), txtクラスTo = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt商品From = new NnsTextBox.NnsTextBox(), txt商品To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt担当者From = new NnsTextBox.NnsTextBox(), txt担当者To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt得意先From = new NnsTextBox.NnsTextBox(), txt得意先To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txt委託From = new NnsTextBox.NnsTextBox(), txt委託To = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txtレポートFrom = new NnsTextBox.NnsTextBox(), txtレポートTo = new NnsTextBox.NnsTextBox();
        public NnsTextBox.NnsTextBox txtレジFrom = new NnsTextBox.NnsTextBox(), txtレジTo = new NnsTextBox.NnsTextBox();
        public CheckBox chk1_1 = new CheckBox(), chk1_2 = new CheckBox(), chk1_3 = new CheckBox(), chk1_4 = new CheckBox(), chk1_5 = new CheckBox(), chk1_6 = new CheckBox(), chk1_7 = new CheckBox(), chk1_8 = new CheckBox();
        public CheckBox chk2_1 = new CheckBox(), chk2_2 = new CheckBox(), chk2_3 = new CheckBox(), chk2_4 = new CheckBox(), chk2_5 = new CheckBox(), chk2_6 = new CheckBox(), chk2_7 = new CheckBox(), chk2_8 = new CheckBox();
        public RadioButton rbn1_1 = new RadioButton(), rbn1_2 = new RadioButton(), rbn1_3 = new RadioButton(), rbn1_4 = new RadioButton(), rbn1_5 = new RadioButton(), rbn1_6 = new RadioButton(), rbn1_7 = new RadioButton(), rbn1_8 = new RadioButton();
        public RadioButton rbn2_1 = new RadioButton(), rbn2_2 = new RadioButton(), rbn2_3 = new RadioButton(), rbn2_4 = new RadioButton(), rbn2_5 = new RadioButton(), rbn2_6 = new RadioButton(), rbn2_7 = new RadioButton(), rbn2_8 = new RadioButton();
        public RadioButton rbn3_1 = new RadioButton(), rbn3_2 = new RadioButton(), rbn3_3 = new RadioButton(), rbn3_4 = new RadioButton(), rbn3_5 = new RadioButton(), rbn3_6 = new RadioButton(), rbn3_7 = new RadioButton(), rbn3_8 = new RadioButton();
        // 一覧選択ボタン（店舗・部門・仕入先・メーカーの Flag 10/11）
        public Button btn店舗選択 = new Button(), btn部門選択 = new Button(), btn仕入選択 = new Button(), btnメーカー選択 = new Button();

        // 項目番号（gudt項目Data の添字）
        private const int C_店舗 = 1;
        private const int C_年月 = 2;
        private const int C_日付 = 3;
        private const int C_部門 = 6;
        private const int C_仕入先 = 7;
        private const int C_メーカー = 8;
        /// <summary>
        /// Item numbers run 1..15. The arrays are sized 16 so an item number is used directly as
        /// the index.
        /// </summary>
        private const int C_項目MAX = 15;
        /// <summary>
        /// The name label is this wide, so the inputs always start at PosX+150.
        /// </summary>
        private const int C_名称幅 = 150;                   // 項目名ラベルの幅

        /// <summary>
        /// Slots 0 and 2 (年月) are null in both tables. To is also null for 3 (日付), which is a
        /// single field.
        /// </summary>
        private readonly NnsTextBox.NnsTextBox[] mtxtFrom;  // 項目番号 → From
        private readonly NnsTextBox.NnsTextBox[] mtxtTo;    // 項目番号 → To
        private readonly Label[] mlblKara = new Label[C_項目MAX + 1];   // "～"
        private readonly Button[] mbtn選択 = new Button[C_項目MAX + 1];
        /// <summary>
        /// True only for items built as text boxes rather than select buttons.
        /// </summary>
        private readonly bool[] mbln入力項目 = new bool[C_項目MAX + 1]; // 範囲入力する項目
        private readonly CheckBox[][] mchk;                 // [グループ][1..8]
        private readonly RadioButton[][] mrbn;              // [グループ][1..8]
        /// <summary>
        /// 99999 means no fixed store. Any other value locks the store From box and hides its To
        /// box.
        /// </summary>
        private int mintIni処理店舗 = 99999;                 // 99999=店舗固定なし

        public mFrmプリント範囲()
        {
            // The table order is item number, and it must match the C_ constants and the caller's
            // gudt項目Data indexes.
            mtxtFrom = new[] { null, txt店舗From, null, txt日付From, txt大分類From, txt分類From, txt部門From, txt仕入先From, txtメーカーFrom, txt商品From, txt得意先From, txt担当者From, txtクラスFrom, txt委託From, txtレポートFrom, txtレジFrom };
            mtxtTo = new[] { null, txt店舗To, null, null, txt大分類To, txt分類To, txt部門To, txt仕入先To, txtメーカーTo, txt商品To, txt得意先To, txt担当者To, txtクラスTo, txt委託To, txtレポートTo, txtレジTo };
            mbtn選択[C_店舗] = btn店舗選択;
            mbtn選択[C_部門] = btn部門選択;
            mbtn選択[C_仕入先] = btn仕入選択;
            mbtn選択[C_メーカー] = btnメーカー選択;
            // Element 0 of each table, and of each row, is null so group and option numbers index
            // directly.
            mchk = new[] { null,
                new[] { null, chk1_1, chk1_2, chk1_3, chk1_4, chk1_5, chk1_6, chk1_7, chk1_8 },
                new[] { null, chk2_1, chk2_2, chk2_3, chk2_4, chk2_5, chk2_6, chk2_7, chk2_8 } };
            mrbn = new[] { null,
                new[] { null, rbn1_1, rbn1_2, rbn1_3, rbn1_4, rbn1_5, rbn1_6, rbn1_7, rbn1_8 },
                new[] { null, rbn2_1, rbn2_2, rbn2_3, rbn2_4, rbn2_5, rbn2_6, rbn2_7, rbn2_8 },
                new[] { null, rbn3_1, rbn3_2, rbn3_3, rbn3_4, rbn3_5, rbn3_6, rbn3_7, rbn3_8 } };
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1000, 660);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "mFrmプリント範囲";
            CntHP.Dock = DockStyle.Top;
            CntFP.Dock = DockStyle.Bottom;
            Controls.Add(CntHP);
            Controls.Add(CntFP);
            Load += mFrmプリント範囲_Load;
            Shown += mFrmプリント範囲_Shown;
            KeyDown += mFrmプリント範囲_KeyDown;
            CntFP.mcntFP_Click += subFkey_Push;
            ResumeLayout(false);
        }

        //'*********************************************************************************
        //'*　処 理 名　：画面ロード
        //'*　関 数 名　：mFrmプリント範囲_Load
        //'*　処理説明　：初期設定の担当者・処理店舗を取り、配列から画面を作って初期値を出す
        //'*********************************************************************************
        private void mFrmプリント範囲_Load(object sender, EventArgs e)
        {
            Text = Strings.RTrim(gudt項目Data[0].mstrMemo1);
            // Conversions.ToLong and ToInteger throw on non-numeric text. The store must be read
            // before sub画面作成, because it decides whether the store From box is enabled.
            glngIni担当者 = Conversions.ToLong(gobjCommDB.Xml初期設定.Xml担当者);
            mintIni処理店舗 = Conversions.ToInteger(gobjCommDB.Xml初期設定.Xml処理店舗);
            // Build must come first: sub初期値表示 needs the select-button Tags that sub画面作成 sets, in
            // order to clear their selections.
            sub画面作成();
            sub初期値表示();
        }

        //'*********************************************************************************
        //'*　処 理 名　：画面表示後
        //'*　関 数 名　：mFrmプリント範囲_Shown
        //'*　処理説明　：呼出し元へ ShownGo を返し、その結果（To 表示）を反映して先頭項目へ
        //'*********************************************************************************
        private void mFrmプリント範囲_Shown(object sender, EventArgs e)
        {
            // fnc先頭項目 may return null, in which case focus is left unchanged.
            Frmプリント範囲_ShownGo?.Invoke();
            subTo表示();
            fnc先頭項目()?.Focus();
        }

        //'*********************************************************************************
        //'*　処 理 名　：画面作成
        //'*　関 数 名　：sub画面作成
        //'*　処理説明　：Flag≠0 の項目をラベル・From・"～"・To（または一覧選択ボタン）で
        //'*　　　　　　：PosX/PosY に置き、使用するチェック・ラジオグループを置く
        //'*********************************************************************************
        private void sub画面作成()
        {
            // Tracks the lowest bottom edge of anything placed, for sizing the form.
            int intBottom = 0;
            for (int intI = 1; intI <= C_項目MAX; intI++)
            {
                // Skips 年月, numbers beyond a short definition array, and items with Flag 0.
                if (intI == C_年月 || intI >= gudt項目Data.Length || gudt項目Data[intI].mintFlag == 0)
                {
                    continue;
                }
                項目 udt = gudt項目Data[intI];
                int intX = udt.mintPosX + C_名称幅;
                Controls.Add(new Label { Text = Strings.Trim(udt.mstrName), Bounds = new Rectangle(udt.mintPosX, udt.mintPosY + 3, C_名称幅, 18) });
                // 26 px is treated as one row's height below PosY.
                intBottom = Math.Max(intBottom, udt.mintPosY + 26);

                // A select-button item gets a button in place of text boxes, and is not marked in
                // mbln入力項目.
                if (fnc一覧選択(intI))
                {
                    Button btn = mbtn選択[intI];
                    btn.Text = "一覧選択";
                    btn.Tag = intI;
                    // From gets Index*2 and To gets Index*2+1, so Tab goes From, To, then the next
                    // item.
                    btn.TabIndex = udt.mintIndex * 2;
                    btn.Bounds = new Rectangle(intX, udt.mintPosY - 1, 130, 25);
                    btn.Enter += txt_Enter;
                    btn.Click += btn選択_Click;
                    Controls.Add(btn);
                    continue;
                }

                mbln入力項目[intI] = true;
                // Width follows the byte limit with a 50 px minimum: 6 bytes gives 6*9+14 = 68,
                // and 4 bytes gives 50.
                int intWidth = Math.Max(50, udt.mintNnsMaxByte * 9 + 14);
                NnsTextBox.NnsTextBox txt = mtxtFrom[intI];
                txt.mintMaxByte = udt.mintNnsMaxByte;
                // Only 日付 uses date mode.
                txt.mblnDate = intI == C_日付;
                txt.Tag = intI;
                txt.TabIndex = udt.mintIndex * 2;
                txt.Bounds = new Rectangle(intX, udt.mintPosY, intWidth, 22);
                // A fixed store disables its From box. sub初期値表示 later fills in that store number.
                txt.Enabled = !(intI == C_店舗 && mintIni処理店舗 != 99999);
                txt.Enter += txt_Enter;
                txt.Leave += txt_Leave;
                Controls.Add(txt);

                if (mtxtTo[intI] != null)
                {
                    // The "～" sits 4 px after From and To starts 28 px after From. With intX 170
                    // and width 68, the label is at 242 and To at 266.
                    mlblKara[intI] = new Label { Text = "～", Bounds = new Rectangle(intX + intWidth + 4, udt.mintPosY + 3, 20, 18) };
                    txt = mtxtTo[intI];
                    txt.mintMaxByte = udt.mintNnsMaxByte;
                    txt.Tag = intI;
                    txt.TabIndex = udt.mintIndex * 2 + 1;
                    txt.Bounds = new Rectangle(intX + intWidth + 28, udt.mintPosY, intWidth, 22);
                    txt.Enter += txt_Enter;
                    txt.Leave += txt_Leave;
                    Controls.Add(mlblKara[intI]);
                    Controls.Add(txt);
                }
            }

            // Both limits apply, so a definition array with fewer groups is safe. Tab indexes
            // 101..102 and 111..113 come after the item tab indexes.
            for (int intG = 1; intG <= 2 && intG < gudtチェックボックス項目Data.Length; intG++)
            {
                intBottom = Math.Max(intBottom, subグループ作成(gudtチェックボックス項目Data[intG], mchk[intG], 100 + intG));
            }
            for (int intG = 1; intG <= 3 && intG < gudtラジオボックス項目Data.Length; intG++)
            {
                intBottom = Math.Max(intBottom, subグループ作成(gudtラジオボックス項目Data[intG], mrbn[intG], 110 + intG));
            }

            // 下の項目がファンクションキーパネルに隠れないよう高さを合わせる
            ClientSize = new Size(ClientSize.Width, Math.Max(ClientSize.Height, intBottom + 16 + CntFP.Height));
            subTo表示();
        }

        //'*********************************************************************************
        //'*　処 理 名　：チェック・ラジオグループ作成
        //'*　関 数 名　：subグループ作成
        //'*　引　　数　：udt　：グループ定義 / objBox　：[1..8] のチェック（ラジオ） / intTab
        //'*　戻 り 値　：グループの下端（使わないグループは 0）
        //'*********************************************************************************
        private int subグループ作成(チェックボックス項目 udt, ButtonBase[] objBox, int intTab)
        {
            // A group with Flag other than 1 is not created and returns 0, so it does not affect
            // the form height.
            if (udt.mintFlag != 1)
            {
                return 0;
            }
            var gbx = new GroupBox
            {
                Text = Strings.Trim(udt.mstrGbxNm),
                Bounds = new Rectangle(udt.mintLocationX, udt.mintLocationY, udt.mintSizeWidth, udt.mintSizeHeight),
                TabIndex = intTab
            };
            // Only options 1..6 are placed, at positions relative to the group box.
            for (int intK = 1; intK <= 6; intK++)
            {
                if (fnc選択肢(udt, intK, out int intX, out int intY, out string strName, out bool blnChk))
                {
                    objBox[intK].Text = Strings.Trim(strName);
                    objBox[intK].Location = new Point(intX, intY);
                    objBox[intK].AutoSize = true;
                    gbx.Controls.Add(objBox[intK]);
                }
            }
            Controls.Add(gbx);
            // The bottom is measured in form coordinates: LocationY plus SizeHeight.
            return udt.mintLocationY + udt.mintSizeHeight;
        }

        //'*********************************************************************************
        //'*　処 理 名　：選択肢の定義
        //'*　関 数 名　：fnc選択肢
        //'*　引　　数　：udt　：グループ定義 / intK　：選択肢番号 1..6
        //'*　戻 り 値　：True=表示する選択肢（位置・名称・初期チェックを返す）
        //'*********************************************************************************
        private static bool fnc選択肢(チェックボックス項目 udt, int intK, out int intX, out int intY, out string strName, out bool blnChk)
        {
            bool blnFlag;
            // Maps the option number to its numbered fields. Any number outside 1..5 yields option
            // 6.
            switch (intK)
            {
                case 1: blnFlag = udt.mblnchkNm1Flag; intX = udt.mintchkNm1_X; intY = udt.mintchkNm1_Y; strName = udt.mstrchkNm1; blnChk = udt.mblnchkNm1_Chk; break;
                case 2: blnFlag = udt.mblnchkNm2Flag; intX = udt.mintchkNm2_X; intY = udt.mintchkNm2_Y; strName = udt.mstrchkNm2; blnChk = udt.mblnchkNm2_Chk; break;
                case 3: blnFlag = udt.mblnchkNm3Flag; intX = udt.mintchkNm3_X; intY = udt.mintchkNm3_Y; strName = udt.mstrchkNm3; blnChk = udt.mblnchkNm3_Chk; break;
                case 4: blnFlag = udt.mblnchkNm4Flag; intX = udt.mintchkNm4_X; intY = udt.mintchkNm4_Y; strName = udt.mstrchkNm4; blnChk = udt.mblnchkNm4_Chk; break;
                case 5: blnFlag = udt.mblnchkNm5Flag; intX = udt.mintchkNm5_X; intY = udt.mintchkNm5_Y; strName = udt.mstrchkNm5; blnChk = udt.mblnchkNm5_Chk; break;
                default: blnFlag = udt.mblnchkNm6Flag; intX = udt.mintchkNm6_X; intY = udt.mintchkNm6_Y; strName = udt.mstrchkNm6; blnChk = udt.mblnchkNm6_Chk; break;
            }
            return blnFlag;
        }

        //'*********************************************************************************
        //'*　処 理 名　：To 表示
        //'*　関 数 名　：subTo表示
        //'*　処理説明　：ToTxtFlag=1 の範囲項目だけ "～" と To を出す（固定店舗は出さない）
        //'*********************************************************************************
        private void subTo表示()
        {
            for (int intI = 1; intI <= C_項目MAX; intI++)
            {
                // Only items built with a To box have a "～" label, so select-button, date and
                // skipped items are passed over.
                if (mlblKara[intI] != null)
                {
                    mlblKara[intI].Visible = fncTo使用(intI);
                    mtxtTo[intI].Visible = fncTo使用(intI);
                }
            }
        }

        private bool fncTo使用(int intI)
        {
            // To is shown only for items built with a To box whose ToTxtFlag is 1, and never for a
            // fixed store.
            return mlblKara[intI] != null && gudt項目Data[intI].mintToTxtFlag == 1 && !(intI == C_店舗 && mintIni処理店舗 != 99999);
        }

        //'*********************************************************************************
        //'*　処 理 名　：初期値表示
        //'*　関 数 名　：sub初期値表示
        //'*　処理説明　：各項目を InitFrom/InitTo（日付はサーバー日付、固定店舗はその店舗）に、
        //'*　　　　　　：チェック・ラジオを定義の _Chk に戻し、エラーとメッセージを消す
        //'*********************************************************************************
        private void sub初期値表示()
        {
            for (int intI = 1; intI <= C_項目MAX && intI < gudt項目Data.Length; intI++)
            {
                if (mtxtFrom[intI] != null)
                {
                    // Initial values come from long fields, so an initial 0 shows "0" rather than
                    // an empty box.
                    mtxtFrom[intI].Text = gudt項目Data[intI].mlngInitFrom.ToString();
                }
                if (mtxtTo[intI] != null)
                {
                    mtxtTo[intI].Text = gudt項目Data[intI].mlngInitTo.ToString();
                }
            }
            // The server date is a yyyyMMdd integer shown as yyyy/MM/dd, and it replaces InitFrom
            // for 日付. ParseExact throws if the integer is not a valid date.
            txt日付From.Text = DateTime.ParseExact(gobjCommDB.mintSYSDATE.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            if (mintIni処理店舗 != 99999)
            {
                // A fixed store replaces InitFrom for the store item.
                txt店舗From.Text = mintIni処理店舗.ToString();
            }

            for (int intG = 1; intG <= 2 && intG < gudtチェックボックス項目Data.Length; intG++)
            {
                for (int intK = 1; intK <= 6; intK++)
                {
                    // Every option 1..6 is reset to its _Chk, including options whose group or
                    // option flag is off.
                    fnc選択肢(gudtチェックボックス項目Data[intG], intK, out _, out _, out _, out bool blnChk);
                    mchk[intG][intK].Checked = blnChk;
                }
            }
            for (int intG = 1; intG <= 3 && intG < gudtラジオボックス項目Data.Length; intG++)
            {
                // Clearing all eight first means a radio whose _Chk is false never keeps an
                // earlier choice.
                for (int intK = 1; intK <= 8; intK++)
                {
                    mrbn[intG][intK].Checked = false;
                }
                for (int intK = 1; intK <= 6; intK++)
                {
                    fnc選択肢(gudtラジオボックス項目Data[intG], intK, out _, out _, out _, out bool blnChk);
                    if (blnChk)
                    {
                        mrbn[intG][intK].Checked = true;
                    }
                }
            }

            // Only buttons built by sub画面作成 have a Tag, so null and unbuilt slots are skipped.
            // Each list selection is cleared and the caption restored.
            foreach (Button btn in mbtn選択)
            {
                if (btn != null && btn.Tag != null)
                {
                    fnc一覧選択Form((int)btn.Tag).sub選択_Clear();
                    btn.Text = "一覧選択";
                }
            }

            // Clears the error flag and the message line, so a reset screen starts without a stale
            // error.
            mblnERR_On = false;
            CntFP.mcntFPstrMsg = "";
            CntFP.cntsubFP_Disp((int)CntFPMode.mcntstrMsg);
        }

        //'*********************************************************************************
        //'*　処 理 名　：ファンクションキー使用可否反映
        //'*　関 数 名　：subFkey_Function
        //'*　処理説明　：Fkey[1..24] をキーボタンの使用可否にする
        //'*********************************************************************************
        public void subFkey_Function()
        {
            // The caller sets Fkey first. This copies the flags to the panel and redraws the keys
            // in mode 0.
            for (int intI = 1; intI <= 24; intI++)
            {
                CntFP.mcntFPintF_FUNC[intI] = Fkey[intI];
            }
            CntFP.cntsubFP_Disp((int)CntFPMode.mcntintNOMAL);
        }
    }
}
