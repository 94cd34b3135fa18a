/*
 * Builds and runs the search behind a report list grid. It reads one view and left-joins two
 * per-user unread tables, one for report kind 0 and one for kind 1. It also turns dozens of
 * write-only search properties into a parameterized WHERE clause. A caller sets the properties,
 * then calls GetRecordNumber for a row count and GetData for the rows. Each call starts a fresh
 * parameter-type dictionary, adds the login user ID, runs CreateWhere and then GetJoinTable, fills
 * the table name and join fragment into a SELECT template and appends the conditions.
 * GetColumnInfoList supplies the grid's column definitions, keyed by the same column-name
 * constants.
 */
using Kyoutsuu.Code;
using Kyoutsuu.DBConnection;
using Kyoutsuu.InformationModel;
using Kyoutsuu.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Kyoutsuu.ListModel
{
    /// <summary>
    /// Search model over the view. It uses SetParam, Select, TABLE_NAME and ORDERBY_KU from the DAO
    /// base, while both primary-key hooks throw, so rows are read only through GetRecordNumber and
    /// GetData with SQL assembled here.
    /// </summary>
    public class TikenFuguaiIchiran : DAO.DAO
    {
        #region テーブル名

        /// <summary>
        /// 治験不具合一覧
        /// </summary>
        private static string VIEW = "V_TikenFuguaiIchiran";

        #endregion

        #region カラム名

        /// <summary>
        /// Each column-name constant plays three roles: an alias in SELECT_CMD, the key of a grid
        /// entry, and a column or parameter name in CreateWhere. Most reuse a table DAO's constant,
        /// so a rename there carries through. The literal ones are written straight into SQL and
        /// must match the view's column names exactly.
        /// </summary>
        public static string KanriID = DAO.HoukokusyoKobetuSyoureiDao.KanriID;
        /// <summary>
        /// The four last-update columns, together with KanriID, HyoukaKoumokuBangou and
        /// HoukokusyoSyubetsu, are the only grid entries whose seventh GridInformation argument is
        /// true.
        /// </summary>
        public static string HoukokusyoLastUpdateUserID = "HoukokusyoLastUpdateUserID";
        public static string HoukokusyoLastUpdateDateTime = "HoukokusyoLastUpdateDateTime";
        public static string KikoNyuryokuLastUpdateUserID = "KikoNyuryokuLastUpdateUserID";
        public static string KikoNyuryokuLastUpdateDateTime = "KikoNyuryokuLastUpdateDateTime";
        public static string HyoukaKoumokuBangou = DAO.KikoNyuryokuDao.HyoukaKoumokuBangou;
        /// <summary>
        /// The three ForSearch columns appear only in LIKE conditions in CreateWhere; they are
        /// neither selected by SELECT_CMD nor listed in the grid.
        /// </summary>
        public static string FuguaiMeiForSearch = DAO.HoukokusyoKobetuSyoureiDao.FuguaiMeiForSearch;
        public static string YugaiZisyoMeiForSearch = DAO.HoukokusyoKobetuSyoureiDao.YugaiZisyoMeiForSearch;
        public static string IppanMeisyoForSearch = DAO.HoukokusyoKobetuSyoureiDao.IppanMeisyoForSearch;
        /// <summary>
        /// Not read from the view: SELECT_CMD produces it as CONVERT(bit, 0), so every fetched row
        /// starts unchecked. Its grid entry is the only one whose eighth GridInformation argument
        /// is false.
        /// </summary>
        public static string CheckColumnID = "Check";
        /// <summary>
        /// Serves as the alias of a computed CASE in SELECT_CMD. The unread filter in CreateWhere
        /// does not test this alias; it tests the flag column of the joined tables mkA and mkB.
        /// </summary>
        public static string MisansyouFlg = DAO.MisansyoKanriDao.MisansyouFlg;
        public static string ShikibetsuBangou = DAO.HoukokusyoKobetuSyoureiDao.ShikibetsuBangou;
        public static string HoukokuKaisu = DAO.HoukokusyoKobetuSyoureiDao.HoukokuKaisu;
        /// <summary>
        /// TantoBunya1 and TantoBunya2 are compared as integers against BunyaValue in CreateWhere,
        /// while SELECT_CMD and the grid show Bunya1 and Bunya2 instead. The filtered pair and the
        /// displayed pair are different columns.
        /// </summary>
        public static string TantoBunya1 = DAO.KikoNyuryokuDao.TantoBunya1;
        public static string TantoBunya2 = DAO.KikoNyuryokuDao.TantoBunya2;
        public static string Bunya1 = "Bunya1";
        public static string Bunya2 = "Bunya2";
        public static string TikenShikibetsuKigou = DAO.HoukokusyoKobetuSyoureiDao.TikenShikibetsuKigou;
        /// <summary>
        /// Display columns whose names start with All are selected and shown. Text searches go
        /// through the ForSearch columns instead, except the corporate-name search, which matches
        /// AllHoukokusya_Houjinmei itself.
        /// </summary>
        public static string IppanMeisyo = "AllIppanMeisyo";
        /// <summary>
        /// Doubles as its own parameter name in CreateWhere, as do Hasseibasyo, TaiousyaCheck,
        /// TuikaHoukokuMati, SyoukaiFuyou, FAXSousinJunbi, Houkokusya_Houjinmei and the ForSearch
        /// names. Each is added to the parameter dictionary at most once per query.
        /// </summary>
        public static string UketukeStatus  = DAO.HoukokusyoKobetuSyoureiDao.UketukeStatus;
        public static string KikoUketukeBi = DAO.HoukokusyoKobetuSyoureiDao.KikoUketukeBi;
        public static string HoukokuBetsu = DAO.HoukokusyoKobetuSyoureiDao.HoukokuBetsu;
        public static string FuguaiNum = DAO.HoukokusyoKobetuSyoureiDao.FuguaiNum;
        public static string YugaiZisyoNum = DAO.HoukokusyoKobetuSyoureiDao.YugaiZisyoNum;
        public static string HoukokuBi = DAO.HoukokusyoKobetuSyoureiDao.HoukokuBi;
        public static string Houkokusya_Zyusyo = "AllHoukokusya_Zyusyo";
        public static string Houkokusya_Houjinmei = "AllHoukokusya_Houjinmei";
        public static string Houkokusya_Shimei = "AllHoukokusya_Shimei";
        public static string BumonHyouka = DAO.KikoNyuryokuDao.BumonHyouka;
        public static string Taiousya = DAO.KikoNyuryokuDao.Taiousya;
        public static string TaiousyaCheck = DAO.KikoNyuryokuDao.TaiousyaCheck;
        public static string TuikaHoukokuMati = DAO.KikoNyuryokuDao.TuikaHoukokuMati;
        public static string SyoukaiFuyou = DAO.KikoNyuryokuDao.SyoukaiFuyou;
        public static string SyoukaiJikou = DAO.KikoNyuryokuDao.SyoukaiJikou;
        public static string FAXSousinJunbi = DAO.KikoNyuryokuDao.FAXSousinJunbi;
        public static string SyoukaiJissiBi = DAO.KikoNyuryokuDao.SyoukaiJissiBi;
        public static string KaitouUketoriBi = DAO.KikoNyuryokuDao.KaitouUketoriBi;
        public static string HaikiBi = DAO.HoukokusyoKobetuSyoureiDao.HaikiBi;
        public static string HaikiSya = DAO.HoukokusyoKobetuSyoureiDao.HaikiSya;
        public static string HoukokuKubun = DAO.HoukokusyoKobetuSyoureiDao.HoukokuKubun;
        public static string Hasseibasyo = DAO.HoukokusyoKobetuSyoureiDao.Hasseibasyo;
        public static string GaikokuMei = DAO.HoukokusyoKobetuSyoureiDao.GaikokuMei;
        public static string IppouNyusyuBi = DAO.HoukokusyoKobetuSyoureiDao.IppouNyusyuBi;
        public static string SaishinNyusyuBi = DAO.HoukokusyoKobetuSyoureiDao.SaishinNyusyuBi;
        public static string ZikaiYoteiBi = DAO.HoukokusyoKobetuSyoureiDao.ZikaiYoteiBi;
        public static string KikiFuguaiZyokyo = DAO.HoukokusyoKobetuSyoureiDao.KikiFuguaiZyokyo;
        public static string YugaiZisyoZyokyo = DAO.HoukokusyoKobetuSyoureiDao.YugaiZisyoZyokyo;
        public static string Tantousya = DAO.HoukokusyoKobetuSyoureiDao.Tantousya;
        public static string Houzin = DAO.HoukokusyoKobetuSyoureiDao.Houzin;
        public static string Busyo = DAO.HoukokusyoKobetuSyoureiDao.Busyo;
        public static string Zyusyo = DAO.HoukokusyoKobetuSyoureiDao.Zyusyo;
        public static string Denwa = DAO.HoukokusyoKobetuSyoureiDao.Denwa;
        public static string Fax = DAO.HoukokusyoKobetuSyoureiDao.Fax;
        public static string Email = DAO.HoukokusyoKobetuSyoureiDao.Email;
        public static string HikensyaRyakumei = DAO.HoukokusyoKobetuSyoureiDao.HikensyaRyakumei;
        public static string Nenrei = DAO.HoukokusyoKobetuSyoureiDao.Nenrei;
        public static string Seibetsu = DAO.HoukokusyoKobetuSyoureiDao.Seibetsu;
        public static string Taizyu = DAO.HoukokusyoKobetuSyoureiDao.Taizyu;
        public static string Sincho = DAO.HoukokusyoKobetuSyoureiDao.Sincho;
        public static string Fuguaimei = DAO.FuguaiDao.Fuguaimei;
        public static string Fuguai_Kitimiti = DAO.FuguaiDao.Fuguai_Kitimiti;
        public static string HasseiBi = DAO.FuguaiDao.HasseiBi;
        public static string YugaiZisyoMei = DAO.YugaizisyoDao.YugaiZisyoMei;
        public static string Yugai_kitimiti = DAO.YugaizisyoDao.Yugai_kitimiti;
        public static string HatsugenBi = DAO.YugaizisyoDao.HatsugenBi;
        public static string SyuryoBi = DAO.YugaizisyoDao.SyuryoBi;
        public static string Zyutokusei = DAO.YugaizisyoDao.Zyutokusei;
        public static string Tenki = DAO.YugaizisyoDao.Tenki;
        public static string TantouDocSelect = DAO.YugaizisyoDao.TantouDocSelect;
        public static string TantouDocHyoka = DAO.YugaizisyoDao.TantouDocHyoka;
        public static string HoukokusyaSelect = DAO.YugaizisyoDao.HoukokusyaSelect;
        public static string HoukokusyaHyoka = DAO.YugaizisyoDao.HoukokusyaHyoka;
        public static string HatsugenZyokyoKeika = DAO.HoukokusyoKobetuSyoureiDao.HatsugenZyokyoKeika;
        public static string Ruibetsu = "AllRuibetsu";
        public static string ClassBunrui = "AllClassBunrui";
        public static string KeikakuTodokedeBi = "AllKeikakuTodokedeBi";
        public static string TikenGaiyo = DAO.HoukokusyoKobetuSyoureiDao.TikenGaiyo;
        public static string KikiSyosai = DAO.HoukokusyoKobetuSyoureiDao.KikiSyosai;
        public static string Bunrui1 = DAO.HoukokusyoKobetuSyoureiDao.Bunrui1;
        public static string Bunrui2 = DAO.HoukokusyoKobetuSyoureiDao.Bunrui2;
        public static string Bunrui3 = DAO.HoukokusyoKobetuSyoureiDao.Bunrui3;
        public static string KikiSiyouZyokyo = DAO.HoukokusyoKobetuSyoureiDao.KikiSiyouZyokyo;
        public static string KikiSiyouZyokyoSyousai = DAO.HoukokusyoKobetuSyoureiDao.KikiSiyouZyokyoSyousai;
        public static string Siyou_Kaisuu = DAO.HoukokusyoKobetuSyoureiDao.Siyou_Kaisuu;
        public static string SiyouKaisigo_Tsuki = DAO.HoukokusyoKobetuSyoureiDao.SiyouKaisigo_Tsuki;
        public static string SiyouKaisigo_Nichi = DAO.HoukokusyoKobetuSyoureiDao.SiyouKaisigo_Nichi;
        public static string SiyouKaisigo_Jikan = DAO.HoukokusyoKobetuSyoureiDao.SiyouKaisigo_Jikan;
        public static string TikenKikiGenzyo = DAO.HoukokusyoKobetuSyoureiDao.TikenKikiGenzyo;
        public static string TikenKikiGenzyoSyousai = DAO.HoukokusyoKobetuSyoureiDao.TikenKikiGenzyoSyousai;
        public static string GenpinKubun_Haiki = DAO.HoukokusyoKobetuSyoureiDao.GenpinKubun_Haiki;
        public static string GenpinKubun_Izan = DAO.HoukokusyoKobetuSyoureiDao.GenpinKubun_Izan;
        public static string GenpinKubun_KaisyuuYotei = DAO.HoukokusyoKobetuSyoureiDao.GenpinKubun_KaisyuuYotei;
        public static string GenpinKubun_KaisyuuHunou = DAO.HoukokusyoKobetuSyoureiDao.GenpinKubun_KaisyuuHunou;
        public static string HeiyoRyohou = DAO.HoukokusyoKobetuSyoureiDao.HeiyoRyohou;
        public static string Bikou = DAO.HoukokusyoKobetuSyoureiDao.Bikou;
        public static string HoukokusyoKubun = DAO.HoukokusyoKobetuSyoureiDao.HoukokusyoKubun;
        public static string HoukokusyoKubunRiyu = DAO.HoukokusyoKobetuSyoureiDao.HoukokusyoKubunRiyu;
        public static string TikensyaKubun = DAO.HoukokusyoKobetuSyoureiDao.TikensyaKubun;
        public static string KikiTeikyousya = DAO.HoukokusyoKobetuSyoureiDao.KikiTeikyousya;
        public static string ChosaKekka = DAO.HoukokusyoKobetuSyoureiDao.ChosaKekka;
        public static string TantoDocIken = DAO.HoukokusyoKobetuSyoureiDao.TantoDocIken;
        public static string HoukokuSyaIken = DAO.HoukokusyoKobetuSyoureiDao.HoukokuSyaIken;
        public static string Syutten = DAO.HoukokusyoKenkyuuSotiDao.Syutten;
        public static string SotizissiKoku = DAO.HoukokusyoKenkyuuSotiDao.SotizissiKoku;
        public static string SotiKubun = DAO.HoukokusyoKenkyuuSotiDao.SotiKubun;
        public static string ZiyuNyuryoku = DAO.HoukokusyoKenkyuuSotiDao.ZiyuNyuryoku;
        public static string KoremadenoTaiou = DAO.HoukokusyoKobetuSyoureiDao.KoremadenoTaiou;
        public static string KongonoTaiou = DAO.HoukokusyoKobetuSyoureiDao.KongonoTaiou;
        /// <summary>
        /// Holds the report kind that the SELECT templates and CreateWhere compare with
        /// HoukokusyoSyubetsuCode_Kobetsu (0) and HoukokusyoSyubetsuCode_Kenkyu (1). It is also the
        /// last column SELECT_CMD selects and the one all CASE expressions on kind switch on.
        /// </summary>
        public static string HoukokusyoSyubetsu = "HoukokusyoSyubetu";
        /// <summary>
        /// The grid entry uses this constant, while SELECT_CMD takes the selected column's name
        /// from TikenFuguaiIchiranKaisuuBetu.TenpuFileNum instead.
        /// </summary>
        public static string TenpuFileNum = "TenpuFileNum";

        #endregion

        #region 報告書種別コード

        /// <summary>
        /// 報告書種別の個別症例のコード
        /// </summary>
        public readonly static int HoukokusyoSyubetsuCode_Kobetsu = 0;

        /// <summary>
        /// 報告書種別の研究措置のコード
        /// </summary>
        public readonly static int HoukokusyoSyubetsuCode_Kenkyu = 1;

        #endregion

        /// <summary>
        /// 件数のカラム名
        /// </summary>
        public static readonly string RecordNumber = "RecordNumber";

        /// <summary>
        /// グリッドのカラム情報
        /// </summary>
        protected static List<GridInformation> columnInfoList = new List<GridInformation>()
        {
            new GridInformation(KanriID, GridInformation.INT_TYPE, 35, "管理ID", GridInformation.CellStyle.Default, 1000, true, true, null),
            new GridInformation(HyoukaKoumokuBangou, GridInformation.INT_TYPE, 35, "評価項目番号", GridInformation.CellStyle.Default, 1000, true, true, null),
            new GridInformation(HoukokusyoLastUpdateUserID, GridInformation.STRING_TYPE, 35, "報告書最終更新ユーザID", GridInformation.CellStyle.Default, 1000, true, true, null),
            new GridInformation(HoukokusyoLastUpdateDateTime, GridInformation.DATETIME_TYPE, 35, "報告書最終更新日", GridInformation.CellStyle.Default, 1000, true, true, null),
            new GridInformation(KikoNyuryokuLastUpdateUserID, GridInformation.STRING_TYPE, 35, "機構入力最終更新ユーザID", GridInformation.CellStyle.Default, 1000, true, true, null),
            new GridInformation(KikoNyuryokuLastUpdateDateTime, GridInformation.DATETIME_TYPE, 35, "機構入力最終更新日", GridInformation.CellStyle.Default, 1000, true, true, null),
            new GridInformation(CheckColumnID, GridInformation.BOOLEAN_TYPE, 35, "", GridInformation.CellStyle.Default, 1000, false, false, null),
            new GridInformation(ShikibetsuBangou, GridInformation.STRING_TYPE, 100, "識別番号", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(HoukokuKaisu, GridInformation.INT_TYPE, 80, "報告回数", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(MisansyouFlg, GridInformation.STRING_TYPE, 100, "参照状況", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(TenpuFileNum, GridInformation.INT_TYPE, 80, "添付ファイル数", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Bunya1, GridInformation.STRING_TYPE, 160, "担当分野1", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Bunya2, GridInformation.STRING_TYPE, 160, "担当分野2", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(TikenShikibetsuKigou, GridInformation.STRING_TYPE, 135, "治験識別記号", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(IppanMeisyo, GridInformation.STRING_TYPE, 200, "一般的名称", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(UketukeStatus, GridInformation.STRING_TYPE, 91, "受付ステータス", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(KikoUketukeBi, GridInformation.DATETIME_TYPE, 114, "機構受付日", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(HoukokuBetsu, GridInformation.STRING_TYPE, 100, "報告の別", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(FuguaiNum, GridInformation.INT_TYPE, 81, "不具合件数", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(YugaiZisyoNum, GridInformation.INT_TYPE, 94, "有害事象件数", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(HoukokuBi, GridInformation.DATETIME_TYPE, 114, "報告日", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Houkokusya_Zyusyo, GridInformation.STRING_TYPE, 200, "署名(住所)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Houkokusya_Houjinmei, GridInformation.STRING_TYPE, 200, "署名(法人名)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Houkokusya_Shimei, GridInformation.STRING_TYPE, 200, "署名(氏名)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(BumonHyouka, GridInformation.STRING_TYPE, 200, "機器部メモ", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Taiousya, GridInformation.STRING_TYPE, 100, "機器部担当者", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(TaiousyaCheck, GridInformation.BOOLEAN_TYPE, 100, "機器部確認済", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(TuikaHoukokuMati, GridInformation.BOOLEAN_TYPE, 100, "追加報告待ち", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(SyoukaiFuyou, GridInformation.BOOLEAN_TYPE, 100, "照会不要", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(SyoukaiJikou, GridInformation.STRING_TYPE, 300, "照会事項(FAXの文面)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(FAXSousinJunbi, GridInformation.BOOLEAN_TYPE, 130, "ＦＡＸ送信準備完了", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(SyoukaiJissiBi, GridInformation.DATETIME_TYPE, 114, "照会実施日", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(KaitouUketoriBi, GridInformation.DATETIME_TYPE, 114, "回答受取日", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(HaikiBi, GridInformation.DATETIME_TYPE, 114, "廃棄日", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(HaikiSya, GridInformation.STRING_TYPE, 100, "廃棄者", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(HoukokuKubun, GridInformation.STRING_TYPE, 69, "報告区分", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Hasseibasyo, GridInformation.STRING_TYPE, 118, "不具合等発生場所", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(GaikokuMei, GridInformation.STRING_TYPE, 100, "外国名", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(IppouNyusyuBi, GridInformation.DATETIME_TYPE, 114, "第一報入手日", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(SaishinNyusyuBi, GridInformation.DATETIME_TYPE, 114, "最新情報入手日", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(ZikaiYoteiBi, GridInformation.DATETIME_TYPE, 114, "次回報告予定日", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(KikiFuguaiZyokyo, GridInformation.STRING_TYPE, 141, "治験機器の不具合状況", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(YugaiZisyoZyokyo, GridInformation.STRING_TYPE, 178, "被験者等の有害事象発現状況", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Tantousya, GridInformation.STRING_TYPE, 100, "担当者氏名", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Houzin, GridInformation.STRING_TYPE, 150, "法人名", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Busyo, GridInformation.STRING_TYPE, 150, "部署", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Zyusyo, GridInformation.STRING_TYPE, 200, "住所", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Denwa, GridInformation.STRING_TYPE, 100, "Tel", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Fax, GridInformation.STRING_TYPE, 100, "Fax", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Email, GridInformation.STRING_TYPE, 200, "E-mail", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(HikensyaRyakumei, GridInformation.STRING_TYPE, 100, "被験者等略名", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Nenrei, GridInformation.STRING_TYPE, 50, "年齢", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Seibetsu, GridInformation.STRING_TYPE, 50, "性別", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Taizyu, GridInformation.STRING_TYPE, 75, "体重(kg)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Sincho, GridInformation.STRING_TYPE, 75, "身長(cm)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Fuguaimei, GridInformation.STRING_TYPE, 110, "不具合名", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Fuguai_Kitimiti, GridInformation.STRING_TYPE, 152, "既知未知(不具合)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(HasseiBi, GridInformation.DATETIME_TYPE, 114, "発生日", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(YugaiZisyoMei, GridInformation.STRING_TYPE, 120, "有害事象名", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Yugai_kitimiti, GridInformation.STRING_TYPE, 165, "既知未知(有害事象)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(HatsugenBi, GridInformation.DATETIME_TYPE, 114, "発現日", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(SyuryoBi, GridInformation.DATETIME_TYPE, 114, "終了日", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Zyutokusei, GridInformation.STRING_TYPE, 200, "重篤性", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Tenki, GridInformation.STRING_TYPE, 200, "転帰", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(TantouDocSelect, GridInformation.STRING_TYPE, 200, "因果関係評価(担当医等)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(TantouDocHyoka, GridInformation.STRING_TYPE, 400, "因果関係評価(担当医等コメント)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(HoukokusyaSelect, GridInformation.STRING_TYPE, 200, "因果関係評価(報告者)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(HoukokusyaHyoka, GridInformation.STRING_TYPE, 400, "因果関係評価(報告者コメント)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(HatsugenZyokyoKeika, GridInformation.STRING_TYPE, 400, "不具合等の発現状況の経過", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Ruibetsu, GridInformation.STRING_TYPE, 400, "類別", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(ClassBunrui, GridInformation.STRING_TYPE, 100, "クラス分類", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(KeikakuTodokedeBi, GridInformation.STRING_TYPE, 350, "治験計画届出日", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(TikenGaiyo, GridInformation.STRING_TYPE, 400, "治験の概要", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(KikiSyosai, GridInformation.STRING_TYPE, 400, "治験機器の詳細", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Bunrui1, GridInformation.STRING_TYPE, 140, "治験機器の分類1", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Bunrui2, GridInformation.STRING_TYPE, 140, "治験機器の分類2", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Bunrui3, GridInformation.STRING_TYPE, 140, "治験機器の分類3", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(KikiSiyouZyokyo, GridInformation.STRING_TYPE, 130, "治験機器の使用状況", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(KikiSiyouZyokyoSyousai, GridInformation.STRING_TYPE, 200, "使用回数等(詳細)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Siyou_Kaisuu, GridInformation.STRING_TYPE, 69, "使用回数", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(SiyouKaisigo_Tsuki, GridInformation.STRING_TYPE, 106, "使用期間(月)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(SiyouKaisigo_Nichi, GridInformation.STRING_TYPE, 106, "使用期間(日)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(SiyouKaisigo_Jikan, GridInformation.STRING_TYPE, 106, "使用期間(時間)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(TikenKikiGenzyo, GridInformation.STRING_TYPE, 130, "治験機器の現状", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(TikenKikiGenzyoSyousai, GridInformation.STRING_TYPE, 200, "治験機器の現状(詳細)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(GenpinKubun_Haiki, GridInformation.BOOLEAN_TYPE, 155, "現品未回収(廃棄)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(GenpinKubun_Izan, GridInformation.BOOLEAN_TYPE, 155, "現品未回収(体内遺残)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(GenpinKubun_KaisyuuYotei, GridInformation.BOOLEAN_TYPE, 155, "現品未回収(回収予定)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(GenpinKubun_KaisyuuHunou, GridInformation.BOOLEAN_TYPE, 155, "現品未回収(回収不能)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(HeiyoRyohou, GridInformation.STRING_TYPE, 400, "併用療法", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Bikou, GridInformation.STRING_TYPE, 400, "備考(その他)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(HoukokusyoKubun, GridInformation.STRING_TYPE, 120, "備考(報告書区分)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(HoukokusyoKubunRiyu, GridInformation.STRING_TYPE, 400, "備考(報告対象外もしくは取り下げの理由)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(TikensyaKubun, GridInformation.STRING_TYPE, 120, "備考(治験者区分)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(KikiTeikyousya, GridInformation.STRING_TYPE, 150, "備考(機器提供者の氏名)", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(ChosaKekka, GridInformation.STRING_TYPE, 400, "調査結果", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(TantoDocIken, GridInformation.STRING_TYPE, 400, "担当医等の意見", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(HoukokuSyaIken, GridInformation.STRING_TYPE, 400, "報告者の意見", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(Syutten, GridInformation.STRING_TYPE, 400, "研究報告の出典", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(SotizissiKoku, GridInformation.STRING_TYPE, 400, "措置実施国", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(SotiKubun, GridInformation.STRING_TYPE, 400, "措置区分", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(ZiyuNyuryoku, GridInformation.STRING_TYPE, 400, "研究報告又は措置内容", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(KoremadenoTaiou, GridInformation.STRING_TYPE, 400, "これまでの対応", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(KongonoTaiou, GridInformation.STRING_TYPE, 400, "今後の対応", GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(HoukokusyoSyubetsu, GridInformation.STRING_TYPE, 100, "報告書種別", GridInformation.CellStyle.Default, 1000, true, true, null),
        };

        #region パラメータのプロパティ名の定数値

        /// <summary>
        /// ログインユーザIDのパラメータ名
        /// </summary>
        private static readonly string LoginUserIDKey = "LoginUserID";

        /// <summary>
        /// 識別番号開始のパラメータ名
        /// </summary>
        readonly string ShikibetsuBangouStartKey = "ShikibetsuBangouStart";

        /// <summary>
        /// 識別番号終了のパラメータ名
        /// </summary>
        readonly string ShikibetsuBangouEndKey = "ShikibetsuBangouEnd";

        /// <summary>
        /// 報告書種別の個別症例のパラメータ名
        /// </summary>
        readonly string HoukokusyoSyubetsuKobetsuKey = "HoukokusyoSyubetsuKobetsu";

        /// <summary>
        /// 報告書種別の研究措置のパラメータ名
        /// </summary>
        readonly string HoukokusyoSyubetsuKenkyuKey = "HoukokusyoSyubetsuKenkyu";

        /// <summary>
        /// 個別症例の場合の報告書作成の対象のパラメータ名
        /// </summary>
        readonly string KobetuHoukokuBetsu1Key = "KobetuHoukokuBetsu1";

        /// <summary>
        /// 個別症例の場合の報告書作成の対象のパラメータ名
        /// </summary>
        readonly string KobetuHoukokuBetsu2Key = "KobetuHoukokuBetsu2";

        /// <summary>
        /// 研究措置の場合の報告書作成の対象のパラメータ名
        /// </summary>
        readonly string KenkyuHoukokuBetsuKey = "KenkyuHoukokuBetsu";

        /// <summary>
        /// 報告対象区分の通常のパラメータ名
        /// </summary>
        readonly string HoukokusyoKubunTuzyoKey = "HoukokusyoKubunTuzyo";

        /// <summary>
        /// 報告対象区分の報告対象外のパラメータ名
        /// </summary>
        readonly string HoukokusyoKubunTaisyougaiKey = "HoukokusyoKubunTaisyougai";

        /// <summary>
        /// 報告対象区分の取下げのパラメータ名
        /// </summary>
        readonly string HoukokusyoKubunTorisageKey = "HoukokusyoKubunTorisage";

        /// <summary>
        /// 機構受付日開始のパラメータ名
        /// </summary>
        readonly string UketukeBiStarteKey = "UketukeBiStart";

        /// <summary>
        /// 機構受付日終了のパラメータ名
        /// </summary>
        readonly string UketukeBiEndeKey = "UketukeBiEnd";

        /// <summary>
        /// 回答受領日開始のパラメータ名
        /// </summary>
        readonly string KaitoUketukeBiStarteKey = "KaitoUketukeBiStart";

        /// <summary>
        /// 回答受領日終了のパラメータ名
        /// </summary>
        readonly string KaitoUketukeBiEndeKey = "KaitoUketukeBiEnd";

        #endregion

        /// <summary>
        /// SELECT件数取得用文字列
        /// </summary>
        protected readonly string SELECT_COUNT_CMD =
            "Select " +
            string.Format("count(vt.{0}) as {1} ", KanriID, RecordNumber) + 
            "From {0} vt " +
            string.Format("Left Outer Join T_MisansyoKanri_KobetuSyourei mkA ") +
            string.Format("On vt.{0} = mkA.{0} And ", KanriID) +
            string.Format("vt.{0} = {1} And ", HoukokusyoSyubetsu, HoukokusyoSyubetsuCode_Kobetsu) +
            string.Format("mkA.{0} = @{1} ", Kyoutsuu.DAO.MisansyoKanriDao.UserID, LoginUserIDKey) +
            string.Format("Left Outer Join T_MisansyoKanri_KenkyuuSoti mkB ") +
            string.Format("On vt.{0} = mkB.{0} And ", KanriID) +
            string.Format("vt.{0} = {1} And ", HoukokusyoSyubetsu, HoukokusyoSyubetsuCode_Kenkyu) +
            string.Format("mkB.{0} = @{1} ", Kyoutsuu.DAO.MisansyoKanriDao.UserID, LoginUserIDKey) +
            "{1}";

        /// <summary>
        /// SELECT
        /// </summary>
        protected readonly string SELECT_CMD =
            "Select " +
            string.Format("vt.{0}, ", KanriID) +
            string.Format("{0}, ", HyoukaKoumokuBangou) +
            string.Format("{0}, ", HoukokusyoLastUpdateUserID) +
            string.Format("{0}, ", HoukokusyoLastUpdateDateTime) +
            string.Format("{0}, ", KikoNyuryokuLastUpdateUserID) +
            string.Format("{0}, ", KikoNyuryokuLastUpdateDateTime) +
            string.Format("CONVERT(bit, 0) as '{0}', ", CheckColumnID) +
            "Case " + string.Format("{0} ", HoukokusyoSyubetsu) +
            string.Format(" When {0} Then ", HoukokusyoSyubetsuCode_Kobetsu) + // 個別症例
            string.Format("  Case mkA.{0} ", DAO.MisansyoKanriDao.MisansyouFlg) + // 個別症例の未参照
            string.Format("   When 1 Then '未参照' ") +
            string.Format("   Else null ") +
            string.Format("  End ") +
            string.Format(" When {0} Then ", HoukokusyoSyubetsuCode_Kenkyu) + // 研究措置
            string.Format("  Case mkB.{0} ", DAO.MisansyoKanriDao.MisansyouFlg) + // 研究措置の未参照
            string.Format("   When 1 Then '未参照' ") +
            string.Format("   Else null ") +
            string.Format("  End ") +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", MisansyouFlg) +
            string.Format("{0}, ", ShikibetsuBangou) +
            string.Format("{0}, ", HoukokuKaisu) +
            string.Format("{0}, ", TikenFuguaiIchiranKaisuuBetu.TenpuFileNum) +
            string.Format("{0}, ", Bunya1) +
            string.Format("{0}, ", Bunya2) +
            string.Format("vt.{0}, ", TikenShikibetsuKigou) +
            string.Format("{0}, ", IppanMeisyo) +
            string.Format("Case {0} ", UketukeStatus) +
            string.Format(" When {0} Then '{1}' ", Code.UketukeStatusCode.UketukeZumi.Code, Code.UketukeStatusCode.UketukeZumi.Name) +
            string.Format(" When {0} Then '{1}' ", Code.UketukeStatusCode.UketukeMikan.Code, Code.UketukeStatusCode.UketukeMikan.Name) +
            string.Format(" When {0} Then '{1}' ", Code.UketukeStatusCode.KariUketuke.Code, Code.UketukeStatusCode.KariUketuke.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", UketukeStatus) +
            string.Format("{0}, ", KikoUketukeBi) +
            "Case " + string.Format("{0} ", HoukokusyoSyubetsu) +
            string.Format(" When {0} Then ", HoukokusyoSyubetsuCode_Kobetsu) + // 個別症例
            string.Format("  Case {0} ", HoukokuBetsu) +
            string.Format("   When {0} Then '{1}' ", Code.KobetsuHoukokuBetsuCode.Fuguai.Code, Code.KobetsuHoukokuBetsuCode.Fuguai.Name) +
            string.Format("   When {0} Then '{1}' ", Code.KobetsuHoukokuBetsuCode.Yugaizisyo.Code, Code.KobetsuHoukokuBetsuCode.Yugaizisyo.Name) +
            string.Format("   When {0} Then '{1}' ", Code.KobetsuHoukokuBetsuCode.Both.Code, Code.KobetsuHoukokuBetsuCode.Both.Name) +
            string.Format("   Else null ") +
            string.Format("  End ") +
            string.Format(" When {0} Then ", HoukokusyoSyubetsuCode_Kenkyu) + // 研究措置
            string.Format("  Case {0} ", HoukokuBetsu) +
            string.Format("   When {0} Then '{1}' ", Code.KenkyuHoukokuBetsuCode.Kenkyu.Code, Code.KenkyuHoukokuBetsuCode.Kenkyu.Name) +
            string.Format("   When {0} Then '{1}' ", Code.KenkyuHoukokuBetsuCode.Soti.Code, Code.KenkyuHoukokuBetsuCode.Soti.Name) +
            string.Format("   Else null ") +
            string.Format("  End ") +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", HoukokuBetsu) +
            string.Format("{0}, ", FuguaiNum) +
            string.Format("{0}, ", YugaiZisyoNum) +
            string.Format("{0}, ", HoukokuBi) +
            string.Format("{0}, ", Houkokusya_Zyusyo) +
            string.Format("{0}, ", Houkokusya_Houjinmei) +
            string.Format("{0}, ", Houkokusya_Shimei) +
            string.Format("{0}, ", BumonHyouka) +
            string.Format("{0}, ", Taiousya) +
            string.Format("CONVERT(bit, ") +
            string.Format(" Case ") +
            string.Format("  When {0} IS NULL Then 0 ", TaiousyaCheck) +
            string.Format("  Else {0} ", TaiousyaCheck) +
            string.Format(" End") +
            string.Format(") {0}, ", TaiousyaCheck) +
            string.Format("CONVERT(bit, ") +
            string.Format(" Case ") +
            string.Format("  When {0} IS NULL Then 0 ", TuikaHoukokuMati) +
            string.Format("  Else {0} ", TuikaHoukokuMati) +
            string.Format(" End") +
            string.Format(") {0}, ", TuikaHoukokuMati) +
            string.Format("CONVERT(bit, ") +
            string.Format(" Case ") +
            string.Format("  When {0} IS NULL Then 0 ", SyoukaiFuyou) +
            string.Format("  Else {0} ", SyoukaiFuyou) +
            string.Format(" End") +
            string.Format(") {0}, ", SyoukaiFuyou) +
            string.Format("{0}, ", SyoukaiJikou) +
            string.Format("CONVERT(bit, ") +
            string.Format("Case ") +
            string.Format(" When {0} IS NULL Then 0 ", FAXSousinJunbi) +
            string.Format(" Else {0} ", FAXSousinJunbi) +
            string.Format(" End") +
            string.Format(") {0}, ", FAXSousinJunbi) +
            string.Format("{0}, ", SyoukaiJissiBi) +
            string.Format("{0}, ", KaitouUketoriBi) +
            string.Format("{0}, ", HaikiBi) +
            string.Format("{0}, ", HaikiSya) +
            string.Format("Case {0} ", HoukokuKubun) +
            string.Format(" When {0} Then '{1}' ", Code.HoukokuKubunCode.Seventh.Code, Code.HoukokuKubunCode.Seventh.Name) +
            string.Format(" When {0} Then '{1}' ", Code.HoukokuKubunCode.Fifteenth.Code, Code.HoukokuKubunCode.Fifteenth.Name) +
            string.Format(" When {0} Then '{1}' ", Code.HoukokuKubunCode.Thirtieth.Code, Code.HoukokuKubunCode.Thirtieth.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", HoukokuKubun) +
            string.Format("Case {0} ", Hasseibasyo) +
            string.Format(" When {0} Then '{1}' ", Code.HasseibasyoCode.Kokunai.Code, Code.HasseibasyoCode.Kokunai.Name) +
            string.Format(" When {0} Then '{1}' ", Code.HasseibasyoCode.Gaikoku.Code, Code.HasseibasyoCode.Gaikoku.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", Hasseibasyo) +
            string.Format("{0}, ", GaikokuMei) +
            string.Format("{0}, ", IppouNyusyuBi) +
            string.Format("{0}, ", SaishinNyusyuBi) +
            string.Format("{0}, ", ZikaiYoteiBi) +
            string.Format("Case {0} ", KikiFuguaiZyokyo) +
            string.Format(" When {0} Then '{1}' ", Code.KikiFuguaiZyokyoCode.Ari.Code, Code.KikiFuguaiZyokyoCode.Ari.Name) +
            string.Format(" When {0} Then '{1}' ", Code.KikiFuguaiZyokyoCode.Nashi.Code, Code.KikiFuguaiZyokyoCode.Nashi.Name) +
            string.Format(" When {0} Then '{1}' ", Code.KikiFuguaiZyokyoCode.Fumei.Code, Code.KikiFuguaiZyokyoCode.Fumei.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", KikiFuguaiZyokyo) +
            string.Format("Case {0} ", YugaiZisyoZyokyo) +
            string.Format(" When {0} Then '{1}' ", Code.YugaiZisyoZyokyoCode.Ari.Code, Code.YugaiZisyoZyokyoCode.Ari.Name) +
            string.Format(" When {0} Then '{1}' ", Code.YugaiZisyoZyokyoCode.Nashi.Code, Code.YugaiZisyoZyokyoCode.Nashi.Name) +
            string.Format(" When {0} Then '{1}' ", Code.YugaiZisyoZyokyoCode.Fumei.Code, Code.YugaiZisyoZyokyoCode.Fumei.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", YugaiZisyoZyokyo) +
            string.Format("{0}, ", Tantousya) +
            string.Format("{0}, ", Houzin) +
            string.Format("{0}, ", Busyo) +
            string.Format("{0}, ", Zyusyo) +
            string.Format("{0}, ", Denwa) +
            string.Format("{0}, ", Fax) +
            string.Format("{0}, ", Email) +
            string.Format("{0}, ", HikensyaRyakumei) +
            string.Format("{0}, ", Nenrei) +
            string.Format("Case {0} ", Seibetsu) +
            string.Format(" When {0} Then '{1}' ", Code.SeibetsuCode.Dansei.Code, Code.SeibetsuCode.Dansei.Name) +
            string.Format(" When {0} Then '{1}' ", Code.SeibetsuCode.Josei.Code, Code.SeibetsuCode.Josei.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", Seibetsu) +
            string.Format("{0}, ", Taizyu) +
            string.Format("{0}, ", Sincho) +
            string.Format("{0}, ", Fuguaimei) +
            string.Format("{0}, ", Fuguai_Kitimiti) +
            string.Format("{0}, ", HasseiBi) +
            string.Format("{0}, ", YugaiZisyoMei) +
            string.Format("{0}, ", Yugai_kitimiti) +
            string.Format("{0}, ", HatsugenBi) +
            string.Format("{0}, ", SyuryoBi) +
            string.Format("{0}, ", Zyutokusei) +
            string.Format("{0}, ", Tenki) +
            string.Format("{0}, ", TantouDocSelect) +
            string.Format("{0}, ", TantouDocHyoka) +
            string.Format("{0}, ", HoukokusyaSelect) +
            string.Format("{0}, ", HoukokusyaHyoka) +
            string.Format("{0}, ", HatsugenZyokyoKeika) +
            string.Format("{0}, ", Ruibetsu) +
            string.Format("{0}, ", ClassBunrui) +
            string.Format("{0}, ", KeikakuTodokedeBi) +
            string.Format("{0}, ", TikenGaiyo) +
            string.Format("{0}, ", KikiSyosai) +
            string.Format("Case {0} ", Bunrui1) +
            string.Format(" When {0} Then '{1}' ", Code.Bunrui1Code.Ippan.Code, Code.Bunrui1Code.Ippan.Name) +
            string.Format(" When {0} Then '{1}' ", Code.Bunrui1Code.kanri.Code, Code.Bunrui1Code.kanri.Name) +
            string.Format(" When {0} Then '{1}' ", Code.Bunrui1Code.KodoKanri.Code, Code.Bunrui1Code.KodoKanri.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", Bunrui1) +
            string.Format("Case {0} ", Bunrui2) +
            string.Format(" When {0} Then '{1}' ", Code.Bunrui2Code.Seibutu.Code, Code.Bunrui2Code.Seibutu.Name) +
            string.Format(" When {0} Then '{1}' ", Code.Bunrui2Code.Sonota.Code, Code.Bunrui2Code.Sonota.Name) +
            string.Format(" When {0} Then '{1}' ", Code.Bunrui2Code.TokuteiSeibutu.Code, Code.Bunrui2Code.TokuteiSeibutu.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", Bunrui2) +
            string.Format("Case {0} ", Bunrui3) +
            string.Format(" When {0} Then '{1}' ", Code.Bunrui3Code.Hanpukushiyo.Code, Code.Bunrui3Code.Hanpukushiyo.Name) +
            string.Format(" When {0} Then '{1}' ", Code.Bunrui3Code.Tankaishiyo.Code, Code.Bunrui3Code.Tankaishiyo.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", Bunrui3) +
            string.Format("Case {0} ", KikiSiyouZyokyo) +
            string.Format(" When {0} Then '{1}' ", Code.KikiSiyouZyokyoCode.Fumei.Code, Code.KikiSiyouZyokyoCode.Fumei.Name) +
            string.Format(" When {0} Then '{1}' ", Code.KikiSiyouZyokyoCode.MiSiyou.Code, Code.KikiSiyouZyokyoCode.MiSiyou.Name) +
            string.Format(" When {0} Then '{1}' ", Code.KikiSiyouZyokyoCode.SiyouKaisu.Code, Code.KikiSiyouZyokyoCode.SiyouKaisu.Name) +
            string.Format(" When {0} Then '{1}' ", Code.KikiSiyouZyokyoCode.SyokaiSiyou.Code, Code.KikiSiyouZyokyoCode.SyokaiSiyou.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", KikiSiyouZyokyo) +
            string.Format("{0}, ", KikiSiyouZyokyoSyousai) +
            string.Format("{0}, ", Siyou_Kaisuu) + 
            string.Format("{0}, ", SiyouKaisigo_Tsuki) +
            string.Format("{0}, ", SiyouKaisigo_Nichi) +
            string.Format("{0}, ", SiyouKaisigo_Jikan) +
            string.Format("Case {0} ", TikenKikiGenzyo) +
            string.Format(" When {0} Then '{1}' ", Code.TikenKikiGenzyoCode.Genpinkaisyu.Code, Code.TikenKikiGenzyoCode.Genpinkaisyu.Name) +
            string.Format(" When {0} Then '{1}' ", Code.TikenKikiGenzyoCode.GenpinMiKaisyu.Code, Code.TikenKikiGenzyoCode.GenpinMiKaisyu.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", TikenKikiGenzyo) +
            string.Format("{0}, ", TikenKikiGenzyoSyousai) +
            string.Format("{0}, ", GenpinKubun_Haiki) +
            string.Format("{0}, ", GenpinKubun_Izan) +
            string.Format("{0}, ", GenpinKubun_KaisyuuYotei) +
            string.Format("{0}, ", GenpinKubun_KaisyuuHunou) +
            string.Format("{0}, ", HeiyoRyohou) +
            string.Format("{0}, ", Bikou) +
            string.Format("Case {0} ", HoukokusyoKubun) +
            string.Format(" When {0} Then '{1}' ", Code.HoukokusyoKubunCode.HoukokuTaisyogai.Code, Code.HoukokusyoKubunCode.HoukokuTaisyogai.Name) +
            string.Format(" When {0} Then '{1}' ", Code.HoukokusyoKubunCode.Torisage.Code, Code.HoukokusyoKubunCode.Torisage.Name) +
            string.Format(" When {0} Then null ", Code.HoukokusyoKubunCode.Tujo.Code) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", HoukokusyoKubun) +
            string.Format("{0}, ", HoukokusyoKubunRiyu) +
            string.Format("Case {0} ", TikensyaKubun) +
            string.Format(" When {0} Then '{1}' ", Code.TikensyaKubunCode.IshiSyudou.Code, Code.TikensyaKubunCode.IshiSyudou.Name) +
            string.Format(" When {0} Then '{1}' ", Code.TikensyaKubunCode.Kigyo.Code, Code.TikensyaKubunCode.Kigyo.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", TikensyaKubun) +
            string.Format("{0}, ", KikiTeikyousya) +
            string.Format("{0}, ", ChosaKekka) +
            string.Format("{0}, ", TantoDocIken) +
            string.Format("{0}, ", HoukokuSyaIken) +
            string.Format("{0}, ", Syutten) +
            string.Format("{0}, ", SotizissiKoku) +
            string.Format("{0}, ", SotiKubun) +
            string.Format("{0}, ", ZiyuNyuryoku) +
            string.Format("{0}, ", KoremadenoTaiou) +
            string.Format("{0}, ", KongonoTaiou) +
            string.Format("{0} ", HoukokusyoSyubetsu) +
            "From {0} vt " +
            string.Format("Left Outer Join T_MisansyoKanri_KobetuSyourei mkA ") +
            string.Format("On vt.{0} = mkA.{0} And ", KanriID) +
            string.Format("vt.{0} = {1} And ", HoukokusyoSyubetsu, HoukokusyoSyubetsuCode_Kobetsu) +
            string.Format("mkA.{0} = @{1} ", Kyoutsuu.DAO.MisansyoKanriDao.UserID, LoginUserIDKey) +
            string.Format("Left Outer Join T_MisansyoKanri_KenkyuuSoti mkB ") +
            string.Format("On vt.{0} = mkB.{0} And ", KanriID) +
            string.Format("vt.{0} = {1} And ", HoukokusyoSyubetsu, HoukokusyoSyubetsuCode_Kenkyu) +
            string.Format("mkB.{0} = @{1} ", Kyoutsuu.DAO.MisansyoKanriDao.UserID, LoginUserIDKey) +
            "{1}";

        /// <summary>
        /// Search options are write-only from outside; only CreateWhere reads their private
        /// getters. UketukeStatus_All is never read: a status condition comes only from
        /// UketukeStatus_Zumi, tested first, or UketukeStatus_Kari. With neither set, all statuses
        /// pass.
        /// </summary>
        public bool UketukeStatus_All { private get; set; }
        public bool UketukeStatus_Zumi { private get; set; }
        public bool UketukeStatus_Kari { private get; set; }
        /// <summary>
        /// Sansyo_All is never read. Sansyo_Misansyo, tested before Sansyo_Sonota, takes effect
        /// only for report kinds whose HoukokusyoSyubetsu flag is set. With neither kind chosen, no
        /// unread condition is built at all.
        /// </summary>
        public bool Sansyo_All { private get; set; }
        public bool Sansyo_Misansyo { private get; set; }
        public bool Sansyo_Sonota { private get; set; }

        private string _ShikibetsuBangouStart;
        /// <summary>
        /// A null input stays null, and any other input is trimmed of surrounding white space,
        /// full-width spaces included. An all-space entry therefore becomes empty, and
        /// CreateWhere's IsNullOrWhiteSpace check then skips that bound.
        /// </summary>
        public string ShikibetsuBangouStartText { set { _ShikibetsuBangouStart = (value != null) ? value.Trim() : value; } }

        private string _ShikibetsuBangouEnd;
        public string ShikibetsuBangouEndText { set { _ShikibetsuBangouEnd = (value != null) ? value.Trim() : value; } }

        private string _SomeShikibetsuBangou;
        /// <summary>
        /// Comma-separated list of exact identifiers. CreateWhere splits this field without first
        /// testing it for null, so it must be set, at least to an empty string, before
        /// GetRecordNumber or GetData runs.
        /// </summary>
        public string SomeShikibetsuBangouText { set { _SomeShikibetsuBangou = (value != null) ? value.Trim() : value; } }


        /// <summary>
        /// Each kind flag adds its own bracketed group in CreateWhere, and the groups are joined
        /// with Or. Leaving both false puts no limit on the kind and also turns off the unread
        /// filter.
        /// </summary>
        public bool HoukokusyoSyubetsu_Kobetsu { private get; set; }
        public bool HoukokusyoSyubetsu_Kenkyu { private get; set; }
        
        /// <summary>
        /// Read only when HoukokusyoSyubetsu_Kobetsu is true. With Hasseibasyo_All false, Kokunai
        /// is tested before Gaikoku, so setting both filters on Kokunai.
        /// </summary>
        public bool Hasseibasyo_All { private get; set; }
        public bool Hasseibasyo_Kokunai { private get; set; }
        public bool Hasseibasyo_Gaikoku { private get; set; }

        /// <summary>
        /// Read only for kind 0. Fuguai and YugaiZisyo each also match reports coded Both, while
        /// Both matches only that code. The flags are tested in that order, and a true All
        /// suppresses all three.
        /// </summary>
        public bool KobetuHoukokuBetsu_All { private get; set; }
        public bool KobetuHoukokuBetsu_Fuguai { private get; set; }
        public bool KobetuHoukokuBetsu_YugaiZisyo { private get; set; }
        public bool KobetuHoukokuBetsu_Both { private get; set; }

        /// <summary>
        /// Read only for kind 1. With KenkyuHoukokuBetsu_All false, Kenkyu is tested before Soti,
        /// and a single code is matched.
        /// </summary>
        public bool KenkyuHoukokuBetsu_All { private get; set; }
        public bool KenkyuHoukokuBetsu_Kenkyu { private get; set; }
        public bool KenkyuHoukokuBetsu_Soti { private get; set; }

        private string _Fuguaimei;
        /// <summary>
        /// A non-blank value becomes a contains-match on FuguaiMeiForSearch. The text is wrapped in
        /// % as given, so a % or _ the user types also acts as a LIKE wildcard.
        /// </summary>
        public string FuguaimeiText { set { _Fuguaimei = (value != null) ? value.Trim() : value; } }

        private string _YugaiZisyoMei;
        public string YugaiZisyoMeiText { set { _YugaiZisyoMei = (value != null) ? value.Trim() : value; } }

        private string _TikenShikibetsuKigou;
        /// <summary>
        /// Drives two pieces of SQL at once: the derived table tble from GetJoinTable and the
        /// vt-to-tble equality in CreateWhere. Both are gated by the same IsNullOrWhiteSpace test,
        /// so one never appears without the other.
        /// </summary>
        public string TikenShikibetsuKigouText { set { _TikenShikibetsuKigou = (value != null) ? value.Trim() : value; } }

        private string _IppanMeisyo;
        /// <summary>
        /// A non-blank value becomes a contains-match on IppanMeisyoForSearch, not on the displayed
        /// AllIppanMeisyo column.
        /// </summary>
        public string IppanMeisyoText { set { _IppanMeisyo = (value != null) ? value.Trim() : value; } }

        /// <summary>
        /// Report-class flags are combined with Or, and Blank matches a null HoukokusyoKubun. With
        /// none set, every class passes. With all four set, the condition still excludes codes
        /// other than the three known ones.
        /// </summary>
        public bool HoukokusyoKubun_Tuzyo { private get; set; }
        public bool HoukokusyoKubun_Taisyogai { private get; set; }
        public bool HoukokusyoKubun_Torisage { private get; set; }
        public bool HoukokusyoKubun_Blank { private get; set; }
        
        /// <summary>
        /// Each date bound is skipped while it equals ConstantManager.DBNULL_DATETIME. A property
        /// never assigned holds default(DateTime), which counts as no bound only if that constant
        /// has the same value. Only the date part of a bound is compared.
        /// </summary>
        public DateTime UketukeBiStart { private get; set; }
        public DateTime UketukeBiEnd { private get; set; }
        
        private string _Houkokusya_Houjinmei;
        /// <summary>
        /// Matched with LIKE directly on the displayed AllHoukokusya_Houjinmei column, with % added
        /// on both sides.
        /// </summary>
        public string Houkokusya_HoujinmeiText { set { _Houkokusya_Houjinmei = (value != null) ? value.Trim() : value; } }
        
        /// <summary>
        /// The same rules hold for each of these four flag groups. Ari, tested first, matches true.
        /// Nashi matches false or null. All is never read, so the group adds nothing unless Ari or
        /// Nashi is set.
        /// </summary>
        public bool TaiousyaCheck_All { private get; set; }
        public bool TaiousyaCheck_Ari { private get; set; }
        public bool TaiousyaCheck_Nashi { private get; set; }

        public bool TuikaHoukokuMati_All { private get; set; }
        public bool TuikaHoukokuMati_Ari { private get; set; }
        public bool TuikaHoukokuMati_Nashi { private get; set; }

        public bool SyoukaiFuyou_All { private get; set; }
        public bool SyoukaiFuyou_Ari { private get; set; }
        public bool SyoukaiFuyou_Nashi { private get; set; }

        public bool FAXSousinJunbi_All { private get; set; }
        public bool FAXSousinJunbi_Ari { private get; set; }
        public bool FAXSousinJunbi_Nashi { private get; set; }


        /// <summary>
        /// Zumi requires both HyoukaKoumokuBangou and SyoukaiJissiBi to be non-null, while Mijisshi
        /// only requires SyoukaiJissiBi to be null. Jisshi_All is not read.
        /// </summary>
        public bool Jisshi_All { private get; set; }
        public bool Jisshi_Zumi { private get; set; }
        public bool Jisshi_Mijisshi { private get; set; }

        /// <summary>
        /// Same shape as the Jisshi group, applied to KaitouUketoriBi. Kaitou_All is not read.
        /// </summary>
        public bool Kaitou_All { private get; set; }
        public bool Kaitou_Zumi { private get; set; }
        public bool Kaitou_Mikaitou { private get; set; }
        
        /// <summary>
        /// Whole-day range on KaitouUketoriBi, following the same DBNULL_DATETIME rule as
        /// UketukeBiStart and UketukeBiEnd.
        /// </summary>
        public DateTime KaitoUketukeBiStart { private get; set; }
        public DateTime KaitoUketukeBiEnd { private get; set; }
        
        /// <summary>
        /// Field codes to match against either TantoBunya1 or TantoBunya2. An empty list adds no
        /// condition. The list must not be null, because CreateWhere reads its Count directly.
        /// </summary>
        public List<int> BunyaValue { private get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TikenFuguaiIchiran(DatabaseAccess dbAccess)
            : base(dbAccess)
        {
            // Both SELECT templates take TABLE_NAME as placeholder {0}, so every query reads the
            // view named by VIEW.
            this.TABLE_NAME = VIEW;
        }

        /// <summary>
        /// プライマリーキーとなるカラムのデータタイプを取得します
        /// </summary>
        /// <returns>プライマリーキーとなるカラムのデータタイプ</returns>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // Any base-class call that reaches either primary-key hook fails with
            // NotImplementedException.
            throw new NotImplementedException();
        }

        /// <summary>
        /// プライマリーキーの条件分を取得します
        /// </summary>
        /// <returns>プライマリーキーのWHERE文</returns>
        protected override string GetPrimaryKeyWhere()
        {
            //Gridで使用するからMethodは全部Overrideしたけど、必要感なし。
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the static list itself rather than a copy. A caller that edits it changes the
        /// column set for every later caller in the process.
        /// </summary>
        public static List<GridInformation> GetColumnInfoList()
        {
            return columnInfoList;
        }

        /// <summary>
        /// Whereをつなげる方法
        /// </summary>
        private enum AndOr
        {
            /// <summary>
            /// Chooses the connector AppendAndOr writes before the next condition.
            /// </summary>
            And,
            Or,
        }

        /// <summary>
        /// And OR考慮して文章追加
        /// </summary>
        /// <param name="obj">つなげる文章</param>
        /// <param name="type">And or OR</param>
        private void AppendAndOr(StringBuilder obj, AndOr type)
        {
            // An empty builder gets no connector, so every condition can be written as "connector,
            // then condition" without a stray leading And or Or. For example, appending A to an
            // empty builder and then B with Or yields "A Or B".
            if (obj.Length == 0) { }
            else if (type == AndOr.And)
            {
                obj.Append(" And ");
            }
            else
            {
                obj.Append(" Or ");
            }
        }

        /// <summary>
        /// パラメータのセット
        /// </summary>
        private void SetParam(Dictionary<string, SqlDbType> dTypes, string key, object value, SqlDbType type)
        {
            // Records the value through the base SetParam and, separately, records the SQL type
            // under the @-prefixed name in dTypes.
            SetParam(key, value);
            // Dictionary.Add throws on a repeated key, so each parameter name may be added only
            // once per query. This is why repeated conditions use numbered names, such as the
            // identifier constant followed by 1, 2 and so on.
            dTypes.Add("@" + key, type);
        }

        /// <summary>
        /// Returns the extra FROM item needed for the trial-symbol search, or an empty string,
        /// which fills placeholder {1} of the SELECT templates. It must run with the same dTypes as
        /// CreateWhere, so that its parameter is sent with the query.
        /// </summary>
        private string GetJoinTable(Dictionary<string, SqlDbType> dTypes)
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(_TikenShikibetsuKigou))
            {
                // Starts with a comma because the fragment follows the last Left Outer Join in the
                // template. tble therefore becomes a cross-joined derived table, narrowed to
                // matching symbols by the vt-to-tble equality that CreateWhere adds.
                sb.AppendFormat(",");
                // The outer select lists the symbol of each row of tbla, left-joined to its
                // related rows tblb, that passes the exists test below.
                sb.AppendFormat("(select ");
                sb.AppendFormat("  tbla.{0}", DAO.TikenSikibetuKigoDao.TikenShikibetsuKigou);
                sb.AppendFormat(" from");
                sb.AppendFormat("  {0} tbla", DAO.TikenSikibetuKigoDao.TABLE);
                sb.AppendFormat("  left join {0} tblb", DAO.TikenSikibetuKigoKanrenDao.TABLE);
                sb.AppendFormat("  on tbla.{0} = tblb.{1}", DAO.TikenSikibetuKigoDao.TikenShikibetsuKigouID, DAO.TikenSikibetuKigoKanrenDao.TikenShikibetsuKigouID);
                // Keeps a symbol when some symbol tblc containing the search text shares a
                // KanrenID with it through the related table. A hit on one symbol thus brings in
                // every symbol of the same related group.
                sb.AppendFormat(" where exists (select 1 ");
                sb.AppendFormat("               from");
                sb.AppendFormat("                {0} tblc", DAO.TikenSikibetuKigoDao.TABLE);
                sb.AppendFormat("                left join {0} tbld", DAO.TikenSikibetuKigoKanrenDao.TABLE);
                sb.AppendFormat("                on tblc.{0} = tbld.{1}", DAO.TikenSikibetuKigoDao.TikenShikibetsuKigouID, DAO.TikenSikibetuKigoKanrenDao.TikenShikibetsuKigouID);
                sb.AppendFormat("               where ");
                // The parameter is named after the TikenShikibetsuKigou column constant and holds
                // the %-wrapped search text set below.
                sb.AppendFormat("                tblc.{0} like @{1}", DAO.TikenSikibetuKigoDao.TikenShikibetsuKigou, TikenShikibetsuKigou);
                sb.AppendFormat("                and tblb.{0} = tbld.{0} ", DAO.TikenSikibetuKigoKanrenDao.KanrenID);
                // The group by inside exists does not change which rows qualify, since exists only
                // checks that at least one row comes back.
                sb.AppendFormat("                group by tbld.{0}", DAO.TikenSikibetuKigoKanrenDao.KanrenID);
                sb.AppendFormat("               )");
                sb.AppendFormat(") tble");

                // The parameter is added here, not in CreateWhere. GetJoinTable must therefore be
                // called for the tble condition that CreateWhere emits to have its value.
                SetParam(dTypes, TikenShikibetsuKigou, MakeLikeValue(_TikenShikibetsuKigou), SqlDbType.NVarChar);
            }

            string result = string.Empty;
            // With no symbol search, the result stays string.Empty, leaving {1} blank and the FROM
            // clause as written in the template.
            if (sb.Length > 0)
            {
                result = sb.ToString();
            }

            return result;
        }

        /// <summary>
        /// LIKE検索用の文字列
        /// </summary>
        private string MakeLikeValue(string target)
        {
            // Wraps the text for a contains search; for example, "abc" becomes "%abc%". The
            // callers here pass only non-blank, trimmed values.
            return '%' + target + '%';
        }

        /// <summary>
        /// WHERE文生成
        /// </summary>
        /// <param name="dTypes">パラメータのデータタイプ</param>
        /// <returns>WHERE文</returns>
        private string CreateWhere(Dictionary<string, SqlDbType> dTypes)
        {
            // Builds the condition text without the Where keyword, one group at a time. Each group
            // is assembled in a scratch builder and then added to wheres with a leading And unless
            // it is the first, usually in parentheses. Every parameter used goes into dTypes
            // through SetParam. The result is empty when no option applies, which the callers test
            // before adding Where.
            StringBuilder wheres = new StringBuilder();
            StringBuilder sb = new StringBuilder();

            #region 報告書種別

            // Unread filter. For the login user, mkA can join only kind-0 rows and mkB only kind-1
            // rows, so each row is judged by its own kind's table. With both kinds and Misansyo
            // selected, the text becomes "mkA flag IS NOT NULL Or mkB flag IS NOT NULL".
            sb.Clear();
            if (HoukokusyoSyubetsu_Kobetsu)
            {
                if (Sansyo_Misansyo)
                {
                    sb.AppendFormat("mkA.{0} IS NOT NULL", Kyoutsuu.DAO.MisansyoKanriDao.MisansyouFlg);
                }
                else if (Sansyo_Sonota)
                {
                    // A row with no unread-table row for this user, or with a null flag, counts as
                    // Sonota.
                    sb.AppendFormat("mkA.{0} IS NULL", Kyoutsuu.DAO.MisansyoKanriDao.MisansyouFlg);
                }
                else { }
            }
            if (HoukokusyoSyubetsu_Kenkyu)
            {
                if (Sansyo_Misansyo)
                {
                    // Or is used here so that, with both kinds chosen, an unread row of either
                    // kind qualifies.
                    AppendAndOr(sb, AndOr.Or);
                    sb.AppendFormat("mkB.{0} IS NOT NULL", Kyoutsuu.DAO.MisansyoKanriDao.MisansyouFlg);
                }
                else if (Sansyo_Sonota)
                {
                    // And is used here. For a kind-0 row mkB is always null, and the reverse holds
                    // for kind 1. So "mkA IS NULL And mkB IS NULL" keeps exactly the rows whose
                    // own table has no flag.
                    AppendAndOr(sb, AndOr.And);
                    sb.AppendFormat("mkB.{0} IS NULL", Kyoutsuu.DAO.MisansyoKanriDao.MisansyouFlg);
                }
                else { }
            }
            // The whole unread group is bracketed so that its inner Or cannot bind to neighbouring
            // And conditions.
            if (sb.Length > 0)
            {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("({0}) ", sb.ToString());
            }

            #endregion

            #region 受付ステータス

            sb.Clear();
            // Zumi is tested before Kari. Both use the same parameter name, so at most one value
            // is ever added.
            if (UketukeStatus_Zumi)
            {
                sb.AppendFormat("{0}=@{1}", UketukeStatus, UketukeStatus);
                SetParam(dTypes, UketukeStatus, Kyoutsuu.Code.UketukeStatusCode.UketukeZumi.Code, SqlDbType.Int);
            }
            else if (UketukeStatus_Kari)
            {
                sb.AppendFormat("{0}=@{1}", UketukeStatus, UketukeStatus);
                SetParam(dTypes, UketukeStatus, Kyoutsuu.Code.UketukeStatusCode.KariUketuke.Code, SqlDbType.Int);
            }
            else { }
            if (sb.Length > 0)
            {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("{0} ", sb.ToString());
            }

            #endregion

            #region 識別番号

            // Identifier conditions: sb2 collects a start/end range and sb3 an Or-list of exact
            // identifiers. The two are then joined with Or, so a row qualifies either by falling
            // inside the range or by being listed.
            StringBuilder sb2 = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(_ShikibetsuBangouStart))
            {
                // Compared as NVarChar text, so ordering follows the database's string collation;
                // for example, "10" sorts before "9".
                sb2.AppendFormat("@{0} <= {1} ", ShikibetsuBangouStartKey, ShikibetsuBangou);
                SetParam(dTypes, ShikibetsuBangouStartKey, _ShikibetsuBangouStart, SqlDbType.NVarChar);
            }
            // Either bound may be given alone, which yields an open-ended range.
            if (!string.IsNullOrWhiteSpace(_ShikibetsuBangouEnd))
            {
                AppendAndOr(sb2, AndOr.And);
                sb2.AppendFormat("{0} <= @{1} ", ShikibetsuBangou, ShikibetsuBangouEndKey);
                SetParam(dTypes, ShikibetsuBangouEndKey, _ShikibetsuBangouEnd, SqlDbType.NVarChar);
            }
            // The list is split on ASCII commas, full-width commas and ideographic commas. For the
            // input "A-1, B‐2、" the parts are "A-1", " B‐2" and "". These become numbered
            // parameters 1 = "A-1" and 2 = "B-2"; the hyphen character is normalized and the empty
            // part is skipped.
            StringBuilder sb3 = new StringBuilder();
            //「、」で入力値を識別番号文で区切り、OR条件に入れていく
            string[] sbang = _SomeShikibetsuBangou.Split(',', '，', '、');
            // n advances only after a part is used. Skipped empty parts therefore leave no gaps in
            // the numbering and never produce a duplicate dictionary key.
            int n = 1;
            foreach (string str in sbang)
            {
                //識別番号1、識別番号2と入れ込んでいく
                string bangouColumn = ShikibetsuBangou + n.ToString();
                //前後の半角空白をなくす
                string bangouValue = str.Trim();
                //全角の半角ハイフンを'-'に置き換える
                bangouValue = bangouValue.Replace('‐', '-');
                //空白が入ってたら抜ける
                if (bangouValue.Equals(string.Empty)) continue;
                // Or between listed identifiers; the first one gets no connector.
                AppendAndOr(sb3, AndOr.Or);
                sb3.AppendFormat("{0}=@{1} ", ShikibetsuBangou, bangouColumn);
                SetParam(dTypes, bangouColumn, bangouValue, SqlDbType.NVarChar);
                n++;
            }
            // sb is reused here as scratch after the status group.
            sb.Clear();
            if (sb2.Length > 0)
            {
                sb.AppendFormat("({0}) ", sb2.ToString());
            }
            if (sb3.Length > 0)
            {
                // For example, start "100", end "200" and list "305" give "(@start <= col And col
                // <= @end) Or (col=@p1)", wrapped in one outer bracket.
                AppendAndOr(sb, AndOr.Or);
                sb.AppendFormat("({0}) ", sb3.ToString());
            }
            if (sb.Length > 0)
            {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("({0}) ", sb.ToString());
            }

            #endregion

            #region 個別症例

            //報告書種別 個別症例, 発生場所, 個別症例の場合の報告書作成の対象
            StringBuilder sb4 = new StringBuilder();
            // Kind-0 group: the kind equality plus the optional place and report-type conditions,
            // all joined with And.
            if (HoukokusyoSyubetsu_Kobetsu)
            {
                sb4.AppendFormat("{0}=@{1}", HoukokusyoSyubetsu, HoukokusyoSyubetsuKobetsuKey);
                SetParam(dTypes, HoukokusyoSyubetsuKobetsuKey, HoukokusyoSyubetsuCode_Kobetsu, SqlDbType.Int);
                // The place filter applies only when All is off and one specific place is on. The
                // column name serves as the parameter name.
                if (!Hasseibasyo_All && (Hasseibasyo_Kokunai || Hasseibasyo_Gaikoku))
                {
                    AppendAndOr(sb4, AndOr.And);
                    sb4.AppendFormat("{0}=@{1}", Hasseibasyo, Hasseibasyo);
                    if (Hasseibasyo_Kokunai)
                    {
                        SetParam(dTypes, Hasseibasyo, Kyoutsuu.Code.HasseibasyoCode.Kokunai.Code, SqlDbType.Int);
                    }
                    else if (Hasseibasyo_Gaikoku)
                    {
                        SetParam(dTypes, Hasseibasyo, Kyoutsuu.Code.HasseibasyoCode.Gaikoku.Code, SqlDbType.Int);
                    }
                    else { }
                }
                // Report-type filter for kind 0. Its two keys are separate from the kind-1 key, so
                // both kind groups can coexist in one query without a duplicate parameter.
                if (!KobetuHoukokuBetsu_All && (KobetuHoukokuBetsu_Fuguai || KobetuHoukokuBetsu_YugaiZisyo || KobetuHoukokuBetsu_Both))
                {
                    AppendAndOr(sb4, AndOr.And);
                    if (KobetuHoukokuBetsu_Fuguai)
                    {
                        sb4.AppendFormat("({0}=@{1} OR {0}=@{2})", HoukokuBetsu, KobetuHoukokuBetsu1Key, KobetuHoukokuBetsu2Key);
                        SetParam(dTypes, KobetuHoukokuBetsu1Key, Kyoutsuu.Code.KobetsuHoukokuBetsuCode.Fuguai.Code, SqlDbType.Int);
                        SetParam(dTypes, KobetuHoukokuBetsu2Key, Kyoutsuu.Code.KobetsuHoukokuBetsuCode.Both.Code, SqlDbType.Int);
                    }
                    else if (KobetuHoukokuBetsu_YugaiZisyo)
                    {
                        sb4.AppendFormat("({0}=@{1} OR {0}=@{2})", HoukokuBetsu, KobetuHoukokuBetsu1Key, KobetuHoukokuBetsu2Key);
                        SetParam(dTypes, KobetuHoukokuBetsu1Key, Kyoutsuu.Code.KobetsuHoukokuBetsuCode.Yugaizisyo.Code, SqlDbType.Int);
                        SetParam(dTypes, KobetuHoukokuBetsu2Key, Kyoutsuu.Code.KobetsuHoukokuBetsuCode.Both.Code, SqlDbType.Int);
                    }
                    else if (KobetuHoukokuBetsu_Both)
                    {
                        // Only KobetuHoukokuBetsu1Key is used in this branch, so the second key is
                        // never added.
                        sb4.AppendFormat("{0}=@{1}", HoukokuBetsu, KobetuHoukokuBetsu1Key);
                        SetParam(dTypes, KobetuHoukokuBetsu1Key, Kyoutsuu.Code.KobetsuHoukokuBetsuCode.Both.Code, SqlDbType.Int);
                    }
                    else { }
                }
            }

            #endregion

            #region 研究措置

            //報告書種別 研究措置, 研究措置の場合の報告書作成の対象
            StringBuilder sb5 = new StringBuilder();
            // Kind-1 group, built like the kind-0 group but with only a report-type filter.
            if (HoukokusyoSyubetsu_Kenkyu)
            {
                sb5.AppendFormat("{0}=@{1}", HoukokusyoSyubetsu, HoukokusyoSyubetsuKenkyuKey);
                SetParam(dTypes, HoukokusyoSyubetsuKenkyuKey, HoukokusyoSyubetsuCode_Kenkyu, SqlDbType.Int);
                if (!KenkyuHoukokuBetsu_All && (KenkyuHoukokuBetsu_Kenkyu || KenkyuHoukokuBetsu_Soti))
                {
                    AppendAndOr(sb5, AndOr.And);
                    sb5.AppendFormat("{0}=@{1}", HoukokuBetsu, KenkyuHoukokuBetsuKey);
                    if (KenkyuHoukokuBetsu_Kenkyu)
                    {
                        SetParam(dTypes, KenkyuHoukokuBetsuKey, Kyoutsuu.Code.KenkyuHoukokuBetsuCode.Kenkyu.Code, SqlDbType.Int);
                    }
                    else if (KenkyuHoukokuBetsu_Soti)
                    {
                        SetParam(dTypes, KenkyuHoukokuBetsuKey, Kyoutsuu.Code.KenkyuHoukokuBetsuCode.Soti.Code, SqlDbType.Int);
                    }
                    else { }
                }
            }

            #endregion
            
            // The two kind groups are joined with Or, so each kind's filters bind only inside its
            // own bracket. With both kinds, place Kokunai and type Kenkyu, the text reads
            // "((kind=@k0 And place=@p) Or (kind=@k1 And type=@t))". Kind-1 rows are thus never
            // filtered by place.
            sb.Clear();
            if (sb4.Length > 0)
            {
                sb.AppendFormat("({0}) ", sb4.ToString());
            }
            if (sb5.Length > 0)
            {
                AppendAndOr(sb, AndOr.Or);
                sb.AppendFormat("({0}) ", sb5.ToString());
            }
            if (sb.Length > 0)
            {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("({0}) ", sb.ToString());
            }

            sb.Clear();
            // Contains search on FuguaiMeiForSearch; null or blank input skips it.
            if (!string.IsNullOrWhiteSpace(_Fuguaimei))
            {
                sb.AppendFormat("{0} like @{1}", FuguaiMeiForSearch, FuguaiMeiForSearch);
                SetParam(dTypes, FuguaiMeiForSearch, MakeLikeValue(_Fuguaimei), SqlDbType.NVarChar);
            }
            if (sb.Length > 0)
            {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("({0}) ", sb.ToString());
            }

            sb.Clear();
            // Same contains search, applied to YugaiZisyoMeiForSearch.
            if (!string.IsNullOrWhiteSpace(_YugaiZisyoMei))
            {
                sb.AppendFormat("{0} like @{1}", YugaiZisyoMeiForSearch, YugaiZisyoMeiForSearch);
                SetParam(dTypes, YugaiZisyoMeiForSearch, MakeLikeValue(_YugaiZisyoMei), SqlDbType.NVarChar);
            }
            if (sb.Length > 0)
            {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("({0}) ", sb.ToString());
            }

            sb.Clear();
            // Only the equality with the derived table tble is added here. The LIKE parameter and
            // the table text come from GetJoinTable, whose fragment must be present or this
            // condition refers to an unknown alias.
            if (!string.IsNullOrWhiteSpace(_TikenShikibetsuKigou))
            {
                sb.AppendFormat("vt.{0} = tble.{0}", TikenShikibetsuKigou);

                //テーブル結合の部分はGetJoinTable()をみよ
            }
            if (sb.Length > 0)
            {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("({0}) ", sb.ToString());
            }

            sb.Clear();
            if (!string.IsNullOrWhiteSpace(_IppanMeisyo))
            {
                sb.AppendFormat("{0} like @{1}", IppanMeisyoForSearch, IppanMeisyoForSearch);
                SetParam(dTypes, IppanMeisyoForSearch, MakeLikeValue(_IppanMeisyo), SqlDbType.NVarChar);
            }
            if (sb.Length > 0)
            {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("({0}) ", sb.ToString());
            }

            #region 報告対象区分
            sb.Clear();
            // Class options are Or-ed. Tuzyo, Taisyogai and Torisage each have their own parameter
            // key, so any combination can be sent together.
            if (HoukokusyoKubun_Tuzyo) {
                sb.AppendFormat("{0}=@{1}", HoukokusyoKubun, HoukokusyoKubunTuzyoKey);
                SetParam(dTypes, HoukokusyoKubunTuzyoKey, Kyoutsuu.Code.HoukokusyoKubunCode.Tujo.Code, SqlDbType.Int);
            }
            if (HoukokusyoKubun_Taisyogai) {
                AppendAndOr(sb, AndOr.Or);
                sb.AppendFormat("{0}=@{1}", HoukokusyoKubun, HoukokusyoKubunTaisyougaiKey);
                SetParam(dTypes, HoukokusyoKubunTaisyougaiKey, Kyoutsuu.Code.HoukokusyoKubunCode.HoukokuTaisyogai.Code, SqlDbType.Int);
            }
            if (HoukokusyoKubun_Torisage) {
                AppendAndOr(sb, AndOr.Or);
                sb.AppendFormat("{0}=@{1}", HoukokusyoKubun, HoukokusyoKubunTorisageKey);
                SetParam(dTypes, HoukokusyoKubunTorisageKey, Kyoutsuu.Code.HoukokusyoKubunCode.Torisage.Code, SqlDbType.Int); 
            }
            // Blank matches rows whose HoukokusyoKubun is null and needs no parameter.
            if (HoukokusyoKubun_Blank) {
                AppendAndOr(sb, AndOr.Or);
                sb.AppendFormat("{0} IS NULL", HoukokusyoKubun);
            }
            if (sb.Length > 0) {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("({0}) ", sb.ToString());
            }
            #endregion

            sb.Clear();
            if (!string.IsNullOrWhiteSpace(_Houkokusya_Houjinmei))
            {
                sb.AppendFormat("{0} like @{1}", Houkokusya_Houjinmei, Houkokusya_Houjinmei);
                SetParam(dTypes, Houkokusya_Houjinmei, MakeLikeValue(_Houkokusya_Houjinmei), SqlDbType.NVarChar);
            }
            if (sb.Length > 0)
            {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("({0}) ", sb.ToString());
            }

            sb.Clear();
            // Receipt-date range. Both the column and the bound are reduced to whole days, so a
            // record received at any time on the end day still matches, and the range is inclusive
            // at both ends.
            if (UketukeBiStart != Util.ConstantManager.DBNULL_DATETIME)
            {
                sb.AppendFormat("@{0} <= cast({1} As Date) ", UketukeBiStarteKey, KikoUketukeBi);
                SetParam(dTypes, UketukeBiStarteKey, UketukeBiStart.Date, SqlDbType.DateTime);
            }
            if (UketukeBiEnd != Util.ConstantManager.DBNULL_DATETIME)
            {
                AppendAndOr(sb, AndOr.And);
                sb.AppendFormat("cast({0} As Date) <= @{1} ", KikoUketukeBi, UketukeBiEndeKey);
                SetParam(dTypes, UketukeBiEndeKey, UketukeBiEnd.Date, SqlDbType.DateTime);
            }
            if (sb.Length > 0)
            {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("({0}) ", sb.ToString());
            }

            #region 機器部
            sb.Clear();
            // Ari takes precedence over Nashi; the bit parameter is named after the column.
            if (TaiousyaCheck_Ari) {
                sb.AppendFormat("{0}=@{1}", TaiousyaCheck, TaiousyaCheck);
                SetParam(dTypes, TaiousyaCheck, true, SqlDbType.Bit); 
            }
            else if (TaiousyaCheck_Nashi) {
                // Nashi also accepts null, consistent with SELECT_CMD, which shows a null flag as
                // bit 0.
                sb.AppendFormat("({0}=@{1} Or {0} IS NULL)",TaiousyaCheck, TaiousyaCheck);
                SetParam(dTypes, TaiousyaCheck, false, SqlDbType.Bit); 
            }
            else { }
            if (sb.Length > 0) {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("{0} ", sb.ToString()); 
            }

            sb.Clear();
            if (TuikaHoukokuMati_Ari) {
                sb.AppendFormat("{0}=@{1}", TuikaHoukokuMati, TuikaHoukokuMati);
                SetParam(dTypes, TuikaHoukokuMati, true, SqlDbType.Bit); 
            }
            else if (TuikaHoukokuMati_Nashi) {
                sb.AppendFormat("({0}=@{1} Or {0} IS NULL)",TuikaHoukokuMati, TuikaHoukokuMati);
                SetParam(dTypes, TuikaHoukokuMati, false, SqlDbType.Bit); 
            }
            else { }
            if (sb.Length > 0) {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("{0} ", sb.ToString()); 
            }

            sb.Clear();
            if (SyoukaiFuyou_Ari) {
                sb.AppendFormat("{0}=@{1}", SyoukaiFuyou, SyoukaiFuyou);
                SetParam(dTypes, SyoukaiFuyou, true, SqlDbType.Bit);
            }
            else if (SyoukaiFuyou_Nashi) {
                sb.AppendFormat("({0}=@{1} Or {0} IS NULL)", SyoukaiFuyou, SyoukaiFuyou);
                SetParam(dTypes, SyoukaiFuyou, false, SqlDbType.Bit); 
            }
            else { }
            if (sb.Length > 0) {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("{0} ", sb.ToString()); 
            }
            
            sb.Clear();
            if (FAXSousinJunbi_Ari) {
                sb.AppendFormat("{0}=@{1}", FAXSousinJunbi, FAXSousinJunbi);
                SetParam(dTypes, FAXSousinJunbi, true, SqlDbType.Bit); 
            }
            else if (FAXSousinJunbi_Nashi) {
                sb.AppendFormat("({0}=@{1} Or {0} IS NULL)", FAXSousinJunbi, FAXSousinJunbi);
                SetParam(dTypes, FAXSousinJunbi, false, SqlDbType.Bit); 
            }
            else { }
            if (sb.Length > 0) {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("{0} ", sb.ToString());
            }

            sb.Clear();
            // Zumi requires a HyoukaKoumokuBangou as well as an inquiry date, while Mijisshi tests
            // the date alone. A row with a date but no HyoukaKoumokuBangou therefore matches
            // neither choice.
            if (Jisshi_Zumi) {
                sb.AppendFormat("{0} IS NOT NULL", HyoukaKoumokuBangou);
                AppendAndOr(sb, AndOr.And);
                sb.AppendFormat("{0} IS NOT NULL", SyoukaiJissiBi);
            } else if (Jisshi_Mijisshi) {
                sb.AppendFormat("{0} IS NULL", SyoukaiJissiBi);
            } else { }
            if (sb.Length > 0) {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("({0}) ", sb.ToString());
            }

            sb.Clear();
            // Answer-received filter with the same two-part Zumi test, applied to KaitouUketoriBi.
            if (Kaitou_Zumi) {
                sb.AppendFormat("{0} IS NOT NULL", HyoukaKoumokuBangou);
                AppendAndOr(sb, AndOr.And);
                sb.AppendFormat("{0} IS NOT NULL", KaitouUketoriBi);
            }
            else if (Kaitou_Mikaitou) {
                sb.AppendFormat("{0} IS NULL", KaitouUketoriBi);
            }
            else { }
            if (sb.Length > 0) {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("({0}) ", sb.ToString()); 
            }

            sb.Clear();
            // Inclusive whole-day range on KaitouUketoriBi, built like the receipt-date range but
            // with its own parameter keys.
            if (KaitoUketukeBiStart != Util.ConstantManager.DBNULL_DATETIME) {
                sb.AppendFormat("@{0} <= cast({1} As Date) ", KaitoUketukeBiStarteKey, KaitouUketoriBi);
                SetParam(dTypes, KaitoUketukeBiStarteKey, KaitoUketukeBiStart.Date, SqlDbType.DateTime);
            }
            if (KaitoUketukeBiEnd != Util.ConstantManager.DBNULL_DATETIME) {
                AppendAndOr(sb, AndOr.And);
                sb.AppendFormat("cast({0} As Date) <= @{1} ", KaitouUketoriBi, KaitoUketukeBiEndeKey);
                SetParam(dTypes, KaitoUketukeBiEndeKey, KaitoUketukeBiEnd.Date, SqlDbType.DateTime);
            }
            if (sb.Length > 0) {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("({0}) ", sb.ToString());
            }
            #endregion
            
            #region 担当分野
            sb.Clear();
            // Each field code is tested against both field columns, and all tests are Or-ed. For
            // BunyaValue [3, 5], four parameters are added (each column constant followed by 1 and
            // by 2), and a row passes if either column equals 3 or 5.
            if (BunyaValue.Count > 0) {
                int h = 1;
                foreach (int value in BunyaValue) {
                    string key = TantoBunya1 + h.ToString();
                    int val = value;
                    AppendAndOr(sb, AndOr.Or);
                    sb.AppendFormat("{0}=@{1} ", TantoBunya1, key);
                    SetParam(dTypes, key, val, SqlDbType.Int);
                    key = TantoBunya2 + h.ToString();
                    val = value;
                    AppendAndOr(sb, AndOr.Or);
                    sb.AppendFormat("{0}=@{1} ", TantoBunya2, key);
                    SetParam(dTypes, key, val, SqlDbType.Int);
                    h++; 
                } 
            }
            if (sb.Length > 0) {
                AppendAndOr(wheres, AndOr.And);
                wheres.AppendFormat("({0}) ", sb.ToString());
            }
            #endregion
            
            // Groups carry trailing spaces and " And " connectors between them. The string begins
            // with the first group's text, ready to follow " Where ".
            return wheres.ToString();
        }

        /// <summary>
        /// 取得予定件数を取得する
        /// </summary>
        /// <returns>取得予定件数</returns>
        public int GetRecordNumber()
        {
            // A fresh dictionary is made on each call, so counting and then fetching on the same
            // instance do not collide on Dictionary.Add.
            Dictionary<string, SqlDbType> dTypes = new Dictionary<string, SqlDbType>();
            // Both left joins in the template use @LoginUserID to pick the current user's unread
            // rows, so it is set even when no filter applies. LoginUserInfo is dereferenced here
            // and must be populated.
            SetParam(dTypes, LoginUserIDKey, Kyoutsuu.Util.GlobalVariableManager.LoginUserInfo.UserID, SqlDbType.NVarChar);
            // Conditions are built before the join fragment; both write their parameters into the
            // same dTypes.
            string where = CreateWhere(dTypes);
            // SELECT_COUNT_CMD counts vt.KanriID over the same FROM and join text as SELECT_CMD,
            // so the count is taken under the conditions GetData applies.
            string sql = string.Format(SELECT_COUNT_CMD, TABLE_NAME, GetJoinTable(dTypes));
            // Where is added only when some option produced a condition.
            if (where.Length > 0)
            {
                sql = sql + " Where " + where.ToString();
            }
            // Passes no sort column and ORDERBY_KU.NON, since a count needs no order.
            DataTable table = Select(sql, dTypes, null, ORDERBY_KU.NON);
            // A COUNT without GROUP BY always returns one row, so Rows[0] is present.
            int num = Util.DBUtil.GetSysInt(table.Rows[0][RecordNumber]);
            // A DBNULL_INT result from GetSysInt is reported as 0.
            if (num == Util.ConstantManager.DBNULL_INT)
            {
                num = 0;
            }
            return num;
        }
        /// <summary>
        /// Runs the full list query with the same conditions and parameters as GetRecordNumber and
        /// returns the rows for the grid.
        /// </summary>
        public DataTable GetData()
        {
            Dictionary<string, SqlDbType> dTypes = new Dictionary<string, SqlDbType>();
            SetParam(dTypes, LoginUserIDKey, Kyoutsuu.Util.GlobalVariableManager.LoginUserInfo.UserID, SqlDbType.NVarChar);

            //条件文
            string where = CreateWhere(dTypes);

            // SELECT_CMD turns stored codes into display text with CASE expressions built from the
            // Code classes, yielding null for unlisted codes. It shows the unread label only where
            // the user's flag for the row's own kind is 1, turns null flags into bit 0, and adds
            // the constant Check column.
            string sql = string.Format(SELECT_CMD, TABLE_NAME, GetJoinTable(dTypes));
            if (where.Length > 0) {
                sql = sql + " Where " + where.ToString();
            }//Fin.if

            // Passes the identifier column with ORDERBY_KU.DESC to the base Select.
            return Select(sql, dTypes, ShikibetsuBangou, ORDERBY_KU.DESC);
        }
    }
}
