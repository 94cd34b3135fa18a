/*
 * Points the unread-tracking DAO at T_MisansyoKanri_KenkyuuSoti; all SQL comes from
 * MisansyoKanriDao with this table name filled in.
 */
using Kyoutsuu.DBConnection;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// T_MisansyoKanri_KenkyuuSotiテーブルアクセスクラス
    /// </summary>
    public class MisansyoKanriKenkyuuSotiDao : MisansyoKanriDao
    {
        /// <summary>テーブル: T_MisansyoKanri_KenkyuuSoti</summary>
        public static string TABLE = "T_MisansyoKanri_KenkyuuSoti";

        public MisansyoKanriKenkyuuSotiDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // Must run before any query, because every command in the base class formats this name
            // into its SQL.
            TABLE_NAME = TABLE;
        }
    }
}
