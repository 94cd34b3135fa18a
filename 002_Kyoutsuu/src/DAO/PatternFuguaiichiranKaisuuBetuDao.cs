/*
 * Manages the pattern list in T_Pattern_Houkokukaisuuichiran, keyed by PatternID. SelectYukouOnly
 * returns rows whose YuukouMukouFlag is 1, ordered by PatternID ascending and read through
 * SelectWithoutAccessLog; SelectRowCount counts rows carrying a given PatternName;
 * GetMaxIDwithLock reads the highest PatternID under an exclusive table lock; Insert writes one
 * row. Insert binds no values itself, so PatternID, PatternName, YuukouMukouFlag and the
 * last-update values are taken from the base DAO's parameter store as it stands when Insert is
 * called.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// テーブル「T_Pattern_Houkokukaisuuichiran」のやりとりを行うクラスです。<br/>
    /// 回数別一覧パターン管理テーブル
    /// </summary>
    public class PatternFuguaiichiranKaisuuBetuDao : DAO
    {
        #region Field / Property

        /// <summary>テーブル名</summary>
        public static string TABLE = "T_Pattern_Houkokukaisuuichiran";

        // カラム名
        /// <summary>PatternID</summary>
        public static string PatternID = "PatternID";
        /// <summary>PatternName</summary>
        public static string PatternName = "PatternName";
        /// <summary>YuukouMukouFlag</summary>
        public static string YuukouMukouFlag = "YuukouMukouFlag";
        // 主キー項目名
        /// <summary>主キー</summary>
        public static string PKey = PatternID;

        /// <summary>カラム名、データ型</summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>()
        {
            {PatternID, SqlDbType.BigInt}
            ,{PatternName, SqlDbType.NVarChar}
            ,{YuukouMukouFlag, SqlDbType.Bit}
            ,{LastUpdateUserID, LastUpdateUserID_DbType}
            ,{LastUpdateDatetime, LastUpdateDatetime_DbType}
        };

        /// <summary>有効なパターンを取得する</summary>
        private static string SELECT_YUKOUONLY_CMD =
             "SELECT * FROM " + TABLE + " WHERE " +
                                string.Format("{0} = 1 ", YuukouMukouFlag);

        /// <summary>SELECT文</summary>
        private static string SELECT_PATTERNNAME_CMD =
            "SELECT COUNT(*) AS number  FROM  "
                    + TABLE +
                " WHERE " +
                                string.Format("{0}=@{0} ", PatternName);

        /// <summary>パターンを保存するSQL文</summary>
        private static string INSERT_CMD =
                "INSERT INTO " + TABLE + " ( " +
                    string.Format("{0}, ", PatternID) +
                    string.Format("{0}, ", PatternName) +
                    string.Format("{0}, ", YuukouMukouFlag) +
                    string.Format("{0}, ", LastUpdateUserID) +
                    string.Format("{0} ", LastUpdateDatetime) +
                ") VALUES ( " +
                    string.Format("@{0}, ", PatternID) +
                    string.Format("@{0}, ", PatternName) +
                    string.Format("@{0}, ", YuukouMukouFlag) +
                    string.Format("@{0}, ", LastUpdateUserID) +
                    string.Format("@{0} ", LastUpdateDatetime) +
                ");";

        /// <summary>パターン保存用パラメータ辞書</summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
        {{PARM + PatternID, COL_DATATYPE[PatternID]},
         {PARM + PatternName, COL_DATATYPE[PatternName]},
         {PARM + YuukouMukouFlag, COL_DATATYPE[YuukouMukouFlag]},
         {PARM + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},
         {PARM + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime]},
        };

        /// <summary>検索に使用するパラメータのデータタイプ</summary>
        private Dictionary<string, SqlDbType> PARAMS_SELECT_PATTERNNAME = new Dictionary<string, SqlDbType>()
        {{PARM + PatternName, COL_DATATYPE[PatternName]}
        };

        // テーブルをロックしてIDの最大値を取得するSQL文
        private static string TBL_LOCK_CMD =
            "SELECT " +
                    string.Format(" MAX({0}) as maxid", PatternID) +
                    " FROM " + TABLE + " WITH(TABLOCKX)";

        /// <summary>
        /// パターンを保存する
        /// </summary>
        public int Insert()
        {
            // PARAMS_DATA_TYPE gives SQL types for all five INSERT_CMD parameters; the values come
            // from the parameter store.
            return Insert(INSERT_CMD, PARAMS_DATA_TYPE, true);
        }

        /// <summary>
        /// パターンが存在するか
        /// </summary>
        /// <param name="patternName"></param>
        /// <returns></returns>
        public int SelectRowCount(string patternName)
        {
            // Cleared so values set earlier on this instance do not travel with the name lookup.
            ClearParameter();

            // The only parameter SELECT_PATTERNNAME_CMD needs; the WHERE clause is an equality
            // test on PatternName.
            SetParam(PatternName, patternName);

            // No sort column, as the result is a single count row.
            DataTable result = Select(SELECT_PATTERNNAME_CMD, PARAMS_SELECT_PATTERNNAME, null, ORDERBY_KU.NON);

            // COUNT(*) always yields one row, so Rows[0] is present: 0 means no row has this name,
            // 2 means two rows share it.
            return DBUtil.GetSysInt(result.Rows[0]["number"]);
        }

        /// <summary>
        /// 排他処理をかけ、いま、ある番号の最大を返す
        /// </summary>
        /// <returns></returns>
        public long GetMaxIDwithLock()
        {
            // WITH(TABLOCKX) takes an exclusive lock on the whole table; inside a transaction SQL
            // Server keeps it until that transaction ends, so other sessions needing locks on the
            // table wait. Null parameter types are passed because the query takes no parameters.
            DataTable result = Select(TBL_LOCK_CMD, null, null, ORDERBY_KU.NON);

            // Reads the aliased maxid column; MAX over an empty table gives NULL, and what is
            // returned then depends on DBUtil.GetSysInt64.
            return DBUtil.GetSysInt64(result.Rows[0]["maxid"]);
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess">データベースアクセス</param>
        public PatternFuguaiichiranKaisuuBetuDao(DatabaseAccess dbAccess)
            : base(dbAccess)
        {
            // Sets the inherited TABLE_NAME; the statements here embed TABLE directly.
            TABLE_NAME = TABLE;
        }

        #endregion

        #region DAOオーバーライドメソッド

        /// <summary>
        /// プライマリキーのデータタイプを返す
        /// </summary>
        /// <returns>プライマリキーのデータタイプ</returns>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // One entry, PatternID as BigInt, keyed by PARM plus the column name.
            return new Dictionary<string, SqlDbType>() { { PARM + PKey, COL_DATATYPE[PKey] } };
        }

        /// <summary>
        /// プライマリキーのWhere句を作成する
        /// </summary>
        /// <returns>プライマリキーのWhere句</returns>
        protected override string GetPrimaryKeyWhere()
        {
            // Yields "PatternID=@PatternID ".
            return string.Format("{0}=@{0} ", PKey);
        }

        /// <summary>
        /// 有効なパターンの抽出。ロックはかけない
        /// </summary>
        /// <returns></returns>
        public DataTable SelectYukouOnly()
        {
            // 有効なパターンを抽出する。
            return SelectWithoutAccessLog(SELECT_YUKOUONLY_CMD, null, PatternID, ORDERBY_KU.ASC);
        }

        #endregion
    }
}
