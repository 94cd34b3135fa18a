/*
 * Points the attachment access of TenpuFileDao at the table T_TenpuFile_KenkyuuSoti.
 */
using Kyoutsuu.DBConnection;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 添付ファイルDaoクラス（研究倫理審査申請用）
    /// </summary>
    public class TenpuFileKenkyuuSotiDao : TenpuFileDao
    {
        #region 定数
        #region テーブル

        /// <summary>テーブル: T_TenpuFile_KenkyuuSoti</summary>
        public static string TABLE = "T_TenpuFile_KenkyuuSoti";
        #endregion
        #endregion
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TenpuFileKenkyuuSotiDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // Assigned after the base constructor has run, so each command's {0} slot is formatted
            // with this table name.
            TABLE_NAME = TABLE;
        }

        #endregion      
    }
}
