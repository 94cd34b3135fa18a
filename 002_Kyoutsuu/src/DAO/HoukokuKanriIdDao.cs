/*
 * Reads and replaces a KanriID value held in T_HoukokuKanriId, and can take an exclusive table
 * lock around that work. The replacement is a conditional update that matches only while the row
 * still holds the old value. The lock lasts as long as the transaction supplied by DatabaseAccess.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.DAO
{
    public class HoukokuKanriIdDao : DAO
    {

        //テーブル名
        public static string TABLE = "T_HoukokuKanriId";

        /// <summary>
        /// カラム名　管理ID
        /// </summary>
        public static string KanriID = "KanriID";
        

        /// <summary>
        /// 主キー
        /// </summary>
        public static string PKey = KanriID;

        //コードカラムの定義
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>
        {

            {KanriID, SqlDbType.BigInt},
            {LastUpdateUserID, SqlDbType.NVarChar},
            {LastUpdateDatetime, SqlDbType.DateTime},
        };

        /// <summary>
        /// Declared above UPDATE_CMD because static fields initialize in order and its WHERE clause
        /// needs this name; it is bound with KanriID's BigInt type.
        /// </summary>
        public static string OldKanriID = "OldKanriID";

        private static string SELECT_CMD =
                string.Format("SELECT {0} ", KanriID)
              + "FROM "
              + TABLE
              + " ";

        private static string UPDATE_CMD =
                "UPDATE "
              + TABLE
              + " SET  "
              + string.Format("{0} = @{0}, ", KanriID)
              + string.Format("{0} = @{0}, ", LastUpdateUserID)
              + string.Format("{0} = @{0} ", LastUpdateDatetime)
              + "WHERE "
              + string.Format("{0} = @{1} ", KanriID, OldKanriID);

        //ロック用
        //暗黙的トランザクションでテーブルロックされる
        //注意点：必ずコミットかロールバックされるようにすること
        private static string TBL_LOCK_CMD = "SELECT * FROM " + TABLE + " WITH(TABLOCKX)";


        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
        {

            {"@" + KanriID, COL_DATATYPE[KanriID]},
            { "@"+OldKanriID,COL_DATATYPE[KanriID]},
            {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},
            {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime]},
        };

        public HoukokuKanriIdDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            TABLE_NAME = TABLE;
        }

        /// <summary>
        /// 主キーのwhere条件を取得する
        /// </summary>
        /// <returns></returns>
        protected override string GetPrimaryKeyWhere()
        {
            return string.Format("{0}=@{0} ",
            PKey
            );
        }

        /// <summary>
        /// 主キーのデータタイプを取得する
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            return new Dictionary<string, SqlDbType>{
                {"@" + PKey, COL_DATATYPE[PKey]},
            };
        }

        /// <summary>
        /// 管理Idを取得する
        /// </summary>
        /// <returns>成功した場合、管理id</returns>
        public long SelectKanriID()
        {
            //SQL文の作成
            string cmdText = SELECT_CMD;

            //SQL文の実行
            DataTable dtTable = Select(cmdText, null, null, ORDERBY_KU.NON);

            //データの取得
            return DBUtil.GetSysInt64(dtTable.Rows[0][KanriID]);

        }

        public int Update()
        {
            // Returns the affected row count, which tells the caller whether the old value still
            // matched.
            return Update(UPDATE_CMD, PARAMS_DATA_TYPE);
        }

        /// <summary>
        /// The rows read are discarded; the call exists for the TABLOCKX lock, which _select
        /// enlists in the DatabaseAccess transaction when one is open, and the access-log insert
        /// runs after the lock is taken.
        /// </summary>
        public void StartLock()
        {
            
            //SQL文の作成
            string cmdText = TBL_LOCK_CMD;

            //SQL文の実行
            Select(cmdText, null, null, ORDERBY_KU.NON);
            
        }
    }
}
