/*
 * Keeps rows of Ruibetsu and IppanMeisyo (NVarChar) and ClassBunrui (Int), one per KanriID and
 * Tuban pair, in a table that a concrete subclass assigns to TABLE_NAME. SQL strings are prebuilt
 * with a {0} table slot and formatted per call. Parameter types come from COL_DATATYPE, where the
 * last-update columns use the DAO-level DbType constants. SelectByID reads every Tuban of one
 * KanriID sorted ascending, and Delete removes all rows of one KanriID at once. Each of those two
 * clears parameters, registers KanriID, then runs with KANRIID_PARAMS_DATA_TYPE.
 */
using System.Collections.Generic;
using System.Data;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 治験機器テーブルアクセスクラス
    /// </summary>
    public abstract class TikenkikiDao : DAO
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

        /// <summary>類別</summary>
        public static string Ruibetsu = "Ruibetsu";

        /// <summary>一般的名称</summary>
        public static string IppanMeisyo = "IppanMeisyo";

        /// <summary>クラス分類</summary>
        public static string ClassBunrui = "ClassBunrui";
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
            //        Key                       SQL型
            { KanriID,                 SqlDbType.BigInt   },
            { Tuban,                   SqlDbType.Int    },
            { Ruibetsu,                SqlDbType.NVarChar    },
            { IppanMeisyo,             SqlDbType.NVarChar    },
            { ClassBunrui,             SqlDbType.Int     },
            { DAO.LastUpdateUserID,    DAO.LastUpdateUserID_DbType},
            { DAO.LastUpdateDatetime,  DAO.LastUpdateDatetime_DbType}
        };
        #endregion
        #region コマンド
        /// <summary>SELECTコマンド(２主キー指定の時に利用)</summary>
        private static string SELECT_CMD = "SELECT * FROM {0} WHERE " + PKey1 + " = @" + PKey1
                                                              +" AND " + PKey2 + " = @" + PKey2;

        /// <summary>SELECTコマンド(KanriID指定の時に利用)</summary>
        private static string SELECT_KANRIID_CMD = "SELECT * FROM {0} WHERE " + PKey1 + " = @" + PKey1;

        /// <summary>INSERTコマンド</summary>
        private static string INSERT_CMD =
            "INSERT INTO {0} ( " +
                string.Format("{0}, ", KanriID) +    
                string.Format("{0}, ", Tuban) +
                string.Format("{0}, ", Ruibetsu) +
                string.Format("{0}, ", IppanMeisyo) +
                string.Format("{0}, ", ClassBunrui) +
                string.Format("{0}, ", DAO.LastUpdateUserID) +
                string.Format("{0} ",  DAO.LastUpdateDatetime) +
            ") VALUES ( " +
                string.Format("@{0}, ", KanriID) +
                string.Format("@{0}, ", Tuban) +
                string.Format("@{0}, ", Ruibetsu) +
                string.Format("@{0}, ", IppanMeisyo) +
                string.Format("@{0}, ", ClassBunrui) +
                string.Format("@{0}, ", DAO.LastUpdateUserID) +
                string.Format("@{0} ",  DAO.LastUpdateDatetime) +
            ");";
        
        /// <summary>DELETEコマンド(１主キー(KanriID=@KanriID)指定の時に利用)</summary>
        private static string DELETE_CMD = "DELETE FROM {0} WHERE " + string.Format("{0} = @{0}", PKey1);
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
                //        Key                                     SQL型
                { "@" + PKey1,                    COL_DATATYPE[PKey1]},
            };

        /// <summary>
        /// CRUD処理のパラメータを動的に割り当てるディクショナリ
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE
            = new Dictionary<string, SqlDbType>
            {
                //        Key                                     SQL型
                { "@" + KanriID,                  COL_DATATYPE[KanriID]},//予防のため"@"をつける
                { "@" + Tuban,                    COL_DATATYPE[Tuban]},
                { "@" + Ruibetsu,                 COL_DATATYPE[Ruibetsu]},
                { "@" + IppanMeisyo,              COL_DATATYPE[IppanMeisyo]},
                { "@" + ClassBunrui,              COL_DATATYPE[ClassBunrui]},
                { "@" + DAO.LastUpdateUserID,     COL_DATATYPE[DAO.LastUpdateUserID]},
                { "@" + DAO.LastUpdateDatetime,   COL_DATATYPE[DAO.LastUpdateDatetime]}
            };
        #endregion
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TikenkikiDao(DatabaseAccess dbAccess) : base(dbAccess)        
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
            // A fresh dictionary per call means callers cannot alter the static COL_DATATYPE
            // through it. It lists both key parts, @KanriID as BigInt and @Tuban as Int. The
            // KanriID-only dictionary used by SelectByID and Delete covers just the first, which
            // is why those two methods act on every Tuban of an ID. The pair here singles out one
            // row, such as KanriID 5 with Tuban 1.
            return new Dictionary<string, SqlDbType>
            {
                //        Key                                           SQL型
                { "@" + 	PKey1,	       			COL_DATATYPE[PKey1] },
                { "@" + 	PKey2,	       			COL_DATATYPE[PKey2] },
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
            // Gives KanriID=@KanriID And Tuban=@Tuban with a trailing space and no WHERE keyword.
            // The two @ names must match the keys from GetPrimaryKeyDataTypes so that each
            // placeholder gets its BigInt or Int type.
            return string.Format("{0}=@{0} And {1}=@{1} ",
                                PKey1, PKey2);
        }

        #endregion

        #region SELECT処理

        /// <summary>
        /// プライマリキー（KanriID）の検索する
        /// </summary>
        /// <returns>検索結果</returns>
        public DataTable SelectByID(long kanriID)
        {
            // DB命令をダイレクト指定の場合の事前処理（パラメータ登録前に毎回クリアする）
            ClearParameter();

            // DBパラメータ用のデータを登録
            //            ﾃｰﾌﾞﾙのカラム名と同じ値　　, パラメータのデータ型
            SetParam(KanriID, kanriID);


            // 命令セット作成
            string cmd = string.Format(SELECT_KANRIID_CMD, TABLE_NAME);//{0} : TABLE_NAME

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
        #region INSERT処理

        /// <summary>
        /// INSERTの実行
        /// </summary>
        /// <returns>挿入件数</returns>
        /// <remarks>DBへのINSERT処理（プライマリー・キー情報も登録する場合）</remarks>
        public int Insert()
        {
            // Only the table name is set here. No ClearParameter or SetParam call is made, so
            // values for all seven @ parameters, from @KanriID to the last-update time, must
            // already be registered. PARAMS_DATA_TYPE gives their types, with ClassBunrui as Int
            // and the two text columns as NVarChar, doSaveAccessLog is true, and the base Insert's
            // count is returned. Since Delete clears every Tuban of a KanriID, deleting by KanriID
            // and then inserting each row replaces an ID's whole set; for example, three stored
            // rows give way to however many rows are inserted afterwards.
            string cmd = string.Format(INSERT_CMD, TABLE_NAME);//{0} : TABLE_NAME

            // 強い型付けパラメータ追加
            return Insert(cmd, PARAMS_DATA_TYPE,
                // INSERT は基本トランザクションで処理を行うこと
                doSaveAccessLog: true);
        }

        #endregion
        #region Delete

        /// <summary>
        /// Deleteの実行
        /// </summary>
        /// <param name="kanriID">プライマリキー１（管理ID）</param>
        /// <returns>削除行数</returns>
        public int Delete(long kanriID)
        {
            // DB命令をダイレクト指定の場合の事前処理（パラメータ登録前に毎回クリアする）
            ClearParameter();

            // DBパラメータ用のデータを登録
            //            ﾃｰﾌﾞﾙのカラム名と同じ値　　, パラメータのデータ型
            SetParam(KanriID, kanriID);

            // 命令セット作成
            string cmd = string.Format(DELETE_CMD, TABLE_NAME);//{0} : TABLE_NAME

            // 検索命令指定
            return Delete(cmd,
                //パラメータ型指定ディクショナリ指定「強い型付けパラメータ」
                KANRIID_PARAMS_DATA_TYPE
                );
        }
        #endregion
        #endregion


    }
}
