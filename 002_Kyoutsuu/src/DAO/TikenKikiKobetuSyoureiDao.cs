/*
 * Points the TikenkikiDao commands at the table T_TikenKiki_KobetuSyourei.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// T_TikenKiki_KobetuSyoureiテーブルアクセスクラス
    /// </summary>
    public class TikenKikiKobetuSyoureiDao : TikenkikiDao
    {
        #region 定数
        #region テーブル

        /// <summary>テーブル: T_TikenKiki_KobetuSyourei</summary>
        public static string TABLE = "T_TikenKiki_KobetuSyourei";
        #endregion
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TikenKikiKobetuSyoureiDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // Assigned after the base constructor has run, so each command's {0} table slot is
            // later formatted with this name.
            TABLE_NAME = TABLE;
        }
        #endregion
    }
}
