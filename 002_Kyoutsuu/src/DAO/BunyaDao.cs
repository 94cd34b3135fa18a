/*
 * Reads and writes the T_Bunya table through the DAO base class, whose Select, SelectByID, Insert
 * and Update helpers receive SQL text built here from the column-name fields. The static fields
 * are initialised in textual order, so each SQL string must stay below the fields it concatenates.
 * Moving SELECT_ALL_CMD below SELECT_YUKO_CMD, for example, would concatenate a null and drop the
 * "SELECT * FROM T_Bunya" prefix. Each public method picks the SQL, the parameter-type dictionary,
 * the sort column and the order it hands to the base class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Kyoutsuu.Util;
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

        /// <summary>
        /// SELECT文：分野名で取得用
        /// </summary>
        private static string SELECT_BUNYA_CMD = SELECT_ALL_CMD + string.Format(" WHERE {0}=@{0}", Bunya);

        /// <summary>
        /// SELECT文：分野IDで取得用
        /// </summary>
        private static string SELECT_ID_CMD = SELECT_ALL_CMD + string.Format(" WHERE {0}=@{0}", BunyaID);

        /// <summary>
        /// INSERT文：新規登録用（分野IDは採番される）
        /// </summary>
        private static string INSERT_CMD = "INSERT INTO " + TABLE + " ( " +
                string.Format("{0}, {1}, {2}, {3}", Bunya, YuukouMukouFlag, LastUpdateUserID, LastUpdateDatetime) +
                ") VALUES ( " +
                string.Format("@{0}, @{1}, @{2}, @{3}", Bunya, YuukouMukouFlag, LastUpdateUserID, LastUpdateDatetime) +
                ");";

        /// <summary>
        /// UPDATE文：更新用
        /// </summary>
        private static string UPDATE_CMD = "UPDATE " + TABLE + " SET  " +
                string.Format("{0} = @{0}, ", Bunya) +
                string.Format("{0} = @{0}, ", YuukouMukouFlag) +
                string.Format("{0} = @{0}, ", LastUpdateUserID) +
                string.Format("{0} = @{0} ", LastUpdateDatetime) +
                "WHERE " +
                string.Format("{0} = @{0} ", PKey);
        #endregion

        /// <summary>
        /// フィールドデータ型の変更ディクショナリ
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
        {
            {"@" + BunyaID,             COL_DATATYPE[BunyaID]},
            {"@" + Bunya,               COL_DATATYPE[Bunya]},
            {"@" + YuukouMukouFlag,     COL_DATATYPE[YuukouMukouFlag]},
            {"@" + LastUpdateUserID,    COL_DATATYPE[LastUpdateUserID]},
            {"@" + LastUpdateDatetime,  COL_DATATYPE[LastUpdateDatetime]},
        };

        public BunyaDao(Kyoutsuu.DBConnection.DatabaseAccess dbAccess) : base(dbAccess)
        {
            TABLE_NAME = TABLE;
        }

        /// <summary>
        /// 主キーのデータ型ディクショナリを取得
        /// </summary>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // A new dictionary is built on each call and holds only the key parameter, "@BunyaID"
            // typed SqlDbType.Int.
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
            // Yields "BunyaID=@BunyaID " with a trailing space, so text appended after it stays
            // separated.
            return string.Format("{0}=@{0} ", PKey);
        }

        /// <summary>
        /// 全件取得
        /// </summary>
        public DataTable SelectAll(ORDERBY_KU orderBy)
        {
            // Sorts by the Bunya name column in the caller's direction, while SelectYukouOnly and
            // SelectYukouMukou sort by BunyaID ascending. The types argument is null because the
            // SQL has no parameters.
            return Select(SELECT_ALL_CMD, null, Bunya, orderBy);
        }

        /// <summary>
        /// 分野名で取得（無効の分野も含む）
        /// </summary>
        /// <returns>該当する行、なければnull</returns>
        public DataRow SelectbyBunya(object key)
        {
            // Both single-row lookups clear parameters first, while SelectBunyaKouho does not,
            // because its summary says its parameters are set beforehand.
            ClearParameter();
            // Matches the whole name and includes inactive rows. The text is "SELECT * FROM
            // T_Bunya WHERE Bunya=@Bunya", with @Bunya typed NVarChar.
            return SelectByID(SELECT_BUNYA_CMD, COL_DATATYPE[Bunya], Bunya, key);
        }

        /// <summary>
        /// 分野IDで分野名を取得
        /// </summary>
        /// <returns>分野名、なければnull</returns>
        public string SelectBunyaByID(int bunyaId)
        {
            ClearParameter();
            DataRow row = SelectByID(SELECT_ID_CMD, COL_DATATYPE[BunyaID], BunyaID, bunyaId);
            // An ID with no row returns null without reading any column; otherwise the Bunya value
            // goes through DBUtil.GetSysString.
            return row == null ? null : DBUtil.GetSysString(row[Bunya]);
        }

        /// <summary>
        /// 有効な分野のうち、条件（パラメータはSetParam済み）に合うものを取得
        /// </summary>
        public DataTable SelectBunyaKouho(Dictionary<string, SqlDbType> dTypes, string condition)
        {
            // condition must be a non-empty predicate whose parameter types are in dTypes. For
            // "Bunya LIKE @Bunya" the text becomes "SELECT * FROM T_Bunya WHERE YuukouMukouFlag=1
            // AND Bunya LIKE @Bunya", sorted by BunyaID ascending.
            return Select(SELECT_YUKO_CMD + " AND " + condition, dTypes, BunyaID, ORDERBY_KU.ASC);
        }

        /// <summary>
        /// 新規登録
        /// </summary>
        public int Insert()
        {
            // INSERT_CMD leaves out BunyaID so the database assigns it. The @BunyaID entry in
            // PARAMS_DATA_TYPE is bound by Update's WHERE, not by this insert.
            return Insert(INSERT_CMD, PARAMS_DATA_TYPE, true);
        }

        /// <summary>
        /// 更新
        /// </summary>
        public int Update(string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            // Runs "UPDATE T_Bunya SET Bunya = @Bunya, YuukouMukouFlag = @YuukouMukouFlag,
            // LastUpdateUserID = @LastUpdateUserID, LastUpdateDatetime = @LastUpdateDatetime WHERE
            // BunyaID = @BunyaID". The two last-update arguments are passed to the base Update
            // unchanged.
            return Update(UPDATE_CMD, PARAMS_DATA_TYPE, lastLastUpdateUserID, lastLastUpdateDatetime);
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
            // Same order as SelectYukouOnly but with no flag filter, so inactive fields are
            // included.
            return Select(SELECT_ALL_CMD, null, BunyaID, ORDERBY_KU.ASC);
        }
    }
}
