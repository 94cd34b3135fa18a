/*
 * Writes rows to the access-log table through the inherited DAO base class. Static column-name
 * strings build both the INSERT statement and a map from "@"-prefixed parameter names to SQL
 * types. Insert resets the parameters, binds table name, access type and log text, then hands the
 * statement and type map to the base Insert. The two last-update columns take their names and
 * types from inherited members. LogID is left out of the INSERT and is used only by the
 * primary-key overrides.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using System;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// DBの操作ログを取得するDaoクラス
    /// </summary>
    public class AccessLogDao : DAO
    {
        public static String TABLE = "T_AccessLog";

        // 項目名
        public static String LogID = "LogID";
        public static String TableName = "TableName";
        public static String AccessType = "AccessType";
        public static String AccessLog = "AccessLog";

        public static String PKey = LogID;

        /// <summary>
        /// Maps each column name to its SqlDbType and is the single source for both type maps
        /// below. LogID appears here only so the primary-key overrides can look up its type.
        /// </summary>
        private static Dictionary<String, SqlDbType> COL_DATATYPE = new Dictionary<String, SqlDbType>() {
            { LogID, SqlDbType.BigInt },
            { TableName, SqlDbType.NVarChar },
            { AccessType, SqlDbType.NVarChar },
            { AccessLog, SqlDbType.NVarChar },
            { LastUpdateUserID, LastUpdateUserID_DbType },
            { LastUpdateDatetime, LastUpdateDatetime_DbType },
        };

        /// <summary>
        /// Insert文
        /// </summary>
        private static String INSERT_CMD = "INSERT INTO " + TABLE + " ( " 
                                            + String.Format("{0}, ", TableName) 
                                            + String.Format("{0}, ", AccessType) 
                                            + String.Format("{0}, ", AccessLog)
                                            + String.Format("{0}, ", LastUpdateUserID)
                                            + String.Format("{0}", LastUpdateDatetime) + ") VALUES ( "
                                            + String.Format("@{0}, ", TableName)
                                            + String.Format("@{0}, ", AccessType)
                                            + String.Format("@{0}, ", AccessLog)
                                            + String.Format("@{0}, ", LastUpdateUserID)
                                            + String.Format("@{0}", LastUpdateDatetime) + ")";

        /** パラメータ型 **/
        private Dictionary<String, System.Data.SqlDbType> PARAMS_DATA_TYPE = new Dictionary<String, SqlDbType>() { 
            {"@" + TableName, COL_DATATYPE[TableName]},
            {"@" + AccessType, COL_DATATYPE[AccessType]},
            {"@" + AccessLog, COL_DATATYPE[AccessLog]},
            {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},
            {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime]},
        };

        public enum AccessTypeCode
        {
            SELECT,    //検索
            DELECT,    //削除
            INSERT,    //登録
            UPDATE     //更新
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess">DBアクセス</param>
        public AccessLogDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // Points the inherited TABLE_NAME at this table so that base-class operations act on
            // T_AccessLog.
            TABLE_NAME = TABLE;
        }

        override protected Dictionary<String, System.Data.SqlDbType> GetPrimaryKeyDataTypes()
        {
            // The key carries the "@" prefix so it matches the placeholder in the WHERE clause,
            // giving {"@LogID", BigInt}.
            return new Dictionary<String, SqlDbType>() { { "@" + PKey, COL_DATATYPE[PKey] } };
        }

        override protected String GetPrimaryKeyWhere()
        {
            // With PKey = "LogID" this yields "LogID=@LogID ", and the trailing space lets more
            // SQL be appended.
            return String.Format("{0}=@{0} ", PKey);
        }

        public int Insert(string tableName, AccessTypeCode type, string log)
        {
            // Parameters are reset before each set of values is bound.
            ClearParameter();

            SetParam(TableName, tableName);
            SetParam(AccessType, type);
            SetParam(AccessLog, log);
            // Returns the int produced by the base Insert for the statement, run with the
            // parameter type map.
            return Insert(INSERT_CMD, PARAMS_DATA_TYPE, false);
        }


    }
}
