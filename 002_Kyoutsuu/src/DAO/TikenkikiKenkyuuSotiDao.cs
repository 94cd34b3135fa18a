/*
 * Points the TikenkikiDao commands at the table T_Tikenkiki_KenkyuuSoti.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// T_TikenKiki_KenkyuuSotiテーブルアクセスクラス
    /// </summary>
    public class TikenkikiKenkyuuSotiDao : TikenkikiDao
    {
        #region 定数
        #region テーブル

        /// <summary>テーブル: T_Tikenkiki_KenkyuuSoti</summary>
        public static string TABLE = "T_Tikenkiki_KenkyuuSoti";
        #endregion
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TikenkikiKenkyuuSotiDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // Assigned after the base constructor has run, so each command's {0} table slot is
            // later formatted with this name.
            TABLE_NAME = TABLE;
        }
        #endregion
    }
}
