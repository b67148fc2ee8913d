/*
 * Supplier-master holder with only the connection and the shared common-DB object; there are no
 * members that query or store rows.
 */
using Npgsql;

namespace clsSIIRE
{
    //'*********************************************************************************
    //'*　クラス名　：mclsSIIRE
    //'*　処理説明　：仕入先マスタ。この帳票は接続と共通クラスを渡すだけで、検索はしない
    //'*********************************************************************************
    public class mclsSIIRE
    {
        public NpgsqlConnection mcnnMate;
        public clsCommDB.mclsCommDB mobjcommDB;
    }
}
