/*
 * Reads and writes T_HyojiKoumokuPattern, where each row holds the display flag of one item
 * (KoumokuID) inside one pattern (PatternID), and that pair is the primary key given to the base
 * DAO. Rows are added one at a time with InsertByPatternID, read back per pattern with
 * SelectByPatternID, and changed with Update, which matches on both key columns. All three use the
 * base DAO's parameter store: InsertByPatternID and SelectByPatternID clear it and set their own
 * values, while Update sets nothing and runs with whatever values were stored before it is called.
 */
using Kyoutsuu.DBConnection;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// テーブル「T_HyojiKoumokuPattern」のやりとりを行うクラスです。<br/>
    /// 表示項目パターン別テーブル
    /// </summary>
    public class HyojiKoumokuPatternDao : DAO
    {
        #region Field / Property

        /// <summary>テーブル名</summary>
        public static string TABLE = "T_HyojiKoumokuPattern";

        // カラム名
        /// <summary>PatternID</summary>
        public static string PatternID = "PatternID";
        /// <summary>KoumokuID</summary>
        public static string KoumokuID = "KoumokuID";
        /// <summary>HyoujiFlag</summary>
        public static string HyoujiFlag = "HyoujiFlag";
        // 主キー項目名
        /// <summary>主キー１</summary>
        public static string PKey1 = PatternID;
        /// <summary>主キー２</summary>
        public static string PKey2 = KoumokuID;

        /// <summary>カラム名、データ型</summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>()
        {
            {PatternID, SqlDbType.BigInt}
            ,{KoumokuID, SqlDbType.NVarChar}
            ,{HyoujiFlag, SqlDbType.Bit}
            ,{LastUpdateUserID, LastUpdateUserID_DbType}
            ,{LastUpdateDatetime, LastUpdateDatetime_DbType}
        };

        /// <summary>
        /// UPDATE文
        /// </summary>
        private static string UPDATE_CMD =
            "UPDATE " + TABLE + " SET  " +
                    string.Format("{0} = @{0}, ", HyoujiFlag) +
                    string.Format("{0} = @{0}, ", LastUpdateUserID) +
                    string.Format("{0} = @{0} ", LastUpdateDatetime) +
            "WHERE " +
                string.Format("{0} = @{0} AND ", PatternID) +
                string.Format("{0} = @{0} ", KoumokuID);

        /// <summary>UPDATE・INSERTのパラメータ辞書</summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
        {{PARM + PatternID, COL_DATATYPE[PatternID]},
         {PARM + KoumokuID, COL_DATATYPE[KoumokuID]},
         {PARM + HyoujiFlag, COL_DATATYPE[HyoujiFlag]},
         {PARM + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},
         {PARM + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime]}
        };

        /// <summary>
        /// 更新する
        /// </summary>
        public int Update()
        {
            // Sets HyoujiFlag and the two last-update columns on the row matching PatternID and
            // KoumokuID. No value is set here, so all five must already be in the parameter store;
            // PARAMS_DATA_TYPE only supplies their SQL types.
            return Update(UPDATE_CMD, PARAMS_DATA_TYPE);
        }

        /// <summary>SELECT文</summary>
        private static string USERID_SELECT_CMD =
            "SELECT * FROM " + TABLE + " WHERE " +
                                string.Format("{0}=@{0} ", PatternID);

        /// <summary>パターンID検索のWHERE句で使用するパラメータのデータタイプ</summary>
        private Dictionary<string, SqlDbType> PATTERN_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
        {{PARM + PatternID, COL_DATATYPE[PatternID]}
        };

        /// <summary>
        /// パターンがDBにあるかを調べる
        /// </summary>
        /// <param name="patternid"></param>
        /// <returns></returns>
        public DataTable SelectByPatternID(long patternid)
        {
            // Clearing first keeps values left by an earlier call on this DAO instance out of this
            // query; an empty result means the pattern has no rows.
            ClearParameter();

            // WHERE句のパラメータを設定する。
            SetParam(PatternID, patternid);

            // 抽出する
            return Select(USERID_SELECT_CMD, PATTERN_PARAMS_DATA_TYPE, null, ORDERBY_KU.NON);
        }

        /// <summary>
        /// パターンを保存するSQL文
        /// </summary>
        private static string INSERT_CMD =
                "INSERT INTO " + TABLE + " ( " +
                    string.Format("{0}, ", PatternID) +
                    string.Format("{0}, ", KoumokuID) +
                    string.Format("{0}, ", HyoujiFlag) +
                    string.Format("{0}, ", LastUpdateUserID) +
                    string.Format("{0} ", LastUpdateDatetime) +
                ") VALUES ( " +
                    string.Format("@{0}, ", PatternID) +
                    string.Format("@{0}, ", KoumokuID) +
                    string.Format("@{0}, ", HyoujiFlag) +
                    string.Format("@{0}, ", LastUpdateUserID) +
                    string.Format("@{0} ", LastUpdateDatetime) +
                ");";

        /// <summary>
        /// パターンIDでレコードを挿入する
        /// </summary>
        /// <param name="patternid">パターンid</param>
        /// <param name="koumokuID">項目ID</param>
        /// <param name="hyoujiFlag">表示フラグ</param>
        /// <returns>結果の件数</returns>
        public int InsertByPatternID(long patternid, string koumokuID, bool hyoujiFlag)
        {
            // Starts from an empty parameter store so a previous insert's values on this instance
            // are not reused.
            ClearParameter();

            // パターンID
            SetParam(PatternID, patternid);
            // 項目ID
            SetParam(KoumokuID, koumokuID);
            // 表示フラグ
            SetParam(HyoujiFlag, hyoujiFlag);

            // INSERT_CMD also binds @LastUpdateUserID and @LastUpdateDatetime, which this method
            // does not set; PARAMS_DATA_TYPE declares their types next to the three set above. The
            // return is the count from the base Insert.
            return Insert(INSERT_CMD, PARAMS_DATA_TYPE, true);
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess">データベースアクセス</param>
        public HyojiKoumokuPatternDao(DatabaseAccess dbAccess)
            : base(dbAccess)
        {
            // Sets the inherited TABLE_NAME; the SQL strings in this class embed TABLE directly.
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
            // Two entries, PatternID as BigInt and KoumokuID as NVarChar, each keyed by PARM plus
            // the column name so they line up with the parameters in GetPrimaryKeyWhere.
            return new Dictionary<string, SqlDbType>() { { PARM + PKey1, COL_DATATYPE[PKey1] }, { PARM + PKey2, COL_DATATYPE[PKey2] } };
        }

        /// <summary>
        /// プライマリキーのWhere句を作成する
        /// </summary>
        /// <returns>プライマリキーのWhere句</returns>
        protected override string GetPrimaryKeyWhere()
        {
            // Yields "PatternID=@PatternID And KoumokuID=@KoumokuID "; both columns are needed
            // because one PatternID has a row per item.
            return string.Format("{0}=@{0} And {1}=@{1} ", PKey1, PKey2);
        }

        #endregion
    }
}
