/*
 * Stores and reads attached document files keyed by KanriID (BigInt) and Tuban (Int), in a table
 * that a concrete subclass assigns to TABLE_NAME. The class is abstract, so it is only used
 * through such subclasses. SQL text is prebuilt in static fields with a {0} table slot and
 * formatted on each call. Parameter SQL types come from COL_DATATYPE, copied into @-keyed
 * dictionaries that match the placeholders. Listing queries leave out the TenpuSyoruiFile binary,
 * which is fetched one file at a time, and SelectMaxTuban reports the highest Tuban stored for one
 * KanriID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 添付ファイルDaoクラス
    /// </summary>
    public abstract class TenpuFileDao : DAO
    {
        #region 定数
        #region カラム名
        //
        //プライマリーカラム定数
        //   表示順に並ぶものをここに書いてください

        /// <summary>管理ID</summary>
        public static string KanriID = "KanriID";

        /// <summary>枝番</summary>
        public static string Tuban = "Tuban";

        /// <summary>添付書類ファイル名</summary>
        public static string TenpuSyoruiFileMei = "TenpuSyoruiFileMei";

        /// <summary>添付書類ファイル</summary>
        public static string TenpuSyoruiFile = "TenpuSyoruiFile";

        #endregion
        #region PrimaryKeys

        /// <summary>PrimaryKey1(検索条件の設定の時に利用)</summary>
        public static string PKey1 = KanriID;

        /// <summary>PrimaryKey2(検索条件の設定の時に利用)</summary>
        public static string PKey2 = Tuban;


        #endregion
        #region カラムのDB型
        /// <summary>カラムのDB型の登録
        /// </summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>
        {
            //        Key             SQL型
            { KanriID,                  SqlDbType.BigInt   },
            { Tuban,                    SqlDbType.Int    },
            { TenpuSyoruiFileMei,       SqlDbType.NVarChar    },
            { TenpuSyoruiFile,          SqlDbType.VarBinary},
            { DAO.LastUpdateUserID,     SqlDbType.NVarChar},
            { DAO.LastUpdateDatetime,   SqlDbType.DateTime }
        };
        #endregion
        #region コマンド

        /// <summary>INSERTコマンド</summary>
        private static string INSERT_CMD =
            "INSERT INTO {0} ( " +
                string.Format("{0}, ", KanriID) +
                string.Format("{0}, ", Tuban) +
                string.Format("{0}, ", TenpuSyoruiFileMei) +
                string.Format("{0}, ", TenpuSyoruiFile) +
                string.Format("{0}, ", DAO.LastUpdateUserID) +
                string.Format("{0} ", DAO.LastUpdateDatetime) +
            ") VALUES ( " +
                string.Format("@{0}, ", KanriID) +
                string.Format("@{0}, ", Tuban) +
                string.Format("@{0}, ", TenpuSyoruiFileMei) +
                string.Format("@{0}, ", TenpuSyoruiFile) +
                string.Format("@{0}, ", DAO.LastUpdateUserID) +
                string.Format("@{0} ", DAO.LastUpdateDatetime) +
            ");";
        /// <summary>SELECTコマンド</summary>
        /// <remarks>添付ファイル(バイナリ)を除く全項目を取得すること</remarks>
        private static string PK1_WITHOUTFILE_SELECT_CMD =
            "SELECT " +
                string.Format("{0}, ", KanriID) +
                string.Format("{0}, ", Tuban) +
                string.Format("{0}, ", TenpuSyoruiFileMei) +
                string.Format("{0}, ", DAO.LastUpdateUserID) +
                string.Format("{0} ", DAO.LastUpdateDatetime) +
                " FROM {0} WHERE " + PKey1 + " = @" + PKey1;
        /// <summary>添付ファイルバイナリ(のみ)を取得するSELECTコマンド</summary>
        private static string PK_FILE_SELECT_CMD =
            "SELECT " +
                string.Format("{0} ", TenpuSyoruiFile) +
                "FROM {0} WHERE " + string.Format("{0} = @{0} AND ", PKey1) +
                string.Format("{0} = @{0}",                          PKey2);


        /// <summary>DELETEコマンド(２主キー(KanriID=@KanriID AND Tuban=@Tuban)指定の時に利用)</summary>
        private static string DELETE_KANRIID_TSUBAN_CMD = "DELETE FROM {0} WHERE " + string.Format("{0} = @{0} AND ", PKey1)
                                                                                   + string.Format("{0} = @{0}",      PKey2);

        /// <summary>最大の添付ファイル番号を取得する SELECTコマンド</summary>
        private static string SELECT_MAXTUBAN_CMD =
            "SELECT " +
                string.Format("max({0}) as {0} ", Tuban) +
                "FROM {0} WHERE " + string.Format("{0}=@{0} ", PKey1);
        #endregion
        #region 各コマンド用のパラメータのデータタイプのディクショナリ

        // 強い型付けをする場合、パラメータにresouce設定値をいれるとｴﾗｰが発生します。
        // （デフォルト型付けでは無問題）

        /// <summary>
        /// 主キー型を動的に割当作成するディクショナリ
        /// </summary>
        /// <remarks>
        /// パラメータの強い型付け官位すれば値の指定をより厳密にできます。
        /// 例）KANRIID_PARAMS_DATA_TYPE.Add(（コマンドのパラメータ名）, SqlDbType.VarChar);
        /// </remarks>
        private Dictionary<string, SqlDbType> KANRIID_PARAMS_DATA_TYPE
            = new Dictionary<string, SqlDbType>
            {
                //        Key                                   SQL型
                { "@" + PKey1,                  COL_DATATYPE[PKey1]},
            };
        /// <summary>
        /// 主キー型を動的に割当作成するディクショナリ
        /// </summary>
        /// <remarks>
        /// パラメータの強い型付け官位すれば値の指定をより厳密にできます。
        /// 例）KANRIID_PARAMS_DATA_TYPE_KEYNUM2.Add(（コマンドのパラメータ名）, SqlDbType.VarChar);
        /// </remarks>
        private Dictionary<string, SqlDbType> KANRIID_PARAMS_DATA_TYPE_KEYNUM2
            = new Dictionary<string, SqlDbType>
            {
                //        Key                                   SQL型
                { "@" + PKey1,                  COL_DATATYPE[PKey1]},
                { "@" + PKey2,                  COL_DATATYPE[PKey2]},
            };

        /// <summary>
        /// CRUD処理のパラメータを動的に割り当てるディクショナリ
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE
            = new Dictionary<string, SqlDbType>
            {
                //        Key                                   SQL型
                { "@" + KanriID,                COL_DATATYPE[KanriID]},//予防のため"@"をつける
                { "@" + Tuban,                  COL_DATATYPE[Tuban]},
                { "@" + TenpuSyoruiFileMei,     COL_DATATYPE[TenpuSyoruiFileMei]},
                { "@" + TenpuSyoruiFile,        COL_DATATYPE[TenpuSyoruiFile]},
                { "@" + DAO.LastUpdateUserID,   COL_DATATYPE[DAO.LastUpdateUserID]},
                { "@" + DAO.LastUpdateDatetime, COL_DATATYPE[DAO.LastUpdateDatetime]}
            };
        #endregion

        #endregion
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TenpuFileDao(DatabaseAccess dbAccess) : base(dbAccess)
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
            // A new dictionary is built per call, so callers cannot alter the static COL_DATATYPE
            // through it. It types @KanriID as BigInt and @Tuban as Int. Both key parts are
            // listed, matching the two names in GetPrimaryKeyWhere and in the delete and
            // single-file select commands.
            return new Dictionary<string, SqlDbType>
            {
                //        Key                                           SQL型
                { "@" + PKey1,               COL_DATATYPE[PKey1] },
                { "@" + PKey2,               COL_DATATYPE[PKey2] },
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
            // Returns the bare condition KanriID=@KanriID And Tuban=@Tuban with a trailing space
            // and no WHERE keyword. The placeholder names must match the keys returned by
            // GetPrimaryKeyDataTypes.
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
            // Only the table name is set here. No ClearParameter or SetParam call is made, so
            // values for @KanriID, @Tuban, @TenpuSyoruiFileMei, @TenpuSyoruiFile and both
            // last-update parameters must already be registered. PARAMS_DATA_TYPE types the file
            // as VarBinary and the name as NVarChar, doSaveAccessLog is true, and the base
            // Insert's result is returned.
            string cmd = string.Format(INSERT_CMD, TABLE_NAME);//{0} : TABLE_NAME

            // 強い型付けパラメータ追加
            return Insert(cmd, PARAMS_DATA_TYPE,
                // INSERT は基本トランザクションで処理を行うこと
                doSaveAccessLog: true);
        }

        #endregion

        #region SELECTWithoutFileByID

        /// <summary>
        /// 項目のみを取得するプライマリキー（管理ID）の検索する
        /// </summary>
        /// <returns>検索結果</returns>
        public DataTable SelectWithoutFileByID(long kanriID)
        {
            // DB命令をダイレクト指定の場合の事前処理（パラメータ登録前に毎回クリアする）
            ClearParameter();

            // DBパラメータ用のデータを登録
            //            ﾃｰﾌﾞﾙのカラム名と同じ値　　, パラメータのデータ型
            SetParam(KanriID, kanriID);

            // 命令セット作成
            string cmd = string.Format(PK1_WITHOUTFILE_SELECT_CMD, TABLE_NAME);//{0} : TABLE_NAME

            // 検索命令指定
            return Select(cmd,
                //パラメータ型指定ディクショナリ指定「強い型付けパラメータ」
                KANRIID_PARAMS_DATA_TYPE,
                // 昇順降順指定するキー名
                //並び替えをすると若干時間がかかります。
                Tuban,
                // 昇順降順指定
                DAO.ORDERBY_KU.ASC
                );
        }

        #endregion

        #region SELECTFileOnlyByID

        /// <summary>
        /// 添付ファイルのみを取得するプライマリキー（管理ID,枝番）の検索する
        /// </summary>
        /// <returns>検索結果</returns>
        public DataRow SelectFileOnlyByID(long kanriID, int tuban)
        {
            // DB命令をダイレクト指定の場合の事前処理（パラメータ登録前に毎回クリアする）
            ClearParameter();

            // 命令セット作成
            string cmd = string.Format(PK_FILE_SELECT_CMD, TABLE_NAME);//{0} : TABLE_NAME
            // No SetParam call is made here. Each key goes to SelectByPKey as an SQL type, a
            // column name and a value, with the types read from COL_DATATYPE so @KanriID stays
            // BigInt and @Tuban stays Int, as in the other commands. The names passed must match
            // the @KanriID and @Tuban placeholders in PK_FILE_SELECT_CMD, which selects only
            // TenpuSyoruiFile. ClearParameter is still called first, as in the sibling methods,
            // and whatever SelectByPKey returns for a missing file is handed straight back.
            return SelectByPKey(
                cmd,
                COL_DATATYPE[KanriID], KanriID , kanriID,
                COL_DATATYPE[Tuban]  , Tuban   , tuban);
        }

        #endregion
        #region Delete処理

        /// <summary>
        /// Deleteの実行
        /// </summary>
        /// <param name="kanriID">プライマリキー（管理ID）</param>
        /// <param name="tuban">プライマリキー（枝番）</param>
        /// <returns>削除行数</returns>
        public int Delete(long kanriID, int tuban)
        {
            // DB命令をダイレクト指定の場合の事前処理（パラメータ登録前に毎回クリアする）
            ClearParameter();

            // DBパラメータ用のデータを登録
            //            ﾃｰﾌﾞﾙのカラム名と同じ値　　, パラメータのデータ型
            SetParam(KanriID, kanriID);
            // Both key parts must be set, because DELETE_KANRIID_TSUBAN_CMD filters on KanriID and
            // Tuban. One call therefore removes a single attachment: KanriID 10 with Tuban 2
            // leaves Tuban 1 and 3 of KanriID 10 in place. Types come from
            // KANRIID_PARAMS_DATA_TYPE_KEYNUM2, and the base Delete's return value is returned
            // unchanged.
            SetParam(Tuban, tuban);

            // 命令セット作成
            string cmd = string.Format(DELETE_KANRIID_TSUBAN_CMD, TABLE_NAME);//{0} : TABLE_NAME

            // 検索命令指定
            return Delete(cmd,
                //パラメータ型指定ディクショナリ指定「強い型付けパラメータ」
                KANRIID_PARAMS_DATA_TYPE_KEYNUM2
                );
        }
        #endregion

        #region SelectMaxTuban

        /// <summary>
        /// 最大の添付ファイル番号を取得する
        /// </summary>
        /// <returns></returns>
        public int SelectMaxTuban(long kanriID)
        {
            // DB命令をダイレクト指定の場合の事前処理（パラメータ登録前に毎回クリアする）
            ClearParameter();

            // DBパラメータ用のデータを登録
            //            ﾃｰﾌﾞﾙのカラム名と同じ値　　, パラメータのデータ型
            SetParam(KanriID, kanriID);


            // 命令セット作成
            string cmd = string.Format(SELECT_MAXTUBAN_CMD, TABLE_NAME);//{0} : TABLE_NAME

            // 検索命令指定
            DataTable dt = Select(cmd,
                //パラメータ型指定ディクショナリ指定「強い型付けパラメータ」
                KANRIID_PARAMS_DATA_TYPE,
                // 昇順降順指定するキー名
                //並び替えをすると若干時間がかかります。
                null,
                // 昇順降順指定
                DAO.ORDERBY_KU.NON
                );
            // Only KanriID is registered, because SELECT_MAXTUBAN_CMD filters on it alone, and no
            // sort is requested. MAX(Tuban) without GROUP BY yields a single row even when the
            // KanriID has no attachments; in that case its Tuban value is DB NULL and the row is
            // still present, so this branch covers that case too.
            if (dt.Rows.Count == 1)
            {
                // The alias keeps the column name Tuban, so the same constant reads it; stored
                // Tuban values 1, 2 and 4 give 4. Conversion of the value, including DB NULL, to
                // int is left to DBUtil.GetSysInt.
                return DBUtil.GetSysInt(dt.Rows[0][Tuban]);
            }
            else
            {
                // Reached when the row count is not exactly one. Callers should treat
                // ConstantManager.DBNULL_INT as the no-result marker, not any specific number.
                return ConstantManager.DBNULL_INT;//取得件数が1件でない場合
            }
        }

        #endregion
        #endregion
    }
}
