/*
 * Points the TikenKeikakuTodokedeDao commands at the table T_TikenKeikakuTodokede_KobetuSyourei.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// T_TikenKeikakuTodokede_KobetuSyoureiテーブルアクセスクラス(T_TikenKiki_KobetuSyoureiのマスタテーブル)
    /// </summary>
    public class TikenKeikakuTodokedeKobetuSyoureiDao : TikenKeikakuTodokedeDao
    {
        #region 定数
        #region テーブル

        /// <summary>テーブル: T_TikenKeikakuTodokede_KobetuSyourei</summary>
        public static string TABLE = "T_TikenKeikakuTodokede_KobetuSyourei";
        #endregion
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TikenKeikakuTodokedeKobetuSyoureiDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // Set after the base constructor has finished, so every later string.Format of a
            // command fills {0} with this name. The static TABLE field is read at construction
            // time.
            TABLE_NAME = TABLE;
        }
        #endregion
    }
}
