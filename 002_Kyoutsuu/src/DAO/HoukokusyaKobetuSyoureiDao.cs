/*
 * Binds the shared report queries to T_Houkokusya_KobetuSyourei. Its constructor sets the table
 * name, and the select, insert and delete logic is inherited unchanged.
 */
using System.Data.SqlClient;
using Kyoutsuu.DBConnection;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// T_Houkokusya_KobetuSyourei
    /// </summary>
    public class HoukokusyaKobetuSyoureiDao : HoukokusyaDao
    {

        #region 列情報

        /// <summary>
        /// テーブル名
        /// </summary>
        public static string TABLE = "T_Houkokusya_KobetuSyourei";

        #endregion
        #region 画面イベント処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HoukokusyaKobetuSyoureiDao(DatabaseAccess dbAccess)
            : base(dbAccess)
        {
            // Each query method formats its SQL with TABLE_NAME, so this assignment decides which
            // table every call hits.
            TABLE_NAME = TABLE;
        }

        #endregion
    }
}
