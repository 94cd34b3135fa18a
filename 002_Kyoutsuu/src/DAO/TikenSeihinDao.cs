/*
 * Shared SQL layer for the clinical-trial product tables, whose rows are keyed by KanriID plus
 * Tuban. Subclasses only set TABLE_NAME, and every command template keeps a {0} slot that each
 * method fills with that name at call time. Parameter values go onto the DAO instance through
 * SetParam, and each method passes a map from "@column" to SqlDbType so the base DAO can type
 * them. SelectByID and Delete clear and bind KanriID themselves, but Insert uses whatever the
 * caller has already set, so all six columns must be bound before it runs.
 */
namespace Kyoutsuu.DAO
{
    using System.Collections.Generic;
    using System.Data;

    using Kyoutsuu.DBConnection;

    /// <summary>
    /// 治験製品 SQLクラスです
    /// </summary>
    public abstract class TikenSeihinDao : DAO
    {
        #region テーブル定義
        /// <summary>管理ID</summary>
        public static string KanriID = "KanriID";
        /// <summary>通番</summary>
        public static string Tuban = "Tuban";
        /// <summary>類別</summary>
        public static string Ruibetsu = "Ruibetsu";
        /// <summary>一般名称</summary>
        public static string IppanMeisyo = "IppanMeisyo";

        #region キー
        /// <summary>プライマリーキー　その1 </summary>
        public static string PKey1 = KanriID;
        /// <summary>プライマリーキー　その2 </summary>
        public static string PKey2 = Tuban;
        #endregion

        // カラムデータタイプ
        #region カラムデータタイプDictionary
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>
        {
              { KanriID , SqlDbType.BigInt}
            , { Tuban , SqlDbType.Int}
            , { Ruibetsu , SqlDbType.NVarChar}
            , { IppanMeisyo , SqlDbType.NVarChar}
            , { DAO.LastUpdateUserID , DAO.LastUpdateUserID_DbType}
            , { DAO.LastUpdateDatetime , DAO.LastUpdateDatetime_DbType}
        };
        // プライマリーのみ
        private Dictionary<string, SqlDbType> KANRIID_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
        {              
              { "@" + PKey1 , COL_DATATYPE[PKey1] }
        };

        // 全カラム
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
        {
              { "@" + KanriID , COL_DATATYPE[KanriID] }
            , { "@" + Tuban , COL_DATATYPE[Tuban] }
            , { "@" + Ruibetsu , COL_DATATYPE[Ruibetsu] }
            , { "@" + IppanMeisyo , COL_DATATYPE[IppanMeisyo] }
            , { "@" + DAO.LastUpdateUserID , COL_DATATYPE[DAO.LastUpdateUserID] }
            , { "@" + DAO.LastUpdateDatetime , COL_DATATYPE[DAO.LastUpdateDatetime] }
        };
        #endregion

        #endregion

        // 共通Where句
        private static string SELECT_CMD =
              "SELECT * "
            + "FROM {0} "
            + "WHERE "
            + PKey1 + " = @" + PKey1
            + " AND "
            + PKey2 + " = @" + PKey2;

        //  KanriIDをキーにした検索削除など
        private static string SELECT_KANRIID_CMD =
              "SELECT *"
            + " FROM {0} "
            + "WHERE "
            + PKey1 + " = @" + PKey1;

        private static string INSERT_CMD =
              "INSERT INTO {0} ( "
            + string.Format("{0}, ", KanriID)
            + string.Format("{0}, ", Tuban)
            + string.Format("{0}, ", Ruibetsu)
            + string.Format("{0}, ", IppanMeisyo)
            + string.Format("{0}, ", DAO.LastUpdateUserID)
            + string.Format("{0} ", DAO.LastUpdateDatetime)
            + ") VALUES ( "
            + string.Format("@{0}, ", KanriID)
            + string.Format("@{0}, ", Tuban)
            + string.Format("@{0}, ", Ruibetsu)
            + string.Format("@{0}, ", IppanMeisyo)
            + string.Format("@{0}, ", DAO.LastUpdateUserID)
            + string.Format("@{0} ", DAO.LastUpdateDatetime)
            + ");";

        private static string DELETE_CMD =
              "DELETE FROM {0} "
            + "WHERE "
            + string.Format("{0} = @{0}", PKey1);
    
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess">DBアクセス</param>
        public TikenSeihinDao(DatabaseAccess dbAccess)
            : base(dbAccess)
        {
            
        }

        /// <summary>
        /// プライマリーキーのデータタイプを返します
        /// </summary>
        /// <returns>プライマリーキーのデータタイプ</returns>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // A new dictionary is built on each call. Its "@"-prefixed keys match the parameter
            // names in GetPrimaryKeyWhere, and both types come from COL_DATATYPE (BigInt for
            // KanriID, Int for Tuban).
            Dictionary<string, SqlDbType> pk = new Dictionary<string, SqlDbType>();
            pk.Add("@" + PKey1, COL_DATATYPE[PKey1]);
            pk.Add("@" + PKey2, COL_DATATYPE[PKey2]);
            return pk;
        }

        /// <summary>
        /// SelectのWhere句を返します。各子クラスで実装してください
        /// </summary>
        /// <returns>Where句</returns>
        protected override string GetPrimaryKeyWhere()
        {
            // Yields "KanriID=@KanriID And Tuban=@Tuban " with a trailing space, so text appended
            // after it stays separated.
            return string.Format("{0}=@{0} And {1}=@{1} ", PKey1, PKey2);
        }

        /// <summary>
        /// KanriIDで取得
        /// </summary>
        /// <param name="kanriID">管理ID</param>
        /// <returns>結果テーブル</returns>
        public DataTable SelectByID(long kanriID)
        {
            // Parameters live on the DAO instance between calls, so earlier values are dropped
            // before binding the single KanriID this query needs.
            ClearParameter();

            // The value is keyed by the bare column name, whereas the type map passed below is
            // keyed "@KanriID".
            this.SetParam(KanriID, kanriID);

            // コマンド作成
            string cmd = string.Format(SELECT_KANRIID_CMD, TABLE_NAME);

            // Only the KanriID type is supplied because the WHERE clause has no other parameter;
            // Tuban and ASC are passed so rows come back ordered by Tuban.
            return Select(cmd, KANRIID_PARAMS_DATA_TYPE, Tuban, DAO.ORDERBY_KU.ASC);       
        }

        /// <summary>
        /// Insert処理
        /// </summary>
        /// <returns>登録件数</returns>
        public int Insert()
        {
            // Insert
            string cmd_in = string.Format(INSERT_CMD, TABLE_NAME);

            // inserをする
            return Insert(cmd_in, PARAMS_DATA_TYPE, true);
        }

        /// <summary>
        /// 削除処理
        /// </summary>
        /// <param name="kanriID">管理ID</param>
        /// <returns>削除行数</returns>
        public int Delete(long kanriID)
        {
            // Cleared for the same reason as in SelectByID, so no value left from an earlier
            // Insert is sent with the delete.
            ClearParameter();

            this.SetParam(KanriID, kanriID);

            //  削除をする 
            string cmd_d = string.Format(DELETE_CMD, TABLE_NAME);

            // Deletes all rows sharing this KanriID, whatever their Tuban, and returns what the
            // base Delete reports.
            return Delete(cmd_d, KANRIID_PARAMS_DATA_TYPE);
        }

        
    }
}
