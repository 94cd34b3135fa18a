/*
 * Points the shared product-table SQL at T_TikenSeihin_KenkyuuSoti by setting TABLE_NAME.
 */
namespace Kyoutsuu.DAO
{
    using Kyoutsuu.DBConnection;

    /// <summary>
    /// 治験製品（研究措置） SQLクラスです
    /// </summary>
    public class TikenSeihinKenkyuuSotiDao : TikenSeihinDao
    {
        /// <summary>TABLE</summary>
        public static new string TABLE = "T_TikenSeihin_KenkyuuSoti";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess">DBアクセス</param>
        public TikenSeihinKenkyuuSotiDao(DatabaseAccess dbAccess)
            : base(dbAccess)
        {
            // Set once the base constructor has run, so every inherited command formats this name
            // into its {0} slot.
            this.TABLE_NAME = TABLE;
        }

    }
}
