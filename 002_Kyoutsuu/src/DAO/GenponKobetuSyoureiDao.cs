/*
 * Binds the shared Genpon columns and SQL to the T_Genpon_KobetuSyourei table by setting
 * TABLE_NAME in its constructor.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Log;
using Kyoutsuu.Util;

namespace Kyoutsuu.DAO
{
    public class GenponKobetuSyoureiDao : GenponDao
    {
        //テーブル名
        public static string TABLE = "T_Genpon_KobetuSyourei";

        public GenponKobetuSyoureiDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            TABLE_NAME = TABLE;
        }




    }
}
