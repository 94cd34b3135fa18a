/*
 * Stores FAX files as VarBinary rows, each identified by ShikibetsuBangou, HyoukaKoumokuBangou and
 * FileBangou, in a table chosen by a subclass. Every SQL template holds {0} for the table and is
 * filled with TABLE_NAME on each call; this constructor leaves TABLE_NAME alone, so the subclasses
 * that set it are what point the queries at a table. Query methods clear the shared parameter
 * store, bind key values, format the template and run it with the matching type dictionary. Static
 * templates are initialised in text order, so the key and column name fields must stay declared
 * above them.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// テーブル「T_SyoukaiNaiyouFax」のやりとりを行うクラスです。<br/>
    /// </summary>
    public class SyoukaiNaiyouFaxDao : DAO
    {
        #region 列名

        /// <summary>識別番号</summary>
        public static string ShikibetsuBangou = "ShikibetsuBangou";
        /// <summary>評価項目番号</summary>
        public static string HyoukaKoumokuBangou = "HyoukaKoumokuBangou";
        /// <summary>ファイル番号</summary>
        public static string FileBangou = "FileBangou";
        /// <summary>ファイル名</summary>
        public static string FileMei = "FileMei";
        /// <summary>照会内容FAX</summary>
        public static string SyoukaiNaiyouFAX = "SyoukaiNaiyouFAX";

        #endregion

        #region 主キー項目名

        /// <summary>主キー１</summary>
        public static string PKey1 = ShikibetsuBangou;
        /// <summary>主キー２</summary>
        public static string PKey2 = HyoukaKoumokuBangou;
        /// <summary>主キー３</summary>
        public static string PKey3 = FileBangou;

        #endregion

        #region フィールド変数

        /// <summary>カラム名／データ型</summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>()
        {
            {ShikibetsuBangou, SqlDbType.VarChar}
            ,{HyoukaKoumokuBangou, SqlDbType.Int}
            ,{FileBangou, SqlDbType.Int}
            ,{FileMei, SqlDbType.NVarChar}
            ,{SyoukaiNaiyouFAX, SqlDbType.VarBinary}
            ,{LastUpdateUserID, SqlDbType.NVarChar}
            ,{LastUpdateDatetime, SqlDbType.DateTime}

        };

        /// <summary>SELECT文({0}はTABLE_NAME)</summary>
        private static string SELECT_CMD =
                "SELECT * FROM {0} WHERE " + PKey1 + " = " + PARM + PKey1;

        /// <summary>保存用パラメータ辞書</summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
        {{PARM + ShikibetsuBangou, COL_DATATYPE[ShikibetsuBangou]},
         {PARM + HyoukaKoumokuBangou, COL_DATATYPE[HyoukaKoumokuBangou]},
         {PARM + FileBangou, COL_DATATYPE[FileBangou]},
         {PARM + FileMei, COL_DATATYPE[FileMei]},
         {PARM + SyoukaiNaiyouFAX, COL_DATATYPE[SyoukaiNaiyouFAX]},
         {PARM + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},
         {PARM + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime]},
        };

        #endregion

        #region 保存系メソッド

        /// <summary>保存するSQL文({0}はTABLE_NAME)</summary>
        private static string INSERT_CMD =
                "INSERT INTO {0} ( " +
                        string.Format("{0}, ", ShikibetsuBangou) +
                        string.Format("{0}, ", HyoukaKoumokuBangou) +
                        string.Format("{0}, ", FileBangou) +
                        string.Format("{0}, ", FileMei) +
                        string.Format("{0}, ", SyoukaiNaiyouFAX) +
                        string.Format("{0}, ", LastUpdateUserID) +
                        string.Format("{0} ", LastUpdateDatetime) +
                    ") VALUES ( " +
                        string.Format("@{0}, ", ShikibetsuBangou) +
                        string.Format("@{0}, ", HyoukaKoumokuBangou) +
                        string.Format("@{0}, ", FileBangou) +
                        string.Format("@{0}, ", FileMei) +
                        string.Format("@{0}, ", SyoukaiNaiyouFAX) +
                        string.Format("@{0}, ", LastUpdateUserID) +
                        string.Format("@{0} ", LastUpdateDatetime) +
                        ");";

        /// <summary>
        /// 照会内容FAXを保存する
        /// </summary>
        /// <returns>結果の件数</returns>
        public int Insert()
        {
            // Substitutes the table, e.g. "INSERT INTO T_SyoukaiNaiyouFax_KenkyuuSoti (
            // ShikibetsuBangou, ..."; the column names were filled in when INSERT_CMD was built,
            // leaving {0} as its only placeholder.
            string insertCmd = string.Format(INSERT_CMD, TABLE_NAME);

            // All seven values, the file bytes included, must already be in the parameter store;
            // PARAMS_DATA_TYPE supplies their types, with SyoukaiNaiyouFAX as VarBinary and the
            // last-update pair as NVarChar and DateTime.
            return Insert(insertCmd, PARAMS_DATA_TYPE, true);
        }
        #endregion

        #region 個別検索
        /// <summary>
        /// 個別に検索する
        /// </summary>
        /// <param name="shikibetsuBangou">識別番号</param>
        /// <param name="hyoukaKoumokuBangou">評価項目番号</param>
        /// <returns>検索結果(ファイルを除く)</returns>
        public DataTable SelectWithoutFileByID(string shikibetsuBangou, int hyoukaKoumokuBangou)
        {
            // Reset so values from an earlier call on this instance, such as a FileBangou, are not
            // carried into this query.
            ClearParameter();

            // WHERE句のパラメータを設定する。
            SetParam(ShikibetsuBangou, shikibetsuBangou);
            // Only the first two key columns are bound, so the query returns every file of the
            // pair, sorted by FileBangou ascending, without the SyoukaiNaiyouFAX bytes.
            SetParam(HyoukaKoumokuBangou, hyoukaKoumokuBangou);

            // ファイルなしの検索SQL文を作成する
            string listCmd = string.Format(SELECT_CMD_NOT_EXIST_FILE, TABLE_NAME);

            // 一覧情報取得
            return Select(listCmd, PARAMS_DATA_TYPE_2PKEYS, FileBangou, ORDERBY_KU.ASC);
        }

        /// <summary>
        /// ファイルのみを希望分抽出する
        /// </summary>
        /// <param name="shikibetsuBangou">識別番号</param>
        /// <param name="hyoukaKoumokuBangou">評価項目番号</param>
        /// <param name="fileBangou">ファイル番号</param>
        /// <returns>ファイルの行(1件でなければnull)</returns>
        public DataRow SelectFileOnlyByID(string shikibetsuBangou, int hyoukaKoumokuBangou, int fileBangou)
        {
            // Reset before the three key values are bound.
            ClearParameter();

            // WHERE句のパラメータを設定する。
            SetParam(ShikibetsuBangou, shikibetsuBangou);
            SetParam(HyoukaKoumokuBangou, hyoukaKoumokuBangou);
            // With all three key columns bound, the WHERE clause names one file, and only its
            // SyoukaiNaiyouFAX column is selected.
            SetParam(FileBangou, fileBangou);

            // ファイルのみの検索SQL文を作成する
            string listCmd = string.Format(SELECT_CMD_ONLY_FILE, TABLE_NAME);

            // 一覧情報取得
            DataTable result = Select(listCmd, PARAMS_DATA_TYPE_3PKEYS, null, ORDERBY_KU.NON);

            // Exactly one row returns that row; zero rows, or any other count, returns null, so
            // callers check for null before reading SyoukaiNaiyouFAX.
            if (result.Rows.Count == 1)
            {
                return result.Rows[0];
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region 削除
        /// <summary>
        /// 照会内容FAXを削除する
        /// </summary>
        /// <param name="shikibetsuBangou">識別番号</param>
        /// <param name="hyoukaKoumokuBangou">評価項目番号</param>
        /// <param name="fileBangou">ファイル番号</param>
        /// <returns>結果の件数</returns>
        public int Delete(string shikibetsuBangou, int hyoukaKoumokuBangou, int fileBangou)
        {
            // Reset before the three key values for the DELETE are bound.
            ClearParameter();

            // WHERE句のパラメータを設定する。
            SetParam(ShikibetsuBangou, shikibetsuBangou);
            SetParam(HyoukaKoumokuBangou, hyoukaKoumokuBangou);
            // All three key columns are bound, so the DELETE removes one file number within the
            // pair, not the whole pair.
            SetParam(FileBangou, fileBangou);

            // DELETE文の取得
            string cmd = string.Format(DELETE_CMD, TABLE_NAME);

            // SQLを実行して削除
            return Delete(cmd, PARAMS_DATA_TYPE_3PKEYS);

        }
        #endregion

        #region 削除用
        // DELETE文({0}はTABLE_NAME)
        private static string DELETE_CMD =
            "DELETE {0} WHERE " +
                                PKey1 + " = " + PARM + PKey1 + " AND " +
                                PKey2 + " = " + PARM + PKey2 + " AND " +
                                PKey3 + " = " + PARM + PKey3;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess">データベースアクセス</param>
        public SyoukaiNaiyouFaxDao(DatabaseAccess dbAccess)
            : base(dbAccess)
        {
        }

        #endregion

        #region DAOオーバーライドメソッド

        /// <summary>
        /// プライマリキーのデータタイプを返す
        /// </summary>
        /// <returns>プライマリキーのデータタイプ</returns>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // Only ShikibetsuBangou (VarChar) and HyoukaKoumokuBangou (Int), the same two columns
            // GetPrimaryKeyWhere names.
            return new Dictionary<string, SqlDbType>() { { PARM + PKey1, COL_DATATYPE[PKey1] }, { PARM + PKey2, COL_DATATYPE[PKey2] } };
        }

        /// <summary>
        /// プライマリキーのWhere句を作成する
        /// </summary>
        /// <returns>プライマリキーのWhere句</returns>
        protected override string GetPrimaryKeyWhere()
        {
            // Places PARM before each name, giving "ShikibetsuBangou=" + PARM + "ShikibetsuBangou
            // And HyoukaKoumokuBangou=" + PARM + "HyoukaKoumokuBangou "; FileBangou is not part of
            // it.
            return string.Format("{0}={1}{0} And {2}={1}{2} ", PKey1, PARM, PKey2);
        }

        #endregion

        #region 個別検索

        /// <summary>ファイルを除く、個別検索に使用するSQL文({0}はTABLE_NAME)</summary>
        private static string SELECT_CMD_NOT_EXIST_FILE =
                "SELECT " +
                        string.Format("{0}, ", ShikibetsuBangou) +
                        string.Format("{0}, ", HyoukaKoumokuBangou) +
                        string.Format("{0}, ", FileBangou) +
                        string.Format("{0}, ", FileMei) +
                        string.Format("{0}, ", LastUpdateUserID) +
                        string.Format("{0} ", LastUpdateDatetime) +
                " FROM {0} WHERE " +
                    PKey1 + " = " + PARM + PKey1 + " AND " +
                    PKey2 + " = " + PARM + PKey2 +
                    "";

        // ファイル番号の最大値を取得するSQL文({0}はTABLE_NAME)
        private static string SELECT_MAXTUBAN_CMD =
                "SELECT " +
                        string.Format("max({0}) as {0} ", FileBangou) +
                "FROM {0} WHERE " +
                    PKey1 + " = " + PARM + PKey1 + " AND " +
                    PKey2 + " = " + PARM + PKey2 +
                    "";

        // ファイルのみを取得するSQL文({0}はTABLE_NAME)
        private static string SELECT_CMD_ONLY_FILE =
                "SELECT " +
                   string.Format("{0} ", SyoukaiNaiyouFAX) +
                " FROM {0} WHERE " +
                    PKey1 + " = " + PARM + PKey1 + " AND " +
                    PKey2 + " = " + PARM + PKey2 + " AND " +
                    PKey3 + " = " + PARM + PKey3;

        /// <summary>検索に使用するパラメータのデータタイプ</summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE_2PKEYS = new Dictionary<string, SqlDbType>()
        {{PARM + ShikibetsuBangou, COL_DATATYPE[ShikibetsuBangou]},
         {PARM + HyoukaKoumokuBangou, COL_DATATYPE[HyoukaKoumokuBangou]}
        };

        /// <summary>検索に使用するパラメータのデータタイプ</summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE_3PKEYS = new Dictionary<string, SqlDbType>()
        {{PARM + ShikibetsuBangou, COL_DATATYPE[ShikibetsuBangou]},
         {PARM + HyoukaKoumokuBangou, COL_DATATYPE[HyoukaKoumokuBangou]},
         {PARM + FileBangou, COL_DATATYPE[FileBangou]}
        };

        /// <summary>
        ///  MAXのファイル番号を取得する
        /// </summary>
        /// <param name="shikibetsuBangou">識別番号(6桁)</param>
        /// <param name="hyoukaKoumokuBangou">評価項目番号(4桁)</param>
        /// <returns>ファイル番号の最大値</returns>
        internal int SelectMaxFileBangou(string shikibetsuBangou, int hyoukaKoumokuBangou)
        {
            // Reset before the pair is bound; FileBangou is not set because the maximum is taken
            // over all files of the pair.
            ClearParameter();

            // WHERE句のパラメータを設定する。
            SetParam(ShikibetsuBangou, shikibetsuBangou);
            // PARAMS_DATA_TYPE_2PKEYS below types exactly these two values.
            SetParam(HyoukaKoumokuBangou, hyoukaKoumokuBangou);

            // 最大ファイル番号の検索SQL文を作成する
            string listCmd = string.Format(SELECT_MAXTUBAN_CMD, TABLE_NAME);

            // 一覧情報取得
            DataTable result = Select(listCmd, PARAMS_DATA_TYPE_2PKEYS, null, ORDERBY_KU.NON);
            // MAX without GROUP BY returns one row even when the pair has no files; the value is
            // then NULL, and the result depends on DBUtil.GetSysInt.
            if (result.Rows.Count == 1)
            {
                // The column is read as FileBangou because the query aliases max(FileBangou) to
                // that name; files numbered 1, 2 and 5 give 5.
                return DBUtil.GetSysInt(result.Rows[0][FileBangou]);
            }
            else
            {
                // Any other row count returns ConstantManager.DBNULL_INT.
                return ConstantManager.DBNULL_INT;
            }
        }

        #endregion
    }
}
