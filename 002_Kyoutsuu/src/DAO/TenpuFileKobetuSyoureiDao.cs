/*
 * Points the attachment access of TenpuFileDao at the table T_TenpuFile_KobetuSyourei.
 */
using Kyoutsuu.DBConnection;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 添付ファイルDaoクラス（症例報告書確認用）
    /// </summary>
    public class TenpuFileKobetuSyoureiDao : TenpuFileDao
    {
        #region 定数
        #region テーブル

        /// <summary>テーブル: T_TenpuFile_KobetuSyourei</summary>
        public static string TABLE = "T_TenpuFile_KobetuSyourei";
        #endregion
        #endregion
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TenpuFileKobetuSyoureiDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // Assigned after the base constructor has run, so each command's {0} slot is formatted
            // with this table name.
            TABLE_NAME = TABLE;
        }

        #endregion      
    }
}
