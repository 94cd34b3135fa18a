/*
 * Manages T_Pattern_Uketsukeichiran, one row per PatternID with a PatternName and a
 * YuukouMukouFlag bit. INSERT_CMD supplies the ID as a parameter, and GetMaxIDwithLock reads the
 * current maximum under an exclusive table lock. Insert stores a row whose five values must
 * already be set. SelectRowCount counts rows with a given name, and SelectYukouOnly returns the
 * rows whose flag is 1.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// T_Pattern_Uketsukeichiranに対するDAOです。
    /// </summary>
    public class PatternFuguaiichiranUketsukeIchiranDao : DAO
    {

        /// <summary>内部テーブルの物理名</summary>
        public static string TABLE = "T_Pattern_Uketsukeichiran";

        /// <summary>列名 PatternId</summary>
        public static string PatternID = "PatternID";

        /// <summary>列名 PatternName</summary>
        public static string PatternName = "PatternName";

        /// <summary>列名 YuukouMukouFlag</summary>
        public static string YuukouMukouFlag = "YuukouMukouFlag";

        /// <summary>主キー項目</summary>
        public static string PKey = PatternID;

        /// <summary>カラムのデータタイプ定義</summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>()
        {
            {PatternID, SqlDbType.BigInt},
            {PatternName, SqlDbType.NVarChar},
            {YuukouMukouFlag, SqlDbType.Bit},
            { DAO.LastUpdateUserID, DAO.LastUpdateUserID_DbType },
            { DAO.LastUpdateDatetime, DAO.LastUpdateDatetime_DbType }
        };

        /// <summary>有効のみのSELECT命令文</summary>
        private static string SELECT_YUKOUONLY_CMD =
            "SELECT * FROM " + TABLE +
            " WHERE " + YuukouMukouFlag + " = 1 ";

        /// <summary>PatternNameのselect命令文</summary>
        private static string SELECT_PATTERNNAME_CMD =
            "SELECT COUNT(*) AS number  FROM  " + TABLE +
            " WHERE " +
            string.Format("{0}=@{0} ", PatternName);

        /// <summary>対象レコードを登録する命令文</summary>
        private static string INSERT_CMD =
            "INSERT INTO " + TABLE +
            " ( " + string.Format("{0}, ", PatternID) +
            string.Format("{0}, ", PatternName) +
            string.Format("{0}, ", YuukouMukouFlag) +
            string.Format("{0}, ", DAO.LastUpdateUserID) +
            string.Format("{0} ", DAO.LastUpdateDatetime) +
            ") " +
            "VALUES ( " + string.Format("@{0}, ", PatternID) +
            string.Format("@{0}, ", PatternName) +
            string.Format("@{0}, ", YuukouMukouFlag) +
            string.Format("@{0}, ", DAO.LastUpdateUserID) +
            string.Format("@{0} ", DAO.LastUpdateDatetime) +
            ");";

        /// <summary>lock用のSql文</summary>
        private static string TBL_LOCK_CMD =
            "SELECT " + string.Format(" MAX({0}) as maxid", PatternID) +
            " FROM " + TABLE + " WITH(TABLOCKX)";

        /// <summary>insert、select用のパラメータのデータタイプ定義</summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
        {
            { "@" + PatternID, COL_DATATYPE[PatternID]},
            { "@" + PatternName, COL_DATATYPE[PatternName]},
            { "@" + YuukouMukouFlag, COL_DATATYPE[YuukouMukouFlag]},
            { "@" + DAO.LastUpdateUserID, COL_DATATYPE[DAO.LastUpdateUserID]},
            { "@" + DAO.LastUpdateDatetime, COL_DATATYPE[DAO.LastUpdateDatetime]}
        };


        /// <summary>パターン名のselect用のパラメータのデータタイプ定義</summary>
        private Dictionary<string, SqlDbType> PARAMS_SELECT_PATTERNNAME = new Dictionary<string, SqlDbType>()
        {
            { "@" + PatternName, COL_DATATYPE[PatternName]}
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess"></param>
        public PatternFuguaiichiranUketsukeIchiranDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            TABLE_NAME = TABLE;
        }

        /// <summary>
        /// 内部テーブルの主キーのデータタイプの定義を返します。
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // Single entry, "@PatternID" as BigInt, matching the placeholder in
            // GetPrimaryKeyWhere.
            return new Dictionary<string, SqlDbType>()
            {
                { "@" + PKey, COL_DATATYPE[PKey]}
            };
        }

        /// <summary>
        /// 主キーを指定するためのwhere句を返します。
        /// </summary>
        /// <returns></returns>
        protected override string GetPrimaryKeyWhere()
        {
            return string.Format("{0}=@{0} ", PKey);
        }

        /// <summary>
        /// パターン一覧の内部テーブルにデータを挿入します。
        /// </summary>
        /// <returns></returns>
        public int Insert()
        {
            // Sets nothing itself, so PatternID, PatternName, YuukouMukouFlag and both last-update
            // values must be in place first. If the ID comes from GetMaxIDwithLock, say 41 read
            // and 42 inserted, the insert has to share that read's transaction, or another session
            // can take the same ID.
            return base.Insert(INSERT_CMD, PARAMS_DATA_TYPE, true);
        }

        /// <summary>
        /// 有効のみのデータを取得します。
        /// </summary>
        /// <returns></returns>
        public DataTable SelectYukouOnly()
        {

            // The filter is the literal YuukouMukouFlag = 1, so null is passed for parameter
            // types; PatternID and ORDERBY_KU.ASC go to the base call together with the command.
            return base.SelectWithoutAccessLog(SELECT_YUKOUONLY_CMD, null, PatternID, ORDERBY_KU.ASC);
        }

        /// <summary>
        /// 渡された値を条件にselectした件数を返します。
        /// </summary>
        /// <param name="patternName">パターン名</param>
        /// <returns>検索結果</returns>
        public int SelectRowCount(string patternName)
        {
            // Parameters are cleared first, so only the name placeholder is set for this count.
            ClearParameter();
            SetParam(PatternName, patternName);

            var dataTable = base.Select(SELECT_PATTERNNAME_CMD, PARAMS_SELECT_PATTERNNAME);
            // COUNT without GROUP BY always returns one row, so Rows[0] exists. A result of 0
            // means no row has this name, and 1 or more means the name is taken.
            return DBUtil.GetSysInt(dataTable.Rows[0]["number"]);
        }

        /// <summary>
        /// パターン一覧のパターンIDの最大値を取得し、ロックをかける。
        /// </summary>
        public long GetMaxIDwithLock()
        {
            
            // WITH(TABLOCKX) takes an exclusive lock on the whole table, which SQL Server holds
            // until the current transaction ends, blocking other sessions' reads and writes
            // meanwhile; in autocommit mode it is released as soon as this statement finishes.
            var dataTable = base.Select(TBL_LOCK_CMD);
            // On an empty table MAX returns one row holding NULL, so the result then depends on
            // how DBUtil.GetSysInt64 treats DBNull. Otherwise the BigInt value fits the long
            // return type.
            return DBUtil.GetSysInt64(dataTable.Rows[0]["maxid"]);
        }
    }
}
