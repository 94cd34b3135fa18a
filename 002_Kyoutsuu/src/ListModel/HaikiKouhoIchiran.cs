/*
 * Reads candidate reports for disposal from the V_HaikiKouhoIchiran view and describes how a grid
 * should show them. Both queries filter on the same cutoff date, so GetRecordNumber and GetData
 * take the same argument and fill the same parameter. GetRecordNumber counts the matching records,
 * and GetData returns the rows themselves. The grid column list and the SELECT column aliases
 * share the same name constants, so a grid column finds its data by name.
 */
using Kyoutsuu.Code;
using Kyoutsuu.DAO;
using Kyoutsuu.DBConnection;
using Kyoutsuu.InformationModel;
using Kyoutsuu.Util;
using System;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.ListModel
{
    /// <summary>
    /// <para>
    /// [業務概要]
    ///     廃棄候補となる報告書一覧情報Model（HaikiKouhoIchiran.cs）
    /// </para>
    /// </summary>
    public class HaikiKouhoIchiran : DAO.DAO
    {
        /// <summary>
        /// プライマリーキーのデータ型を取得します（一覧では使用しない）
        /// </summary>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// プライマリーキーの条件分を取得します（一覧では使用しない）
        /// </summary>
        protected override string GetPrimaryKeyWhere()
        {
            throw new NotImplementedException();
        }

        /// <summary>データベースアクセス</summary>
        private DatabaseAccess dbAccess = null;


        /// <summary>
        /// The view is both the FROM target of both queries and, through the constructor, the base
        /// class's TABLE_NAME.
        /// </summary>
        private static string VIEW = "V_HaikiKouhoIchiran";

        /// <summary>
        /// These reuse the column-name constants of other DAO classes, so a rename there changes
        /// the SQL and the grid keys here as well.
        /// </summary>
        public static readonly string KanriID = HoukokusyoKobetuSyoureiDao.KanriID;
        public static readonly string CheckColumnID = "CheckColumn";
        public static readonly string ShikibetsuBangou = HoukokusyoKobetuSyoureiDao.ShikibetsuBangou;
        public static readonly string HoukokuKaisu = HoukokusyoKobetuSyoureiDao.HoukokuKaisu;
        public static readonly string HoukokuBetsu = HoukokusyoKobetuSyoureiDao.HoukokuBetsu;
        public static readonly string KikoUketukeBi = HoukokusyoKobetuSyoureiDao.KikoUketukeBi;
        public static readonly string TikenShikibetsuKigou = HoukokusyoKobetuSyoureiDao.TikenShikibetsuKigou;
        public static readonly string AllHoukokusya_Shimei = HoukokusyoKobetuSyoureiDao.AllHoukokusya_Shimei;
        public static readonly string Bunya = BunyaDao.Bunya;
        public static readonly string HoukokusyoSyubetsu = "HoukokusyoSyubetsu";
        public static readonly string RecordNumber = "RecordNumber";
        /// <summary>
        /// These are the HoukokusyoSyubetsu values that the outer CASE in SELECT_CMD tests: 0 picks
        /// the individual-report labels and 1 picks the research-report labels.
        /// </summary>
        public static readonly int HoukokusyoSyubetsuCode_Kobetsu = 0;
        public static readonly int HoukokusyoSyubetsuCode_Kenkyu = 1;

        /// <summary>
        /// Counts distinct KanriID values, not rows, so the count can differ from the number of
        /// rows GetData returns if the view repeats a KanriID. Casting KikoUketukeBi to Date drops
        /// its time of day, so a row received at 10:30 on the cutoff day still matches.
        /// </summary>
        protected readonly string SELECT_COUNT_CMD =
            "Select " +
            string.Format("count(Distinct {0}) as {1} ", KanriID, RecordNumber) +
            " From " + VIEW +
            " Where " +
            string.Format("cast({0} As Date) <= @{0}", KikoUketukeBi);

        /// <summary>
        /// Convert(bit, 0) adds an unchecked value for the BOOLEAN grid column on every row. The
        /// nested CASE turns the HoukokuBetsu code into its display name and keeps the alias
        /// HoukokuBetsu, so that column holds text. Any report-type and code pair with no match
        /// yields null.
        /// </summary>
        protected readonly string SELECT_CMD =
            "Select " +
                KanriID + ", " +
                string.Format("Convert(bit, 0) as '{0}'", CheckColumnID) + ", " +
                ShikibetsuBangou + ", " +
                HoukokuKaisu + ", " +
                TikenShikibetsuKigou + ", " +
                KikoUketukeBi + ", " +

                string.Format(" Case {0} ", HoukokusyoSyubetsu) +
                    string.Format(" When {0} Then ", HoukokusyoSyubetsuCode_Kobetsu) +
                        string.Format("  Case {0} ", HoukokuBetsu) +
                            string.Format("  When {0} Then '{1}' ", KobetsuHoukokuBetsuCode.Fuguai.Code, KobetsuHoukokuBetsuCode.Fuguai.Name) +
                            string.Format("  When {0} Then '{1}' ", KobetsuHoukokuBetsuCode.Yugaizisyo.Code, KobetsuHoukokuBetsuCode.Yugaizisyo.Name) +
                            string.Format("  When {0} Then '{1}' ", KobetsuHoukokuBetsuCode.Both.Code, KobetsuHoukokuBetsuCode.Both.Name) +
                            "  Else null " +
                        "  End " +
                    string.Format("When {0} Then ", HoukokusyoSyubetsuCode_Kenkyu) +
                        string.Format("  Case {0} ", HoukokuBetsu) +
                            string.Format("  When {0} Then '{1}' ", KenkyuHoukokuBetsuCode.Kenkyu.Code, KenkyuHoukokuBetsuCode.Kenkyu.Name) +
                            string.Format("  When {0} Then '{1}' ", KenkyuHoukokuBetsuCode.Soti.Code, KenkyuHoukokuBetsuCode.Soti.Name) +
                            "  Else null " +
                        "  End " +
                    "  Else null " +
                "  End " +
                
                HoukokuBetsu + ", " +
                AllHoukokusya_Shimei + ", " +
                Bunya + ", " +
                DAO.DAO.LastUpdateUserID + ", " +
                DAO.DAO.LastUpdateDatetime + ", " +
                HoukokusyoSyubetsu +

            " From " + VIEW +
            " Where " +
            string.Format("cast({0} As Date) <= @{0}", KikoUketukeBi);

        /// <summary>
        /// This is one static list shared by every caller, and its order sets the grid's column
        /// order rather than the SELECT order. The four entries with width 0 and the first flag set
        /// to true are the columns labelled as hidden.
        /// </summary>
        protected static List<GridInformation> columnInfoList = new List<GridInformation>()
        {
            new GridInformation(CheckColumnID,
                                                GridInformation.BOOLEAN_TYPE,                        30,  string.Empty,   GridInformation.CellStyle.Default, 1000,  false,  false),
            new GridInformation(KikoUketukeBi,
                                                GridInformation.DATETIME_TYPE,                       95,  "機構受付日",        GridInformation.CellStyle.Default , 1000, false,  true),
            new GridInformation(ShikibetsuBangou,
                                                GridInformation.STRING_TYPE,                         80,  "識別番号",        GridInformation.CellStyle.Default , 1000, false,  true),
            new GridInformation(HoukokuKaisu,
                                                GridInformation.INT_TYPE,                            80,  "報告回数",        GridInformation.CellStyle.Default , 1000, false,  true),
            new GridInformation(HoukokuBetsu,
                                                GridInformation.STRING_TYPE,                        100,  "報告の別",        GridInformation.CellStyle.Default , 1000, false,  true),
            new GridInformation(TikenShikibetsuKigou,
                                                GridInformation.STRING_TYPE,                        105,  "治験識別記号",    GridInformation.CellStyle.Default , 1000, false,  true),
            new GridInformation(AllHoukokusya_Shimei,
                                                GridInformation.STRING_TYPE,                        240,  "報告者名",        GridInformation.CellStyle.Default , 1000, false,  true),
            new GridInformation(Bunya,
                                                GridInformation.STRING_TYPE,                        240,  "分野",            GridInformation.CellStyle.Default , 1000, false,  true),

            new GridInformation(KanriID,
                                                GridInformation.INT_TYPE,                             0,  "管理ID(非表示)",         GridInformation.CellStyle.Default , 1000, true,  true),
            new GridInformation(DAO.DAO.LastUpdateUserID,
                                                GridInformation.STRING_TYPE,                          0,  "最終更新者(非表示)",     GridInformation.CellStyle.Default , 1000, true,  true),
            new GridInformation(DAO.DAO.LastUpdateDatetime,
                                                GridInformation.DATETIME_TYPE,                        0,  "最終更新日(非表示)",     GridInformation.CellStyle.Default , 1000, true,  true),

            new GridInformation(HoukokusyoSyubetsu,
                                                GridInformation.INT_TYPE,                             0,  "報告種(非表示)", GridInformation.CellStyle.Default , 1000, true, true)
        };

        #region HaikiKouhoIchiran
        public HaikiKouhoIchiran(DatabaseAccess dbAccess)
            : base(dbAccess)
        {
            this.dbAccess = dbAccess;
            // Points the base class's table name at the view.
            TABLE_NAME = VIEW;
        }
        #endregion

        public static List<GridInformation> GetColumnInfoList()
        {
            // Returns the shared list itself, so any change a caller makes to it is seen by all
            // later callers.
            return columnInfoList;
        }

        /// <summary>
        /// Returns how many distinct KanriID values have a receipt date on or before the cutoff.
        /// </summary>
        public int GetRecordNumber(DateTime uketukebi)
        {
            //抽出条件
            ClearParameter();
            // The key has to be "@" plus the column name to match the "@{0}" placeholder built
            // into the WHERE clause.
            Dictionary<string, System.Data.SqlDbType> dictionary =
                new Dictionary<string, SqlDbType> {{"@" + KikoUketukeBi, SqlDbType.DateTime}};

            SetParam(KikoUketukeBi, uketukebi);
            //抽出＆ソート条件
            string sql = SELECT_COUNT_CMD;
            // No sort is passed, because a count has nothing to order.
            System.Data.DataTable dt = Select(sql, dictionary, null, ORDERBY_KU.NON);
            // An aggregate query always returns one row, so Rows[0] exists even when nothing
            // matches.
            int cntRecord = DBUtil.GetSysInt(dt.Rows[0][RecordNumber]);

            // If the value read back is the DBNULL_INT marker, the method returns 0 instead.
            if (cntRecord == ConstantManager.DBNULL_INT)
            {
                cntRecord = 0;
            }

            return cntRecord;
        }

        /// <summary>
        /// Uses the same parameter setup as GetRecordNumber, so both methods apply the same cutoff
        /// to the view.
        /// </summary>
        public System.Data.DataTable GetData(DateTime dt)
        {
            //抽出条件
            ClearParameter();
            Dictionary<string, SqlDbType> dictionary =
                new Dictionary<string, SqlDbType> { { "@" + KikoUketukeBi, SqlDbType.DateTime } };
       
            SetParam(KikoUketukeBi, dt);
                      
            //抽出＆ソート条件
            string sql = SELECT_CMD;                       
            // Passes ShikibetsuBangou then HoukokuKaisu, with ASC, as the sort for the rows.
            return  Select(sql, dictionary, ShikibetsuBangou + "," + HoukokuKaisu, ORDERBY_KU.ASC);
        }  
    }
}
