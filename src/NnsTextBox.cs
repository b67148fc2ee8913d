/*
 * A TextBox that accepts only digits, plus "/" when mblnDate is set, and limits length by
 * Shift_JIS byte count. OnKeyPress stops bad keystrokes before they arrive. OnTextChanged cleans
 * text that arrives another way, such as a paste, and both rely on fnc入力可能文字 and the same byte
 * count.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace NnsTextBox
{
    //'*********************************************************************************
    //'*　クラス名　：NnsTextBox
    //'*　処理説明　：数字入力テキストボックス（Shift_JIS のバイト数で桁制限）
    //'*　備　　考　：mintMaxByte = 0 は桁制限なし、mblnDate = True は "/" も入力可（日付）
    //'*********************************************************************************
    public class NnsTextBox : TextBox
    {
        /// <summary>
        /// On .NET Core and later this encoding name resolves only after CodePagesEncodingProvider
        /// has been registered.
        /// </summary>
        private static readonly Encoding Shift_JIS = Encoding.GetEncoding("Shift_JIS");

        public int mintMaxByte;                             // 最大バイト数
        public bool mblnDate;                               // 日付入力（"/" 可）

        public NnsTextBox()
        {
            ImeMode = ImeMode.Disable;
        }

        //'*********************************************************************************
        //'*　処 理 名　：入力文字チェック
        //'*　関 数 名　：OnKeyPress
        //'*　処理説明　：数字（日付は "/" も）以外と、最大バイト数を超える入力を捨てる
        //'*********************************************************************************
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control characters such as Backspace always pass, so deleting is never blocked.
            if (!char.IsControl(e.KeyChar))
            {
                if (!fnc入力可能文字(e.KeyChar))
                {
                    e.Handled = true;
                }
                else if (mintMaxByte > 0)
                {
                    // Builds the text as it would be after the key replaces the selection: "123"
                    // with "2" selected plus a typed "9" gives "193", which is 3 bytes.
                    string strText = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
                    if (Shift_JIS.GetByteCount(strText) > mintMaxByte)
                    {
                        e.Handled = true;
                    }
                }
            }
            // Base is called even when Handled is set, so other KeyPress handlers still run.
            base.OnKeyPress(e);
        }

        //'*********************************************************************************
        //'*　処 理 名　：貼付け等のチェック
        //'*　関 数 名　：OnTextChanged
        //'*　処理説明　：入力できない文字を除き、最大バイト数で切る
        //'*********************************************************************************
        protected override void OnTextChanged(EventArgs e)
        {
            var sb = new StringBuilder();
            foreach (char c in Text)
            {
                // Every allowed character is one Shift_JIS byte, so with mintMaxByte 4 the paste
                // "12a345" becomes "1234".
                if (fnc入力可能文字(c) && (mintMaxByte <= 0 || Shift_JIS.GetByteCount(sb.ToString() + c) <= mintMaxByte))
                {
                    sb.Append(c);
                }
            }
            if (sb.ToString() != Text)
            {
                // Setting Text re-enters this method; the second pass finds nothing to strip and
                // calls base once, with the cleaned text.
                Text = sb.ToString();               // 再度 OnTextChanged が呼ばれる
                SelectionStart = Text.Length;
                return;
            }
            base.OnTextChanged(e);
        }

        private bool fnc入力可能文字(char c)
        {
            return (c >= '0' && c <= '9') || (mblnDate && c == '/');
        }
    }
}
