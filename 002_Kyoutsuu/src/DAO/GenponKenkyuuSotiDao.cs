/*
 * Binds the shared Genpon columns and SQL to the T_Genpon_KenkyuuSoti table by setting TABLE_NAME
 * in its constructor.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Log;
using Kyoutsuu.Util;

namespace Kyoutsuu.DAO
{
    public class GenponKenkyuuSotiDao : GenponDao
    {
        //テーブル名
        public static string TABLE = "T_Genpon_KenkyuuSoti";

        public GenponKenkyuuSotiDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            TABLE_NAME = TABLE;
        }

        
    }
}
