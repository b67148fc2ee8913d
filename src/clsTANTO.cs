/*
 * Holds only the connection and the shared common-DB object for the staff master; it defines no
 * lookup and sends no SQL.
 */
using Npgsql;

namespace clsTANTO
{
    //'*********************************************************************************
    //'*　クラス名　：mclsTANTO
    //'*　処理説明　：担当者マスタ。この帳票は接続と共通クラスを渡すだけで、検索はしない
    //'*********************************************************************************
    public class mclsTANTO
    {
        public NpgsqlConnection mcnnMate;
        public clsCommDB.mclsCommDB mobjcommDB;
    }
}
