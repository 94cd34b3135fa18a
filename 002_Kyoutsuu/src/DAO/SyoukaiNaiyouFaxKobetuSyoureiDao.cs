/*
 * Binds the inherited FAX-file queries to T_SyoukaiNaiyouFax_KobetuSyourei; all behaviour comes
 * from SyoukaiNaiyouFaxDao, and only the table differs.
 */
using Kyoutsuu.DBConnection;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// テーブル「T_SyoukaiNaiyouFax?個別症例」のやりとりを行うクラスです。<br/>
    /// </summary>
    public class SyoukaiNaiyouFaxKobetuSyoureiDao : SyoukaiNaiyouFaxDao
    {
        #region 列名

        /// <summary>テーブル名</summary>
        public static string TABLE = "T_SyoukaiNaiyouFax_KobetuSyourei";

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess">データベースアクセス</param>
        public SyoukaiNaiyouFaxKobetuSyoureiDao(DatabaseAccess dbAccess)
            : base(dbAccess)
        {
            // Required before any inherited method runs, because each base SQL template fills {0}
            // from TABLE_NAME.
            TABLE_NAME = TABLE;
        }

        #endregion
    }
}
