/*
 * Points the inquiry FAX access of SyoukaiFaxDao at the table T_SyoukaiFax_KenkyuuSoti.
 */
using Kyoutsuu.DBConnection;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 照会FAXDaoクラス（研究倫理審査申請用）
    /// </summary>
    public class SyoukaiFaxKenkyuuSotiDao : SyoukaiFaxDao
    {
        #region 定数
        #region テーブル

        /// <summary>テーブル: T_SyoukaiFax_KenkyuuSoti</summary>
        public static string TABLE = "T_SyoukaiFax_KenkyuuSoti";

        #endregion
        #endregion
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SyoukaiFaxKenkyuuSotiDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // This runs after the base constructor, so each later string.Format of a command fills
            // its {0} slot with this table name.
            TABLE_NAME = TABLE;
        }

        #endregion      
    }
}
