/*
 * Provides the shared SQL Server data-access base: subclasses name a table, build SQL text with
 * @-parameters and call the public Insert, Update, Delete and Select wrappers. Values are staged
 * per instance by SetParam and copied onto a new SqlCommand, whose parameter types come from a
 * dictionary the caller passes. Each wrapper funnels into _insert, _update, _delete or _select.
 * Those attach the connection's current transaction when one exists, run the command, and then
 * record the SQL text and parameter values through an access-log insert. SqlException is rethrown
 * as FuguaiException, and staged values persist across calls until ClearParameter.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Log;
using Kyoutsuu.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;
namespace Kyoutsuu.DAO
{
    /// <summary>
    /// Subclasses must assign TABLE_NAME in their constructor and supply the primary-key WHERE text
    /// and parameter types that GetLastUpdateUser relies on.
    /// </summary>
    public abstract class DAO
    {
        /// <summary>
        /// Direction appended after ORDER BY in Select; NON appends no keyword, so SQL Server's
        /// default ascending order applies, and the value is ignored whenever no orderBy column is
        /// given.
        /// </summary>
        public enum ORDERBY_KU
        {
            NON,
            ASC,
            DESC
        }

        /// <summary>SQLパラメータの接頭辞</summary>
        public static string PARM = "@";

        /// <summary>
        /// Column names for the last-update audit fields; their @-prefixed forms must be declared
        /// in every dTypes passed to Insert or Update, because those paths assign values to them by
        /// name.
        /// </summary>
        public static string LastUpdateUserID = "LastUpdateUserID";
        protected static SqlDbType LastUpdateUserID_DbType = SqlDbType.NVarChar;
        public static string LastUpdateDatetime = "LastUpdateDatetime";
        protected static SqlDbType LastUpdateDatetime_DbType = SqlDbType.DateTime;
        /// <summary>
        /// Parameter names, without @, that carry the last-update values a screen read earlier;
        /// used by the overwrite-checking Update and Delete overloads.
        /// </summary>
        protected static string CheckOverwriteLastUpdateUserID = "CheckLastUpdateUserID";
        protected static string CheckOverwriteLastUpdateDatetime = "CheckLastUpdateDatetime";

        protected static string CheckOverwriteCondition = string.Format(
            "{0}=@{1} and {2}=@{3}",
            LastUpdateUserID,
            CheckOverwriteLastUpdateUserID,
            LastUpdateDatetime,
            CheckOverwriteLastUpdateDatetime
            );
        
        /// <summary>
        /// Supplies the connection for every SqlCommand built here and the optional current
        /// transaction; the access-log DAO is handed this same instance.
        /// </summary>
        private DatabaseAccess dbAccess;

        /// <summary>
        /// Staged values keyed by @-prefixed name; every key must also be declared in the dTypes
        /// given to the executing method, since each value is assigned by looking its name up in
        /// the command's parameter collection.
        /// </summary>
        protected Dictionary<string, object> PARAMS_DATA;

        /// <summary>
        /// Table name written into each access-log entry and read by GetLastUpdateUser; null until
        /// the subclass constructor sets it.
        /// </summary>
        protected string TABLE_NAME;

        /// <summary>
        /// 主キーのデータタイプを取得する
        /// </summary>
        /// <returns></returns>
        protected abstract Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes();

        /// <summary>
        /// 主キーのwhere条件を取得する（1テスト管理ID,2試験項目ID,etc...）
        /// </summary>
        /// <returns></returns>
        protected abstract string GetPrimaryKeyWhere();

        protected DAO(DatabaseAccess dbAccess)
        {
            this.dbAccess = dbAccess;
            PARAMS_DATA = new Dictionary<string, object>();
        }

        public void SetParam(string key, object value)
        {
            // A null value is stored as DBNull.Value so the parameter is sent as SQL NULL rather
            // than left without a value.
            if (value == null)
            {
                value = DBNull.Value;
            }

            // The @ is prepended here, so callers pass bare column names; setting the same key
            // again overwrites the earlier value.
            PARAMS_DATA["@" + key] = value;
        }

        public void ClearParameter()
        {
            // Needed before reusing the instance for another statement, otherwise leftover keys
            // are looked up among the new command's parameters.
            PARAMS_DATA.Clear();
        }

        /// <summary>
        /// 指定したテーブルのキー項目を元に
        /// 最終更新ユーザを取得する。
        /// </summary>
        /// <returns>最終更新ユーザ名</returns>
        public string GetLastUpdateUser()
        {
            // PARAMS_DATA must already hold the primary-key values and nothing else, because
            // Select assigns every staged value to a parameter declared from these types; for
            // FuguaiDao the text becomes "SELECT LastUpdateUserID, LastUpdateDatetime FROM
            // T_Fuguai WHERE KanriID=@KanriID And Tuban=@Tuban ".
            Dictionary<string, SqlDbType> primaryKeyDataTypes = GetPrimaryKeyDataTypes();
            string commandTextChk = string.Format("SELECT {0}, {1} FROM {2} WHERE {3} ",
                                            LastUpdateUserID, LastUpdateDatetime, TABLE_NAME, GetPrimaryKeyWhere());

            DataTable dt = Select(commandTextChk, primaryKeyDataTypes, null, ORDERBY_KU.NON);

            // Zero or several matching rows both yield null; only an exact single match returns
            // the user ID.
            if (dt.Rows.Count == 1)
            {
                return DBUtil.GetSysString(dt.Rows[0][LastUpdateUserID]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// アクセスログをインサートする
        /// </summary>
        private int SaveAccessLog(AccessLogDao.AccessTypeCode type, string sqlString, SqlParameterCollection sqlParams)
        {
            AccessLogDao accessLogDao = new AccessLogDao(this.dbAccess);
            StringBuilder paramsSB = new StringBuilder();

            // The log text has the form [SQL:text][Parameter1:key:@KanriID, value:5],
            // [Parameter2:...], with a comma only between parameters.
            paramsSB.AppendFormat("[SQL:{0}]", sqlString);

            int iNo = 1;
            foreach (SqlParameter param in sqlParams)
            {
                if (iNo > 1)
                {
                    paramsSB.Append(", ");
                }
                paramsSB.AppendFormat("[Parameter{0}:key:{1}, value:{2}]", iNo, param.ParameterName, param.SqlValue);
                iNo++;
            }

            Logger.Debug(paramsSB.ToString());

            // The entry is tagged with this DAO's TABLE_NAME, so it names the table the logged
            // statement ran against.
            int cnt = accessLogDao.Insert(TABLE_NAME,
                type,
                paramsSB.ToString() //ログには、sqlText、パラメータ、値を記録する
                );

            // Anything other than exactly one inserted log row is raised as a database error, so a
            // logging failure also fails the calling operation after its own statement has already
            // run.
            if (cnt != 1)
            {
                //インサート失敗
                throw new FuguaiException(FuguaiMessage.E_DB_SQL_ERROR, FuguaiException.FuguaiExceptionType.DB_ERROR);
            }
            return cnt;
        }

        /// <summary>
        /// インサート処理を行う
        /// </summary>
        /// <param name="commandText">インサートクエリ</param>
        /// <param name="dTypes">パラメータ文字列 key:@から始まる文字列で設定していることろのフィールド名のKEY、value:項目型</param>
        /// <param name="doSaveAccessLog">アクセスログを残すかどうか</param>
        /// <returns>成功した場合0以上、失敗した場合-1</returns>
        public int Insert(string commandText, Dictionary<string, SqlDbType> dTypes, bool doSaveAccessLog = true)
        {
            int iRet;

            SqlCommand command = new SqlCommand(commandText, dbAccess.getConnection());

            // The current local time and the logged-in user ID are staged before binding, so
            // dTypes must declare @LastUpdateDatetime and @LastUpdateUserID; these staged entries
            // remain after the call.
            SetParam(LastUpdateDatetime, System.DateTime.Now);
            SetParam(LastUpdateUserID, GlobalVariableManager.LoginUserInfo.UserID); //固定値

            iRet = _insert(command, dTypes, doSaveAccessLog);

            return iRet;
        }

        /// <summary>
        /// Same as Insert but leaves the audit columns to whatever the caller staged, so the caller
        /// must SetParam both of them itself.
        /// </summary>
        public int InsertAtLastUpdateInfoManualSetting(string commandText, Dictionary<string, SqlDbType> dTypes, bool doSaveAccessLog = true)
        {
            int iRet;

            SqlCommand command = new SqlCommand(commandText, dbAccess.getConnection());

            iRet = _insert(command, dTypes, doSaveAccessLog);

            return iRet;
        }

        /// <summary>
        /// 更新用コマンド
        /// </summary>
        /// <param name="commandText">更新クエリ</param>
        /// <param name="key">不等式に使う項目名</param>
        /// <param name="value">不等式の判定に使う値</param>
        /// <param name="dTypes">パラメータ文字列 key:@から始まる文字列で設定していることろのフィールド名のKEY、value:項目の型（例えば、NVarCharとか）</param>
        /// <returns>成功した場合0以上、失敗した場合-1</returns>
        public int UpdateByID(string commandText, string key, int value, Dictionary<string, SqlDbType> dTypes)
        {
            int ret = 0;
            SqlCommand command = new SqlCommand(commandText, dbAccess.getConnection());
            // The key is used verbatim as the parameter name, with no @ added, and is bound as Int
            // before _update adds the dTypes parameters and staged values.
            command.Parameters.Add(key, SqlDbType.Int);
            command.Parameters[key].Value = value;

            ret = _update(command, dTypes);
            return ret;
        }

        /// <summary>
        /// 更新用コマンド
        /// </summary>
        /// <param name="commandText">更新クエリ</param>
        /// <param name="dTypes">パラメータ文字列</param>
        /// <returns>成功した場合0以上、失敗した場合-1</returns>
        public int Update(string commandText, Dictionary<string, SqlDbType> dTypes)
        {
            int ret = 0;
            SqlCommand command = new SqlCommand(commandText, dbAccess.getConnection());

            // Binding, audit stamping and access logging all happen in _update, so the staged
            // values must already be set.
            ret = _update(command, dTypes);
            return ret;
        }

        /// <summary>
        /// 編集画面開いた際に最新情報かどうかをチェックする更新
        /// </summary>
        /// <param name="commandText"></param>
        /// <param name="dTypes"></param>
        /// <param name="lastLastUpdateDatetime"></param>
        /// <param name="lastLastUpdateUserID"></param>
        /// <returns></returns>
        public int Update(string commandText, Dictionary<string, SqlDbType> dTypes, string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            // The appended condition assumes commandText ends in a WHERE clause: "UPDATE T SET ...
            // WHERE KanriID=@KanriID" becomes "... WHERE KanriID=@KanriID and
            // LastUpdateUserID=@CheckLastUpdateUserID and
            // LastUpdateDatetime=@CheckLastUpdateDatetime", so a row changed since it was read no
            // longer matches and the return is 0.
            StringBuilder commandSB = new StringBuilder();
            commandSB.Append(commandText);
            commandSB.AppendFormat(" and {0}", CheckOverwriteCondition);

            SqlCommand command = new SqlCommand(commandSB.ToString(), dbAccess.getConnection());

            // These entries go into the caller's own dictionary, and Dictionary.Add throws on a
            // key already present, so a dictionary that already holds them cannot be passed again.
            dTypes.Add("@" + CheckOverwriteLastUpdateUserID, LastUpdateUserID_DbType);
            dTypes.Add("@" + CheckOverwriteLastUpdateDatetime, LastUpdateDatetime_DbType);

            // The check values stay in PARAMS_DATA afterwards, so a later call on this instance
            // with a different dTypes needs ClearParameter first.
            SetParam(CheckOverwriteLastUpdateUserID, lastLastUpdateUserID);
            SetParam(CheckOverwriteLastUpdateDatetime, lastLastUpdateDatetime);

            int ret = _update(command, dTypes);
            return ret;
        }

        /// <summary>
        /// 削除用コマンド
        /// </summary>
        /// <param name="commandText">削除クエリ</param>
        /// <param name="key">不等式に使う項目名</param>
        /// <param name="value">不等式の判定に使う値</param>
        /// <returns>成功した場合0以上、失敗した場合-1</returns>
        public int DeleteByID(string commandText, string key, int value)
        {
            int ret = 0;
            SqlCommand command = new SqlCommand(commandText, dbAccess.getConnection());
            // PARAMS_DATA is not applied on this path, so this single Int parameter, named exactly
            // as given, is the only one bound.
            command.Parameters.Add(key, SqlDbType.Int);
            command.Parameters[key].Value = value;

            ret = _delete(command);
            return ret;
        }


        /// <summary>
        /// 削除用コマンド
        /// </summary>
        /// <param name="commandText">削除クエリ</param>
        /// <param name="dTypes"></param>
        /// <returns>成功した場合0以上、失敗した場合-1</returns>
        protected int Delete(string commandText, Dictionary<string, SqlDbType> dTypes)
        {
            // Types and staged values are bound here because _delete binds nothing; no audit
            // columns are stamped, so dTypes need not declare them.
            SqlCommand command = new SqlCommand(commandText, dbAccess.getConnection());
            foreach (KeyValuePair<string, SqlDbType> pair in dTypes)
            {
                command.Parameters.Add(pair.Key, pair.Value);
            }
            foreach (KeyValuePair<string, object> param in PARAMS_DATA)
            {
                command.Parameters[param.Key].Value = param.Value;
            }

            int ret = _delete(command);
            return ret;
        }

        /// <summary>
        /// 最終更新情報をチェックする
        /// </summary>
        /// <param name="commandText"></param>
        /// <param name="dTypes"></param>
        /// <param name="lastLastUpdateDatetime"></param>
        /// <param name="lastLastUpdateUserID"></param>
        /// <returns></returns>
        public int Delete(string commandText, Dictionary<string, SqlDbType> dTypes, string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            StringBuilder commandSB = new StringBuilder();
            commandSB.Append(commandText);
            // Same overwrite guard as the checked Update: the condition follows the caller's WHERE
            // clause, the two check types are added to the caller's dictionary, and a stale read
            // deletes 0 rows.
            commandSB.AppendFormat(" and {0}", CheckOverwriteCondition);

            SqlCommand command = new SqlCommand(commandSB.ToString(), dbAccess.getConnection());
            dTypes.Add("@" + CheckOverwriteLastUpdateUserID, LastUpdateUserID_DbType);
            dTypes.Add("@" + CheckOverwriteLastUpdateDatetime, LastUpdateDatetime_DbType);

            SetParam(CheckOverwriteLastUpdateUserID, lastLastUpdateUserID);
            SetParam(CheckOverwriteLastUpdateDatetime, lastLastUpdateDatetime);

            foreach (KeyValuePair<string, SqlDbType> pair in dTypes)
            {
                command.Parameters.Add(pair.Key, pair.Value);
            }
            foreach (KeyValuePair<string, object> param in PARAMS_DATA)
            {
                command.Parameters[param.Key].Value = param.Value;
            }

            int ret = _delete(command);
            return ret;
        }

        /// <summary>
        /// 選択用コマンド
        /// </summary>
        /// <param name="commandText">選択クエリ</param>
        /// <param name="key">不等式に使う項目名</param>
        /// <param name="value">不等式の判定に使う値</param>
        /// <returns>成功した場合DataTable、失敗した場合null</returns>
        protected DataRow SelectByID(string commandText, SqlDbType type, string key, object value)
        {
            SqlCommand command = new SqlCommand(commandText, dbAccess.getConnection());
            // Binds only this one @-prefixed parameter and ignores PARAMS_DATA; the row is
            // returned only when exactly one comes back, otherwise null.
            command.Parameters.Add("@" + key, type);
            command.Parameters["@" + key].Value = value;

            DataTable ret = _select(command);
            if (ret == null)
            {
                return null;
            }
            else if (ret.Rows.Count == 1)
            {
                return ret.Rows[0];
            }
            else
            {
                Debug.WriteLine("複数行あり");
                return null;
            }
        }

        /// <summary>
        /// 主キー2つ条件のセレクトコマンド
        /// </summary>
        /// <param name="commandText"></param>
        /// <param name="type1"></param>
        /// <param name="key1"></param>
        /// <param name="value1"></param>
        /// <param name="type2"></param>
        /// <param name="key2"></param>
        /// <param name="value2"></param>
        /// <returns></returns>
        protected DataRow SelectByPKey(string commandText, SqlDbType type1, string key1, object value1, SqlDbType type2, string key2, object value2)
        {
            SqlCommand command = new SqlCommand(commandText, dbAccess.getConnection());
            command.Parameters.Add("@" + key1, type1);
            command.Parameters.Add("@" + key2, type2);
            command.Parameters["@" + key1].Value = value1;
            command.Parameters["@" + key2].Value = value2;

            // Two-key variant of SelectByID with the same rule of null unless exactly one row is
            // found.
            DataTable ret = _select(command);
            if (ret == null)
            {
                return null;
            }
            else if (ret.Rows.Count == 1)
            {
                return ret.Rows[0];
            }
            else
            {
                Debug.WriteLine("複数行あり");
                return null;
            }
        }


        /// <summary>
        /// 選択用コマンド
        /// </summary>
        /// <param name="commandText">選択クエリ</param>
        /// <param name="dTypes">パラメータ文字列</param>
        /// <param name="orderBy"></param>
        /// <param name="orderByKu"></param>
        /// <param name="doSaveAccessLog"></param>
        /// <returns>成功した場合DataTable、失敗した場合null</returns>
        private DataTable Select(string commandText, Dictionary<string, SqlDbType> dTypes, string orderBy, ORDERBY_KU orderByKu, bool doSaveAccessLog)
        {
            if (orderBy != null)
            {
                // orderBy is appended verbatim as SQL text; FuguaiDao's lookup becomes "SELECT *
                // FROM T_Fuguai WHERE KanriID = @KanriID ORDER BY Tuban ASC ".
                commandText = commandText + " ORDER BY " + orderBy;
                if (orderByKu == ORDERBY_KU.ASC)
                {
                    commandText += " ASC ";
                }
                else if (orderByKu == ORDERBY_KU.DESC)
                {
                    commandText += " DESC ";
                }
            }

            SqlCommand command = new SqlCommand(commandText, dbAccess.getConnection());
            // With dTypes null the staged values are skipped entirely, so parameterless statements
            // run regardless of what PARAMS_DATA holds.
            if (dTypes != null)
            {
                foreach (KeyValuePair<string, SqlDbType> pair in dTypes)
                {
                    command.Parameters.Add(pair.Key, pair.Value);
                }
                foreach (KeyValuePair<string, object> param in PARAMS_DATA)
                {
                    command.Parameters[param.Key].Value = param.Value;
                }
            }

            DataTable ret = _select(command, doSaveAccessLog);
            return ret;

        }
        /// <summary>
        /// Public entry point that always writes an access log; GetLastUpdateUser and the
        /// subclasses read through here.
        /// </summary>
        public DataTable Select(string commandText, Dictionary<string, SqlDbType> dTypes = null, string orderBy = null, ORDERBY_KU orderByKu = ORDERBY_KU.NON)
        {
            return Select(commandText, dTypes, orderBy, orderByKu, true);
        }
        /// <summary>
        /// Same query path with the access-log insert suppressed.
        /// </summary>
        public DataTable SelectWithoutAccessLog(string commandText, Dictionary<string, SqlDbType> dTypes, string orderBy, ORDERBY_KU orderByKu)
        {
            return Select(commandText, dTypes, orderBy, orderByKu, false);
        }

        /// <summary>
        /// インサート処理を行う
        /// </summary>
        /// <param name="command">インサートコマンド</param>
        /// <param name="dTypes">パラメータ文字列</param>
        /// <returns>成功した場合0以上、失敗した場合-1</returns>
        private int _insert(SqlCommand command, Dictionary<string, SqlDbType> dTypes, bool doSaveAccessLog)
        {
            // Types are declared first and values assigned afterwards; a staged key missing from
            // dTypes makes the name lookup fail.
            foreach (KeyValuePair<string, SqlDbType> pair in dTypes)
            {
                command.Parameters.Add(pair.Key, pair.Value);
            }
            foreach (KeyValuePair<string, object> param in PARAMS_DATA)
            {
                command.Parameters[param.Key].Value = param.Value;
            }

            try
            {
                // A command on a connection with an open transaction must be enlisted explicitly,
                // so the current transaction is attached when present.
                if (dbAccess.getTransaction() != null)
                {
                    command.Transaction = dbAccess.getTransaction();
                }

                int ret = command.ExecuteNonQuery();

                //アクセスログ
                if (doSaveAccessLog)
                {
                    SaveAccessLog(AccessLogDao.AccessTypeCode.INSERT, command.CommandText, command.Parameters);
                }

                return ret;
            }
            catch (SqlException sqlEx)
            {
                // A primary-key violation, recognized by the SqlException number held in
                // ConstantManager, gets its own exception type so callers can tell duplicates from
                // other database errors.
                if (sqlEx.Number == ConstantManager.PK_CONSTRAINT_VIOLATION)
                {
                    throw new FuguaiException(sqlEx.Message, sqlEx, command.CommandText, FuguaiException.FuguaiExceptionType.PK_CONSTRAINT_VIOLATION);
                }
                else
                {
                    throw new FuguaiException(sqlEx.Message, sqlEx, command.CommandText, FuguaiException.FuguaiExceptionType.DB_ERROR);
                }
            }
        }

        /// <summary>
        /// 更新処理を行う
        /// </summary>
        /// <param name="command">更新用コマンド</param>
        /// <param name="dTypes">パラメータ文字列 key:@から始まる文字列で設定していることろのフィールド名のKEY、value:項目の型（例えばNVarCharとか）</param>
        /// <returns>成功した場合0以上、失敗した場合-1</returns>
        private int _update(SqlCommand command, Dictionary<string, SqlDbType> dTypes)
        {
            foreach (KeyValuePair<string, SqlDbType> pair in dTypes)
            {
                command.Parameters.Add(pair.Key, pair.Value);
            }
            foreach (KeyValuePair<string, object> param in PARAMS_DATA)
            {
                command.Parameters[param.Key].Value = param.Value;
            }

            // These assignments come after the staged-value loop, so any audit values the caller
            // staged are replaced by the current time and login user; dTypes must declare both
            // names or the lookup fails.
            command.Parameters["@" + LastUpdateDatetime].Value = System.DateTime.Now;
            command.Parameters["@" + LastUpdateUserID].Value = GlobalVariableManager.LoginUserInfo.UserID;

            try
            {
                if (dbAccess.getTransaction() != null)
                {
                    command.Transaction = dbAccess.getTransaction();
                }

                int ret = command.ExecuteNonQuery();

                //アクセスログ
                SaveAccessLog(AccessLogDao.AccessTypeCode.UPDATE, command.CommandText, command.Parameters);

                return ret;
            }
            catch (SqlException sqlEx)
            {
                throw new FuguaiException(sqlEx.Message, sqlEx, command.CommandText, FuguaiException.FuguaiExceptionType.DB_ERROR);
            }
        }

        /// <summary>
        /// 削除処理を行う
        /// </summary>
        /// <param name="command">削除用コマンド</param>
        /// <returns>成功した場合0以上、失敗した場合-1</returns>
        private int _delete(SqlCommand command)
        {
            try
            {
                // Nothing is bound here; every parameter must already be on the command.
                if (dbAccess.getTransaction() != null)
                {
                    command.Transaction = dbAccess.getTransaction();
                }

                int ret = command.ExecuteNonQuery();

                //アクセスログ
                SaveAccessLog(AccessLogDao.AccessTypeCode.DELECT, command.CommandText, command.Parameters);

                return ret;
            }
            catch (SqlException sqlEx)
            {
                throw new FuguaiException(sqlEx.Message, sqlEx, command.CommandText, FuguaiException.FuguaiExceptionType.DB_ERROR);
            }
        }

        /// <summary>
        /// セレクト処理を行う
        /// </summary>
        /// <param name="command">セレクト用コマンド</param>
        /// <param name="doSaveAccessLog">アクセスログを残すかどうか</param>
        /// <returns>成功した場合DataTable、失敗した場合null</returns>
        private DataTable _select(SqlCommand command, bool doSaveAccessLog = true)
        {
            DataTable rwTable = null;
            SqlDataAdapter da = null;

            try
            {
                // Only the select path sets CommandTimeout; inserts, updates and deletes keep the
                // SqlCommand default.
                command.CommandTimeout =ConstantManager.GetDBTimeout();//タイムアウトの値をコンスタントファイルから取得する

                da = new SqlDataAdapter(command);
                if (dbAccess.getTransaction() != null)
                {
                    da.SelectCommand.Transaction = dbAccess.getTransaction();
                }
                DataSet ds = new DataSet();
                da.Fill(ds);

                // When the statement yields no result set no table is produced and null is
                // returned; an empty result still gives a table with zero rows.
                if (ds.Tables.Count == 0)
                {
                    rwTable = null;
                }
                else
                {
                    rwTable = ds.Tables[0];
                }

                //アクセスログ
                if (doSaveAccessLog)
                {
                    SaveAccessLog(AccessLogDao.AccessTypeCode.SELECT, command.CommandText, command.Parameters);
                }
            }
            catch (SqlException sqlEx)
            {
                throw new FuguaiException(sqlEx.Message, sqlEx, command.CommandText, FuguaiException.FuguaiExceptionType.DB_ERROR);
            }
            finally
            {
                // The adapter is disposed even when Fill throws; the command and its connection
                // are not disposed here.
                if (da != null)
                {
                    da.Dispose();
                    da = null;
                }
            }
            return rwTable;
        }
    }
}
