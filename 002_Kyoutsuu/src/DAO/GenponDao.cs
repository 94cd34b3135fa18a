/*
 * Shares one column layout among several tables, each subclass supplying only the table name. SQL
 * templates keep a {0} slot that is filled with TABLE_NAME at call time, since the static text is
 * built before any table is known. Rows are keyed by KanriID and Tuban, and SelectMaxTuban reports
 * the highest Tuban under a KanriID.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.DAO
{
    public abstract class GenponDao : DAO
    {
        /// <summary>
        /// カラム名　管理ID
        /// </summary>
        public static string KanriID = "KanriID";
        /// <summary>
        /// カラム名　>通番
        /// </summary>
        public static string Tuban = "Tuban";
        public static string GenponFileMei = "GenponFileMei";
        public static string GenponXML = "GenponXML";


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
            {GenponFileMei,SqlDbType.VarChar},
            {GenponXML,SqlDbType.VarBinary},
            {LastUpdateUserID, SqlDbType.NVarChar},
            {LastUpdateDatetime, SqlDbType.DateTime},
        };

        /// <summary>
        /// Only the first literal keeps its {0}, since each string.Format part is already resolved,
        /// so Insert's later format replaces just the table name, giving e.g. "INSERT INTO
        /// T_Genpon_KenkyuuSoti ( KanriID, Tuban, GenponFileMei, GenponXML, ...".
        /// </summary>
        private static string INSERT_CMD =
                "INSERT INTO {0} ( "
              + string.Format("{0}, ", KanriID)
              + string.Format("{0}, ", Tuban)
              + string.Format("{0}, ", GenponFileMei)
              + string.Format("{0}, ", GenponXML)
              + string.Format("{0}, ", LastUpdateUserID)
              + string.Format("{0} ", LastUpdateDatetime)
              + ") VALUES ( "
              + string.Format("@{0}, ", KanriID)
              + string.Format("@{0}, ", Tuban)
              + string.Format("@{0}, ", GenponFileMei)
              + string.Format("@{0}, ", GenponXML)
              + string.Format("@{0}, ", LastUpdateUserID)
              + string.Format("@{0} ", LastUpdateDatetime)
              + ");";
        private static string SELECT_MAXTUBAN_CMD =
                "SELECT "
              + string.Format("max({0}) as {0} ", Tuban)
              + "FROM {0} WHERE "
              + string.Format("{0}=@{0} ", KanriID);


        private Dictionary<string, SqlDbType> KANRIIDONLY_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
        {

            {"@" + PKey1, COL_DATATYPE[PKey1]},
        };
        /// <summary>
        /// Type map for Insert, with GenponXML bound as VarBinary and the audit columns stamped by
        /// the base Insert.
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
        {

            {"@" + KanriID, COL_DATATYPE[KanriID]},
            {"@" + Tuban, COL_DATATYPE[Tuban]},
            {"@" + GenponFileMei, COL_DATATYPE[GenponFileMei]},
            {"@" + GenponXML, COL_DATATYPE[GenponXML]},
            {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},
            {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime]},
        };

        /// <summary>
        /// TABLE_NAME is left to the subclass constructor, which runs after this one.
        /// </summary>
        public GenponDao( DatabaseAccess dbAccess) : base(dbAccess)
        {
        }

        /// <summary>
        /// 主キーのwhere条件を取得する（1から指定したカラム総数文）
        /// </summary>
        /// <returns></returns>
        protected override string GetPrimaryKeyWhere()
        {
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

        public int Insert()
        {
            // TABLE_NAME must be set by then, or the formatted statement gets an empty table name.
            string commandText = string.Format(INSERT_CMD, TABLE_NAME);
            return Insert(commandText, PARAMS_DATA_TYPE, true);
        }

        public int SelectMaxTuban(long kanriID)
        {
            //パラメータのクリア
            ClearParameter();

            //パラメータの設定
            SetParam(KanriID, kanriID);

            //SQL文の作成
            string cmdText = string.Format(SELECT_MAXTUBAN_CMD, TABLE_NAME);

            //SQL文の実行
            DataTable dtTable = Select(cmdText, KANRIIDONLY_PARAMS_DATA_TYPE, null, ORDERBY_KU.NON);

            //データの取得
            if (dtTable.Rows.Count == 1)
            {
                // When no row matched, the NULL maximum is passed on to DBUtil.GetSysInt to
                // convert; the DBNULL_INT branch handles a result with other than one row.
                return DBUtil.GetSysInt(dtTable.Rows[0][Tuban]);
            }
            else
            {
                return ConstantManager.DBNULL_INT;
            }
        }

    }
}
