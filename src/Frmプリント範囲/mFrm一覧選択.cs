/*
 * Base modal form for picking master codes from a checked list. On its first Load it reads code
 * and name for company mintKaisya over mcnnMate, then lets the derived form build its array. Each
 * later Load only copies the array's selections back onto the checkboxes. OK copies the checkboxes
 * into the array, so the array always holds the confirmed selection and Cancel discards any
 * clicks. List row i and array entry i always refer to the same code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;

namespace Frmプリント範囲
{
    //'*********************************************************************************
    //'*　クラス名　：mFrm一覧選択
    //'*　処理説明　：選択一覧（店舗・部門・仕入先・メーカー）の共通部分
    //'*　　　　　　：マスタのコードと名称をチェック付きで一覧表示し、ＯＫで選択を配列に返す
    //'*　備　　考　：一覧は初回表示時にマスタから読む（会社＝mintKaisya）
    //'*********************************************************************************
    public abstract class mFrm一覧選択 : Form
    {
        public NpgsqlConnection mcnnMate;                  // 接続（範囲画面の mcnnMate）
        public int mintKaisya;                              // 会社
        public CheckedListBox lst一覧 = new CheckedListBox();
        public Button btnOK = new Button();
        public Button btnCancel = new Button();

        private readonly string mstrTable;                  // マスタ表名（固定値）

        /// <summary>
        /// OK gets no DialogResult of its own, because btnOK_Click must copy the checks into the
        /// array before the form closes.
        /// </summary>
        protected mFrm一覧選択(string strTitle, string strTable)
        {
            mstrTable = strTable;
            Text = strTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 420);
            lst一覧.SetBounds(12, 12, 336, 360);
            // A single click toggles a checkbox instead of first selecting the row.
            lst一覧.CheckOnClick = true;
            btnOK.Text = "ＯＫ";
            btnOK.SetBounds(176, 382, 80, 28);
            btnOK.Click += btnOK_Click;
            btnCancel.Text = "キャンセル";
            btnCancel.SetBounds(268, 382, 80, 28);
            btnCancel.DialogResult = DialogResult.Cancel;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lst一覧, btnOK, btnCancel });
            Load += mFrm一覧選択_Load;
        }

        // 派生フォームの配列（件数・コード・選択）
        protected abstract int fnc件数();
        protected abstract void sub配列_New(long[] lngCd);
        protected abstract bool fnc選択(int intI);
        protected abstract void sub選択(int intI, bool blnSEL);

        //'*********************************************************************************
        //'*　処 理 名　：一覧表示
        //'*　関 数 名　：mFrm一覧選択_Load
        //'*　処理説明　：初回はマスタを読み、以降は配列の選択をチェックに戻す
        //'*********************************************************************************
        private void mFrm一覧選択_Load(object sender, EventArgs e)
        {
            // The list is read only while it is empty, so the master is queried once per form
            // instance. A master with no rows for the company is queried again on every show.
            if (lst一覧.Items.Count == 0)
            {
                var lstCd = new List<long>();
                // Rows come back in ascending code order. ExecuteReader needs the connection to be
                // open already.
                using (var cmd = new NpgsqlCommand("SELECT cd, name FROM " + mstrTable + " WHERE kaisya = @kaisya ORDER BY cd", mcnnMate))
                {
                    cmd.Parameters.AddWithValue("kaisya", mintKaisya);
                    using (var dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            long lngCd = Convert.ToInt64(dr.GetValue(0));
                            lstCd.Add(lngCd);
                            // Each row shows the code right-aligned in six characters, two spaces,
                            // then the name, with nothing after the spaces when the name is NULL.
                            // Code 42 with name A gives "    42  A".
                            lst一覧.Items.Add(lngCd.ToString().PadLeft(6) + "  " + (dr.IsDBNull(1) ? "" : dr.GetString(1)));
                        }
                    }
                }
                // The derived array is built from the codes in row order, so its indexes match the
                // list items.
                sub配列_New(lstCd.ToArray());
            }
            // Restores the checkboxes from the array, which undoes any clicks made before an
            // earlier Cancel.
            for (int intI = 0; intI < fnc件数(); intI++)
            {
                lst一覧.SetItemChecked(intI, fnc選択(intI));
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int intI = 0; intI < fnc件数(); intI++)
            {
                sub選択(intI, lst一覧.GetItemChecked(intI));
            }
            // Setting DialogResult closes the modal form and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }

        //'*********************************************************************************
        //'*　処 理 名　：選択件数 / 選択クリア
        //'*　関 数 名　：fnc選択件数 / sub選択_Clear
        //'*********************************************************************************
        public int fnc選択件数()
        {
            int intCnt = 0;
            for (int intI = 0; intI < fnc件数(); intI++)
            {
                if (fnc選択(intI)) intCnt++;
            }
            return intCnt;
        }

        /// <summary>
        /// Clears only the array; the checkboxes follow on the next Load.
        /// </summary>
        public void sub選択_Clear()
        {
            for (int intI = 0; intI < fnc件数(); intI++)
            {
                sub選択(intI, false);
            }
        }
    }
}
