/*
 * Reads and writes rows of the T_TikenSikibetuKigo table through the shared DAO base class. SQL
 * text and parameter-type maps are built once from the column-name constants. Each public method
 * pairs one of those statements with a type map and hands execution to the base Select, Insert,
 * Update or SelectByID calls. The base class learns the table name and primary-key shape through
 * TABLE_NAME and the two overrides. Insert and Update take no column values, so the caller sets
 * them on the instance before the call. The lookup methods clear parameters first and use the
 * symbol text as their key.
 */
using Kyoutsuu.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 試験識別記号マスタ
    /// データアクセスクラス
    /// </summary>
    public class TikenSikibetuKigoDao : DAO
    {

        #region 定義
        /// <summary>
        /// テーブル名
        /// </summary>
        public static string TABLE = "T_TikenSikibetuKigo";
        /// <summary>
        ///項目名：ID
        /// </summary>
        public static string TikenShikibetsuKigouID = "TikenShikibetsuKigouID";
        /// <summary>
        ///項目名：記号
        /// </summary>
        public static string TikenShikibetsuKigou = "TikenShikibetsuKigou";
        /// <summary>
        ///項目名：記号_登録日時
        /// </summary>
        public static string TourokuDatetime = "TourokuDatetime";
        /// <summary>
        ///項目名：記号_有効フラグ
        /// </summary>
        public static string YuukouMukouFlag = "YuukouMukouFlag";
        /// <summary>
        ///項目名：主キー
        /// </summary>
        public static string PKey = TikenShikibetsuKigouID;
        /// <summary>
        /// データテーブルの項目型定義
        /// </summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>
    {
            {TikenShikibetsuKigouID,SqlDbType.Int},
            {TikenShikibetsuKigou,SqlDbType.NVarChar},
            {TourokuDatetime,SqlDbType.DateTime},
            {YuukouMukouFlag,SqlDbType.Bit},
            {LastUpdateUserID,LastUpdateUserID_DbType},
            {LastUpdateDatetime,LastUpdateDatetime_DbType}
    };
        /// <summary>
        /// SELECT文：取得用
        /// </summary>
        private static string SELECT_ALL_CMD = "SELECT * FROM " + TABLE;

        /// <summary>
        /// INSERT文：新規登録用
        /// </summary>
        private static string INSERT_CMD = "INSERT INTO " + TABLE + " ( " +
                string.Format("{0}, ", TikenShikibetsuKigou) +
                string.Format("{0}, ", TourokuDatetime) +
                string.Format("{0}, ", YuukouMukouFlag) +
                string.Format("{0}, ", LastUpdateUserID) +
                string.Format("{0} ", LastUpdateDatetime) +
                ") VALUES ( " +
                string.Format("@{0}, ", TikenShikibetsuKigou) +
                string.Format("@{0}, ", TourokuDatetime) +
                string.Format("@{0}, ", YuukouMukouFlag) +
                string.Format("@{0}, ", LastUpdateUserID) +
                string.Format("@{0} ", LastUpdateDatetime) +
                ");";


        /// <summary>
        /// UPDATE文：更新用
        /// </summary>
        private static string UPDATE_CMD = "UPDATE " + TABLE + " SET  " +
                string.Format("{0} = @{0}, ", TikenShikibetsuKigou) +
                string.Format("{0} = @{0}, ", TourokuDatetime) +
                string.Format("{0} = @{0}, ", YuukouMukouFlag) +
                string.Format("{0} = @{0}, ", LastUpdateUserID) +
                string.Format("{0} = @{0} ", LastUpdateDatetime) +
                "WHERE " +
                string.Format("{0} = @{0} ", PKey);

        /// <summary>
        /// SELECT文：有効データのみ取得用
        /// </summary>
        private static string SELECT_YUKO_CMD = "SELECT * FROM " + TABLE
                                                    + " WHERE "
                                                    + string.Format("{0}=@{0} AND ", TikenShikibetsuKigou)
                                                    + string.Format("{0}=1 ", YuukouMukouFlag);


        /// <summary>
        /// SELECT文：記号のみのキーで取得用
        /// </summary>
        private static string SELECT_KIGOU_CMD = "SELECT * FROM " + TABLE
                                                    + " WHERE "
                                                    + string.Format("{0}=@{0}", TikenShikibetsuKigou);
        #endregion

        #region CS

        /// <summary>
        /// フィールドデータ型の変更ディクショナリ
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
    {
        {"@" + TikenShikibetsuKigouID,   COL_DATATYPE[TikenShikibetsuKigouID]},
        {"@" + TikenShikibetsuKigou,     COL_DATATYPE[TikenShikibetsuKigou]},
        {"@" + TourokuDatetime,             COL_DATATYPE[TourokuDatetime]},
        {"@" + YuukouMukouFlag,             COL_DATATYPE[YuukouMukouFlag]},
        {"@" + LastUpdateUserID,         COL_DATATYPE[LastUpdateUserID]},
        {"@" + LastUpdateDatetime,       COL_DATATYPE[LastUpdateDatetime]},
    };

        /// <summary>
        /// 主キーのデータ型ディクショナリ
        /// </summary>
        private Dictionary<string, SqlDbType> PKEY_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
        {
            {"@" + TikenShikibetsuKigouID,   COL_DATATYPE[TikenShikibetsuKigouID]},
        };


        /// <summary>
        /// Passes the connection wrapper to the base class, then records this table's name in the
        /// inherited TABLE_NAME field.
        /// </summary>
        public TikenSikibetuKigoDao(Kyoutsuu.DBConnection.DatabaseAccess dbAccess) : base(dbAccess)
        {
            TABLE_NAME = TABLE;
        }

        /// <summary>
        /// 主キーのデータ型ディクショナリを取得
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, System.Data.SqlDbType> GetPrimaryKeyDataTypes()
        {
            // Builds a fresh map on each call. Its single key, "@TikenShikibetsuKigouID", has to
            // match the placeholder written by GetPrimaryKeyWhere, and its type comes from
            // COL_DATATYPE, so it is Int.
            return new Dictionary<string, SqlDbType>
            {
                {"@" + PKey,COL_DATATYPE[PKey]}
            };
        }
        /// <summary>
        /// 主キーによる条件式取得
        /// </summary>
        /// <returns></returns>
        protected override string GetPrimaryKeyWhere()
        {
            // Yields "TikenShikibetsuKigouID=@TikenShikibetsuKigouID " with a trailing space, so
            // more SQL can follow it without running tokens together.
            return string.Format("{0}=@{0} ", PKey);
        }

        /// <summary>
        /// 全件取得
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAll(DAO.ORDERBY_KU orderBy)
        {
            // Runs the unfiltered SELECT with no parameter types, passing the symbol column name
            // along with the caller's ordering option.
            return Select(SELECT_ALL_CMD, null, TikenShikibetsuKigou, orderBy);
        }
        /// <summary>
        /// 新規登録
        /// </summary>
        /// <returns></returns>
        public int Insert()
        {
            // INSERT_CMD leaves the ID column out of its column list, so this statement supplies
            // no ID for the new row. The five @-parameters take whatever values are already set on
            // the instance, typed by PARAMS_DATA_TYPE.
            return Insert(INSERT_CMD, PARAMS_DATA_TYPE, true);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <returns></returns>
        public int Update(string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            // UPDATE_CMD rewrites every column except the ID, for the single row whose ID matches
            // @TikenShikibetsuKigouID. The two arguments go to the base Update unchanged.
            return Update(UPDATE_CMD, PARAMS_DATA_TYPE, lastLastUpdateUserID, lastLastUpdateDatetime);
        }


        /// <summary>
        /// 記号のみで記号取得
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public DataRow SelectByKigou(object key)
        {
            // Parameters are cleared before the symbol value is set, so this lookup binds only the
            // given key.
            ClearParameter();
            SetParam(TikenShikibetsuKigou, key);
            // SELECT_KIGOU_CMD has no {0} placeholder, so this Format call returns the statement
            // text unchanged. The table name is already part of that text.
            string cmd = string.Format(SELECT_KIGOU_CMD,TABLE_NAME);
            // The key is passed with the symbol column's name and its NVarChar type, matching the
            // @TikenShikibetsuKigou placeholder in the WHERE clause.
            return SelectByID(cmd, COL_DATATYPE[TikenShikibetsuKigou], TikenShikibetsuKigou, key);
        }


        /// <summary>
        /// 有効データのみで記号取得
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public DataRow SelectYukouDataByID(string key)
        {
            ClearParameter();
            // As in SelectByKigou, the format string has no placeholder, so the command text stays
            // as built.
            string cmd = string.Format(SELECT_YUKO_CMD,TABLE_NAME);
            // Although the method name says ID, the key is compared with the symbol column. The
            // SQL also requires YuukouMukouFlag = 1, so a symbol whose row has the flag cleared
            // finds no matching row.
            return SelectByID(cmd, COL_DATATYPE[TikenShikibetsuKigou], TikenShikibetsuKigou, key);
        }
        #endregion
    }
}
