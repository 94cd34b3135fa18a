using Kyoutsuu.DBConnection;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// Holds one identification-number counter row per fiscal year in T_SikibetuBango. Read and
    /// update it while StartLock's table lock is held.
    /// </summary>
    public class SikibetuBangoDao : DAO
    {
        //テーブル名
        public static string TABLE = "T_SikibetuBango";

        /// <summary>
        /// カラム名　年度
        /// </summary>
        public static string Year = "Year";

        /// <summary>
        /// カラム名　通番
        /// </summary>
        public static string Tuban = "Tuban";

        /// <summary>
        /// 主キー
        /// </summary>
        public static string PKey = Year;

        //コードカラムの定義
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>
        {
            {Year, SqlDbType.Int},
            {Tuban, SqlDbType.Int},
            {LastUpdateUserID, SqlDbType.NVarChar},
            {LastUpdateDatetime, SqlDbType.DateTime},
        };

        private static string SELECT_CMD = "SELECT * FROM " + TABLE + string.Format(" WHERE {0} = @{0}", Year);

        private static string INSERT_CMD =
                "INSERT INTO " + TABLE
              + string.Format(" ({0}, {1}, {2}, {3}) ", Year, Tuban, LastUpdateUserID, LastUpdateDatetime)
              + string.Format("VALUES (@{0}, @{1}, @{2}, @{3})", Year, Tuban, LastUpdateUserID, LastUpdateDatetime);

        private static string UPDATE_CMD =
                "UPDATE " + TABLE + " SET "
              + string.Format("{0} = @{0}, ", Tuban)
              + string.Format("{0} = @{0}, ", LastUpdateUserID)
              + string.Format("{0} = @{0} ", LastUpdateDatetime)
              + string.Format("WHERE {0} = @{0} ", Year);

        //ロック用
        //暗黙的トランザクションでテーブルロックされる
        //注意点：必ずコミットかロールバックされるようにすること
        private static string TBL_LOCK_CMD = "SELECT * FROM " + TABLE + " WITH(TABLOCKX)";

        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
        {
            {"@" + Year, COL_DATATYPE[Year]},
            {"@" + Tuban, COL_DATATYPE[Tuban]},
            {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},
            {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime]},
        };

        public SikibetuBangoDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            TABLE_NAME = TABLE;
        }

        /// <summary>
        /// 主キーのwhere条件を取得する
        /// </summary>
        protected override string GetPrimaryKeyWhere()
        {
            return string.Format("{0}=@{0} ", PKey);
        }

        /// <summary>
        /// 主キーのデータタイプを取得する
        /// </summary>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            return new Dictionary<string, SqlDbType>{
                {"@" + PKey, COL_DATATYPE[PKey]},
            };
        }

        /// <summary>
        /// 年度の採番レコードを取得する
        /// </summary>
        /// <returns>レコード、存在しない場合null</returns>
        public DataRow SelectByID(int nendo)
        {
            return SelectByID(SELECT_CMD, COL_DATATYPE[Year], Year, nendo);
        }

        public int Insert()
        {
            return InsertAtLastUpdateInfoManualSetting(INSERT_CMD, PARAMS_DATA_TYPE);
        }

        public int Update()
        {
            return Update(UPDATE_CMD, PARAMS_DATA_TYPE);
        }

        /// <summary>
        /// Call this inside a transaction before SelectByID and Insert or Update, and always
        /// commit or roll back, or the table stays locked.
        /// </summary>
        public void StartLock()
        {
            Select(TBL_LOCK_CMD, null, null, ORDERBY_KU.NON);
        }
    }
}
