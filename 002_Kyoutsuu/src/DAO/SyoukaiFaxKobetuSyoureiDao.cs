/*
 * Points the inquiry FAX access of SyoukaiFaxDao at the table T_SyoukaiFax_KobetuSyourei.
 */
using Kyoutsuu.DBConnection;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 照会FAXDaoクラス（個別症例報告書確認用）
    /// </summary>
    public class SyoukaiFaxKobetuSyoureiDao : SyoukaiFaxDao
    {
        #region 定数
        #region テーブル

        /// <summary>テーブル: T_SyoukaiFax_KobetuSyourei</summary>
        public static string TABLE = "T_SyoukaiFax_KobetuSyourei";

        #endregion
        #endregion
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SyoukaiFaxKobetuSyoureiDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // This runs after the base constructor, so each later string.Format of a command fills
            // its {0} slot with this table name.
            TABLE_NAME = TABLE;
        }

        #endregion      
    }
}
