/*
 * Points the unread-tracking DAO at T_MisansyoKanri_KobetuSyourei; all SQL comes from
 * MisansyoKanriDao with this table name filled in.
 */
using Kyoutsuu.DBConnection;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// T_MisansyoKanri_KobetuSyoureiテーブルアクセスクラス
    /// </summary>
    public class MisansyoKanriKobetuSyoureiDao : MisansyoKanriDao
    {
        /// <summary>テーブル: T_MisansyoKanri_KobetuSyourei</summary>
        public static string TABLE = "T_MisansyoKanri_KobetuSyourei";

        public MisansyoKanriKobetuSyoureiDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // Must run before any query, because every command in the base class formats this name
            // into its SQL.
            TABLE_NAME = TABLE;
        }
    }
}
