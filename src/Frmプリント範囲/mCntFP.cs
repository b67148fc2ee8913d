/*
 * Draws 24 function-key buttons in two rows of twelve, with a message line and a progress bar
 * below them. Callers fill the public arrays and then call cntsubFP_Disp with a mode, which copies
 * one part to the screen: the keys, the message or the bar. The arrays are read only during that
 * call. A click raises mcntFP_Click with the key number stored in the button's Tag. Index 0 of the
 * 25-element arrays is never shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frmプリント範囲
{
    //'*********************************************************************************
    //'*　クラス名　：mCntFP
    //'*　処理説明　：ファンクションキーパネル（キーボタン・メッセージ行・プログレスバー）
    //'*　備　　考　：キー番号 1..12 は F1..F12、13..24 は Shift+F1..F12（２段目）
    //'*　　　　　　：ラベル（mcntFPstrL_NAME / mcntFPstrB_NAME）のあるキーだけボタンを出す
    //'*********************************************************************************
    public class mCntFP : UserControl
    {
        public bool[] mcntFPintF_FUNC = new bool[25];               // キー使用可
        public string[] mcntFPstrL_NAME = new string[25];           // キー名（F1 など）
        public string[] mcntFPstrB_NAME = new string[25];           // ボタン名（終了 など）
        public Color[] mcntFPcolBColor = new Color[25];             // 背景色
        public Color[] mcntFPcolFColor = new Color[25];             // 文字色
        public string mcntFPstrMsg = "";                            // メッセージ
        /// <summary>
        /// These values are clamped when they are displayed, so negative or too-large values do not
        /// reach the ProgressBar.
        /// </summary>
        public int[] mcntFPintPbar = new int[2];                    // [0]=最大値 [1]=現在値

        // ボタンが押された（キー番号）
        public delegate void mcntFP_ClickEventHandler(int intKey);
        public event mcntFP_ClickEventHandler mcntFP_Click;

        private const int C_ボタン幅 = 72;
        private const int C_ボタン高 = 40;
        private readonly Button[] btnF = new Button[25];
        private readonly Label lblMsg = new Label();
        private readonly ProgressBar pbrBar = new ProgressBar();

        public mCntFP()
        {
            // Two key rows of 40 px plus a 4 px gap each, and 56 px for the message row: 2*44+56 =
            // 144 px.
            Height = 2 * (C_ボタン高 + 4) + 56;
            BorderStyle = BorderStyle.FixedSingle;
            for (int intI = 1; intI <= 24; intI++)
            {
                // intCol is 0..11, so key 13 reuses column 0 on the second row.
                int intCol = (intI - 1) % 12;
                // X adds an extra 12 px after every fourth key to group the keys. For key 5, col 4
                // gives 8+4*78+1*12 = 332. Y moves down one row for keys 13..24.
                btnF[intI] = new Button
                {
                    Tag = intI,
                    Visible = false,
                    TabStop = false,
                    Bounds = new Rectangle(8 + intCol * (C_ボタン幅 + 6) + (intCol / 4) * 12,
                                           4 + ((intI - 1) / 12) * (C_ボタン高 + 4), C_ボタン幅, C_ボタン高)
                };
                btnF[intI].Click += btnF_Click;
                Controls.Add(btnF[intI]);
            }
            lblMsg.BorderStyle = BorderStyle.Fixed3D;
            lblMsg.TextAlign = ContentAlignment.MiddleLeft;
            lblMsg.SetBounds(8, 2 * (C_ボタン高 + 4) + 6, 700, 22);
            pbrBar.SetBounds(716, 2 * (C_ボタン高 + 4) + 6, 250, 22);
            Controls.Add(lblMsg);
            Controls.Add(pbrBar);
            // Init only resets the arrays, so every button stays hidden until cntsubFP_Disp runs
            // in key mode.
            mcntFP_Init();
        }

        //'*********************************************************************************
        //'*　処 理 名　：ファンクションキー初期化
        //'*　関 数 名　：mcntFP_Init
        //'*********************************************************************************
        public void mcntFP_Init()
        {
            // Index 0 is reset too, even though it is never displayed.
            for (int intI = 0; intI <= 24; intI++)
            {
                mcntFPintF_FUNC[intI] = false;
                mcntFPstrL_NAME[intI] = "";
                mcntFPstrB_NAME[intI] = "";
                mcntFPcolBColor[intI] = SystemColors.Control;
                mcntFPcolFColor[intI] = SystemColors.ControlText;
            }
            mcntFPstrMsg = "";
            mcntFPintPbar[0] = 0;
            mcntFPintPbar[1] = 0;
        }

        //'*********************************************************************************
        //'*　処 理 名　：ファンクションキーパネル表示
        //'*　関 数 名　：cntsubFP_Disp
        //'*　引　　数　：intMode　：CntFPMode（0=キー表示 5=メッセージ 6=プログレスバー）
        //'*********************************************************************************
        public void cntsubFP_Disp(int intMode)
        {
            switch (intMode)
            {
                case (int)mFrmプリント範囲.CntFPMode.mcntstrMsg:
                    lblMsg.Text = mcntFPstrMsg;
                    lblMsg.Refresh();
                    break;
                case (int)mFrmプリント範囲.CntFPMode.mcntintPLUS:
                    // A negative maximum is treated as 0. The value is clamped into 0..max, so max
                    // 100 with a current value of 150 shows a full bar.
                    int intMax = Math.Max(mcntFPintPbar[0], 0);
                    pbrBar.Maximum = intMax;
                    pbrBar.Value = Math.Min(Math.Max(mcntFPintPbar[1], 0), intMax);
                    pbrBar.Refresh();
                    break;
                // Any mode other than 5 or 6, including 0, redraws all 24 keys from the arrays.
                default:
                    for (int intI = 1; intI <= 24; intI++)
                    {
                        string strL = (mcntFPstrL_NAME[intI] ?? "").Trim();
                        string strB = mcntFPstrB_NAME[intI] ?? "";
                        // A key is shown only when its name or caption is non-empty. The name is
                        // trimmed but the caption is not, so a caption of spaces still shows the
                        // button. Enabled is set separately, so a visible key can be greyed out.
                        btnF[intI].Visible = strL.Length + strB.Length > 0;
                        // For example, key 14 with name "F2" and caption "印刷" shows "Shift+F2" on
                        // the first line and "印刷" on the second.
                        btnF[intI].Text = (intI > 12 ? "Shift+" : "") + strL + "\n" + strB;
                        btnF[intI].BackColor = mcntFPcolBColor[intI];
                        btnF[intI].ForeColor = mcntFPcolFColor[intI];
                        btnF[intI].Enabled = mcntFPintF_FUNC[intI];
                    }
                    break;
            }
        }

        private void btnF_Click(object sender, EventArgs e)
        {
            // Tag holds the key number 1..24 set in the constructor. When there is no subscriber,
            // the click does nothing.
            mcntFP_Click?.Invoke((int)((Button)sender).Tag);
        }
    }
}
