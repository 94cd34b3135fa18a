/*
 * Reads, inserts and updates the display flag of each item within a pattern in
 * T_HyojiKoumokuPattern_Uketsuke, where a row is identified by PatternID together with KoumokuID.
 * The SQL texts and parameter type maps are built once from the column-name fields. Each public
 * method sets its values through the base DAO and passes one command with its matching type map to
 * a base Select, Insert or Update. Static initializers run in textual order, so the column names
 * must stay above the commands: a name read before assignment is null and silently becomes empty
 * text in the SQL.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// T_HyojiKoumokuPattern_Uketsukeに対するDAOです。
    /// </summary>
    public class HyojiKoumokuPatternUketsukeIchiranDao : DAO
    {

        /// <summary>内部テーブルの物理名</summary>
        public static string TABLE = "T_HyojiKoumokuPattern_Uketsuke";

        /// <summary>列名 PatternID</summary>
        public static string PatternID = "PatternID";

        /// <summary>列名 KoumokuID</summary>
        public static string KoumokuID = "KoumokuID";

        /// <summary>列名 HyoujiFlag</summary>
        public static string HyoujiFlag = "HyoujiFlag";

        /// <summary>主キー項目１</summary>
        public static string PKey1 = PatternID;

        /// <summary>主キー項目２</summary>
        public static string PKey2 = KoumokuID;


        /// <summary>カラムのデータタイプ定義</summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>()
        {
            {PatternID, SqlDbType.BigInt},
            {KoumokuID, SqlDbType.NVarChar},
            {HyoujiFlag, SqlDbType.Bit},
            { DAO.LastUpdateUserID, DAO.LastUpdateUserID_DbType },
            { DAO.LastUpdateDatetime, DAO.LastUpdateDatetime_DbType }
        };

        /// <summary>パターン項目のupdate命令文</summary>
        private static string UPDATE_CMD =
            "UPDATE " + TABLE +
            " SET  " + string.Format("{0} = @{0}, ", HyoujiFlag) +
            string.Format("{0} = @{0}, ", DAO.LastUpdateUserID) +
            string.Format("{0} = @{0} ", DAO.LastUpdateDatetime)
            + "WHERE " + string.Format("{0} = @{0} AND ", PatternID)
            + string.Format("{0} = @{0} ", KoumokuID);

        /// <summary>パターンIDのselect命令文</summary>
        private static string USERID_SELECT_CMD =
            "SELECT * FROM " + TABLE +
            " WHERE " + string.Format("{0}=@{0} ", PatternID);

        /// <summary>対象レコードを登録する命令文</summary>
        private static string INSERT_CMD =
            "INSERT INTO " + TABLE +
            " ( " + string.Format("{0}, ", PatternID) +
            string.Format("{0}, ", KoumokuID) +
            string.Format("{0}, ", HyoujiFlag) +
            string.Format("{0}, ", DAO.LastUpdateUserID) +
            string.Format("{0} ", DAO.LastUpdateDatetime) +
            ") " +
            "VALUES ( " + string.Format("@{0}, ", PatternID) +
            string.Format("@{0}, ", KoumokuID) +
            string.Format("@{0}, ", HyoujiFlag) +
            string.Format("@{0}, ", DAO.LastUpdateUserID) +
            string.Format("@{0} ", DAO.LastUpdateDatetime) +
            ");";

        /// <summary>パターンIDのパラメータのデータタイプ定義</summary>
        private Dictionary<string, SqlDbType> PATTERN_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
        {
            { "@" + PatternID, COL_DATATYPE[PatternID]}
        };

        /// <summary>update、insert用のパラメータのデータタイプ定義</summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
        {
            { "@" + PatternID, COL_DATATYPE[PatternID]},
            { "@" + KoumokuID, COL_DATATYPE[KoumokuID]},
            { "@" + HyoujiFlag, COL_DATATYPE[HyoujiFlag]},
            { "@" + DAO.LastUpdateUserID, COL_DATATYPE[DAO.LastUpdateUserID]},
            { "@" + DAO.LastUpdateDatetime, COL_DATATYPE[DAO.LastUpdateDatetime]}
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess"></param>
        public HyojiKoumokuPatternUketsukeIchiranDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // Copies the static table name into the inherited TABLE_NAME on every construction,
            // after dbAccess has been handed to the base constructor.
            TABLE_NAME = TABLE;
        }

        /// <summary>
        /// 内部テーブルの主キーのデータタイプの定義を返します。
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // Returns a new dictionary per call, with "@PatternID" as BigInt and "@KoumokuID" as
            // NVarChar; its keys must match the placeholders in GetPrimaryKeyWhere.
            return new Dictionary<string, SqlDbType>()
            {
                { "@" + PKey1, COL_DATATYPE[PKey1]},
                { "@" + PKey2, COL_DATATYPE[PKey2]}
            };
        }

        /// <summary>
        /// 主キーを指定するためのwhere句を返します。
        /// </summary>
        /// <returns></returns>
        protected override string GetPrimaryKeyWhere()
        {
            // Yields "PatternID=@PatternID And KoumokuID=@KoumokuID "; both columns are needed
            // because one pattern holds many item rows.
            return string.Format("{0}=@{0} And {1}=@{1} ", PKey1, PKey2);
        }
        /// <summary>
        /// 渡された値を条件にupdateを行います。
        /// 主キーを検索条件にexecuteDbCommandします。
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            // Sets no values itself. UPDATE_CMD uses @HyoujiFlag, the two last-update
            // placeholders, @PatternID and @KoumokuID, so all five must be in place before this
            // call; PARAMS_DATA_TYPE gives a type for each of them.
            return base.Update(UPDATE_CMD, PARAMS_DATA_TYPE);
        }

        /// <summary>
        /// パターンIDを条件にselectした結果を返します。
        /// </summary>
        /// <param name="patternid">パターンID</param>
        /// <returns>検索結果</returns>
        public DataTable SelectByPatternID(long patternid)
        {
            // Parameters are cleared before the pattern ID is set, so the select sees only the
            // value given here.
            ClearParameter();
            SetParam(PatternID, patternid);

            // USERID_SELECT_CMD filters on PatternID alone, so it returns every item row of that
            // pattern, or no rows for an unknown ID.
            return base.Select(USERID_SELECT_CMD, PATTERN_PARAMS_DATA_TYPE);
        }

        /// <summary>
        /// パターンID、項目ID、表示フラグで内部テーブルにデータを挿入します。
        /// </summary>
        /// <param name="patternid">パターン番号</param>
        /// <param name="koumokuID">項目ID</param>
        /// <param name="hyoujiFlag">表示</param>
        public int InsertByPatternID(long patternid, string koumokuID, bool hyoujiFlag)
        {
            ClearParameter();
            SetParam(PatternID, patternid);
            SetParam(KoumokuID, koumokuID);
            // HyoujiFlag goes in as a bool against the Bit type listed in PARAMS_DATA_TYPE.
            SetParam(HyoujiFlag, hyoujiFlag);

            // Three of INSERT_CMD's five placeholders are set here. The last-update user and time
            // are not, so they must be supplied outside this method before the command runs.
            return base.Insert(INSERT_CMD, PARAMS_DATA_TYPE, true);
        }
    }
}
