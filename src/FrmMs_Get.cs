/*
 * Holds an Npgsql connection in mcnnMate for master lookups, and adds no controls or behaviour of
 * its own.
 */
using System.Windows.Forms;
using Npgsql;

namespace FrmMs_Get
{
    //'*********************************************************************************
    //'*　クラス名　：mFrmMs_Get
    //'*　処理説明　：マスタ取得フォーム。この帳票は接続を渡すだけで表示はしない
    //'*********************************************************************************
    public class mFrmMs_Get : Form
    {
        public NpgsqlConnection mcnnMate;
    }
}
