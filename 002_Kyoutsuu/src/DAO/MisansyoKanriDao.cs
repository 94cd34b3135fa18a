/*
 * Shared base for the unread-tracking (未参照管理) tables, which are keyed by the pair KanriID and
 * UserID; subclasses only choose the table by setting TABLE_NAME. The SELECT, INSERT and DELETE
 * strings keep a "{0}" placeholder that string.Format fills with TABLE_NAME at each call, so one
 * set of SQL serves every subclass. If TABLE_NAME is left null, the table name is empty, because
 * string.Format prints a null argument as empty text.
 */
using System.Collections.Generic;
using System.Data;
using Kyoutsuu.DBConnection;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 未参照管理テーブルアクセスクラス
    /// </summary>
    public abstract class MisansyoKanriDao : DAO
    {
        #region 定数
        #region カラム名
        /// <summary>管理ID</summary>
        public static string KanriID = "KanriID";

        /// <summary>ユーザーID</summary>
        public static string UserID = "UserID";

        /// <summary>未参照フラグ</summary>
        public static string MisansyouFlg = "MisansyouFlg";
        #endregion
        #region PrimaryKeys

        /// <summary>PrimaryKey1(検索条件の設定の時に利用)</summary>
        public static string PKey1 = KanriID;

        /// <summary>PrimaryKey2(検索条件の設定の時に利用)</summary>
        public static string PKey2 = UserID;

        #endregion
        #region カラムのDB型
        /// <summary>
        /// KanriID is BigInt to match the long taken by SelectByID and Delete.
        /// </summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>
        {
            { KanriID,                 SqlDbType.BigInt   },
            { UserID,                  SqlDbType.NVarChar },
            { MisansyouFlg,            SqlDbType.Bit      },
            { DAO.LastUpdateUserID,    DAO.LastUpdateUserID_DbType},
            { DAO.LastUpdateDatetime,  DAO.LastUpdateDatetime_DbType}
        };
        #endregion
        #region コマンド
        /// <summary>SELECTコマンド(２主キー指定の時に利用)</summary>
        private static string SELECT_CMD = "SELECT * FROM {0} WHERE " + PKey1 + " = @" + PKey1
                                                              + " AND " + PKey2 + " = @" + PKey2;

        /// <summary>INSERTコマンド</summary>
        private static string INSERT_CMD =
            "INSERT INTO {0} ( " +
                string.Format("{0}, {1}, {2}, {3}, {4}", KanriID, UserID, MisansyouFlg, DAO.LastUpdateUserID, DAO.LastUpdateDatetime) +
            ") VALUES ( " +
                string.Format("@{0}, @{1}, @{2}, @{3}, @{4}", KanriID, UserID, MisansyouFlg, DAO.LastUpdateUserID, DAO.LastUpdateDatetime) +
            ");";

        /// <summary>DELETEコマンド(２主キー指定の時に利用)</summary>
        private static string DELETE_CMD = "DELETE FROM {0} WHERE " + string.Format("{0} = @{0} AND {1} = @{1}", PKey1, PKey2);
        #endregion
        #region 各コマンド用のパラメータのデータタイプのディクショナリ
        /// <summary>
        /// Covers all five columns for Insert; Delete binds only the key pair from
        /// GetPrimaryKeyDataTypes.
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE
            = new Dictionary<string, SqlDbType>
            {
                { "@" + KanriID,                  COL_DATATYPE[KanriID]},
                { "@" + UserID,                   COL_DATATYPE[UserID]},
                { "@" + MisansyouFlg,             COL_DATATYPE[MisansyouFlg]},
                { "@" + DAO.LastUpdateUserID,     COL_DATATYPE[DAO.LastUpdateUserID]},
                { "@" + DAO.LastUpdateDatetime,   COL_DATATYPE[DAO.LastUpdateDatetime]}
            };
        #endregion
        #endregion

        #region コンストラクタ
        public MisansyoKanriDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
        }
        #endregion

        #region パブリックメソッド
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            return new Dictionary<string, SqlDbType>
            {
                { "@" + PKey1, COL_DATATYPE[PKey1] },
                { "@" + PKey2, COL_DATATYPE[PKey2] },
            };
        }

        protected override string GetPrimaryKeyWhere()
        {
            // Gives "KanriID=@KanriID And UserID=@UserID " for the two-part key.
            return string.Format("{0}=@{0} And {1}=@{1} ", PKey1, PKey2);
        }

        /// <summary>
        /// 管理IDとユーザーIDで未参照レコードを検索する
        /// </summary>
        /// <returns>レコード、存在しない場合null</returns>
        public DataRow SelectByID(long kanriID, string userID)
        {
            // For MisansyoKanriKobetuSyoureiDao the text becomes "SELECT * FROM
            // T_MisansyoKanri_KobetuSyourei WHERE KanriID = @KanriID AND UserID = @UserID".
            string cmd = string.Format(SELECT_CMD, TABLE_NAME);//{0} : TABLE_NAME
            // Each key is passed as its SqlDbType, column name and value, KanriID first and then
            // UserID.
            return SelectByPKey(cmd,
                COL_DATATYPE[KanriID], KanriID, kanriID,
                COL_DATATYPE[UserID], UserID, userID);
        }

        /// <summary>
        /// INSERTの実行
        /// </summary>
        /// <returns>挿入件数</returns>
        public int Insert()
        {
            // Takes no values, so the five columns' values come from SetParam calls made
            // beforehand; this call only fills in the table name and supplies the types.
            return Insert(string.Format(INSERT_CMD, TABLE_NAME), PARAMS_DATA_TYPE);
        }

        /// <summary>
        /// Deleteの実行
        /// </summary>
        /// <returns>削除行数</returns>
        public int Delete(long kanriID, string userID)
        {
            // Clears first so that only the two key values are bound, then sets them by column
            // name. Delete(5, "u1") removes the rows with KanriID 5 and UserID "u1" in the
            // subclass's table.
            ClearParameter();
            SetParam(KanriID, kanriID);
            SetParam(UserID, userID);
            return Delete(string.Format(DELETE_CMD, TABLE_NAME), GetPrimaryKeyDataTypes());
        }
        #endregion
    }
}
