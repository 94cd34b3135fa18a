/*
 * Maps the T_Fuguai table, whose rows are keyed by KanriID and Tuban, onto the base DAO. Column
 * names and SQL types sit in static fields from which the per-instance parameter-type maps are
 * built. Reads and deletes stage a single KanriID and so cover every Tuban row under that ID.
 * Insert expects the caller to have staged the five data columns beforehand.
 */
using Kyoutsuu.DBConnection;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.DAO
{
    public class FuguaiDao : DAO
    {
        //テーブル名
        public static string TABLE = "T_Fuguai";


        /// <summary>
        /// カラム名　管理ID
        /// </summary>
        public static string KanriID = "KanriID";
        /// <summary>
        /// カラム名　>通番
        /// </summary>
        public static string Tuban = "Tuban";
        /// <summary>
        /// カラム名　不具合名
        /// </summary>
        public static string Fuguaimei = "Fuguaimei";
        /// <summary>
        /// カラム名　不具合内容
        /// </summary>
        public static string Fuguai_Kitimiti = "Fuguai_Kitimiti";
        /// <summary>
        /// カラム名　発生日
        /// </summary>
        public static string HasseiBi = "HasseiBi";

        /// <summary>
        /// 主キー
        /// </summary>
        public static string PKey1 = KanriID;
        public static string PKey2 = Tuban;

        //コードカラムの定義
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>
        {

            {KanriID, SqlDbType.BigInt},
            {Tuban,SqlDbType.Int},
            {Fuguaimei,SqlDbType.NVarChar},
            {Fuguai_Kitimiti,SqlDbType.Int},
            {HasseiBi,SqlDbType.DateTime},
            {LastUpdateUserID,LastUpdateUserID_DbType},
            {LastUpdateDatetime,LastUpdateDatetime_DbType},
        };

        /// <summary>
        /// Filters on KanriID only, so it returns every Tuban row for that ID; SelectByID adds the
        /// ordering.
        /// </summary>
        private static string SELECT_CMD = "SELECT * FROM " + TABLE + " WHERE " + PKey1 + " = @" + PKey1;
        private static string INSERT_CMD =
              "INSERT INTO " + TABLE + " ( "
            + string.Format("{0}, ", KanriID)
            + string.Format("{0}, ", Tuban)
            + string.Format("{0}, ", Fuguaimei)
            + string.Format("{0}, ", Fuguai_Kitimiti)
            + string.Format("{0}, ", HasseiBi)
            + string.Format("{0}, ", LastUpdateUserID)
            + string.Format("{0} ", LastUpdateDatetime)
            + ") VALUES ( "
            + string.Format("@{0}, ", KanriID)
            + string.Format("@{0}, ", Tuban)
            + string.Format("@{0}, ", Fuguaimei)
            + string.Format("@{0}, ", Fuguai_Kitimiti)
            + string.Format("@{0}, ", HasseiBi)
            + string.Format("@{0}, ", LastUpdateUserID)
            + string.Format("@{0} ", LastUpdateDatetime)
            + ");";
        /// <summary>
        /// Removes every row under a KanriID, whatever its Tuban.
        /// </summary>
        private static string DELETE_CMD = "DELETE FROM " + TABLE + " WHERE " + string.Format("{0} = @{0}", PKey1);


        private Dictionary<string, SqlDbType> KANRIID_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
        {
            {"@" + PKey1, COL_DATATYPE[PKey1]}
        };
        /// <summary>
        /// Full type map for Insert, including the two audit columns that the base Insert stamps.
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
        {

            {"@" + KanriID, COL_DATATYPE[KanriID]},
            {"@" + Tuban, COL_DATATYPE[Tuban]},
            {"@" + Fuguaimei, COL_DATATYPE[Fuguaimei]},
            {"@" + Fuguai_Kitimiti, COL_DATATYPE[Fuguai_Kitimiti]},
            {"@" + HasseiBi, COL_DATATYPE[HasseiBi]},
            {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},
            {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime]}
        };

        public FuguaiDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // Sets the table name that the access log and GetLastUpdateUser use.
            TABLE_NAME = TABLE;
        }


        /// <summary>
        /// 主キーのwhere条件を取得する（1から指定したカラム総数文）
        /// </summary>
        /// <returns></returns>
        protected override string GetPrimaryKeyWhere()
        {
            // Yields "KanriID=@KanriID And Tuban=@Tuban ", matched by the two types below, so
            // GetLastUpdateUser needs both keys staged.
            return string.Format("{0}=@{0} And {1}=@{1} ",
            PKey1,
            PKey2
            );
        }

        /// <summary>
        /// 主キーのデータタイプを取得する（1から指定したカラム総数文）
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            return new Dictionary<string, SqlDbType>{
                {"@" + PKey1, COL_DATATYPE[PKey1]},
                    {"@" + PKey2, COL_DATATYPE[PKey2]},
            };
        }

        /// <summary>
        /// 管理Idから不具合情報一覧を取得する
        /// </summary>
        /// <param name="kanriID">管理Id</param>
        /// <returns></returns>
        public DataTable SelectByID(long kanriID)
        {
            //パラメータのクリア
            ClearParameter();

            //パラメータの設定

            SetParam(KanriID, kanriID);

            // Rows come back ordered by Tuban ascending, and an access log is written.
            return Select(SELECT_CMD, KANRIID_PARAMS_DATA_TYPE, Tuban, ORDERBY_KU.ASC);

        }

        public int Insert()
        {
            // PARAMS_DATA is not cleared here; the caller stages the five data columns with
            // SetParam first, and the base Insert adds the audit values and logs the insert.
            return Insert(INSERT_CMD, PARAMS_DATA_TYPE, true);
        }

        public int Delete(long kanriID)
        {
            //パラメータのクリア
            ClearParameter();

            //パラメータの設定

            SetParam(KanriID, kanriID);

            // Returns the number of rows removed, which can be more than one.
            return Delete(DELETE_CMD, KANRIID_PARAMS_DATA_TYPE);
        }

    }
}
