/*
 * Reads the fields (分野) linked to an inspection identification code from the
 * V_BunyaKanrenOnlyYukou view and supplies the grid layout used to show them. The class is a DAO
 * whose constructor points TABLE_NAME at the view. GetBunya, GetBunyaIDList and
 * GetBunyaIDListOrderByBunya each clear the inherited parameter set, bind one key and run a
 * prebuilt SELECT through the inherited Select, so calls on one instance share that parameter
 * state and must not overlap. GetBunyaKouho instead opens its own connection and asks BunyaDao for
 * fields not yet linked to the given code. Primary-key operations are rejected with
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using Kyoutsuu.DAO;
using System.Data;
using Kyoutsuu.Util;
using Kyoutsuu.DBConnection;
using Kyoutsuu.InformationModel;

namespace Kyoutsuu.ListModel
{
    /// <summary>
    /// 分野関連一覧のデータ処理・グリッド情報を保持するクラス
    /// </summary>
    public class BunyaKanrenIchiran : DAO.DAO
    {

        /// <summary>
        /// The view every query here reads; the constructor also assigns it to TABLE_NAME so
        /// inherited operations target it.
        /// </summary>
        private static string VIEW = "V_BunyaKanrenOnlyYukou";


        /// <summary>
        /// Column names are taken from the DAO classes so the SQL text, the parameter names and the
        /// grid columns below all use the same strings.
        /// </summary>
        public static readonly string TikenShikibetsuKigouID = DAO.TikenSikibetuKigoDao.TikenShikibetsuKigouID;
        public static readonly string TikenShikibetsuKigou = TikenSikibetuKigoDao.TikenShikibetsuKigou;
        public static readonly string BunyaID = BunyaKanrenDao.BunyaID;
        public static readonly string Bunya = BunyaDao.Bunya;

        /// <summary>
        /// Maps each column name to its SQL Server type for building typed parameters: the two ID
        /// columns bind as Int and the code and name columns as NVarChar. Looking up a column not
        /// listed here throws KeyNotFoundException.
        /// </summary>
        private static Dictionary<string, System.Data.SqlDbType> COL_DATATYPE = new Dictionary<string, System.Data.SqlDbType>
        {
            {TikenShikibetsuKigou, System.Data.SqlDbType.NVarChar},
            {TikenShikibetsuKigouID, System.Data.SqlDbType.Int},
            {BunyaID, System.Data.SqlDbType.Int},
            {Bunya, System.Data.SqlDbType.NVarChar},
            {DAO.DAO.LastUpdateUserID, System.Data.SqlDbType.NVarChar},
            {DAO.DAO.LastUpdateDatetime, System.Data.SqlDbType.DateTime}
        };

        /// <summary>
        /// グリッド設定情報
        /// </summary>
        protected static List<GridInformation> columnInfoList = new List<GridInformation>(){

            new GridInformation(BunyaID, GridInformation.INT_TYPE, 0, "", GridInformation.CellStyle.Default, 0, true),
            new GridInformation(DAO.DAO.LastUpdateUserID, GridInformation.STRING_TYPE, 0, "", GridInformation.CellStyle.Default, 0, true),
            new GridInformation(DAO.DAO.LastUpdateDatetime, GridInformation.DATETIME_TYPE, 0, "", GridInformation.CellStyle.Default, 0, true),
            new GridInformation(Bunya, GridInformation.STRING_TYPE, 100, "分野", GridInformation.CellStyle.Default, 50, false)
        };

        /// <summary>
        /// SQL文コマンド
        /// </summary>
        protected readonly string SELECT_TANTOU_CMD = "Select " + BunyaID + "," + Bunya + "," + DAO.DAO.LastUpdateUserID + "," +
                                                    DAO.DAO.LastUpdateDatetime + " From " + VIEW + " Where " + 
                                                    string.Format("{0} = @{0} ", TikenShikibetsuKigouID);

        /// <summary>
        /// SQL文コマンド
        /// </summary>
        protected readonly string SELECT_BUNYAID_CMD = "Select " + BunyaID + " From " + VIEW + " Where " +
                                                    string.Format("{0} = @{0} ", TikenShikibetsuKigou);


        /// <summary>
        /// Select用　パラメータ・データ作成
        /// </summary>
        private Dictionary<string, System.Data.SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, System.Data.SqlDbType>
        {
            {"@" + TikenShikibetsuKigouID, COL_DATATYPE[TikenShikibetsuKigouID] }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess">DatabaseAccess</param>
        public BunyaKanrenIchiran(DatabaseAccess dbAccess)
            : base(dbAccess)
        {
            // Replaces the table name set by the base constructor, which runs first, so inherited
            // queries read the view.
            TABLE_NAME = VIEW;
        }


        /// <summary>
        /// プライマリキーのSqlDbType取得
        /// </summary>
        /// <returns>プライマリキーのSqlDbType</returns>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // This view offers no key-based operations, so any path that needs key types ends here
            // with NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// プライマリキーWhere句取得
        /// </summary>
        /// <returns>プライマリキーWhere句</returns>
        protected override string GetPrimaryKeyWhere()
        {
            // Same as the key types: no key WHERE clause exists for this view.
            throw new NotSupportedException();
        }

        /// <summary>
        /// グリッド設定情報を取得する
        /// </summary>
        /// <returns>グリッド設定情報リスト</returns>
        public static List<GridInformation> GetColumnInfoList()
        {
            // Returns the one static list, so a caller that edits it changes the layout for every
            // later caller.
            return columnInfoList;
        }

        /// <summary>
        /// 分野を取得する
        /// </summary>
        /// <param name="tikenShikibetsuKigouId">点検識別記号ID</param>
        /// <returns>取得結果</returns>
        public DataTable GetBunya(int tikenShikibetsuKigouId)
        {
            // Clears parameters left by an earlier call on this instance so that only the code ID
            // is bound, matching the single @ entry in PARAMS_DATA_TYPE; rows come back in
            // descending BunyaID order.
            ClearParameter();
            //データ設定
            SetParam(TikenShikibetsuKigouID, tikenShikibetsuKigouId);

            //分野を取得します
            return Select(SELECT_TANTOU_CMD, PARAMS_DATA_TYPE, BunyaID, DAO.DAO.ORDERBY_KU.DESC);
        }


        /// <summary>
        ///対象とならない分野を取得する
        /// </summary>
        /// <param name="tikenShikibetsuKigouId">点検識別記号ID</param>
        /// <returns>取得結果</returns>
        public DataTable GetBunyaKouho(int tikenShikibetsuKigouId)
        {
            //DBAccessオブジェクト作成
            String strConnectionString = DBConnectionString.TikenFuguaiDB;
            // A separate connection, not the one given to the constructor, opened with false like
            // the other read paths; the using block disposes it once the DataTable has been
            // returned.
            using (DatabaseAccess dbAccess = new DatabaseAccess(false, strConnectionString))
            {
                //DAOオブジェクト作成
                BunyaDao bunyaDao = new BunyaDao(dbAccess);

                //データ設定
                bunyaDao.SetParam(TikenShikibetsuKigouID, tikenShikibetsuKigouId);

                // Builds a NOT IN filter so that a field qualifies only when its ID is missing
                // from the view rows for the bound code. For example, if the view links fields 1
                // and 3 to code 7, fields 2 and 4 are the candidates. The parameter is the one
                // bound on bunyaDao above.
                string subSql = string.Format("{0} not in (select {0} from {1} where {2} = @{2})", BunyaID, VIEW, TikenShikibetsuKigouID);

                //分野候補を取得します
                return bunyaDao.SelectBunyaKouho(PARAMS_DATA_TYPE, subSql);
            }
        }

        /// <summary>
        /// 分野関連の分野IDリストを取得する
        /// </summary>
        /// <param name="tikenShikibetsuKigou">点検識別記号</param>
        /// <returns>取得結果</returns>
        public List<int> GetBunyaIDList(string tikenShikibetsuKigou)
        {
            // Binds the code string rather than its ID, so it builds its own one-entry NVarChar
            // type map, since PARAMS_DATA_TYPE only covers the ID.
            ClearParameter();
            //データ設定
            SetParam(TikenShikibetsuKigou, tikenShikibetsuKigou);

            //条件項目
            Dictionary<string, System.Data.SqlDbType> tikenShikibetsuKigouDataTypes = new Dictionary<string, System.Data.SqlDbType>
            {
                {"@" + TikenShikibetsuKigou, COL_DATATYPE[TikenShikibetsuKigou] }
            };

            // ORDERBY_KU.NON with no sort column leaves the row order up to the database.
            DataTable dt = Select(SELECT_BUNYAID_CMD, tikenShikibetsuKigouDataTypes, null, DAO.DAO.ORDERBY_KU.NON);

            //取得結果をListにセットする
            List<int> result = new List<int>();
            foreach (DataRow row in dt.Rows)
            {
                // Converts each ID with DBUtil.GetSysInt. When no rows match, the result is an
                // empty list, not null.
                result.Add(DBUtil.GetSysInt(row[BunyaID]));
            }

            return result;
        }


        /// <summary>
        /// 分野関連の分野IDリストを取得する
        /// </summary>
        /// <param name="tikenShikibetsuKigou">点検識別記号</param>
        /// <returns>取得結果</returns>
        public List<int> GetBunyaIDListOrderByBunya(string tikenShikibetsuKigou)
        {
            // Same parameter setup as GetBunyaIDList; only the ordering differs.
            ClearParameter();
            //データ設定
            SetParam(TikenShikibetsuKigou, tikenShikibetsuKigou);

            //条件項目
            Dictionary<string, System.Data.SqlDbType> tikenShikibetsuKigouDataTypes = new Dictionary<string, System.Data.SqlDbType>
            {
                {"@" + TikenShikibetsuKigou, COL_DATATYPE[TikenShikibetsuKigou] }
            };

            // Sorts ascending by field name even though only the ID is selected. For example,
            // names B and A with IDs 1 and 2 come back as [2, 1].
            DataTable dt = Select(SELECT_BUNYAID_CMD, tikenShikibetsuKigouDataTypes, Bunya, DAO.DAO.ORDERBY_KU.ASC);

            //取得結果をListにセットする
            List<int> result = new List<int>();
            foreach (DataRow row in dt.Rows)
            {
                result.Add(DBUtil.GetSysInt(row[BunyaID]));
            }

            // Returns an empty list when the code has no linked fields.
            return result;
        }
    } 
}
