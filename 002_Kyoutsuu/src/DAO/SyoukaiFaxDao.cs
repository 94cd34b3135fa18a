/*
 * Reads and writes stored inquiry FAX files, keyed by ShikibetsuBangou, HyoukaKoumokuBangou and
 * FileBangou, in whatever table a subclass puts into TABLE_NAME. Each SQL string is built once as
 * a static field with a {0} slot for the table, and each method fills that slot with string.Format
 * when it is called. Parameter SQL types come from one column-to-SqlDbType table, COL_DATATYPE,
 * copied into per-command dictionaries whose keys carry the @ prefix so they line up with the
 * placeholders in the SQL text. The query and delete methods follow one order: ClearParameter,
 * then SetParam for each key value, then the base Select or Delete with the matching type
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 照会FAXDaoクラス
    /// </summary>
    public class SyoukaiFaxDao : DAO
    {
        #region 定数
        #region カラム名
        //
        //プライマリーカラム定数
        //   表示順に並ぶものをここに書いてください

        /// <summary>識別番号</summary>
        public static string ShikibetsuBangou = "ShikibetsuBangou";

        /// <summary>評価項目番号</summary>
        public static string HyoukaKoumokuBangou = "HyoukaKoumokuBangou";

        /// <summary>ファイル番号</summary>
        public static string FileBangou = "FileBangou";

        /// <summary>ファイル名</summary>
        public static string FileMei = "FileMei";

        /// <summary>回答FAX</summary>
        public static string KaitouFAX = "KaitouFAX";

        #endregion
        #region PrimaryKeys

        /// <summary>PrimaryKey1(検索条件の設定の時に利用)</summary>
        public static string PKey1 = ShikibetsuBangou;

        /// <summary>PrimaryKey2(検索条件の設定の時に利用)</summary>
        public static string PKey2 = HyoukaKoumokuBangou;

        /// <summary>PrimaryKey3(検索条件の設定の時に利用)</summary>
        public static string PKey3 = FileBangou;


        #endregion
        #region カラムのDB型
        /// <summary>カラムのDB型の登録
        /// </summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>
        {
            //        Key             SQL型
            { ShikibetsuBangou,         SqlDbType.VarChar},
            { HyoukaKoumokuBangou,      SqlDbType.Int    },
            { FileBangou,               SqlDbType.Int    },
            { FileMei,                  SqlDbType.NVarChar    },
            { KaitouFAX,                SqlDbType.VarBinary},
            { DAO.LastUpdateUserID,     SqlDbType.NVarChar},
            { DAO.LastUpdateDatetime,   SqlDbType.DateTime }
        };
        #endregion
        #region コマンド

        /// <summary>SELECTコマンド(１主キー指定の時に利用)</summary>
        private static string SELECT_CMD = "SELECT * FROM {0} WHERE " + PKey1 + " = @" + PKey1;

        /// <summary>INSERTコマンド</summary>
        private static string INSERT_CMD =
            "INSERT INTO {0} ( " +
                string.Format("{0}, ", ShikibetsuBangou) +
                string.Format("{0}, ", HyoukaKoumokuBangou) +
                string.Format("{0}, ", FileBangou) +
                string.Format("{0}, ", FileMei) +
                string.Format("{0}, ", KaitouFAX) +
                string.Format("{0}, ", DAO.LastUpdateUserID) +
                string.Format("{0} ",  DAO.LastUpdateDatetime) +
            ") VALUES ( " +
                string.Format("@{0}, ", ShikibetsuBangou) +
                string.Format("@{0}, ", HyoukaKoumokuBangou) +
                string.Format("@{0}, ", FileBangou) +
                string.Format("@{0}, ", FileMei) +
                string.Format("@{0}, ", KaitouFAX) +
                string.Format("@{0}, ", DAO.LastUpdateUserID) +
                string.Format("@{0} ",  DAO.LastUpdateDatetime) +
            ");";
        /// <summary>SELECTコマンド</summary>
        /// <remarks>回答FAX(バイナリ)を除く全項目を取得すること</remarks>
        private static string SELECT_CMD_NOT_EXIST_FILE =
            "SELECT " +
                string.Format("{0}, ", ShikibetsuBangou) +
                string.Format("{0}, ", HyoukaKoumokuBangou) +
                string.Format("{0}, ", FileBangou) +
                string.Format("{0}, ", FileMei) +
                string.Format("{0}, ", DAO.LastUpdateUserID) +
                string.Format("{0} ", DAO.LastUpdateDatetime) +
                " FROM {0} WHERE " + PKey1 + " = @" + PKey1 +
                " AND " + PKey2 + " = @" + PKey2;

        /// <summary>最大の添付ファイル番号を取得する SELECTコマンド</summary>
        private static string SELECT_MAXTUBAN_CMD =
            "SELECT " +
                string.Format("max({0}) as {0} ", FileBangou) +
                "FROM {0} WHERE " + PKey1 + " = @" + PKey1 +
                " AND " + PKey2 + " = @" + PKey2;

        /// <summary>添付ファイルバイナリを指定で取得する SELECTコマンド</summary>
        private static string SELECT_CMD_ONLY_FILE =
            "SELECT " +
                string.Format("{0} ", KaitouFAX) +
                " FROM {0} WHERE " + PKey1 + " = @" + PKey1 +
                " AND " + PKey2 + " = @" + PKey2 +
                " AND " + PKey3 + " = @" + PKey3;


        /// <summary>DELETEコマンド(１主キー指定の時に利用)</summary>
        private static string DELETE_CMD = "DELETE {0} WHERE " + PKey1 + " = @" + PKey1 +
                                                        " AND " + PKey2 + " = @" + PKey2 +
                                                        " AND " + PKey3 + " = @" + PKey3;
        #endregion
        #region 各コマンド用のパラメータのデータタイプのディクショナリ

        // 強い型付けをする場合、パラメータにresouce設定値をいれるとｴﾗｰが発生します。
        // （デフォルト型付けでは無問題）

        /// <summary>
        /// 主キー型を動的に割当作成するディクショナリ
        /// </summary>
        /// <remarks>
        /// パラメータの強い型付け官位すれば値の指定をより厳密にできます。
        /// 例）PARAMS_DATA_TYPE.Add(（コマンドのパラメータ名）, SqlDbType.VarChar);
        /// </remarks>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE_2PKEYS
            = new Dictionary<string, SqlDbType>
            {
                //        Key                                                                 SQL型
                { "@" + ShikibetsuBangou,                 COL_DATATYPE[ShikibetsuBangou]},
                { "@" + HyoukaKoumokuBangou,              COL_DATATYPE[HyoukaKoumokuBangou]},
            };

        /// <summary>
        /// 主キー型を動的に割当作成するディクショナリ
        /// </summary>
        /// <remarks>
        /// パラメータの強い型付け官位すれば値の指定をより厳密にできます。
        /// 例）PARAMS_DATA_TYPE.Add(（コマンドのパラメータ名）, SqlDbType.VarChar);
        /// </remarks>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE_3PKEYS
            = new Dictionary<string, SqlDbType>
            {
                //        Key                                         SQL型
                { "@" + ShikibetsuBangou,            COL_DATATYPE[ShikibetsuBangou]},
                { "@" + HyoukaKoumokuBangou,         COL_DATATYPE[HyoukaKoumokuBangou]},
                { "@" + FileBangou,                  COL_DATATYPE[FileBangou]}
            };

        /// <summary>
        /// CRUD処理のパラメータを動的に割り当てるディクショナリ
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE
            = new Dictionary<string, SqlDbType>
            {
                //        Key                                         SQL型
                { "@" + ShikibetsuBangou,                 COL_DATATYPE[ShikibetsuBangou]},//予防のため"@"をつける
                { "@" + HyoukaKoumokuBangou,              COL_DATATYPE[HyoukaKoumokuBangou]},
                { "@" + FileBangou,                       COL_DATATYPE[FileBangou]},
                { "@" + FileMei,                          COL_DATATYPE[FileMei]},
                { "@" + KaitouFAX,                        COL_DATATYPE[KaitouFAX]},
                { "@" + DAO.LastUpdateUserID,             COL_DATATYPE[DAO.LastUpdateUserID]},
                { "@" + DAO.LastUpdateDatetime,           COL_DATATYPE[DAO.LastUpdateDatetime]}
            };
        #endregion

        #endregion
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SyoukaiFaxDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
        }

        #endregion
        #region パブリックメソッド

        #region プライマリーキー情報の取得

        /// <summary>
        /// プライマリーキーの情報取得
        /// </summary>
        /// <returns>プライマリーキーのディクショナリ</returns>
        /// <remarks>エラーハンドリングをしやすくする</remarks>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // A new dictionary is built on every call, so a caller that edits it cannot change the
            // static COL_DATATYPE. It types @ShikibetsuBangou as VarChar and @HyoukaKoumokuBangou
            // as Int. Only these first two key parts are listed and FileBangou is not, so this
            // pair matches the two names in the text from GetPrimaryKeyWhere.
            return new Dictionary<string, SqlDbType>
            {
                //        Key                                           SQL型
                { "@" + PKey1,                  COL_DATATYPE[PKey1] },
                { "@" + PKey2,                  COL_DATATYPE[PKey2] },
            };
        }

        #endregion

        #region プライマリーキーのWHERE文を取得

        /// <summary>
        /// プライマリーキーのWHERE文を取得（排他制御処理で利用）
        /// </summary>
        /// <returns>WHERE keyname=@keyname And keyname2=@keyname2</returns>
        protected override string GetPrimaryKeyWhere()
        {
            // Produces the condition with no WHERE keyword and a trailing space: here it reads
            // ShikibetsuBangou=@ShikibetsuBangou And HyoukaKoumokuBangou=@HyoukaKoumokuBangou
            // followed by a space. The @ names must stay equal to the keys from
            // GetPrimaryKeyDataTypes, because those keys supply the types for these placeholders.
            return string.Format("{0}=@{0} And {1}=@{1} ",
                                PKey1, PKey2);
        }

        #endregion
        #region INSERT処理

        /// <summary>
        /// トランザクション＋強い型付きパラメータ指定（INSERT処理）
        /// </summary>
        /// <returns>挿入件数</returns>
        public int Insert()
        {
            // Only the table name is filled in here. This method calls neither ClearParameter nor
            // SetParam, so the values of all seven @ parameters must already be registered before
            // it is called. That includes the KaitouFAX binary, typed VarBinary, and the
            // last-update user and time. PARAMS_DATA_TYPE gives the SQL type for each name,
            // doSaveAccessLog is passed as true, and the base Insert's result is returned as the
            // inserted count.
            string cmd = string.Format(INSERT_CMD, TABLE_NAME);//{0} : TABLE_NAME

            // 強い型付けパラメータ追加
            return Insert(cmd, PARAMS_DATA_TYPE,
                // INSERT は基本トランザクションで処理を行うこと
                doSaveAccessLog: true);
        }

        #endregion

        #region SELECTWithoutFileByID

        /// <summary>
        /// 項目のみを取得するプライマリキー（識別番号）の検索する
        /// </summary>
        /// <returns>検索結果</returns>
        public DataTable SelectWithoutFileByID(string shikibetsuBangou, int hyoukaKoumokuBangou)
        {
            // DB命令をダイレクト指定の場合の事前処理（パラメータ登録前に毎回クリアする）
            ClearParameter();

            // DBパラメータ用のデータを登録
            //            ﾃｰﾌﾞﾙのカラム名と同じ値　　, パラメータのデータ型
            SetParam(ShikibetsuBangou, shikibetsuBangou);
            // Values are registered under the bare column names, while PARAMS_DATA_TYPE_2PKEYS
            // keys the same two columns as @ShikibetsuBangou and @HyoukaKoumokuBangou, which are
            // the names used in SELECT_CMD_NOT_EXIST_FILE. That command leaves out KaitouFAX, so
            // the rows carry only file metadata. They come back sorted by FileBangou ascending:
            // files stored as 3, 1, 2 are returned as 1, 2, 3.
            SetParam(HyoukaKoumokuBangou, hyoukaKoumokuBangou);


            // 命令セット作成
            string cmd = string.Format(SELECT_CMD_NOT_EXIST_FILE, TABLE_NAME);//{0} : TABLE_NAME

            // 検索命令指定
            return Select(cmd,
                //パラメータ型指定ディクショナリ指定「強い型付けパラメータ」
                PARAMS_DATA_TYPE_2PKEYS,
                // 昇順降順指定するキー名
                //並び替えをすると若干時間がかかります。
                FileBangou,
                // 昇順降順指定
                DAO.ORDERBY_KU.ASC
                );
        }

        #endregion
        #region SELECTFileOnlyByID

        /// <summary>
        /// 回答FAXのみを取得するプライマリキー（識別番号,評価項目番号,ファイル番号）の検索する
        /// </summary>
        /// <returns>検索結果</returns>
        public DataRow SelectFileOnlyByID(string shikibetsuBangou, int hyoukaKoumokuBangou, int fileBangou)
        {
            // DB命令をダイレクト指定の場合の事前処理（パラメータ登録前に毎回クリアする）
            ClearParameter();

            // DBパラメータ用のデータを登録
            //            ﾃｰﾌﾞﾙのカラム名と同じ値　　, パラメータのデータ型
            SetParam(ShikibetsuBangou, shikibetsuBangou);
            // All three key parts are needed here, because SELECT_CMD_ONLY_FILE filters on
            // ShikibetsuBangou, HyoukaKoumokuBangou and FileBangou and selects only the KaitouFAX
            // column.
            SetParam(HyoukaKoumokuBangou, hyoukaKoumokuBangou);
            // The file number is typed Int through PARAMS_DATA_TYPE_3PKEYS. No sort key is passed
            // to Select below (null with ORDERBY_KU.NON), since the query selects by the full
            // three-part key.
            SetParam(FileBangou, fileBangou);



            // 命令セット作成
            string cmd = string.Format(SELECT_CMD_ONLY_FILE, TABLE_NAME);//{0} : TABLE_NAME

            // 検索命令指定
            DataTable dt = Select(cmd,
                //パラメータ型指定ディクショナリ指定「強い型付けパラメータ」
                PARAMS_DATA_TYPE_3PKEYS,
                // 昇順降順指定するキー名
                //並び替えをすると若干時間がかかります。
                null,
                // 昇順降順指定
                DAO.ORDERBY_KU.NON
                );
            // Exactly one row means the file was found. Zero rows, when no file has that key
            // combination, and any other count both go to the else branch.
            if (dt.Rows.Count == 1)
            {
                // The row holds only the KaitouFAX column, so callers read the binary from it
                // under that column name.
                return dt.Rows[0];
            }
            else
            {
                // Callers must check for null before reading the row, because a missing file is
                // reported this way and not by an exception from this method.
                return null;//取得件数が1件でない場合
            }
        }

        #endregion
        #region Delete処理

        /// <summary>
        /// Deleteの実行
        /// </summary>
        /// <param name="shikibetsuBangou">プライマリキー１（識別番号）</param>
        /// <param name="hyoukaKoumokuBangou">プライマリキー２（評価項目番号）</param>
        /// <param name="fileBangou">プライマリキー3（添付ファイル番号）</param>
        /// <returns>削除行数</returns>
        public int Delete(string shikibetsuBangou, int hyoukaKoumokuBangou, int fileBangou)
        {
            // DB命令をダイレクト指定の場合の事前処理（パラメータ登録前に毎回クリアする）
            ClearParameter();

            // DBパラメータ用のデータを登録
            //            ﾃｰﾌﾞﾙのカラム名と同じ値　　, パラメータのデータ型
            SetParam(ShikibetsuBangou, shikibetsuBangou);
            // Only rows matching all three parts are deleted. With FileBangou 3, the files
            // numbered 1 and 2 under the same ShikibetsuBangou and HyoukaKoumokuBangou remain.
            SetParam(HyoukaKoumokuBangou, hyoukaKoumokuBangou);
            // The base Delete gets its parameter types from PARAMS_DATA_TYPE_3PKEYS, and its
            // return value is passed straight back as this method's row count.
            SetParam(FileBangou, fileBangou);

            // 命令セット作成
            string cmd = string.Format(DELETE_CMD, TABLE_NAME);//{0} : TABLE_NAME

            // 検索命令指定
            return Delete(cmd,
                //パラメータ型指定ディクショナリ指定「強い型付けパラメータ」
                PARAMS_DATA_TYPE_3PKEYS
                );
        }
        #endregion

        #region SelectMaxFileBangou

        /// <summary>
        /// 最大の添付ファイル番号を取得する
        /// </summary>
        /// <param name="shikibetsuBangou"></param>
        /// <param name="hyoukaKoumokuBangou"></param>
        /// <returns>最大の添付ファイル番号</returns>
        internal int SelectMaxFileBangou(string shikibetsuBangou, int hyoukaKoumokuBangou)
        {
            // DB命令をダイレクト指定の場合の事前処理（パラメータ登録前に毎回クリアする）
            ClearParameter();

            // DBパラメータ用のデータを登録
            //            ﾃｰﾌﾞﾙのカラム名と同じ値　　, パラメータのデータ型
            SetParam(ShikibetsuBangou, shikibetsuBangou);
            // Only the first two key parts are set, because SELECT_MAXTUBAN_CMD takes
            // MAX(FileBangou) over all files of one ShikibetsuBangou and HyoukaKoumokuBangou pair.
            // With files 1, 2 and 5 stored, the result column FileBangou holds 5.
            SetParam(HyoukaKoumokuBangou, hyoukaKoumokuBangou);


            // 命令セット作成
            string cmd = string.Format(SELECT_MAXTUBAN_CMD, TABLE_NAME);//{0} : TABLE_NAME

            // 検索命令指定
            DataTable dt = Select(cmd,
                //パラメータ型指定ディクショナリ指定「強い型付けパラメータ」
                PARAMS_DATA_TYPE_2PKEYS,
                // 昇順降順指定するキー名
                //並び替えをすると若干時間がかかります。
                null,
                // 昇順降順指定
                DAO.ORDERBY_KU.NON
                );
            // A MAX aggregate without GROUP BY returns one row even when no file matches, and then
            // the FileBangou value in that row is DB NULL. So this branch is also taken for a pair
            // that has no files at all.
            if (dt.Rows.Count == 1)
            {
                // The alias keeps the column name FileBangou, which is why the same constant can
                // read it. Turning the object, including a possible DB NULL, into an int is left
                // to DBUtil.GetSysInt.
                return DBUtil.GetSysInt(dt.Rows[0][FileBangou]);
            }
            else
            {
                // Returned whenever the row count is not exactly one. Callers should treat
                // ConstantManager.DBNULL_INT, not any particular number, as the no-result marker.
                return ConstantManager.DBNULL_INT;//取得件数が1件でない場合
            }
        }

        #endregion
        #endregion
    }
}
