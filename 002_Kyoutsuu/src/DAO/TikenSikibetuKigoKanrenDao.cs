/*
 * Keeps the symbols of T_TikenSikibetuKigo in numbered groups. Each row links a symbol ID to a
 * group number KanrenID and a position Tuban inside that group, and the pair (KanrenID, Tuban) is
 * the primary key. New group numbers and positions are computed inside the SQL as MAX()+1 instead
 * of being supplied by the caller. StartLock takes update locks on the whole table; calling it in
 * the same transaction before InsertNewGroup, UpdateAddKanren or UpdateDelKanren makes other
 * sessions asking for those locks wait or fail while the MAX values are read. The read methods
 * find a row by symbol ID, count a symbol's group size, or return who last changed its link.
 */
using Kyoutsuu.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 試験識別記号関連
    /// データアクセスクラス
    /// </summary>
    public class TikenSikibetuKigoKanrenDao : DAO
    {

        #region 定義
        /// <summary>
        /// テーブル名
        /// </summary>
        public static string TABLE = "T_TikenSikibetuKigoKanren";
        /// <summary>
        ///項目名：記号ID
        /// </summary>
        public static string KanrenID = "KanrenID";
        /// <summary>
        ///項目名：番号
        /// </summary>
        public static string Tuban = "Tuban";
        /// <summary>
        ///項目名：ID
        /// </summary>
        public static string TikenShikibetsuKigouID = "TikenShikibetsuKigouID";

        /// <summary>
        ///項目名：主キーその１
        /// </summary>
        public static string PKey1 = KanrenID;
        /// <summary>
        ///項目名：主キーその２
        /// </summary>
        public static string PKey2 = Tuban;
        /// <summary>
        /// データテーブルの項目型定義
        /// </summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>
    {
            {KanrenID,SqlDbType.BigInt},
            {Tuban,SqlDbType.Int},
            {TikenShikibetsuKigouID,SqlDbType.Int},
            {LastUpdateUserID,LastUpdateUserID_DbType},
            {LastUpdateDatetime,LastUpdateDatetime_DbType}
    };
        /// <summary>
        /// SELECT文：取得用
        /// </summary>
        private static string SELECT_CMD = "SELECT * FROM " + TABLE + " WHERE " +
                PKey1 + " = @" + PKey1 +
                " AND " +
                PKey2 + " = @" + PKey2;


        /// <summary>
        /// 主キーの関連のロックを掛けるのに使用する取得SQL
        /// </summary>
        private static string TBL_LOCK_CMD = "SELECT * FROM " + TABLE + " WITH(UPDLOCK,NOWAIT)";


        /// <summary>
        /// INSERT文：新規登録用
        /// </summary>
        private static string INSERT_NEW_KANREN_CMD = "INSERT INTO " + TABLE + " ( " +
                string.Format("{0}, ", KanrenID) +
                string.Format("{0}, ", Tuban) +
                string.Format("{0}, ", TikenShikibetsuKigouID) +
                string.Format("{0}, ", LastUpdateUserID) +
                string.Format("{0} ", LastUpdateDatetime) +
                ") SELECT " +
                string.Format("ISNULL(MAX({0}),0)+1, ", KanrenID) +
                string.Format("1, ", Tuban) +
                string.Format("@{0}, ", TikenShikibetsuKigouID) +
                string.Format("@{0}, ", LastUpdateUserID) +
                string.Format("@{0} ", LastUpdateDatetime) +
                "FROM  " + TABLE + ";";

        /// <summary>
        /// UPDATE文：記号番号追加
        /// </summary>
        private static string UPDATE_ADD_KANREN_CMD = "UPDATE " + TABLE + " SET" +
            string.Format(" {0}=@{0},", KanrenID)+
            string.Format(" {0}=(SELECT ISNULL(MAX({0}),0)+1 FROM {1} WHERE {2}=@{2} ),", Tuban,TABLE,KanrenID)+
            string.Format(" {0}=@{0},", LastUpdateUserID)+
            string.Format(" {0}=@{0}", LastUpdateDatetime)+
            " WHERE"+
            string.Format(" {0}=@{0}", TikenShikibetsuKigouID);

        /// <summary>
        /// UPDATE文：記号番号削除
        /// </summary>
        private static string UPDATE_DEL_KANREN_CMD = "UPDATE " + TABLE + " SET" +
            string.Format(" {0}=(SELECT ISNULL(MAX({0}),0)+1 FROM {1}),", KanrenID,TABLE) +
            string.Format(" {0}=1,", Tuban)+
            string.Format(" {0}=@{0},", LastUpdateUserID)+
            string.Format(" {0}=@{0}", LastUpdateDatetime)+
            " WHERE"+
            string.Format(" {0}=@{0}", TikenShikibetsuKigouID);


        /// <summary>
        /// SELECT文:記号IDで検索
        /// </summary>
        private static string SELECT_CMD_BY_KIGOU = "SELECT  * FROM " + TABLE + " WHERE" +
                                                    string.Format(" {0}=@{0}", TikenShikibetsuKigouID);

        /// <summary>
        /// SELECT文:記号IDの件数取得
        /// </summary>
        private static string SELECT_COUNT_CMD_BY_KIGOU = "SELECT " +
                                                            string.Format("count({0}) ", KanrenID) +
                                                            " FROM " + TABLE +" WHERE " +
                                                            string.Format("{0}=(",KanrenID) +
                                                            string.Format("     SELECT {0} FROM {1} WHERE {2}=@{2}",KanrenID,TABLE,TikenShikibetsuKigouID)+
                                                            string.Format("    )");

        #endregion

        #region CS

        /// <summary>
        /// フィールドデータ型の変更ディクショナリ
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_NEW_GROUP = new Dictionary<string, SqlDbType>
    {
        {"@" + TikenShikibetsuKigouID,   COL_DATATYPE[TikenShikibetsuKigouID]},
        {"@" + LastUpdateUserID,         COL_DATATYPE[LastUpdateUserID]},
        {"@" + LastUpdateDatetime,       COL_DATATYPE[LastUpdateDatetime]},
    };

        /// <summary>
        /// フィールドデータ型の変更ディクショナリ
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_UPDATE_GROUP = new Dictionary<string, SqlDbType>
    {
        {"@" + KanrenID,        COL_DATATYPE[KanrenID]},
        {"@" + TikenShikibetsuKigouID,   COL_DATATYPE[TikenShikibetsuKigouID]},
        {"@" + LastUpdateUserID,         COL_DATATYPE[LastUpdateUserID]},
        {"@" + LastUpdateDatetime,       COL_DATATYPE[LastUpdateDatetime]},
    };
        private Dictionary<string, SqlDbType> PARAMS_DELETE_GROUP = new Dictionary<string, SqlDbType>
    {
        {"@" + TikenShikibetsuKigouID,   COL_DATATYPE[TikenShikibetsuKigouID]},
        {"@" + LastUpdateUserID,         COL_DATATYPE[LastUpdateUserID]},
        {"@" + LastUpdateDatetime,       COL_DATATYPE[LastUpdateDatetime]},
    };

        /// <summary>
        /// フィールドデータ型の変更ディクショナリ
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_SELECT = new Dictionary<string, SqlDbType>
    {
        {"@" + TikenSikibetuKigoDao.TikenShikibetsuKigou,   SqlDbType.NVarChar}
    };


        /// <summary>
        /// Passes the connection wrapper to the base class, then sets TABLE_NAME, which
        /// GetLastUpdateUser formats into its query.
        /// </summary>
        public TikenSikibetuKigoKanrenDao(Kyoutsuu.DBConnection.DatabaseAccess dbAccess) : base(dbAccess)
        {
            TABLE_NAME = TABLE;
        }

        /// <summary>
        /// 主キーのデータ型ディクショナリを取得
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, System.Data.SqlDbType> GetPrimaryKeyDataTypes()
        {
            // Lists both key columns, BigInt for KanrenID and Int for Tuban, under names that
            // match the two placeholders in GetPrimaryKeyWhere.
            return new Dictionary<string, SqlDbType>
            {
                {"@" + PKey1,COL_DATATYPE[PKey1]},
                {"@" + PKey2,COL_DATATYPE[PKey2]}
            };
        }
        /// <summary>
        /// 主キーによる条件式取得
        /// </summary>
        /// <returns></returns>
        protected override string GetPrimaryKeyWhere()
        {
            // Produces "KanrenID=@KanrenID And Tuban=@Tuban ". A single row is addressed only by
            // the pair, because one group holds several positions.
            return string.Format("{0}=@{0} And {1}=@{1} ", PKey1, PKey2);
        }


        /// <summary>
        /// テーブルにロックを掛ける
        /// </summary>
        public void StartLock()
        {
            // UPDLOCK takes update locks that SQL Server holds until the enclosing transaction
            // ends. NOWAIT makes the statement fail at once, instead of waiting, when another
            // session holds a conflicting lock. The returned rows are discarded; only the locks
            // matter. Outside a transaction the locks are released as soon as this statement
            // completes.
            Select(TBL_LOCK_CMD, null, null, DAO.ORDERBY_KU.NON);
        }
        /// <summary>
        /// 関連IDを取得しつつ、新規登録
        /// </summary>
        /// <returns></returns>
        public int InsertNewGroup()
        {
            // Inserts one row as position 1 of a brand-new group. MAX over the whole table without
            // GROUP BY always returns one row, so the SELECT yields exactly one row even on an
            // empty table. An empty table gives KanrenID 1; a highest KanrenID of 7 gives 8. Only
            // @TikenShikibetsuKigouID and the update stamp come from parameters set before the
            // call.
            return Insert(INSERT_NEW_KANREN_CMD, PARAMS_NEW_GROUP, true);
        }
        /// <summary>
        /// 番号追加更新
        /// </summary>
        /// <returns></returns>
        public int UpdateAddKanren(string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            // Moves the symbol's row into the group given by @KanrenID and places it after that
            // group's highest position. If group 3 holds Tuban 1 and 2, the row becomes (3, 3); an
            // empty group gives Tuban 1. This method sets no values itself, so @KanrenID,
            // @TikenShikibetsuKigouID and the stamp must already be set on the instance.
            return Update(UPDATE_ADD_KANREN_CMD, PARAMS_UPDATE_GROUP, lastLastUpdateUserID, lastLastUpdateDatetime);
        }
        /// <summary>
        /// 番号削除更新
        /// </summary>
        /// <returns></returns>
        public int UpdateDelKanren(string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            // Detaches the symbol's row by giving it a new group of its own. KanrenID becomes one
            // more than the table's highest and Tuban resets to 1, so with a highest KanrenID of
            // 12 the row becomes (13, 1). Only rows matching the symbol ID are updated, so the
            // rows left in the old group keep their Tuban numbers.
            return Update(UPDATE_DEL_KANREN_CMD,PARAMS_DELETE_GROUP,lastLastUpdateUserID,lastLastUpdateDatetime);
        }
        /// <summary>
        /// 試験識別記号IDで取得
        /// </summary>
        /// <param name="tikenShikibetsuKigouID"></param>
        /// <returns></returns>
        public DataRow SelectByKigou(int tikenShikibetsuKigouID)
        {
            // Earlier parameter values are cleared before the lookup.
            ClearParameter();
            // The symbol ID is passed with the column's Int type to match @TikenShikibetsuKigouID
            // in SELECT_CMD_BY_KIGOU.
            return SelectByID(SELECT_CMD_BY_KIGOU,COL_DATATYPE[TikenShikibetsuKigouID], TikenShikibetsuKigouID, tikenShikibetsuKigouID);
        }

        /// <summary>
        /// 試験識別記号IDで
        /// 削除前の件数取得
        ///  1：このグループのみ
        ///  2以上：他にもあり
        /// </summary>
        /// <param name="tikenShikibetsuKigouID"></param>
        /// <returns></returns>
        public int SelectCountByKigou(int tikenShikibetsuKigouID)
        {
            ClearParameter();

            // A type map built on each call for the single placeholder the count query uses.
            Dictionary<string,SqlDbType> PARAMS = new Dictionary<string, SqlDbType>
                                                                {
                                                                    {"@"+TikenShikibetsuKigouID,COL_DATATYPE[TikenShikibetsuKigouID]}
                                                                };
            // Binds the caller's ID to the @TikenShikibetsuKigouID placeholder inside the
            // subquery.
            SetParam(TikenShikibetsuKigouID, tikenShikibetsuKigouID);
            // The subquery finds the symbol's KanrenID, and the outer COUNT counts every row that
            // shares it, the symbol's own row included. A group with three symbols returns 3. If
            // the symbol has no row, the subquery is NULL, the comparison matches nothing, and the
            // count is 0.
            DataTable rc = Select(SELECT_COUNT_CMD_BY_KIGOU, PARAMS, null, DAO.ORDERBY_KU.NON);

            // COUNT without GROUP BY always returns exactly one row, so reading row 0, column 0
            // works even when nothing matched.
            return DBUtil.GetSysInt(rc.Rows[0][0]);
        }

        /// <summary>
        /// 試験識別記号IDで最終更新者を取得
        /// 該当なしの場合はnull
        /// </summary>
        /// <param name="tikenShikibetsuKigouID"></param>
        /// <returns></returns>
        public string GetLastUpdateUser(int tikenShikibetsuKigouID)
        {
            // The same single-entry type map as in SelectCountByKigou, declared before the
            // parameters are cleared.
            Dictionary<string,SqlDbType> PARAMS = new Dictionary<string, SqlDbType>
                                                                {
                                                                    {"@"+TikenShikibetsuKigouID,COL_DATATYPE[TikenShikibetsuKigouID]}
                                                                };
            ClearParameter();
            SetParam(TikenShikibetsuKigouID, tikenShikibetsuKigouID);
            // TABLE_NAME was set to this class's table in the constructor. LastUpdateDatetime is
            // selected as well, but only the user column is read below.
            string cmd = string.Format("SELECT {0}, {1} FROM {2} WHERE {3}=@{3} ", LastUpdateUserID, LastUpdateDatetime, TABLE_NAME, TikenShikibetsuKigouID);
            // No ordering is requested, so if several rows share the symbol ID, which one comes
            // first is not fixed.
            DataTable rc = Select(cmd, PARAMS, null, DAO.ORDERBY_KU.NON);

            // When the symbol has no link row, the method returns null instead of indexing into an
            // empty row collection.
            if (rc.Rows.Count < 1)
            {
                return null;
            }
            // Only the first row's LastUpdateUserID is converted and returned.
            return DBUtil.GetSysString(rc.Rows[0][LastUpdateUserID]);
        }

        #endregion
    }
}
