/*
 * Abstract base for data access on tables whose rows are keyed by KanriID plus Tuban and carry
 * three text columns and the last-update columns. Column names and SQL types live in static
 * fields, and each SQL template keeps the table as a {0} placeholder that is filled from
 * TABLE_NAME at call time. This lets one set of queries serve every subclass, as long as the
 * subclass sets TABLE_NAME in its constructor. Select and delete take only KanriID, so they cover
 * all Tuban rows under it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Kyoutsuu.DBConnection;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// T_Houkokusya
    /// </summary>
    public abstract class HoukokusyaDao : DAO
    {
        public HoukokusyaDao(DatabaseAccess dbAccess)
            : base(dbAccess)
        {
        }

        #region 列情報

        /// <summary>
        /// Each name here is both the column name and, with "@" in front, the SQL parameter name
        /// used in the templates below.
        /// </summary>
        public static string KanriID = "KanriID";
        public static string Tuban = "Tuban";
        public static string Houkokusya_Zyusyo = "Houkokusya_Zyusyo";
        public static string Houkokusya_Houjinmei = "Houkokusya_Houjinmei";
        public static string Houkokusya_Shimei = "Houkokusya_Shimei";

        /// <summary>
        /// Static initializers run in textual order, so these must stay below KanriID and Tuban; if
        /// moved above, they would be assigned null.
        /// </summary>
        public static string PKey1 = KanriID;
        public static string PKey2 = Tuban;

        /// <summary>
        /// COL_DATATYPE is the single source of SQL types; both parameter maps below look their
        /// types up here by column name.
        /// </summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType> {
            {KanriID,                  SqlDbType.BigInt},
            {Tuban,              SqlDbType.Int},
            {Houkokusya_Zyusyo, SqlDbType.NVarChar},
            {Houkokusya_Houjinmei, SqlDbType.NVarChar},
            {Houkokusya_Shimei, SqlDbType.NVarChar},
            {DAO.LastUpdateUserID,     LastUpdateUserID_DbType},
            {DAO.LastUpdateDatetime,   LastUpdateDatetime_DbType},
        };

        private Dictionary<string, SqlDbType> KANRIID_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>() {
            {"@" + PKey1, COL_DATATYPE[PKey1]},
        };

        /// <summary>
        /// Lists the seven parameters in INSERT_CMD, and the keys must match its @ placeholders
        /// exactly.
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>() {
            {"@" + KanriID, COL_DATATYPE[KanriID]},
            {"@" + Tuban, COL_DATATYPE[Tuban]},
            {"@" + Houkokusya_Zyusyo, COL_DATATYPE[Houkokusya_Zyusyo]},
            {"@" + Houkokusya_Houjinmei, COL_DATATYPE[Houkokusya_Houjinmei]},
            {"@" + Houkokusya_Shimei, COL_DATATYPE[Houkokusya_Shimei]},
            {"@" + DAO.LastUpdateUserID,      COL_DATATYPE[DAO.LastUpdateUserID]},
            {"@" + DAO.LastUpdateDatetime,    COL_DATATYPE[DAO.LastUpdateDatetime]},
        };

        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // Builds a new map on each call, covering both key columns, which agrees with the
            // WHERE text from GetPrimaryKeyWhere.
            return new Dictionary<string, SqlDbType> {
                {"@" + PKey1, COL_DATATYPE[PKey1]},
                {"@" + PKey2, COL_DATATYPE[PKey2]},
            };
        }

        #endregion
        #region SQL文

        //-----------------------------------
        // 自動更新項目は共通処理部で付加する。
        //-----------------------------------

        //--- SELECT
        private static string SELECT_CMD =
            "SELECT * FROM {0} " +
            "WHERE " + PKey1 + " = @" + PKey1;

        //--- INSERT
        private static string INSERT_CMD =
            "INSERT INTO {0} ( " +
            string.Format("{0}, ", KanriID) +
            string.Format("{0}, ", Tuban) +
            string.Format("{0}, ", Houkokusya_Zyusyo) +
            string.Format("{0}, ", Houkokusya_Houjinmei) +
            string.Format("{0}, ", Houkokusya_Shimei) +   
            string.Format("{0}, ", DAO.LastUpdateUserID) +
            string.Format("{0} ", DAO.LastUpdateDatetime) +
            ") VALUES ( " +
            string.Format("@{0}, ", KanriID) +
            string.Format("@{0}, ", Tuban) +
            string.Format("@{0}, ", Houkokusya_Zyusyo) +
            string.Format("@{0}, ", Houkokusya_Houjinmei) +
            string.Format("@{0}, ", Houkokusya_Shimei) +    
            string.Format("@{0}, ", DAO.LastUpdateUserID) +
            string.Format("@{0} ", DAO.LastUpdateDatetime) +
            ");";
  
        //--- DELETE
        private static string DELETE_CMD =
            "DELETE FROM {0} " +
            "WHERE " + string.Format("{0} = @{0}", PKey1);

        #endregion

        /// <summary>
        /// キー指定による選択処理
        /// </summary>
        /// <param name="kanriID">管理ID</param>
        /// <returns></returns>
        public DataTable SelectByID(Int64 kanriID)
        {
            // Clears earlier values first so that only @KanriID is bound for this query.
            this.ClearParameter();
            this.SetParam(KanriID, kanriID);

            // For the KenkyuuSoti subclass this gives "SELECT * FROM T_Houkokusya_KenkyuuSoti
            // WHERE KanriID = @KanriID".
            string sql = string.Format(SELECT_CMD, TABLE_NAME);
            return this.Select(
                sql,
                KANRIID_PARAMS_DATA_TYPE,
                Tuban,
                DAO.ORDERBY_KU.ASC
            );
        }

        /// <summary>
        /// Insert処理.
        /// </summary>
        public int Insert()
        {
            // There is no ClearParameter here: the query uses parameters already set, so the
            // caller sets all seven values before calling.
            string sql = string.Format(INSERT_CMD, TABLE_NAME);
            return this.Insert(
                sql,
                PARAMS_DATA_TYPE,
                true
            );
        }


        /// <summary>
        /// Delete処理.
        /// </summary>
        /// <param name="kanriID">管理ID</param>
        public int Delete(Int64 kanriID)
        {
            this.ClearParameter();
            this.SetParam(KanriID, kanriID);

            string sql = string.Format(DELETE_CMD, TABLE_NAME);
            // The WHERE clause names only KanriID, so every row with that KanriID is removed,
            // whatever its Tuban.
            return this.Delete(
                sql,
                KANRIID_PARAMS_DATA_TYPE
            );
        }

        protected override string GetPrimaryKeyWhere()
        {
            // Yields "KanriID=@KanriID And Tuban=@Tuban " with a trailing space, which matches one
            // row of the composite key.
            return string.Format("{0}=@{0} And {1}=@{1} ", PKey1, PKey2);
        }

    }
}
