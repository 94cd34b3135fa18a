namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 分野関連（治験識別記号と分野の関連）テーブルの名前と項目名
    /// </summary>
    public class BunyaKanrenDao
    {
        /// <summary>テーブル名</summary>
        public static string TABLE = "T_BunyaKanren";

        /// <summary>項目名：分野ID</summary>
        public static string BunyaID = BunyaDao.BunyaID;
    }
}
