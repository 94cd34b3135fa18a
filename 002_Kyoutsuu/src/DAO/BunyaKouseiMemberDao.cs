namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 分野構成メンバーテーブルの名前と項目名
    /// </summary>
    public class BunyaKouseiMemberDao
    {
        /// <summary>テーブル名</summary>
        public static string TABLE = "T_BunyaKouseiMember";

        /// <summary>項目名：分野ID</summary>
        public static string BunyaID = BunyaDao.BunyaID;

        /// <summary>項目名：ユーザーID</summary>
        public static string UserID = UserDao.UserID;

        /// <summary>項目名：通達メールの送信区分（TO/CC）</summary>
        public static string SendOption = "SendOption";
    }
}
