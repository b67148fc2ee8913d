/*
 * Holds only the database connection and the shared common-DB object for the KMF master; there are
 * no methods and no query.
 */
using Npgsql;

namespace clsKMF
{
    //'*********************************************************************************
    //'*　クラス名　：mclsKMF
    //'*　処理説明　：KMFマスタ。この帳票は接続と共通クラスを渡すだけで、検索はしない
    //'*********************************************************************************
    public class mclsKMF
    {
        public NpgsqlConnection mcnnMate;
        public clsCommDB.mclsCommDB mobjcommDB;
    }
}
