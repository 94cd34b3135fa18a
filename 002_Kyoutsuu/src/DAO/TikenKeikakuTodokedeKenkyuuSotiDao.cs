/*
 * Points the TikenKeikakuTodokedeDao commands at the table T_TikenKeikakuTodokede_KenkyuuSoti.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// T_TikenKeikakuTodokede_KenkyuuSotiテーブルアクセスクラス(T_TikenKiki_KenkyuuSotiのマスタテーブル)
    /// </summary>
    public class TikenKeikakuTodokedeKenkyuuSotiDao : TikenKeikakuTodokedeDao
    {
        #region 定数
        #region テーブル

        /// <summary>テーブル: T_TikenKeikakuTodokede_KenkyuuSoti</summary>
        public static string TABLE = "T_TikenKeikakuTodokede_KenkyuuSoti";
        #endregion
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TikenKeikakuTodokedeKenkyuuSotiDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // Set after the base constructor has finished, so every later string.Format of a
            // command fills {0} with this name. The static TABLE field is read at construction
            // time.
            TABLE_NAME = TABLE;
        }
        #endregion
    }
}
