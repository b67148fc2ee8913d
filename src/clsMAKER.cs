/*
 * Carries the connection and the shared common-DB object for the maker master; it has no lookup
 * and runs no SQL of its own.
 */
using Npgsql;

namespace clsMAKER
{
    //'*********************************************************************************
    //'*　クラス名　：mclsMAKER
    //'*　処理説明　：メーカーマスタ。この帳票は接続と共通クラスを渡すだけで、検索はしない
    //'*********************************************************************************
    public class mclsMAKER
    {
        public NpgsqlConnection mcnnMate;
        public clsCommDB.mclsCommDB mobjcommDB;
    }
}
