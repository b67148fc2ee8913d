/*
 * Holds only a connection and a shared-routine reference for the class master, which the report
 * uses without querying it.
 */
using Npgsql;

namespace clsCLASS
{
    //'*********************************************************************************
    //'*　クラス名　：mclsCLASS
    //'*　処理説明　：クラスマスタ。この帳票は接続と共通クラスを渡すだけで、検索はしない
    //'*********************************************************************************
    public class mclsCLASS
    {
        public NpgsqlConnection mcnnMate;
        public clsCommDB.mclsCommDB mobjcommDB;
    }
}
