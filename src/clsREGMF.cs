/*
 * Holds just the connection and common-DB object for the register master; nothing here reads from
 * or writes to the database.
 */
using Npgsql;

namespace clsREGMF
{
    //'*********************************************************************************
    //'*　クラス名　：mclsREGMF
    //'*　処理説明　：レジマスタ。この帳票は接続と共通クラスを渡すだけで、検索はしない
    //'*********************************************************************************
    public class mclsREGMF
    {
        public NpgsqlConnection mcnnMate;
        public clsCommDB.mclsCommDB mobjcommDB;
    }
}
