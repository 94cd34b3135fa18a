/*
 * Reads symbol relation rows from the V_TikenSikibetuKigoKanrenOnlyYukou view. GetData returns the
 * other symbols that share a relation ID with a given symbol, ordered by Tuban, and SelectByKigou
 * returns the row for one exact symbol. Column names come from the symbol and relation DAOs, so
 * the view's columns line up with those DAOs. COL_DATATYPE supplies the SQL types for the query
 * parameters, and the static column list describes how a grid shows the result. Both queries go
 * through base-class helpers after the constructor points TABLE_NAME at the view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Kyoutsuu.DAO;
using Kyoutsuu.InformationModel;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.ListModel
{
    /// <summary>
    /// 治験識別記号関連一覧取得DAOクラス
    /// 治験識別記号一覧Viewからデータを取得
    /// </summary>
    public class TikenSikibetuKigoKanrenIchiran : DAO.DAO
    {
        /// <summary>
        /// プライマリーキーのデータ型を取得します（一覧では使用しない）
        /// </summary>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // Throws on any call; the queries here pass their own parameter definitions to the
            // base helpers instead of relying on primary-key metadata.
            throw new NotImplementedException();
        }

        /// <summary>
        /// プライマリーキーの条件分を取得します（一覧では使用しない）
        /// </summary>
        protected override string GetPrimaryKeyWhere()
        {
            // Throws as well; no query in this class builds a WHERE clause from a primary key.
            throw new NotImplementedException();
        }

        /// <summary>VIEW名</summary>
        private static string VIEW = "V_TikenSikibetuKigoKanrenOnlyYukou";
        /// <summary>関連ID</summary> 
        public static readonly string KanrenID = TikenSikibetuKigoKanrenDao.KanrenID;
        /// <summary>通番</summary> 
        public static readonly string Tuban = TikenSikibetuKigoKanrenDao.Tuban;
        /// <summary>治験識別記号ID</summary> 
        public static readonly string TikenShikibetsuKigouID = TikenSikibetuKigoKanrenDao.TikenShikibetsuKigouID;
        /// <summary>治験識別記号登録年月日</summary>
        public static readonly string TourokuDatetime = TikenSikibetuKigoDao.TourokuDatetime;
        /// <summary>治験識別記号</summary>
        public static readonly string TikenShikibetsuKigou = TikenSikibetuKigoDao.TikenShikibetsuKigou;


        /// <summary>項目名 Key:変数、Value:値</summary> 
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>{
                { KanrenID, SqlDbType.Int},
                { Tuban, SqlDbType.Int},
                { TikenShikibetsuKigouID, SqlDbType.Int},
                { TourokuDatetime, SqlDbType.DateTime},
                { TikenShikibetsuKigou, SqlDbType.NVarChar},
                { LastUpdateUserID, SqlDbType.NVarChar},
                { LastUpdateDatetime, SqlDbType.DateTime}
        };

        /// <summary>一覧表示情報リスト</summary>
        /// 治験識別記号関連一覧
        protected static List<GridInformation> columnInfoList = new List<GridInformation>
        {
            // Tag、種類、幅、見出し、セルスタイル、変更可能、表示、編集
            new GridInformation(LastUpdateUserID,         GridInformation.STRING_TYPE,   0, "", GridInformation.CellStyle.Default, 0, true, true, null),
            new GridInformation(LastUpdateDatetime,       GridInformation.DATETIME_TYPE, 0, "", GridInformation.CellStyle.Default, 0, true, true, null),
            new GridInformation(KanrenID,                 GridInformation.INT_TYPE,      0, "", GridInformation.CellStyle.Default, 0, true, true, null),
            new GridInformation(Tuban,                    GridInformation.INT_TYPE,      0, "", GridInformation.CellStyle.Default, 0, true, true, null),
            new GridInformation(TikenShikibetsuKigouID,   GridInformation.INT_TYPE,      0, "", GridInformation.CellStyle.Default, 0, true, true, null),
            new GridInformation(TourokuDatetime,          GridInformation.DATETIME_TYPE, 100,  "登録年月日", GridInformation.CellStyle.Default, 0, false, true, null),
            new GridInformation(TikenShikibetsuKigou,     GridInformation.STRING_TYPE,   400, "治験識別記号", GridInformation.CellStyle.Default, 0, false, true, null)
        };

        /// <summary>SELECT SQL</summary>
        private Dictionary<string, SqlDbType> PARAMS_SELECT_KANREN = new Dictionary<string, SqlDbType>{
            {"@" + TikenShikibetsuKigou, COL_DATATYPE[TikenShikibetsuKigou]}
        };
        protected readonly string SELECT_KANREN_CMD =
            "Select * FROM " + VIEW +
            " WHERE " + string.Format("{0} = (SELECT {0} FROM " + VIEW + " WHERE {1}=@{1})", KanrenID, TikenShikibetsuKigou) +
            string.Format(" and {0}<>@{0}", TikenShikibetsuKigou);

        /// <summary>
        /// Declares the single parameter of SELECT_CMD with the NVarChar type taken from
        /// COL_DATATYPE.
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_SELECT = new Dictionary<string, SqlDbType>{
            {"@" + TikenShikibetsuKigou, COL_DATATYPE[TikenShikibetsuKigou]}
        };
        /// <summary>
        /// Exact match on the symbol, without the relation lookup done by SELECT_KANREN_CMD.
        /// </summary>
        protected readonly string SELECT_CMD =
            "Select * FROM " + VIEW +
            " WHERE " + string.Format(" {0}=@{0}", TikenShikibetsuKigou);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess"></param>
        public TikenSikibetuKigoKanrenIchiran(DatabaseAccess dbAccess)
            : base(dbAccess)
        {
            // Runs after the base constructor, so inherited members that use TABLE_NAME work
            // against the view rather than a table.
            this.TABLE_NAME = VIEW;
        }
        /// <summary>
        /// 一覧表示情報リスト取得
        /// </summary>
        /// <returns>一覧表示情報リスト</returns>
        public static List<GridInformation> GetColumnInfoList()
        {
            // Hands back the same static list instance on every call, so a change made by one
            // caller is seen by all later callers.
            return columnInfoList;
        }
        /// <summary>
        /// データ取得
        /// </summary>
        /// <param name="tikenShikibetsuKigou">治験識別記号</param>
        /// <returns>データ ※nullなし</returns>
        public DataTable GetData(string tikenShikibetsuKigou)
        {
            // 条件ドメインをクリア
            ClearParameter();
            // パラメータと値を設定
            SetParam(TikenSikibetuKigoDao.TikenShikibetsuKigou, tikenShikibetsuKigou);
            // データ取得
            return Select(SELECT_KANREN_CMD, PARAMS_SELECT_KANREN, Tuban, ORDERBY_KU.ASC);
        }
        /// <summary>
        /// 検索
        /// 治験識別記号
        /// </summary>
        /// <returns>結果</returns>
        public DataRow SelectByKigou(string tikenShikibetsuKigou)
        {
            // The parameter name matches the @-name inside SELECT_CMD because
            // TikenSikibetuKigoDao.TikenShikibetsuKigou is the same string this class stores in
            // TikenShikibetsuKigou.
            return SelectByID(this.SELECT_CMD, SqlDbType.NVarChar, TikenSikibetuKigoDao.TikenShikibetsuKigou, tikenShikibetsuKigou);
        }
    }
}
