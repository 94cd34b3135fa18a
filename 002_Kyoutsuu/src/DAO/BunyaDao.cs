using System.Collections.Generic;
using System.Data;
namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 分野マスタ
    /// データアクセスクラス
    /// </summary>
    public class BunyaDao : DAO
    {
        #region 定義
        /// <summary>
        /// テーブル名
        /// </summary>
        public static string TABLE = "T_Bunya";
        /// <summary>
        ///項目名：分野ID
        /// </summary>
        public static string BunyaID = "BunyaID";
        /// <summary>
        ///項目名：分野
        /// </summary>
        public static string Bunya = "Bunya";
        /// <summary>
        ///項目名：有効フラグ
        /// </summary>
        public static string YuukouMukouFlag = "YuukouMukouFlag";
        /// <summary>
        ///項目名：主キー
        /// </summary>
        public static string PKey = BunyaID;
        /// <summary>
        /// データテーブルの項目型定義
        /// </summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>
        {
            {BunyaID,SqlDbType.Int},
            {Bunya,SqlDbType.NVarChar},
            {YuukouMukouFlag,SqlDbType.Bit},
            {LastUpdateUserID,LastUpdateUserID_DbType},
            {LastUpdateDatetime,LastUpdateDatetime_DbType}
        };
        /// <summary>
        /// SELECT文：取得用
        /// </summary>
        private static string SELECT_ALL_CMD = "SELECT * FROM " + TABLE;

        /// <summary>
        /// SELECT文：有効データのみ取得用
        /// </summary>
        private static string SELECT_YUKO_CMD = SELECT_ALL_CMD + string.Format(" WHERE {0}=1", YuukouMukouFlag);
        #endregion

        public BunyaDao(Kyoutsuu.DBConnection.DatabaseAccess dbAccess) : base(dbAccess)
        {
            TABLE_NAME = TABLE;
        }

        /// <summary>
        /// 主キーのデータ型ディクショナリを取得
        /// </summary>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            return new Dictionary<string, SqlDbType>
            {
                {"@" + PKey, COL_DATATYPE[PKey]},
            };
        }

        /// <summary>
        /// 主キーのwhere条件を取得する
        /// </summary>
        protected override string GetPrimaryKeyWhere()
        {
            return string.Format("{0}=@{0} ", PKey);
        }

        /// <summary>
        /// 有効な分野を取得する
        /// </summary>
        public DataTable SelectYukouOnly()
        {
            return Select(SELECT_YUKO_CMD, null, BunyaID, ORDERBY_KU.ASC);
        }

        /// <summary>
        /// 有効・無効すべての分野を取得する
        /// </summary>
        public DataTable SelectYukouMukou()
        {
            return Select(SELECT_ALL_CMD, null, BunyaID, ORDERBY_KU.ASC);
        }
    }
}
