/*
 * Keeps the connection and common-DB object for the product master and nothing else; it defines no
 * methods and runs no query.
 */
using Npgsql;

namespace clsSYOHN
{
    //'*********************************************************************************
    //'*　クラス名　：mclsSYOHN
    //'*　処理説明　：商品マスタ。この帳票は接続と共通クラスを渡すだけで、検索はしない
    //'*********************************************************************************
    public class mclsSYOHN
    {
        public NpgsqlConnection mcnnMate;
        public clsCommDB.mclsCommDB mobjcommDB;
    }
}
