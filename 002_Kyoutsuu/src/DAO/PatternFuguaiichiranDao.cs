/*
 * Reads and writes the defect-list pattern table. The static column names feed both the SQL
 * strings and COL_DATATYPE, and COL_DATATYPE in turn supplies the '@'-keyed parameter maps passed
 * to the inherited DAO helpers. GetMaxIDwithLock reads the current highest PatternID under an
 * exclusive table lock. SelectRowCount counts the rows that already carry a given name, and Insert
 * writes one row from the parameters held by the base DAO. Static fields are initialized in the
 * order they are written, so each SQL string and map must stay below the fields it reads; for
 * example, moving PKey above PatternID would leave PKey null.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using System;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 不具合一覧パターンマスタ Data Access Object
    /// </summary>
    public class PatternFuguaiichiranDao : DAO
    {
        /// <summary>
        /// テーブル名
        /// </summary>
        public static string TABLE = "T_Pattern_Fuguaiichiran";

        /// <summary>
        /// カラム名
        /// </summary>
        public static string PatternID = "PatternID";
        /// <summary>
        /// Column names double as parameter names, because every statement and map adds '@' to
        /// them, so changing a value here renames the column and its placeholder together.
        /// </summary>
        public static string PatternName = "PatternName";
        /// <summary>
        /// Bit column; SelectYukouOnly keeps only rows where it equals 1.
        /// </summary>
        public static string YuukouMukouFlag = "YuukouMukouFlag";

        /// <summary>
        /// プライマリーキー
        /// </summary>
        public static string PKey = PatternID;

        /// <summary>
        /// カラムのデータ型
        /// </summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>()
        {
            {PatternID, SqlDbType.BigInt},
             {PatternName, SqlDbType.NVarChar},
             {YuukouMukouFlag, SqlDbType.Bit},
              { LastUpdateUserID , LastUpdateUserID_DbType},
              {LastUpdateDatetime, LastUpdateDatetime_DbType}
        };

        /// <summary>
        /// SELECT文
        /// </summary>
        private static string SELECT_YUKOUONLY_CMD = "SELECT * FROM " + TABLE + " WHERE " 
            + YuukouMukouFlag + " = 1 ";

        /// <summary>
        /// SELECT文
        /// </summary>
        private static string SELECT_PATTERNNAME_CMD = "SELECT COUNT(*) AS number " 
            + " FROM  " + TABLE + " WHERE " + string.Format("{0}=@{0} ", PatternName);

        /// <summary>
        /// INSERT文
        /// </summary>
        private static string INSERT_CMD = "INSERT INTO " + TABLE + " ( "
            + string.Format("{0}, ", PatternID)
            + string.Format("{0}, ", PatternName)
            + string.Format("{0}, ", YuukouMukouFlag)
            + string.Format("{0}, ", LastUpdateUserID)
            + string.Format("{0} ", LastUpdateDatetime)
            + ") VALUES ( "
            + string.Format("@{0}, ", PatternID)
            + string.Format("@{0}, ", PatternName)
            + string.Format("@{0}, ", YuukouMukouFlag)
            + string.Format("@{0}, ", LastUpdateUserID)
            + string.Format("@{0} ", LastUpdateDatetime)
            + ");";

        /// <summary>
        /// DU用のSELECT文
        /// </summary>
        private static string TBL_LOCK_CMD = "SELECT "
            + string.Format(" MAX({0}) as maxid", PatternID)
            + " FROM " + TABLE + " WITH(TABLOCKX)";

        /// <summary>
        /// パラメータ情報
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
        {
            {"@"+PatternID , COL_DATATYPE[PatternID]},
             {"@"+PatternName , COL_DATATYPE[PatternName]},
             {"@"+YuukouMukouFlag , COL_DATATYPE[YuukouMukouFlag]},
             { "@"+LastUpdateUserID , COL_DATATYPE[LastUpdateUserID]},
              {"@"+LastUpdateDatetime , COL_DATATYPE[LastUpdateDatetime]}
        };

        /// <summary>
        /// パラメータ情報
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_SELECT_PATTERNNAME = new Dictionary<string, SqlDbType>
        {
             {"@"+PatternName , COL_DATATYPE[PatternName]}
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess"></param>
        public PatternFuguaiichiranDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // Stores the table name in the inherited TABLE_NAME field for the base DAO.
            TABLE_NAME = TABLE;
        }

        /// <summary>
        /// プライマリーキーのデータ型を取得する
        /// </summary>
        /// <returns>Dictionary<string, SqlDbType></returns>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // Returns a single entry, '@PatternID' typed BigInt, which matches the one placeholder
            // produced by GetPrimaryKeyWhere; the two overrides must name the same parameters.
            return new Dictionary<string, SqlDbType> { { "@" + PKey, COL_DATATYPE[PKey] } };
        }

        /// <summary>
        /// プライマリーキーのWhere句を取得する
        /// </summary>
        /// <returns>Where句</returns>
        protected override string GetPrimaryKeyWhere()
        {
            // With PKey set to "PatternID" this yields "PatternID=@PatternID ".
            return string.Format("{0}=@{0} ", PKey);
        }

        /// <summary>
        /// 登録
        /// </summary>
        /// <returns>変更行数</returns>
        public int Insert()
        {
            // INSERT_CMD has five placeholders and PARAMS_DATA_TYPE types each of them; their
            // values come from the parameters already set on the base DAO.
            return Insert(INSERT_CMD, PARAMS_DATA_TYPE, true);
        }

        /// <summary>
        /// 有効としてマークされた行を選択します
        /// </summary>
        /// <returns></returns>
        public DataTable SelectYukouOnly()
        {
            // No parameter map is needed because the filter value 1 is written into the SQL
            // itself; the rows are ordered by PatternID ascending.
            return SelectWithoutAccessLog(SELECT_YUKOUONLY_CMD, null, PatternID, DAO.ORDERBY_KU.ASC);
        }

        /// <summary>
        /// パターン名を入れて、数が帰ります
        ///パターン名はユニークなので、数は、0を帰って OK,1 NGになります
        /// </summary>
        /// <returns></returns>
        public int SelectRowCount(string patternName)
        {
            // Drops values left over from an earlier call on this instance, so that only
            // @PatternName is bound.
            ClearParameter();
            // SetParam takes the bare column name, while the keys in the type map carry the '@'
            // prefix.
            SetParam(PatternName, patternName);
            // COUNT(*) without GROUP BY returns exactly one row even when no pattern matches, so
            // Rows[0] below exists.
            DataTable dt = Select(SELECT_PATTERNNAME_CMD, PARAMS_SELECT_PATTERNNAME, null, DAO.ORDERBY_KU.NON);
            // Reads the 'number' alias: a name that is not yet stored gives 0, and an existing
            // name gives the count of rows holding it.
            return DBUtil.GetSysInt(dt.Rows[0]["number"]);
        }

        /// <summary>
        ///パターンインデをDUを取得する
        /// </summary>
        /// <returns></returns>
        public long GetMaxIDwithLock()
        {
            // TABLOCKX takes an exclusive lock on the whole table, and SQL Server holds it until
            // the enclosing transaction ends, so it affects other sessions only for as long as
            // that transaction stays open.
            DataTable dt = Select(TBL_LOCK_CMD, null, null, DAO.ORDERBY_KU.NON);
            // MAX over an empty table returns one row that holds NULL; the value returned for that
            // DBNull is decided by DBUtil.GetSysInt64.
            return DBUtil.GetSysInt64(dt.Rows[0]["maxid"]);
        }

    }
}
