/*
 * Builds the receipt register list for the V_UketsukeKanriboIchiran view. GetRecordNumber counts
 * distinct management IDs and GetData returns the display rows, both filtered by an inclusive
 * receipt-date range plus optional report-type, place and field filters. Each method clears the
 * parameter state held on the DAO base, registers the two date parameters, then appends one ' And'
 * condition, one type definition and one value for each filter whose argument is above -1.
 * SELECT_CMD turns coded columns into display names with CASE expressions and gathers each row's
 * active field names into one comma-separated string. The static column list tells a grid which
 * columns to show and how wide.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Kyoutsuu.Code;
using Kyoutsuu.DAO;
using Kyoutsuu.Util;
using Kyoutsuu.DBConnection;
using Kyoutsuu.InformationModel;

namespace Kyoutsuu.ListModel
{
    /// <summary>
    /// 安全性報告受付管理簿一覧取得DAOクラス
    /// 安全性報告受付管理簿一覧Viewからデータを取得
    /// </summary>
    public class UketsukeKanriboIchiran : DAO.DAO
    {
        /// <summary>
        /// プライマリーキーのデータ型を取得します（一覧では使用しない）
        /// </summary>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // Throws on any call; both queries here supply their own parameter definitions, so no
            // primary-key metadata is needed.
            throw new NotImplementedException();
        }

        /// <summary>
        /// プライマリーキーの条件分を取得します（一覧では使用しない）
        /// </summary>
        protected override string GetPrimaryKeyWhere()
        {
            // Throws as well; the WHERE clauses here are built from the date range and optional
            // filters, never from a primary key.
            throw new NotImplementedException();
        }

        /// <summary>VIEW名</summary>
        private static string VIEW = "V_UketsukeKanriboIchiran";
        /// <summary>一連管理番号</summary>
        public static readonly string KanriID = HoukokusyoKobetuSyoureiDao.KanriID;
        /// <summary>識別番号</summary>
        public static readonly string ShikibetsuBangou = HoukokusyoKobetuSyoureiDao.ShikibetsuBangou;
        /// <summary>報告回数</summary>
        public static readonly string HoukokuKaisu = HoukokusyoKobetuSyoureiDao.HoukokuKaisu;
        /// <summary>報告の別</summary>
        public static readonly string HoukokuBetsu = HoukokusyoKobetuSyoureiDao.HoukokuBetsu;
        /// <summary>機構不具合状況</summary>
        public static readonly string KikiFuguaiZyokyo = HoukokusyoKobetuSyoureiDao.KikiFuguaiZyokyo;
        /// <summary>有害事象状況</summary>
        public static readonly string YugaiZisyoZyokyo = HoukokusyoKobetuSyoureiDao.YugaiZisyoZyokyo;
        /// <summary>機構受付日</summary>
        public static readonly string KikoUketukeBi = HoukokusyoKobetuSyoureiDao.KikoUketukeBi;
        /// <summary>機構受付日From</summary>
        public static readonly string KikoUketukeBiFrom = KikoUketukeBi + "From";
        /// <summary>機構受付日To</summary>
        public static readonly string KikoUketukeBiTo = KikoUketukeBi + "To";
        /// <summary>発生場所</summary>
        public static readonly string Hasseibasyo = HoukokusyoKobetuSyoureiDao.Hasseibasyo;
        /// <summary>治験識別記号</summary>
        public static readonly string TikenShikibetsuKigou = HoukokusyoKobetuSyoureiDao.TikenShikibetsuKigou;
        /// <summary>治験識別記号関連番号</summary>
        public static readonly string TikenShikibetsuKigouID = TikenSikibetuKigoDao.TikenShikibetsuKigouID;
        /// <summary>一般的名称</summary>
        public static readonly string AllIppanMeisyo = HoukokusyoKobetuSyoureiDao.AllIppanMeisyo;
        /// <summary>廃棄日</summary>
        public static readonly string HaikiBi = HoukokusyoKobetuSyoureiDao.HaikiBi;
        /// <summary>報告者所属、氏名</summary>
        public static readonly string AllHoukokusya_Shimei = HoukokusyoKobetuSyoureiDao.AllHoukokusya_Shimei;
        /// <summary>分野ID</summary>
        public static readonly string BunyaID = BunyaDao.BunyaID;
        /// <summary>分野</summary>
        public static readonly string Bunya = BunyaDao.Bunya;

        /// <summary>
        /// Table names for the correlated field subquery of SELECT_CMD, which joins fields to
        /// symbols through the field relation table.
        /// </summary>
        private static string TBL_BUNYA = BunyaDao.TABLE;
        private static string TBL_BUNYA_KANREN = BunyaKanrenDao.TABLE;
        private static string TBL_TIKENSIKIBETU_KIGO = TikenSikibetuKigoDao.TABLE; 

        /// <summary>報告書種別 （返却カラム）</summary>
        public static readonly string HoukokusyoSyubetsu = "HoukokusyoSyubetsu";

        /// <summary>報告書種別コード 個別</summary>
        public static readonly int HoukokusyoSyubetsuCode_Kobetsu = 0;
        /// <summary>報告書種別コード 研究</summary>
        public static readonly int HoukokusyoSyubetsuCode_Kenkyu = 1;
        /// <summary>報告書種別 レコード数 （返却カラム）</summary>
        public static readonly string RecordNumber = "RecordNumber";


        /// <summary>医療機器報告書種別 個別</summary>
        public static readonly string HoukokusyoSyubetsuName_Kobetsu = "個別症例";
        /// <summary>医療機器報告書種別 研究</summary>
        public static readonly string HoukokusyoSyubetsuName_Kenkyu = "研究措置";

        /// <summary>一覧表示情報リスト</summary>
        /// 個別症例報告書・研究措置報告書情報一覧
        protected static List<GridInformation> columnInfoList = new List<GridInformation>
        {
            // Tag、種類、幅、見出し、セルスタイル、変更可能、表示、編集
            new GridInformation(KikoUketukeBi,      GridInformation.DATETIME_TYPE, 90,  "機構受付日",   GridInformation.CellStyle.Default, 1000, false, true, null), 
            new GridInformation(ShikibetsuBangou,   GridInformation.STRING_TYPE,   80,  "識別番号",     GridInformation.CellStyle.Default, 1000, false, true, null), 
            new GridInformation(HoukokuKaisu,       GridInformation.INT_TYPE,      70,  "報告回数",     GridInformation.CellStyle.Default, 1000, false, true, null), 
            new GridInformation(HoukokuBetsu,       GridInformation.STRING_TYPE,   100, "報告の別",     GridInformation.CellStyle.Default, 1000, false, true, null), 
            new GridInformation(Hasseibasyo,        GridInformation.STRING_TYPE,   70,  "国内・外国",   GridInformation.CellStyle.Default, 1000, false, true, null), 
            new GridInformation(YugaiZisyoZyokyo,   GridInformation.STRING_TYPE,   70,  "有害事象",     GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(KikiFuguaiZyokyo,   GridInformation.STRING_TYPE,   70,  "不具合",       GridInformation.CellStyle.Default, 1000, false, true, null), 
            new GridInformation(TikenShikibetsuKigou,GridInformation.STRING_TYPE,  175, "治験識別記号", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(AllIppanMeisyo,     GridInformation.STRING_TYPE,   240, "一般的名称",   GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(AllHoukokusya_Shimei,GridInformation.STRING_TYPE,  240, "報告者名",     GridInformation.CellStyle.Default, 1000, false, true, null), 
            new GridInformation(HaikiBi,            GridInformation.DATETIME_TYPE, 80,  "廃棄日",       GridInformation.CellStyle.Default, 1000, false, true, null), 
            new GridInformation(Bunya,              GridInformation.STRING_TYPE,   240, "分野",         GridInformation.CellStyle.Default, 1000, false, true, null) 
        };
        /// <summary>個別症例・研究措置報告一覧</summary>
        /// <summary>件数取得用SELECT SQL</summary>
        protected readonly string SELECT_COUNT_CMD =
            "Select " +
            string.Format("count(Distinct {0}) as {1} ", KanriID, RecordNumber) +
            " From " + VIEW +
            " Where " + string.Format("cast({0} As Date) Between @{1} And @{2}", KikoUketukeBi, KikoUketukeBiFrom, KikoUketukeBiTo);

        /// <summary>SELECT SQL</summary>
        protected readonly string SELECT_CMD =
            "Select Distinct " +
                ShikibetsuBangou + "," +
                HoukokuKaisu + ", " +

                // 報告書種別
                string.Format(" Case {0} ", HoukokusyoSyubetsu) +
                    string.Format(" When {0} Then ", HoukokusyoSyubetsuCode_Kobetsu) +
                        // 報告の別
                        string.Format("  Case {0} ", HoukokuBetsu) +
                        string.Format("  When {0} Then '{1}' ", KobetsuHoukokuBetsuCode.Fuguai.Code, KobetsuHoukokuBetsuCode.Fuguai.Name) +
                        string.Format("  When {0} Then '{1}' ", KobetsuHoukokuBetsuCode.Yugaizisyo.Code, KobetsuHoukokuBetsuCode.Yugaizisyo.Name) +
                        string.Format("  When {0} Then '{1}' ", KobetsuHoukokuBetsuCode.Both.Code, KobetsuHoukokuBetsuCode.Both.Name) +
                        "  Else null " +
                        "  End " +
                    string.Format("When {0} Then ", HoukokusyoSyubetsuCode_Kenkyu) +
                        // 報告の別
                        string.Format("  Case {0} ", HoukokuBetsu) +
                        string.Format("  When {0} Then '{1}' ", KenkyuHoukokuBetsuCode.Kenkyu.Code, KenkyuHoukokuBetsuCode.Kenkyu.Name) +
                        string.Format("  When {0} Then '{1}' ", KenkyuHoukokuBetsuCode.Soti.Code, KenkyuHoukokuBetsuCode.Soti.Name) +
                        "  Else null " +
                        "  End " +
                    "  Else null " +
                    "  End " +
                HoukokuBetsu + ", " +

            // 機構不具合状況
            string.Format("  Case {0} ", KikiFuguaiZyokyo) +
            string.Format("  When {0} Then '{1}' ", KikiFuguaiZyokyoCode.Ari.Code, KikiFuguaiZyokyoCode.Ari.Name) +
            string.Format("  When {0} Then '{1}' ", KikiFuguaiZyokyoCode.Nashi.Code, KikiFuguaiZyokyoCode.Nashi.Name) +
            string.Format("  When {0} Then '{1}' ", KikiFuguaiZyokyoCode.Fumei.Code, KikiFuguaiZyokyoCode.Fumei.Name) +
            "  End " + KikiFuguaiZyokyo + ", " +
            // 有害事象状況
            string.Format("  Case {0} ", YugaiZisyoZyokyo) +
            string.Format("  When {0} Then '{1}' ", YugaiZisyoZyokyoCode.Ari.Code, YugaiZisyoZyokyoCode.Ari.Name) +
            string.Format("  When {0} Then '{1}' ", YugaiZisyoZyokyoCode.Nashi.Code, YugaiZisyoZyokyoCode.Nashi.Name) +
            string.Format("  When {0} Then '{1}' ", YugaiZisyoZyokyoCode.Fumei.Code, YugaiZisyoZyokyoCode.Fumei.Name) +
            "  End " + YugaiZisyoZyokyo + ", " +
            // 国内外国
            string.Format("  Case {0} ", Hasseibasyo) +
            string.Format("  When {0} Then '{1}' ", HasseibasyoCode.Kokunai.Code, HasseibasyoCode.Kokunai.Name) +
            string.Format("  When {0} Then '{1}' ", HasseibasyoCode.Gaikoku.Code, HasseibasyoCode.Gaikoku.Name) +
            "  End " + Hasseibasyo + ", " +

            KikoUketukeBi + ", " + TikenShikibetsuKigou + ", " + AllIppanMeisyo + ", " +
            HaikiBi + ", " + AllHoukokusya_Shimei + ", " +
            
            // 分野
            string.Format(" Substring((Select Distinct ',' + {0} ", Bunya) +
                string.Format(" From {0} ST ", TBL_BUNYA) +
                string.Format(" Inner Join {0} TSK ", TBL_TIKENSIKIBETU_KIGO) +
                string.Format("  On HKS.{0} = TSK.{1}", TikenShikibetsuKigou, TikenShikibetsuKigou) +
                string.Format(" Inner Join {0} STK ", TBL_BUNYA_KANREN) +
                string.Format("  On TSK.{0} = STK.{1}", TikenShikibetsuKigouID, TikenShikibetsuKigouID) +
                string.Format("  And ST.{0} = STK.{1}", BunyaID, BunyaID) +
                string.Format("  And ST.{0} = '{1}'", BunyaDao.YuukouMukouFlag, true) +
                string.Format(" For Xml Path('')), 2, 5000) As {0} ", Bunya) +
            " From " + VIEW + " HKS " +
            " Where " + string.Format("cast({0} As Date) Between @{1} And @{2}", KikoUketukeBi, KikoUketukeBiFrom, KikoUketukeBiTo);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess"></param>
        public UketsukeKanriboIchiran(DatabaseAccess dbAccess)
            : base(dbAccess)
        {
            // Runs after the base constructor, so inherited members that use TABLE_NAME target
            // this view.
            this.TABLE_NAME = VIEW;
        }

        /// <summary>
        /// 一覧表示情報リスト取得
        /// </summary>
        /// <returns>一覧表示情報リスト</returns>
        public static List<GridInformation> GetColumnInfoList()
        {
            // Returns the same static list each time, not a copy.
            return columnInfoList;
        }

        /// <summary>
        /// レコード数を取得
        /// </summary>
        /// <param name="dUketsukeBiFrom">機構受付日From</param>
        /// <param name="dUketsukeBiTo">機構受付日To</param>
        /// <param name="iHoukokusyoSyubetsu">報告書種別</param>
        /// <param name="iHasseiBasyo">発生場所</param>
        /// <param name="iBunyaID">分野</param>
        /// <returns>レコード数</returns>
        public int GetRecordNumber(DateTime dUketsukeBiFrom, DateTime dUketsukeBiTo, int iHoukokusyoSyubetsu, int iHasseiBasyo, int iBunyaID)
        {
            // Clears values left by an earlier query on this instance, since parameters are held
            // on the object and the optional filters below add them only when requested.
            ClearParameter();

            // クエリに指定するドメイン
            Dictionary<string, System.Data.SqlDbType> defs = new Dictionary<string, SqlDbType>{
                {"@" + KikoUketukeBiFrom, System.Data.SqlDbType.DateTime},
                {"@" + KikoUketukeBiTo, System.Data.SqlDbType.DateTime}
            };
            // SetParam takes the bare column name while defs holds the '@' form of the same name,
            // matching the placeholders in the SQL.
            SetParam(KikoUketukeBiFrom, dUketsukeBiFrom);   // 機構受付日From
            SetParam(KikoUketukeBiTo, dUketsukeBiTo);       // 機構受付日To

            // SELECT_COUNT_CMD counts each KanriID once even when the view yields several rows for
            // it, and drops the time part of the receipt date before the inclusive Between. Its
            // WHERE is the last clause, so the filters below can be appended as plain ' And'
            // conditions.
            string sql = SELECT_COUNT_CMD;

            // 報告書種別
            if (iHoukokusyoSyubetsu > -1)
            {
                // Any value of 0 or above filters; -1 skips the filter. For example, 0
                // (HoukokusyoSyubetsuCode_Kobetsu) keeps only individual-case reports and 1 keeps
                // only research reports.
                sql += string.Format(" And {0} = @{0}", HoukokusyoSyubetsu);
                // The SQL fragment, the type definition and the value are added together; dropping
                // any one of them leaves the placeholder or the definition without a match.
                defs.Add("@" + HoukokusyoSyubetsu, System.Data.SqlDbType.Int);
                SetParam(HoukokusyoSyubetsu, iHoukokusyoSyubetsu);
            }

            // 発生場所
            if (iHasseiBasyo > -1)
            {
                // Filters on the coded place column of the view; 0 and above apply, and -1 applies
                // no place filter.
                sql += string.Format(" And {0} = @{0}", Hasseibasyo);
                defs.Add("@" + Hasseibasyo, System.Data.SqlDbType.Int);
                SetParam(Hasseibasyo, iHasseiBasyo);
            }

            // 分野
            if (iBunyaID > -1)
            {
                // BunyaID is compared against the view's own BunyaID column, so with a field
                // chosen only records linked to that field are counted.
                sql += string.Format(" And {0} = @{0}", BunyaID);
                defs.Add("@" + BunyaID, System.Data.SqlDbType.Int);
                SetParam(BunyaID, iBunyaID);
            }

            // データ取得
            DataTable dtData = Select(sql, defs, null, ORDERBY_KU.NON);
            // An aggregate without GROUP BY always yields exactly one row, so Rows[0] exists even
            // when nothing matches; GetSysInt reads the count by its RecordNumber alias.
            int recordNumber = (DBUtil.GetSysInt(dtData.Rows[0][RecordNumber]));
            // Maps the DB-null sentinel returned by GetSysInt to 0, so callers receive a plain
            // count.
            if (recordNumber == ConstantManager.DBNULL_INT)
            {
                recordNumber = 0;
            }

            // Returns 0 when no record in the range matches.
            return recordNumber;
        }

        /// <summary>
        /// データ取得
        /// </summary>
        /// <param name="dUketsukeBiFrom">機構受付日From</param>
        /// <param name="dUketsukeBiTo">機構受付日To</param>
        /// <param name="iHoukokusyoSyubetsu">報告書種別</param>
        /// <param name="iHasseiBasyo">発生場所</param>
        /// <param name="iBunyaID">分野</param>        
        /// <returns>データ ※nullなし</returns>
        public DataTable GetData(DateTime dUketsukeBiFrom, DateTime dUketsukeBiTo, int iHoukokusyoSyubetsu, int iHasseiBasyo, int iBunyaID)
        {
            // Same reset as in GetRecordNumber; the two methods add the same filters in the same
            // way and differ only in the base SQL and the ordering.
            ClearParameter();

            // クエリに指定するドメイン
            Dictionary<string, System.Data.SqlDbType> defs = new Dictionary<string, SqlDbType>{
                {"@" + KikoUketukeBiFrom, System.Data.SqlDbType.DateTime},
                {"@" + KikoUketukeBiTo, System.Data.SqlDbType.DateTime}
            };
            // Both date bounds are always bound, so the range is never open-ended.
            SetParam(KikoUketukeBiFrom, dUketsukeBiFrom);   // 機構受付日From
            SetParam(KikoUketukeBiTo, dUketsukeBiTo);       // 機構受付日To

            // SELECT_CMD decodes HoukokuBetsu by report type: type 0 maps the individual-case
            // codes, type 1 the research codes, and any other type or code gives NULL. The fault,
            // adverse-event and place columns are decoded the same way and yield NULL for unknown
            // codes. Because WHERE cannot see select-list aliases, the filters appended below
            // compare the view's coded columns, not the decoded text of the same name.
            string sql = SELECT_CMD;

            // 報告書種別
            if (iHoukokusyoSyubetsu > -1)
            {
                // Same -1 rule as in GetRecordNumber: 0 or above filters, and -1 lists every
                // report type.
                sql += string.Format(" And {0} = @{0}", HoukokusyoSyubetsu);
                defs.Add("@" + HoukokusyoSyubetsu, System.Data.SqlDbType.Int);
                SetParam(HoukokusyoSyubetsu, iHoukokusyoSyubetsu);
            }

            // 発生場所
            if (iHasseiBasyo > -1)
            {
                // Same -1 rule for the place code.
                sql += string.Format(" And {0} = @{0}", Hasseibasyo);
                defs.Add("@" + Hasseibasyo, System.Data.SqlDbType.Int);
                SetParam(Hasseibasyo, iHasseiBasyo);
            }

            // 分野
            if (iBunyaID > -1)
            {
                // The Bunya column of each row comes from a correlated subquery. It joins fields
                // to the row's symbol through the relation table, keeps fields whose
                // YuukouMukouFlag is 'True', concatenates ',' + name with For Xml Path(''), and
                // drops the leading comma with Substring(…, 2, 5000). For example, ',A,B' becomes
                // 'A,B', and a row with no active field gets NULL.
                sql += string.Format(" And {0} = @{0}", BunyaID);
                defs.Add("@" + BunyaID, System.Data.SqlDbType.Int);
                // Last filter added; the query then runs sorted by ShikibetsuBangou and
                // HoukokuKaisu ascending, two columns the Distinct select list already contains.
                SetParam(BunyaID, iBunyaID);
            }

            // データ取得
            return Select(sql, defs, ShikibetsuBangou + "," + HoukokuKaisu, ORDERBY_KU.ASC);
        }
    }  
}
