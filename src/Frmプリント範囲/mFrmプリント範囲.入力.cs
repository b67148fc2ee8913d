/*
 * Validates the range-entry fields of the print range form and handles function keys, the abort
 * key, the staff-number change and the list-selection sub-forms. Each field control carries its
 * item number in Tag. Enter shows that item's guidance, and Leave checks the item against
 * gudt項目Data, setting or clearing the shared mblnERR_On flag. A function key first re-checks every
 * input item and leaves the result in mblnERR_On, then raises Frmプリント範囲_Out with the key number;
 * keys 3 and 13 are the exceptions and are handled here. Every child dialog hands focus back
 * through sub画面復帰, and every message goes through sub_Msg to the CntFP message line.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Frmプリント範囲
{
    //'*********************************************************************************
    //'*　フォーム名：mFrmプリント範囲（入力チェック・ファンクションキー・中止・担当者・一覧選択）
    //'*********************************************************************************
    public partial class mFrmプリント範囲
    {
        /// <summary>
        /// Exact input patterns for the date item: either eight digits with no separators, or
        /// year/month/day with slashes and a one- or two-digit month and day. Any other shape fails
        /// the check.
        /// </summary>
        private static readonly string[] C_日付書式 = { "yyyyMMdd", "yyyy/M/d" };

        //'*********************************************************************************
        //'*　処 理 名　：項目に入った
        //'*　関 数 名　：txt_Enter
        //'*　処理説明　：項目の案内（Memo1）をメッセージ行に出す（エラー中はエラーの案内を残す）
        //'*********************************************************************************
        private void txt_Enter(object sender, EventArgs e)
        {
            // While an error is showing, the error guidance stays on the message line and is not
            // replaced by the next item's guidance.
            if (!mblnERR_On)
            {
                sub_Msg(Strings.RTrim(gudt項目Data[(int)((Control)sender).Tag].mstrMemo1));
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：項目から出た
        //'*　関 数 名　：txt_Leave
        //'*　処理説明　：その項目が正しくなければエラーにして案内を出す。
        //'*　　　　　　：正しければ全項目を見直し、全部正しければエラーを消す
        //'*********************************************************************************
        private void txt_Leave(object sender, EventArgs e)
        {
            int intI = (int)((Control)sender).Tag;
            // A failed item sets the error state even if it was already set, so the message always
            // names the item just left.
            if (!fnc項目チェック(intI))
            {
                mblnERR_On = true;
                sub_Msg("入力エラー：" + Strings.RTrim(gudt項目Data[intI].mstrMemo1));
            }
            else if (mblnERR_On && fnc全項目チェック())
            {
                // The error is cleared only when every input item passes, not just the one left,
                // so an earlier bad item keeps the error showing.
                mblnERR_On = false;
                sub_Msg("");
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：全項目チェック
        //'*　関 数 名　：fnc全項目チェック
        //'*　戻 り 値　：True=全部正しい
        //'*********************************************************************************
        private bool fnc全項目チェック()
        {
            // Items are numbered 1 to C_項目MAX. Items whose mbln入力項目 entry is false are skipped,
            // and the loop stops at the first failing item.
            for (int intI = 1; intI <= C_項目MAX; intI++)
            {
                if (mbln入力項目[intI] && !fnc項目チェック(intI))
                {
                    return false;
                }
            }
            return true;
        }

        //'*********************************************************************************
        //'*　処 理 名　：項目チェック
        //'*　関 数 名　：fnc項目チェック
        //'*　引　　数　：intI　：項目番号
        //'*　戻 り 値　：True=正しい
        //'*　処理説明　：空白・InitFrom～InitTo の外・From＞To・日付でない をエラーにする
        //'*　　　　　　：日付は yyyymmdd か yyyy/mm/dd を受け、yyyy/MM/dd で表示し直す
        //'*********************************************************************************
        private bool fnc項目チェック(int intI)
        {
            項目 udt = gudt項目Data[intI];
            NnsTextBox.NnsTextBox txtFrom = mtxtFrom[intI];
            // A disabled From box is not validated at all and always counts as correct.
            if (!txtFrom.Enabled)                               // 固定店舗
            {
                return true;
            }
            if (intI == C_日付)
            {
                // The date item uses only the From box; its To box is never checked here.
                if (!DateTime.TryParseExact(txtFrom.Text, C_日付書式, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dtDate))
                {
                    return false;
                }
                // After a successful parse the box is rewritten in zero-padded slash form before
                // the range check, so the text is normalised even when the range check then fails.
                txtFrom.Text = dtDate.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                // The limits are compared against the date as an eight-digit yyyyMMdd number.
                return fnc範囲内(dtDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture), udt, out _);
            }
            // NumberStyles.None accepts digits only, so an empty box, spaces, a sign or separators
            // all fail.
            if (!fnc範囲内(txtFrom.Text, udt, out long lngFrom))
            {
                return false;
            }
            if (fncTo使用(intI))
            {
                // When the To box is in use it must also lie inside the item's limits and must not
                // be below From. For example, From 5 and To 3 fail even when both are within
                // limits, while equal values pass.
                if (!fnc範囲内(mtxtTo[intI].Text, udt, out long lngTo) || lngFrom > lngTo)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Parses the text as a plain unsigned integer and checks InitFrom &lt;= value &lt;=
        /// InitTo, both ends inclusive. lngValue is 0 when parsing fails.
        /// </summary>
        private static bool fnc範囲内(string strText, 項目 udt, out long lngValue)
        {
            return long.TryParse(strText, NumberStyles.None, CultureInfo.InvariantCulture, out lngValue)
                && lngValue >= udt.mlngInitFrom && lngValue <= udt.mlngInitTo;
        }

        //'*********************************************************************************
        //'*　処 理 名　：ファンクションキー（キーボード）
        //'*　関 数 名　：mFrmプリント範囲_KeyDown
        //'*　処理説明　：F1..F12 → 1..12、Shift+F1..F12 → 13..24
        //'*********************************************************************************
        private void mFrmプリント範囲_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.F1 to Keys.F12 are consecutive enum values, so F5 gives 5 and Shift+F5 gives
            // 17. Combinations with Alt or Ctrl are not handled here.
            if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F12 && !e.Alt && !e.Control)
            {
                e.Handled = true;
                subFkey_Push(e.KeyCode - Keys.F1 + 1 + (e.Shift ? 12 : 0));
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：ファンクションキー処理
        //'*　関 数 名　：subFkey_Push
        //'*　引　　数　：intKey　：キー番号 1..24（キーボードかキーボタンから）
        //'*　処理説明　：3 中止と 13 担当者はここで、他は入力を確かめて Frmプリント範囲_Out へ
        //'*********************************************************************************
        private void subFkey_Push(int intKey)
        {
            // Keys whose Fkey entry is false are ignored, whether they come from the keyboard or
            // from a key button.
            if (!Fkey[intKey])
            {
                return;
            }
            switch (intKey)
            {
                case 3:                                         // 中止
                    sub中止();
                    break;
                case 13:                                        // 担当者
                    sub担当者変更(fnc担当者入力());
                    break;
                default:
                    // 入力中の項目はまだ Leave していないので、ここで全項目を確かめる
                    mblnERR_On = !fnc全項目チェック();
                    // The event is raised even when the check fails; mblnERR_On carries the
                    // result. Nothing happens when there is no subscriber.
                    Frmプリント範囲_Out?.Invoke(intKey);
                    break;
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：中止
        //'*　関 数 名　：sub中止
        //'*　処理説明　：全項目・チェック・ラジオを初期値に戻し、先頭項目へ
        //'*********************************************************************************
        private void sub中止()
        {
            // Focus moves before the values are reset, so the Leave check of the field being left
            // runs on its current contents. When no item can take focus, the reset still happens.
            fnc先頭項目()?.Focus();
            sub初期値表示();
        }

        //'*********************************************************************************
        //'*　処 理 名　：先頭項目
        //'*　関 数 名　：fnc先頭項目
        //'*　戻 り 値　：タブ順の最初の入力できる項目（無ければ Nothing）
        //'*********************************************************************************
        private Control fnc先頭項目()
        {
            Control objFirst = null;
            for (int intI = 1; intI <= C_項目MAX; intI++)
            {
                // An input item offers its From box. Any other item offers its select button only
                // when that button exists and has a Tag set.
                Control obj = mbln入力項目[intI] ? mtxtFrom[intI] : (mbtn選択[intI]?.Tag != null ? mbtn選択[intI] : null);
                // The enabled candidate with the lowest TabIndex wins. On equal TabIndex the lower
                // item number is kept, because the comparison is strict.
                if (obj != null && obj.Enabled && (objFirst == null || obj.TabIndex < objFirst.TabIndex))
                {
                    objFirst = obj;
                }
            }
            return objFirst;
        }

        //'*********************************************************************************
        //'*　処 理 名　：担当者入力
        //'*　関 数 名　：fnc担当者入力
        //'*　戻 り 値　：入力された文字列（取消は Nothing）
        //'*********************************************************************************
        private string fnc担当者入力()
        {
            // A new modal dialog is built on every call, and the using block disposes it after the
            // text has been read.
            using (var frm = new Form())
            {
                // The entry box gets mintMaxByte 5, but sub担当者変更 still checks length and digits
                // itself.
                var txt = new NnsTextBox.NnsTextBox { mintMaxByte = 5, Bounds = new Rectangle(12, 36, 80, 22) };
                var btnOK = new Button { Text = "ＯＫ", DialogResult = DialogResult.OK, Bounds = new Rectangle(116, 72, 80, 28) };
                var btnCancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(204, 72, 80, 28) };
                frm.Text = "担当者";
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.ShowInTaskbar = false;
                frm.ClientSize = new Size(296, 112);
                frm.Controls.Add(new Label { Text = "担当者番号を入力してください（数字５桁以内）", Bounds = new Rectangle(12, 12, 276, 18) });
                frm.Controls.AddRange(new Control[] { txt, btnOK, btnCancel });
                // Enter presses OK and Esc presses Cancel. Closing the dialog any other way also
                // gives a non-OK result.
                frm.AcceptButton = btnOK;
                frm.CancelButton = btnCancel;
                // The control that had focus is saved before the dialog opens, so sub画面復帰 can put
                // focus back on it.
                Control objActive = ActiveControl;
                DialogResult intRet = frm.ShowDialog(this);
                sub画面復帰(objActive);
                // Only OK returns the typed text. Any other result returns null, which sub担当者変更
                // reports as a cancellation.
                return intRet == DialogResult.OK ? txt.Text : null;
            }
        }

        //'*********************************************************************************
        //'*　処 理 名　：担当者変更
        //'*　関 数 名　：sub担当者変更
        //'*　引　　数　：strAnswer　：入力された担当者番号（取消は Nothing）
        //'*　処理説明　：数字５桁以内なら glngIni担当者 とヘッダー（00000）に、他は変えずに理由を出す
        //'*********************************************************************************
        private void sub担当者変更(string strAnswer)
        {
            if (strAnswer == null)
            {
                sub_Msg("担当者の変更を取り消しました。");
                return;
            }
            // Surrounding spaces are removed before the checks, so a box holding only spaces
            // counts as empty.
            strAnswer = strAnswer.Trim();
            if (strAnswer.Length == 0)
            {
                sub_Msg("担当者番号が入力されていないため、担当者は変更していません。");
                return;
            }
            // Anything longer than five characters, or anything other than plain digits, is
            // rejected; signs and separators fail under NumberStyles.None.
            if (strAnswer.Length > 5 || !long.TryParse(strAnswer, NumberStyles.None, CultureInfo.InvariantCulture, out long lng担当者))
            {
                sub_Msg("担当者番号は数字５桁以内です。担当者は変更していません。");
                return;
            }
            // The new number is stored, written zero-padded to five digits into header slot 8, and
            // the header is redrawn; 123 is shown as 00123.
            glngIni担当者 = lng担当者;
            CntHP.mcntHP_NAME[8] = Strings.Format(glngIni担当者, "00000");
            CntHP.mcntHP_Disp();
            sub_Msg("担当者を " + CntHP.mcntHP_NAME[8] + " に変更しました。");
        }

        //'*********************************************************************************
        //'*　処 理 名　：一覧選択
        //'*　関 数 名　：btn選択_Click / fnc一覧選択 / fnc一覧選択Form
        //'*　処理説明　：Flag 10/11 の店舗・部門・仕入先・メーカーは一覧から選ぶ
        //'*********************************************************************************
        private void btn選択_Click(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            // Tag on the select button holds the item number, which picks the shared list form for
            // that item.
            mFrm一覧選択 frm = fnc一覧選択Form((int)btn.Tag);
            // Connection and company are handed over on every click, but the form uses them only
            // on the Load that first reads its list.
            frm.mcnnMate = mcnnMate;
            frm.mintKaisya = Conversions.ToInteger(gobjCommDB.Xml初期設定.Xml会社);
            // The same form instance keeps its selection between clicks, and Cancel leaves the
            // previously confirmed selection unchanged.
            frm.ShowDialog(this);
            sub画面復帰(btn);
            // The count is taken from the confirmed selection, so after Cancel it still shows the
            // earlier number.
            btn.Text = "一覧選択（" + frm.fnc選択件数() + "件）";
        }

        private bool fnc一覧選択(int intI)
        {
            // True only when the item has a select button and its gudt項目Data flag is 10 or 11.
            return mbtn選択[intI] != null && (gudt項目Data[intI].mintFlag == 10 || gudt項目Data[intI].mintFlag == 11);
        }

        private mFrm一覧選択 fnc一覧選択Form(int intI)
        {
            switch (intI)
            {
                case C_店舗: return gFrm店舗選択;
                case C_部門: return gFrm部門選択;
                case C_仕入先: return gFrm仕入選択;
                // Any item number other than store, department or supplier returns the maker form.
                default: return gFrmメーカー選択;
            }
        }

        // 子画面を閉じた後、キー入力をこの画面の元の項目に戻す
        private void sub画面復帰(Control objActive)
        {
            // Activate brings this form forward first. Focus then returns to the saved control, or
            // to the first enterable item when the saved control is null or cannot take focus.
            Activate();
            (objActive != null && objActive.CanFocus ? objActive : fnc先頭項目())?.Focus();
        }

        private void sub_Msg(string strMsg)
        {
            // The text is stored on CntFP and the message area is redrawn in message mode;
            // txt_Leave passes an empty string here to clear the line.
            CntFP.mcntFPstrMsg = strMsg;
            CntFP.cntsubFP_Disp((int)CntFPMode.mcntstrMsg);
        }
    }
}
