/*
 * Runs the search behind a report list grid. It reads the view V_TikenFuguaiIchiranKaisuuBetu
 * through the project's DAO base class, and it can return either the matching rows or their count.
 * A screen first sets the public filter properties: checkbox flags, text that is trimmed on entry,
 * date bounds and a list of field codes. It then calls GetRecordNumber or GetData. Each of these
 * calls starts a fresh parameter-type dictionary and lets CreateWhere and GetJoinTable append SQL
 * fragments and register named parameters in it. It also registers the login user's ID and fills
 * the {0} view and {1} join placeholders of a prebuilt SELECT text. The static column-name
 * constants are shared by the SELECT aliases, the WHERE conditions and the grid layout in
 * columnInfoList, so one constant drives all three.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Kyoutsuu.Code;
using Kyoutsuu.DAO;
using Kyoutsuu.DBConnection;
using Kyoutsuu.InformationModel;
using Kyoutsuu.Util;

namespace Kyoutsuu.ListModel
{
    /// <summary>
    /// 治験不具合の一覧(回数別)
    /// </summary>
    public class TikenFuguaiIchiranKaisuuBetu : DAO.DAO
    {
        #region フィールド
        /// <summary>ビュー名</summary>
        private static string VIEW = "V_TikenFuguaiIchiranKaisuuBetu";

        /// <summary>管理ID</summary>
        public static string KanriID = HoukokusyoKobetuSyoureiDao.KanriID;
        /// <summary>報告書最終更新ユーザID</summary>
        public static string HoukokusyoLastUpdateUserID = "HoukokusyoLastUpdateUserID";
        /// <summary>報告書最終更新日</summary>
        public static string HoukokusyoLastUpdateDateTime = "HoukokusyoLastUpdateDateTime";
        /// <summary>機構入力最終更新ユーザID</summary>
        public static string KikoNyuryokuLastUpdateUserID = "KikoNyuryokuLastUpdateUserID";
        /// <summary>機構入力最終更新日</summary>
        public static string KikoNyuryokuLastUpdateDateTime = "KikoNyuryokuLastUpdateDateTime";
        /// <summary>評価項目番号</summary>
        public static string HyoukaKoumokuBangou = KikoNyuryokuDao.HyoukaKoumokuBangou;
        /// <summary>不具合名検索用</summary>
        public static string FuguaiMeiForSearch = HoukokusyoKobetuSyoureiDao.FuguaiMeiForSearch;
        /// <summary>有害事象名検索用</summary>
        public static string YugaiZisyoMeiForSearch = HoukokusyoKobetuSyoureiDao.YugaiZisyoMeiForSearch;
        /// <summary>一般的名称検索用</summary>
        public static string IppanMeisyoForSearch = HoukokusyoKobetuSyoureiDao.IppanMeisyoForSearch;
        /// <summary>チェック</summary>
        public static string CheckColumnID = "Check";
        /// <summary>未参照</summary>
        public static string MisansyouFlg = MisansyoKanriDao.MisansyouFlg;
        /// <summary>識別番号</summary>
        public static string ShikibetsuBangou = HoukokusyoKobetuSyoureiDao.ShikibetsuBangou;
        /// <summary>報告回数</summary>
        public static string HoukokuKaisu = HoukokusyoKobetuSyoureiDao.HoukokuKaisu;
        /// <summary>担当分野1</summary>
        public static string TantoBunya1 = KikoNyuryokuDao.TantoBunya1;
        /// <summary>担当分野2</summary>
        public static string TantoBunya2 = KikoNyuryokuDao.TantoBunya2;
        /// <summary>担当分野1</summary>
        public static string Bunya1 = "Bunya1";
        /// <summary>担当分野2</summary>
        public static string Bunya2 = "Bunya2";
        /// <summary>
        /// Column name of the trial identification symbol. When a symbol filter is set, CreateWhere
        /// compares vt.&lt;this name&gt; with tble.&lt;this name&gt;, so the column that
        /// GetJoinTable selects into tble must carry the same name. Because of that, SELECT_CMD
        /// qualifies this column with the view alias vt.
        /// </summary>
        public static string TikenShikibetsuKigou = HoukokusyoKobetuSyoureiDao.TikenShikibetsuKigou;
        /// <summary>一般的名称</summary>
        public static string IppanMeisyo = "AllIppanMeisyo";
        /// <summary>受付ステータス</summary>
        public static string UketukeStatus = HoukokusyoKobetuSyoureiDao.UketukeStatus;
        /// <summary>機構受付日</summary>
        public static string KikoUketukeBi = HoukokusyoKobetuSyoureiDao.KikoUketukeBi;
        /// <summary>報告の別</summary>
        public static string HoukokuBetsu = HoukokusyoKobetuSyoureiDao.HoukokuBetsu;
        /// <summary>不具合件数</summary>
        public static string FuguaiNum = HoukokusyoKobetuSyoureiDao.FuguaiNum;
        /// <summary>有害事象件数</summary>
        public static string YugaiZisyoNum = HoukokusyoKobetuSyoureiDao.YugaiZisyoNum;
        /// <summary>添付ファイル数</summary>
        public static string TenpuFileNum = "TenpuFileNum";
        /// <summary>報告日</summary>
        public static string HoukokuBi = HoukokusyoKobetuSyoureiDao.HoukokuBi;
        /// <summary>署名(住所)</summary>
        public static string Houkokusya_Zyusyo = "AllHoukokusya_Zyusyo";
        /// <summary>署名(法人名)</summary>
        public static string Houkokusya_Houjinmei = "AllHoukokusya_Houjinmei";
        /// <summary>署名(氏名)</summary>
        public static string Houkokusya_Shimei = "AllHoukokusya_Shimei";
        /// <summary>機器部メモ</summary>
        public static string BumonHyouka = KikoNyuryokuDao.BumonHyouka;
        /// <summary>機器部担当者</summary>
        public static string Taiousya = KikoNyuryokuDao.Taiousya;
        /// <summary>機器部確認済</summary>
        public static string TaiousyaCheck = KikoNyuryokuDao.TaiousyaCheck;
        /// <summary>追加報告待ち</summary>
        public static string TuikaHoukokuMati = KikoNyuryokuDao.TuikaHoukokuMati;
        /// <summary>照会不要</summary>
        public static string SyoukaiFuyou = KikoNyuryokuDao.SyoukaiFuyou;
        /// <summary>照会事項(FAXの文面)</summary>
        public static string SyoukaiJikou = KikoNyuryokuDao.SyoukaiJikou;
        /// <summary>ＦＡＸ送信準備完了</summary>
        public static string FAXSousinJunbi = KikoNyuryokuDao.FAXSousinJunbi;
        /// <summary>照会実施日</summary>
        public static string SyoukaiJissiBi = KikoNyuryokuDao.SyoukaiJissiBi;
        /// <summary>回答受取日</summary>
        public static string KaitouUketoriBi = KikoNyuryokuDao.KaitouUketoriBi;
        /// <summary>廃棄日</summary>
        public static string HaikiBi = HoukokusyoKobetuSyoureiDao.HaikiBi;
        /// <summary>廃棄者</summary>
        public static string HaikiSya = HoukokusyoKobetuSyoureiDao.HaikiSya;
        /// <summary>報告者区分</summary>
        public static string HoukokuKubun = HoukokusyoKobetuSyoureiDao.HoukokuKubun;
        /// <summary>不具合等発生場所</summary>
        public static string Hasseibasyo = HoukokusyoKobetuSyoureiDao.Hasseibasyo;
        /// <summary>外国名</summary>
        public static string GaikokuMei = HoukokusyoKobetuSyoureiDao.GaikokuMei;
        /// <summary>第一報入手日</summary>
        public static string IppouNyusyuBi = HoukokusyoKobetuSyoureiDao.IppouNyusyuBi;
        /// <summary>最新情報入手日</summary>
        public static string SaishinNyusyuBi = HoukokusyoKobetuSyoureiDao.SaishinNyusyuBi;
        /// <summary>次回報告予定日</summary>
        public static string ZikaiYoteiBi = HoukokusyoKobetuSyoureiDao.ZikaiYoteiBi;
        /// <summary>治験機器の不具合状況</summary>
        public static string KikiFuguaiZyokyo = HoukokusyoKobetuSyoureiDao.KikiFuguaiZyokyo;
        /// <summary>被験者等の有害事象発現状況</summary>
        public static string YugaiZisyoZyokyo = HoukokusyoKobetuSyoureiDao.YugaiZisyoZyokyo;
        /// <summary>担当者氏名</summary>
        public static string Tantousya = HoukokusyoKobetuSyoureiDao.Tantousya;
        /// <summary>法人名</summary>
        public static string Houzin = HoukokusyoKobetuSyoureiDao.Houzin;
        /// <summary>部署名</summary>
        public static string Busyo = HoukokusyoKobetuSyoureiDao.Busyo;
        /// <summary>住所</summary>
        public static string Zyusyo = HoukokusyoKobetuSyoureiDao.Zyusyo;
        /// <summary>Tel</summary>
        public static string Denwa = HoukokusyoKobetuSyoureiDao.Denwa;
        /// <summary>Fax</summary>
        public static string Fax = HoukokusyoKobetuSyoureiDao.Fax;
        /// <summary>E-mail</summary>
        public static string Email = HoukokusyoKobetuSyoureiDao.Email;
        /// <summary>被験者略名</summary>
        public static string HikensyaRyakumei = HoukokusyoKobetuSyoureiDao.HikensyaRyakumei;
        /// <summary>年齢</summary>
        public static string Nenrei = HoukokusyoKobetuSyoureiDao.Nenrei;
        /// <summary>性別</summary>
        public static string Seibetsu = HoukokusyoKobetuSyoureiDao.Seibetsu;
        /// <summary>体重</summary>
        public static string Taizyu = HoukokusyoKobetuSyoureiDao.Taizyu;
        /// <summary>身長</summary>
        public static string Sincho = HoukokusyoKobetuSyoureiDao.Sincho;
        /// <summary>不具合事象名</summary>
        public static string Fuguaimei = FuguaiDao.Fuguaimei;
        /// <summary>既知未知(不具合)</summary>
        public static string Fuguai_Kitimiti = FuguaiDao.Fuguai_Kitimiti;
        /// <summary>発生日</summary>
        public static string HasseiBi = FuguaiDao.HasseiBi;
        /// <summary>有害事象名</summary>
        public static string YugaiZisyoMei = YugaizisyoDao.YugaiZisyoMei;
        /// <summary>既知未知(有害事象)</summary>
        public static string Yugai_kitimiti = YugaizisyoDao.Yugai_kitimiti;
        /// <summary>発現日</summary>
        public static string HatsugenBi = YugaizisyoDao.HatsugenBi;
        /// <summary>終了日</summary>
        public static string SyuryoBi = YugaizisyoDao.SyuryoBi;
        /// <summary>重篤性</summary>
        public static string Zyutokusei = YugaizisyoDao.Zyutokusei;
        /// <summary>転帰</summary>
        public static string Tenki = YugaizisyoDao.Tenki;
        /// <summary>因果関係(担当医等・選択されたもの)</summary>
        public static string TantouDocSelect = YugaizisyoDao.TantouDocSelect;
        /// <summary>因果関係(担当医等・コメント)</summary>
        public static string TantouDocHyoka = YugaizisyoDao.TantouDocHyoka;
        /// <summary>因果関係(報告者・選択されたもの)</summary>
        public static string HoukokusyaSelect = YugaizisyoDao.HoukokusyaSelect;
        /// <summary>因果関係(報告者・コメント)</summary>
        public static string HoukokusyaHyoka = YugaizisyoDao.HoukokusyaHyoka;
        /// <summary>不具合等の発現状況経過</summary>
        public static string HatsugenZyokyoKeika = HoukokusyoKobetuSyoureiDao.HatsugenZyokyoKeika;
        /// <summary>類別</summary>
        public static string Ruibetsu = "AllRuibetsu";
        /// <summary>クラス分類</summary>
        public static string ClassBunrui = "AllClassBunrui";
        /// <summary>治験計画届出日</summary>
        public static string KeikakuTodokedeBi = "AllKeikakuTodokedeBi";
        /// <summary>治験の概要</summary>
        public static string TikenGaiyo = HoukokusyoKobetuSyoureiDao.TikenGaiyo;
        /// <summary>治験機器の詳細</summary>
        public static string KikiSyosai = HoukokusyoKobetuSyoureiDao.KikiSyosai;
        /// <summary>分類１</summary>
        public static string Bunrui1 = HoukokusyoKobetuSyoureiDao.Bunrui1;
        /// <summary>分類２</summary>
        public static string Bunrui2 = HoukokusyoKobetuSyoureiDao.Bunrui2;
        /// <summary>分類３</summary>
        public static string Bunrui3 = HoukokusyoKobetuSyoureiDao.Bunrui3;
        /// <summary>治験機器の使用状況 0～4</summary>
        public static string KikiSiyouZyokyo = HoukokusyoKobetuSyoureiDao.KikiSiyouZyokyo;
        /// <summary>治験機器の使用状況 詳細</summary>
        public static string KikiSiyouZyokyoSyousai = HoukokusyoKobetuSyoureiDao.KikiSiyouZyokyoSyousai;
        /// <summary>使用回数</summary>
        public static string Siyou_Kaisuu = HoukokusyoKobetuSyoureiDao.Siyou_Kaisuu;
        /// <summary>使用期間 月</summary>
        public static string SiyouKaisigo_Tsuki = HoukokusyoKobetuSyoureiDao.SiyouKaisigo_Tsuki;
        /// <summary>使用期間 日</summary>
        public static string SiyouKaisigo_Nichi = HoukokusyoKobetuSyoureiDao.SiyouKaisigo_Nichi;
        /// <summary>使用期間 時間</summary>
        public static string SiyouKaisigo_Jikan = HoukokusyoKobetuSyoureiDao.SiyouKaisigo_Jikan;
        /// <summary>治験機器の現状 0～1</summary>
        public static string TikenKikiGenzyo = HoukokusyoKobetuSyoureiDao.TikenKikiGenzyo;
        /// <summary>治験機器の現状 詳細</summary>
        public static string TikenKikiGenzyoSyousai = HoukokusyoKobetuSyoureiDao.TikenKikiGenzyoSyousai;
        /// <summary>現品未回収 廃棄済</summary>
        public static string GenpinKubun_Haiki = HoukokusyoKobetuSyoureiDao.GenpinKubun_Haiki;
        /// <summary>現品未回収 体内遺残</summary>
        public static string GenpinKubun_Izan = HoukokusyoKobetuSyoureiDao.GenpinKubun_Izan;
        /// <summary>現品未回収 回収予定</summary>
        public static string GenpinKubun_KaisyuuYotei = HoukokusyoKobetuSyoureiDao.GenpinKubun_KaisyuuYotei;
        /// <summary>現品未回収 廃棄</summary>
        public static string GenpinKubun_KaisyuuHunou = HoukokusyoKobetuSyoureiDao.GenpinKubun_KaisyuuHunou;
        /// <summary>併用療法</summary>
        public static string HeiyoRyohou = HoukokusyoKobetuSyoureiDao.HeiyoRyohou;
        /// <summary>備考(その他)</summary>
        public static string Bikou = HoukokusyoKobetuSyoureiDao.Bikou;
        /// <summary>備考(報告書区分)</summary>
        public static string HoukokusyoKubun = HoukokusyoKobetuSyoureiDao.HoukokusyoKubun;
        /// <summary>備考(報告対象外、取り下げの理由)</summary>
        public static string HoukokusyoKubunRiyu = HoukokusyoKobetuSyoureiDao.HoukokusyoKubunRiyu;
        /// <summary>治験者区分</summary>
        public static string TikensyaKubun = HoukokusyoKobetuSyoureiDao.TikensyaKubun;
        /// <summary>機器提供者の氏名</summary>
        public static string KikiTeikyousya = HoukokusyoKobetuSyoureiDao.KikiTeikyousya;
        /// <summary>調査結果</summary>
        public static string ChosaKekka = HoukokusyoKobetuSyoureiDao.ChosaKekka;
        /// <summary>担当医等の意見</summary>
        public static string TantoDocIken = HoukokusyoKobetuSyoureiDao.TantoDocIken;
        /// <summary>報告者の意見</summary>
        public static string HoukokuSyaIken = HoukokusyoKobetuSyoureiDao.HoukokuSyaIken;
        /// <summary>研究報告の出典</summary>
        public static string Syutten = HoukokusyoKenkyuuSotiDao.Syutten;
        /// <summary>措置実施国</summary>
        public static string SotizissiKoku = HoukokusyoKenkyuuSotiDao.SotizissiKoku;
        /// <summary>措置区分</summary>
        public static string SotiKubun = HoukokusyoKenkyuuSotiDao.SotiKubun;
        /// <summary>自由入力</summary>
        public static string ZiyuNyuryoku = HoukokusyoKenkyuuSotiDao.ZiyuNyuryoku;
        /// <summary>これまでの対応</summary>
        public static string KoremadenoTaiou = HoukokusyoKobetuSyoureiDao.KoremadenoTaiou;
        /// <summary>今後の対応</summary>
        public static string KongonoTaiou = HoukokusyoKobetuSyoureiDao.KongonoTaiou;
        /// <summary>報告書種別</summary>
        public static string HoukokusyoSyubetsu = "HoukokusyoSyubetu";
        /// <summary>報告書種別_Where用区分コード</summary>
        public static readonly int HoukokusyoSyubetsuCode_Kobetsu = 0;
        /// <summary>報告書種別_Where用区分コード</summary>
        public static readonly int HoukokusyoSyubetsuCode_Kenkyu = 1;

        /// <summary>報告回数</summary>
        public static readonly string RecordNumber = "RecordNumber"; // 件数用 排他制御で使用しないので全体共通

        /// <summary>ログインユーザIDのパラメータ名</summary>
        private static readonly string LoginUserIDKey = "LoginUserID";

        /// <summary>
        /// Lower bound of the identification-number range, stored by ShikibetsuBangouStartText as
        /// trimmed text or null. CreateWhere tests it with IsNullOrWhiteSpace, so null, empty and
        /// blank all mean no lower bound.
        /// </summary>
        private string _ShikibetsuBangouStart;
        /// <summary>
        /// Upper bound of the identification-number range. It follows the same rule as the lower
        /// bound: null or blank means no upper bound.
        /// </summary>
        private string _ShikibetsuBangouEnd;
        /// <summary>
        /// Free list of identification numbers separated by commas. CreateWhere calls Split on it
        /// without a null check, so SomeShikibetsuBangouText must have been set to a non-null value
        /// (an empty string is fine) before a query is built.
        /// </summary>
        private string _SomeShikibetsuBangou;
        /// <summary>
        /// Trimmed text matched as a substring against the signer corporate-name column. Null or
        /// blank adds no condition.
        /// </summary>
        private string _Houkokusya_Houjinmei;
        /// <summary>
        /// Trimmed text matched as a substring against the defect-name search column
        /// FuguaiMeiForSearch, not against the displayed Fuguaimei column.
        /// </summary>
        private string _Fuguaimei;
        /// <summary>
        /// Trimmed text matched as a substring against the adverse-event search column
        /// YugaiZisyoMeiForSearch.
        /// </summary>
        private string _YugaiZisyoMei;
        /// <summary>
        /// Trimmed symbol pattern. When it is not blank, GetJoinTable adds the derived table tble
        /// and CreateWhere adds the condition that joins it to the view.
        /// </summary>
        private string _TikenShikibetsuKigou;
        /// <summary>
        /// Trimmed text matched as a substring against IppanMeisyoForSearch.
        /// </summary>
        private string _IppanMeisyo;
        /// <summary>
        /// Lower bound of the report-count range, kept as text and sent as an NVarChar parameter.
        /// </summary>
        private string _HoukokuKaisuuStart;
        /// <summary>
        /// Upper bound of the report-count range. It is combined with the lower bound by And.
        /// </summary>
        private string _HoukokuKaisuuEnd;
        /// <summary>
        /// Lower bound of the evaluation-number range, kept as text and sent as an NVarChar
        /// parameter.
        /// </summary>
        private string _HyoukaNoStart;
        /// <summary>
        /// Upper bound of the evaluation-number range.
        /// </summary>
        private string _HyoukaNoEnd;

        /// <summary>
        /// Grid layout of the list, one entry per column, each keyed by the same constant that
        /// names that column's alias in SELECT_CMD. Renaming a constant therefore renames the grid
        /// column and the query alias together. Most entries share the last two arguments false,
        /// true. The leading update-tracking entries and the closing HoukokusyoSyubetsu entry use
        /// true, true, and the Check column uses false, false.
        /// </summary>
        protected static List<GridInformation> columnInfoList = new List<GridInformation>()
        {
            new GridInformation( KanriID, GridInformation.INT_TYPE, 35, "管理ID", 
                GridInformation.CellStyle.Default, 1000, true, true ),
            new GridInformation( HoukokusyoLastUpdateUserID, GridInformation.STRING_TYPE, 35, "報告書最終更新ユーザID", 
                GridInformation.CellStyle.Default, 1000, true, true ),
            new GridInformation( HoukokusyoLastUpdateDateTime, GridInformation.DATETIME_TYPE, 35, "報告書最終更新日", 
                GridInformation.CellStyle.Default, 1000, true, true ),
            new GridInformation( KikoNyuryokuLastUpdateUserID, GridInformation.STRING_TYPE, 35, "機構入力最終更新ユーザID", 
                GridInformation.CellStyle.Default, 1000, true, true ),
            new GridInformation( KikoNyuryokuLastUpdateDateTime, GridInformation.DATETIME_TYPE, 35, "機構入力最終更新日", 
                GridInformation.CellStyle.Default, 1000, true, true ),
            new GridInformation( CheckColumnID, GridInformation.BOOLEAN_TYPE, 35, "", 
                GridInformation.CellStyle.Default, 1000, false, false ),

            new GridInformation( ShikibetsuBangou, GridInformation.STRING_TYPE, 100, "識別番号", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( HoukokuKaisu, GridInformation.INT_TYPE, 80, "報告回数", GridInformation.CellStyle.Default, 
                1000, false, true ),
            new GridInformation( HyoukaKoumokuBangou, GridInformation.INT_TYPE, 80, "評価No", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( MisansyouFlg, GridInformation.STRING_TYPE, 100, "参照状況", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( TenpuFileNum, GridInformation.INT_TYPE, 80, "添付ファイル数", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Bunya1, GridInformation.STRING_TYPE, 160, "担当分野1", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Bunya2, GridInformation.STRING_TYPE, 160, "担当分野2", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( TikenShikibetsuKigou, GridInformation.STRING_TYPE, 135, "治験識別記号", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( IppanMeisyo, GridInformation.STRING_TYPE, 200, "一般的名称", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( UketukeStatus, GridInformation.STRING_TYPE, 91, "受付ステータス", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( KikoUketukeBi, GridInformation.DATETIME_TYPE, 114, "機構受付日", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( HoukokuBetsu, GridInformation.STRING_TYPE, 100, "報告の別", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( FuguaiNum, GridInformation.INT_TYPE, 81, "不具合件数", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( YugaiZisyoNum, GridInformation.INT_TYPE, 94, "有害事象件数", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( HoukokuBi, GridInformation.DATETIME_TYPE, 114, "報告日", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Houkokusya_Zyusyo, GridInformation.STRING_TYPE, 200, "署名(住所)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Houkokusya_Houjinmei, GridInformation.STRING_TYPE, 200, "署名(法人名)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Houkokusya_Shimei, GridInformation.STRING_TYPE, 200, "署名(氏名)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( BumonHyouka, GridInformation.STRING_TYPE, 200, "機器部メモ", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Taiousya, GridInformation.STRING_TYPE, 100, "機器部担当者", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( TaiousyaCheck, GridInformation.BOOLEAN_TYPE, 100, "機器部確認済", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( TuikaHoukokuMati, GridInformation.BOOLEAN_TYPE, 100, "追加報告待ち", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( SyoukaiFuyou, GridInformation.BOOLEAN_TYPE, 100, "照会不要", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( SyoukaiJikou, GridInformation.STRING_TYPE, 300, "照会事項(FAXの文面)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( FAXSousinJunbi, GridInformation.BOOLEAN_TYPE, 130, "ＦＡＸ送信準備完了", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( SyoukaiJissiBi, GridInformation.DATETIME_TYPE, 114, "照会実施日", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( KaitouUketoriBi, GridInformation.DATETIME_TYPE, 114, "回答受取日", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( HaikiBi, GridInformation.DATETIME_TYPE, 114, "廃棄日", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( HaikiSya, GridInformation.STRING_TYPE, 100, "廃棄者", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( HoukokuKubun, GridInformation.STRING_TYPE, 69, "報告区分", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Hasseibasyo, GridInformation.STRING_TYPE, 118, "不具合等発生場所", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( GaikokuMei, GridInformation.STRING_TYPE, 100, "外国名", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( IppouNyusyuBi, GridInformation.DATETIME_TYPE, 114, "第一報入手日", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( SaishinNyusyuBi, GridInformation.DATETIME_TYPE, 114, "最新情報入手日", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( ZikaiYoteiBi, GridInformation.DATETIME_TYPE, 114, "次回報告予定日", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( KikiFuguaiZyokyo, GridInformation.STRING_TYPE, 141, "治験機器の不具合状況", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( YugaiZisyoZyokyo, GridInformation.STRING_TYPE, 178, "被験者等の有害事象発現状況", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Tantousya, GridInformation.STRING_TYPE, 100, "担当者氏名", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Houzin, GridInformation.STRING_TYPE, 150, "法人名", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Busyo, GridInformation.STRING_TYPE, 150, "部署", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Zyusyo, GridInformation.STRING_TYPE, 200, "住所", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Denwa, GridInformation.STRING_TYPE, 100, "Tel", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Fax, GridInformation.STRING_TYPE, 100, "Fax", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Email, GridInformation.STRING_TYPE, 200, "E-mail", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( HikensyaRyakumei, GridInformation.STRING_TYPE, 100, "被験者等略名", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Nenrei, GridInformation.STRING_TYPE, 50, "年齢", GridInformation.CellStyle.Default, 
                1000, false, true ),
            new GridInformation( Seibetsu, GridInformation.STRING_TYPE, 50, "性別", GridInformation.CellStyle.Default, 
                1000, false, true ),
            new GridInformation( Taizyu, GridInformation.STRING_TYPE, 75, "体重(kg)", GridInformation.CellStyle.Default, 
                1000, false, true ),
            new GridInformation( Sincho, GridInformation.STRING_TYPE, 75, "身長(cm)", GridInformation.CellStyle.Default, 
                1000, false, true ),
            new GridInformation( Fuguaimei, GridInformation.STRING_TYPE, 110, "不具合名", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Fuguai_Kitimiti, GridInformation.STRING_TYPE, 152, "既知未知(不具合)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( HasseiBi, GridInformation.DATETIME_TYPE, 114, "発生日", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( YugaiZisyoMei, GridInformation.STRING_TYPE, 120, "有害事象名", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Yugai_kitimiti, GridInformation.STRING_TYPE, 165, "既知未知(有害事象)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( HatsugenBi, GridInformation.DATETIME_TYPE, 114, "発現日", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( SyuryoBi, GridInformation.DATETIME_TYPE, 114, "終了日", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Zyutokusei, GridInformation.STRING_TYPE, 200, "重篤性", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Tenki, GridInformation.STRING_TYPE, 200, "転帰", GridInformation.CellStyle.Default, 
                1000, false, true ),
            new GridInformation( TantouDocSelect, GridInformation.STRING_TYPE, 200, "因果関係評価(担当医等)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( TantouDocHyoka, GridInformation.STRING_TYPE, 400, "因果関係評価(担当医等コメント)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( HoukokusyaSelect, GridInformation.STRING_TYPE, 200, "因果関係評価(報告者)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( HoukokusyaHyoka, GridInformation.STRING_TYPE, 400, "因果関係評価(報告者コメント)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( HatsugenZyokyoKeika, GridInformation.STRING_TYPE, 400, "不具合等の発現状況の経過", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Ruibetsu, GridInformation.STRING_TYPE, 400, "類別", GridInformation.CellStyle.Default, 
                1000, false, true ),
            new GridInformation( ClassBunrui, GridInformation.STRING_TYPE, 100, "クラス分類", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( KeikakuTodokedeBi, GridInformation.STRING_TYPE, 350, "治験計画届出日", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( TikenGaiyo, GridInformation.STRING_TYPE, 400, "治験の概要", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( KikiSyosai, GridInformation.STRING_TYPE, 400, "治験機器の詳細", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Bunrui1, GridInformation.STRING_TYPE, 140, "治験機器の分類1", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Bunrui2, GridInformation.STRING_TYPE, 140, "治験機器の分類2", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Bunrui3, GridInformation.STRING_TYPE, 140, "治験機器の分類3", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( KikiSiyouZyokyo, GridInformation.STRING_TYPE, 130, "治験機器の使用状況", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( KikiSiyouZyokyoSyousai, GridInformation.STRING_TYPE, 200, "使用回数等(詳細)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Siyou_Kaisuu, GridInformation.STRING_TYPE, 69, "使用回数", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( SiyouKaisigo_Tsuki, GridInformation.STRING_TYPE, 106, "使用期間(月)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( SiyouKaisigo_Nichi, GridInformation.STRING_TYPE, 106, "使用期間(日)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( SiyouKaisigo_Jikan, GridInformation.STRING_TYPE, 106, "使用期間(時間)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( TikenKikiGenzyo, GridInformation.STRING_TYPE, 130, "治験機器の現状", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( TikenKikiGenzyoSyousai, GridInformation.STRING_TYPE, 200, "治験機器の現状(詳細)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( GenpinKubun_Haiki, GridInformation.BOOLEAN_TYPE, 155, "現品未回収(廃棄)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( GenpinKubun_Izan, GridInformation.BOOLEAN_TYPE, 155, "現品未回収(体内遺残)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( GenpinKubun_KaisyuuYotei, GridInformation.BOOLEAN_TYPE, 155, "現品未回収(回収予定)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( GenpinKubun_KaisyuuHunou, GridInformation.BOOLEAN_TYPE, 155, "現品未回収(回収不能)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( HeiyoRyohou, GridInformation.STRING_TYPE, 400, "併用療法", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Bikou, GridInformation.STRING_TYPE, 400, "備考(その他)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( HoukokusyoKubun, GridInformation.STRING_TYPE, 120, "備考(報告書区分)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( HoukokusyoKubunRiyu, GridInformation.STRING_TYPE, 400, "備考(報告対象外もしくは取り下げの理由)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( TikensyaKubun, GridInformation.STRING_TYPE, 120, "備考(治験者区分)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( KikiTeikyousya, GridInformation.STRING_TYPE, 150, "備考(機器提供者の氏名)", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( ChosaKekka, GridInformation.STRING_TYPE, 400, "調査結果", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( TantoDocIken, GridInformation.STRING_TYPE, 400, "担当医等の意見", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( HoukokuSyaIken, GridInformation.STRING_TYPE, 400, "報告者の意見", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( Syutten, GridInformation.STRING_TYPE, 400, "研究報告の出典", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( SotizissiKoku, GridInformation.STRING_TYPE, 400, "措置実施国", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( SotiKubun, GridInformation.STRING_TYPE, 400, "措置区分", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( ZiyuNyuryoku, GridInformation.STRING_TYPE, 400, "研究報告又は措置内容", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( KoremadenoTaiou, GridInformation.STRING_TYPE, 400, "これまでの対応", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( KongonoTaiou, GridInformation.STRING_TYPE, 400, "今後の対応", 
                GridInformation.CellStyle.Default, 1000, false, true ),
            new GridInformation( HoukokusyoSyubetsu, GridInformation.STRING_TYPE, 100, "報告書種別", 
                GridInformation.CellStyle.Default, 1000, true, true )
        };
        #endregion

        #region プロパティ
        #region WHERE用パラメータ
        /// <summary>
        /// Like every flag in this region, it has a private getter, so screens can only set it and
        /// only this class can read it back.
        /// </summary>
        public bool UketukeStatus_All
        {
            private get;
            set;
        }
        /// <summary>
        /// When true, CreateWhere keeps only rows whose status equals
        /// UketukeStatusCode.UketukeZumi. It is tested before UketukeStatus_Kari, so if both are
        /// true the accepted status wins. If neither is true, no status condition is written.
        /// </summary>
        public bool UketukeStatus_Zumi
        {
            private get;
            set;
        }
        /// <summary>
        /// When true and UketukeStatus_Zumi is false, CreateWhere keeps only rows whose status
        /// equals UketukeStatusCode.KariUketuke. Both cases bind the parameter named after the
        /// UketukeStatus column.
        /// </summary>
        public bool UketukeStatus_Kari
        {
            private get;
            set;
        }
        public bool Sansyo_All
        {
            private get;
            set;
        }
        /// <summary>
        /// Keeps rows for which the unread-management join (mkA or mkB) produced a non-null flag
        /// for the login user. It acts only for the report types whose HoukokusyoSyubetsu flag is
        /// set, and it is tested before Sansyo_Sonota.
        /// </summary>
        public bool Sansyo_Misansyo
        {
            private get;
            set;
        }
        /// <summary>
        /// The opposite of Sansyo_Misansyo: it keeps rows whose unread join flag is null. It is
        /// used only when Sansyo_Misansyo is false.
        /// </summary>
        public bool Sansyo_Sonota
        {
            private get;
            set;
        }
        /// <summary>
        /// Write-only input for the range lower bound. The value is trimmed, so surrounding spaces
        /// never reach the SQL parameter.
        /// </summary>
        public string ShikibetsuBangouStartText
        {
            set
            {
                // Null is stored unchanged, because calling Trim on null would throw. Downstream,
                // null and blank are treated alike.
                if (value == null)
                {
                    _ShikibetsuBangouStart = value;
                }
                else
                {
                    _ShikibetsuBangouStart = value.Trim();
                }
            }
        }
        /// <summary>
        /// Write-only input for the range upper bound, trimmed the same way as the lower bound.
        /// </summary>
        public string ShikibetsuBangouEndText
        {
            set
            {
                if (value == null)
                {
                    _ShikibetsuBangouEnd = value;
                }
                else
                {
                    _ShikibetsuBangouEnd = value.Trim();
                }
            }
        }
        /// <summary>
        /// Write-only input for the list of identification numbers. Separators may be an ASCII
        /// comma, a full-width comma or an ideographic comma.
        /// </summary>
        public string SomeShikibetsuBangouText
        {
            set
            {
                if (value == null)
                {
                    _SomeShikibetsuBangou = value;
                }
                else
                {
                    _SomeShikibetsuBangou = value.Trim();
                }
            }
        }
        /// <summary>
        /// Selects reports whose HoukokusyoSyubetsu equals HoukokusyoSyubetsuCode_Kobetsu (0). The
        /// same flag also turns on the unread test against mkA and the location and report-kind
        /// sub-filters, which apply only to this type.
        /// </summary>
        public bool HoukokusyoSyubetsu_Kobetsu
        {
            private get;
            set;
        }
        /// <summary>
        /// Selects reports whose HoukokusyoSyubetsu equals HoukokusyoSyubetsuCode_Kenkyu (1). It
        /// also turns on the unread test against mkB and the research report-kind sub-filter. If
        /// both type flags are set, the two type conditions are joined by Or.
        /// </summary>
        public bool HoukokusyoSyubetsu_Kenkyu
        {
            private get;
            set;
        }
        /// <summary>
        /// When true, the location filter is skipped even if Hasseibasyo_Kokunai or
        /// Hasseibasyo_Gaikoku is also true.
        /// </summary>
        public bool Hasseibasyo_All
        {
            private get;
            set;
        }
        /// <summary>
        /// Keeps domestic locations (HasseibasyoCode.Kokunai). It is tested before
        /// Hasseibasyo_Gaikoku, so it wins when both are set. It has an effect only while
        /// HoukokusyoSyubetsu_Kobetsu is true.
        /// </summary>
        public bool Hasseibasyo_Kokunai
        {
            private get;
            set;
        }
        /// <summary>
        /// Keeps locations coded HasseibasyoCode.Gaikoku. It is used only when Hasseibasyo_Kokunai
        /// is false.
        /// </summary>
        public bool Hasseibasyo_Gaikoku
        {
            private get;
            set;
        }
        /// <summary>
        /// When true, report-kind filtering for individual reports is skipped whatever the three
        /// specific flags say.
        /// </summary>
        public bool KobetuHoukokuBetsu_All
        {
            private get;
            set;
        }
        /// <summary>
        /// Matches reports whose kind is the defect code or the both code, so reports covering both
        /// kinds are included. It takes precedence over the other two kind flags.
        /// </summary>
        public bool KobetuHoukokuBetsu_Fuguai
        {
            private get;
            set;
        }
        /// <summary>
        /// Matches reports whose kind is the adverse-event code or the both code.
        /// </summary>
        public bool KobetuHoukokuBetsu_YugaiZisyo
        {
            private get;
            set;
        }
        /// <summary>
        /// Matches only reports whose kind is the both code.
        /// </summary>
        public bool KobetuHoukokuBetsu_Both
        {
            private get;
            set;
        }
        /// <summary>
        /// When true, report-kind filtering for research reports is skipped.
        /// </summary>
        public bool KenkyuHoukokuBetsu_All
        {
            private get;
            set;
        }
        /// <summary>
        /// Keeps research reports whose kind equals KenkyuHoukokuBetsuCode.Kenkyu. It takes
        /// precedence over KenkyuHoukokuBetsu_Soti.
        /// </summary>
        public bool KenkyuHoukokuBetsu_Kenkyu
        {
            private get;
            set;
        }
        /// <summary>
        /// Keeps research reports whose kind equals KenkyuHoukokuBetsuCode.Soti.
        /// </summary>
        public bool KenkyuHoukokuBetsu_Soti
        {
            private get;
            set;
        }
        /// <summary>
        /// Write-only defect-name input, trimmed and later wrapped in % by MakeLikeValue.
        /// </summary>
        public string FuguaimeiText
        {
            set
            {
                if (value == null)
                {
                    _Fuguaimei = value;
                }
                else
                {
                    _Fuguaimei = value.Trim();
                }
            }
        }

        /// <summary>
        /// Write-only adverse-event-name input. If both this and the defect name are given,
        /// CreateWhere joins the two LIKE conditions with And.
        /// </summary>
        public string YugaiZisyoMeiText
        {
            set
            {
                if (value == null)
                {
                    _YugaiZisyoMei = value;
                }
                else
                {
                    _YugaiZisyoMei = value.Trim();
                }
            }
        }
        /// <summary>
        /// Write-only symbol input. A non-blank value changes both the FROM clause (through
        /// GetJoinTable) and the WHERE clause.
        /// </summary>
        public string TikenShikibetsuKigouText
        {
            set
            {
                if (value == null)
                {
                    _TikenShikibetsuKigou = value;
                }
                else
                {
                    _TikenShikibetsuKigou = value.Trim();
                }
            }
        }

        /// <summary>
        /// Write-only input for the general name, matched as a substring.
        /// </summary>
        public string IppanMeisyoText
        {
            set
            {
                if (value == null)
                {
                    _IppanMeisyo = value;
                }
                else
                {
                    _IppanMeisyo = value.Trim();
                }
            }
        }

        /// <summary>
        /// Keeps rows whose HoukokusyoKubun equals HoukokusyoKubunCode.Tujo. The four category
        /// flags are joined by Or, so each flag that is set widens the accepted set.
        /// </summary>
        public bool HoukokusyoKubun_Tuzyo
        {
            private get;
            set;
        }

        /// <summary>
        /// Adds the not-applicable category code to the Or group.
        /// </summary>
        public bool HoukokusyoKubun_Taisyogai
        {
            private get;
            set;
        }

        /// <summary>
        /// Adds the withdrawn category code to the Or group.
        /// </summary>
        public bool HoukokusyoKubun_Torisage
        {
            private get;
            set;
        }

        /// <summary>
        /// Adds rows whose category column is NULL to the Or group. No parameter is bound for this
        /// case.
        /// </summary>
        public bool HoukokusyoKubun_Blank
        {
            private get;
            set;
        }
        /// <summary>
        /// Lower bound of the acceptance date. It is compared with ConstantManager.DBNULL_DATETIME,
        /// which means no lower bound. Only the date part is sent, and the column is cast to Date,
        /// so the bound is inclusive for the whole day.
        /// </summary>
        public DateTime UketukeBiStart
        {
            private get;
            set;
        }
        /// <summary>
        /// Upper bound of the acceptance date, inclusive for the whole day. For example, a value of
        /// 15:30 on some day becomes midnight of that day, and every record accepted at any time
        /// that day still matches.
        /// </summary>
        public DateTime UketukeBiEnd
        {
            private get;
            set;
        }
        /// <summary>
        /// Write-only corporate-name input, trimmed and matched as a substring against the signer
        /// corporate-name column.
        /// </summary>
        public string Houkokusya_HoujinmeiText
        {
            set
            {
                if (value == null)
                {
                    _Houkokusya_Houjinmei = value;
                }
                else
                {
                    _Houkokusya_Houjinmei = value.Trim();
                }
            }
        }
        public bool TaiousyaCheck_All
        {
            private get;
            set;
        }
        /// <summary>
        /// Keeps rows whose confirmed flag equals true. It is tested before TaiousyaCheck_Nashi and
        /// wins if both are set.
        /// </summary>
        public bool TaiousyaCheck_Ari
        {
            private get;
            set;
        }
        /// <summary>
        /// Keeps rows whose confirmed flag is false or NULL. This is consistent with SELECT_CMD,
        /// which shows NULL as an unchecked box.
        /// </summary>
        public bool TaiousyaCheck_Nashi
        {
            private get;
            set;
        }
        public bool TuikaHoukokuMati_All
        {
            private get;
            set;
        }
        /// <summary>
        /// Keeps rows whose awaiting-additional-report flag is true. It is tested before the Nashi
        /// flag.
        /// </summary>
        public bool TuikaHoukokuMati_Ari
        {
            private get;
            set;
        }
        /// <summary>
        /// Keeps rows whose awaiting-additional-report flag is false or NULL.
        /// </summary>
        public bool TuikaHoukokuMati_Nashi
        {
            private get;
            set;
        }
        public bool SyoukaiFuyou_All
        {
            private get;
            set;
        }
        /// <summary>
        /// Keeps rows whose no-inquiry-needed flag is true.
        /// </summary>
        public bool SyoukaiFuyou_Ari
        {
            private get;
            set;
        }
        /// <summary>
        /// Keeps rows whose no-inquiry-needed flag is false or NULL.
        /// </summary>
        public bool SyoukaiFuyou_Nashi
        {
            private get;
            set;
        }
        public bool FAXSousinJunbi_All
        {
            private get;
            set;
        }
        /// <summary>
        /// Keeps rows whose FAX-ready flag is true.
        /// </summary>
        public bool FAXSousinJunbi_Ari
        {
            private get;
            set;
        }
        /// <summary>
        /// Keeps rows whose FAX-ready flag is false or NULL.
        /// </summary>
        public bool FAXSousinJunbi_Nashi
        {
            private get;
            set;
        }
        public bool Jisshi_All
        {
            private get;
            set;
        }
        /// <summary>
        /// Keeps rows that have both an evaluation number and an inquiry date. It is tested before
        /// Jisshi_Mijisshi.
        /// </summary>
        public bool Jisshi_Zumi
        {
            private get;
            set;
        }
        /// <summary>
        /// Keeps rows with no inquiry date. This includes rows that have no evaluation number at
        /// all.
        /// </summary>
        public bool Jisshi_Mijisshi
        {
            private get;
            set;
        }
        public bool Kaitou_All
        {
            private get;
            set;
        }
        /// <summary>
        /// Keeps rows that have both an evaluation number and a reply-received date.
        /// </summary>
        public bool Kaitou_Zumi
        {
            private get;
            set;
        }
        /// <summary>
        /// Keeps rows with no reply-received date.
        /// </summary>
        public bool Kaitou_Mikaitou
        {
            private get;
            set;
        }
        /// <summary>
        /// Lower bound of the reply-received date. DBNULL_DATETIME means no bound, and the
        /// comparison is on dates only.
        /// </summary>
        public DateTime KaitoUketukeBiStart
        {
            private get;
            set;
        }
        /// <summary>
        /// Upper bound of the reply-received date, inclusive for the whole day.
        /// </summary>
        public DateTime KaitoUketukeBiEnd
        {
            private get;
            set;
        }
        /// <summary>
        /// Field codes, each matched against either TantoBunya1 or TantoBunya2. CreateWhere reads
        /// Count directly, so the list must be assigned before a query is built. An empty list adds
        /// no field condition.
        /// </summary>
        public List<int> BunyaValue
        {
            private get;
            set;
        }
        /// <summary>
        /// Write-only input for the lower bound of the report count, trimmed.
        /// </summary>
        public string HoukokuKaisuuStartText
        {
            set
            {
                if (value == null)
                {
                    _HoukokuKaisuuStart = value;
                }
                else
                {
                    _HoukokuKaisuuStart = value.Trim();
                }
            }
        }
        /// <summary>
        /// Write-only input for the upper bound of the report count, trimmed.
        /// </summary>
        public string HoukokuKaisuuEndText
        {
            set
            {
                if (value == null)
                {
                    _HoukokuKaisuuEnd = value;
                }
                else
                {
                    _HoukokuKaisuuEnd = value.Trim();
                }
            }
        }
        /// <summary>
        /// Write-only input for the lower bound of the evaluation number, trimmed.
        /// </summary>
        public string HyoukaNoStartText
        {
            set
            {
                if (value == null)
                {
                    _HyoukaNoStart = value;
                }
                else
                {
                    _HyoukaNoStart = value.Trim();
                }
            }
        }
        /// <summary>
        /// Write-only input for the upper bound of the evaluation number, trimmed.
        /// </summary>
        public string HyoukaNoEndText
        {
            set
            {
                if (value == null)
                {
                    _HyoukaNoEnd = value;
                }
                else
                {
                    _HyoukaNoEnd = value.Trim();
                }
            }
        }

        /// <summary>
        /// Count query template. Its FROM and join text must match SELECT_CMD, because the WHERE
        /// text from CreateWhere can refer to mkA and mkB, and then the count and the row list must
        /// see the same joins. {0} and {1} are not formatted here: they stay in the string and are
        /// filled later with TABLE_NAME and the GetJoinTable result. Any literal brace added to
        /// these pieces would be read as a placeholder by that later string.Format.
        /// </summary>
        protected readonly string SELECT_COUNT_CMD =
            "Select " +
                string.Format("count(vt.{0}) as {1} ",
                    KanriID, RecordNumber) +
            "From {0} vt " +
            // 未参照を引く為のjoin(報告書種別が個別、研究総致で片方ずつしか同時にならない為これでok)
            // 個別
            string.Format("Left Outer Join T_MisansyoKanri_KobetuSyourei mkA ") +
            string.Format("On vt.{0} = mkA.{0} And ",
                 KanriID) +
            string.Format("vt.{0} = {1} And ",
                 HoukokusyoSyubetsu, HoukokusyoSyubetsuCode_Kobetsu) +
            string.Format("mkA.{0} = @{1} ",
                 MisansyoKanriDao.UserID, LoginUserIDKey) +
            // 研究総致
            string.Format("Left Outer Join T_MisansyoKanri_KenkyuuSoti mkB ") +
            string.Format("On vt.{0} = mkB.{0} And ",
                 KanriID) +
            string.Format("vt.{0} = {1} And ",
                 HoukokusyoSyubetsu, HoukokusyoSyubetsuCode_Kenkyu) +
            string.Format("mkB.{0} = @{1} ",
                 MisansyoKanriDao.UserID, LoginUserIDKey) +
            "{1}";

        /// <summary>
        /// Row query template. Coded columns are turned into display names with CASE expressions.
        /// The unread column shows '未参照' only when the alias matching the row's report type (mkA or
        /// mkB) has flag 1. The four checkbox flags are turned into NULL-free bits. Check is a
        /// constant false bit used as an editable selection column. As in the count template, {0}
        /// and {1} are left for GetRecordNumber and GetData to fill.
        /// </summary>
        protected readonly string SELECT_CMD =
            "Select " +
            string.Format("vt.{0}, ", KanriID) +
            string.Format("{0}, ", HyoukaKoumokuBangou) + // 機構入力画面へのリンクの為、この順序は変更しない
            // 報告書最終更新者ID & 報告書最終更新日 & 機構入力最終更新者ID & 機構入力最終更新日
            string.Format("{0}, ", HoukokusyoLastUpdateUserID) +
            string.Format("{0}, ", HoukokusyoLastUpdateDateTime) +
            string.Format("{0}, ", KikoNyuryokuLastUpdateUserID) +
            string.Format("{0}, ", KikoNyuryokuLastUpdateDateTime) +
            string.Format("CONVERT(bit, 0) as '{0}', ", CheckColumnID) +

            string.Format("Case {0} ", HoukokusyoSyubetsu) +
            // 報告書種別が個別
            string.Format(" When {0} Then ", HoukokusyoSyubetsuCode_Kobetsu) +
            string.Format("  Case mkA.{0} ", MisansyouFlg) +
            string.Format("   When 1 Then '未参照' ") +
            string.Format("   Else null ") +
            string.Format("  End ") +
            // 報告書種別が研究総致
            string.Format(" When {0} Then ", HoukokusyoSyubetsuCode_Kenkyu) +
            string.Format("  Case mkB.{0} ", MisansyouFlg) +
            string.Format("   When 1 Then '未参照' ") +
            string.Format("   Else null ") +
            string.Format("  End ") +
            // 予期せぬことが起こった時
            string.Format(" Else null ") +
            string.Format("End as {0}, ", MisansyouFlg) +
            string.Format("{0}, ", ShikibetsuBangou) +
            string.Format("{0}, ", HoukokuKaisu) +
            string.Format("{0}, ", TenpuFileNum) +
            string.Format("{0}, ", Bunya1) +
            string.Format("{0}, ", Bunya2) +
            string.Format("vt.{0}, ", TikenShikibetsuKigou) +
            string.Format("{0}, ", IppanMeisyo) +

            string.Format("Case {0} ", UketukeStatus) +
            string.Format(" When {0} Then '{1}' ",
                UketukeStatusCode.UketukeZumi.Code, UketukeStatusCode.UketukeZumi.Name) +
            string.Format(" When {0} Then '{1}' ",
                UketukeStatusCode.UketukeMikan.Code, UketukeStatusCode.UketukeMikan.Name) +
            string.Format(" When {0} Then '{1}' ",
                UketukeStatusCode.KariUketuke.Code, UketukeStatusCode.KariUketuke.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", UketukeStatus) +
            string.Format("{0}, ", KikoUketukeBi) +

            // 報告書種別によって違う
            string.Format("Case {0} ", HoukokusyoSyubetsu) +
            string.Format(" When {0} Then ", HoukokusyoSyubetsuCode_Kobetsu) +
            string.Format("  Case {0} ", HoukokuBetsu) +
            string.Format("   When {0} Then '{1}' ",
                KobetsuHoukokuBetsuCode.Fuguai.Code, KobetsuHoukokuBetsuCode.Fuguai.Name) +
            string.Format("   When {0} Then '{1}' ",
                KobetsuHoukokuBetsuCode.Yugaizisyo.Code, KobetsuHoukokuBetsuCode.Yugaizisyo.Name) +
            string.Format("   When {0} Then '{1}' ",
                KobetsuHoukokuBetsuCode.Both.Code, KobetsuHoukokuBetsuCode.Both.Name) +
            string.Format("   Else null ") +
            string.Format("  End ") +
            string.Format(" When {0} Then ", HoukokusyoSyubetsuCode_Kenkyu) +
            string.Format("  Case {0} ", HoukokuBetsu) +
            string.Format("   When {0} Then '{1}' ",
                KenkyuHoukokuBetsuCode.Kenkyu.Code, KenkyuHoukokuBetsuCode.Kenkyu.Name) +
            string.Format("   When {0} Then '{1}' ",
                KenkyuHoukokuBetsuCode.Soti.Code, KenkyuHoukokuBetsuCode.Soti.Name) +
            string.Format("   Else null ") +
            string.Format("  End ") +
            // 予期せぬことが起こった時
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
            string.Format(      "CONVERT(bit, ") +
            string.Format(      " Case ") +
            string.Format(      "  When {0} IS NULL Then 0 ", TaiousyaCheck) +
            string.Format(      "  Else {0} ", TaiousyaCheck) +
            string.Format(      " End") +
            string.Format(      ") {0}, ", TaiousyaCheck) +
            string.Format(      "CONVERT(bit, ") +
            string.Format(      " Case ") +
            string.Format(      "  When {0} IS NULL Then 0 ", TuikaHoukokuMati) +
            string.Format(      "  Else {0} ", TuikaHoukokuMati) +
            string.Format(      " End") +
            string.Format(      ") {0}, ", TuikaHoukokuMati) +
            string.Format(      "CONVERT(bit, ") +
            string.Format(      " Case ") +
            string.Format(      "  When {0} IS NULL Then 0 ", SyoukaiFuyou) +
            string.Format(      "  Else {0} ", SyoukaiFuyou) +
            string.Format(      " End") +
            string.Format(      ") {0}, ", SyoukaiFuyou) +
            string.Format("{0}, ", SyoukaiJikou) +
            string.Format(      "CONVERT(bit, ") +
            string.Format(      "Case ") +
            string.Format(      " When {0} IS NULL Then 0 ", FAXSousinJunbi) +
            string.Format(      " Else {0} ", FAXSousinJunbi) +
            string.Format(      " End") +
            string.Format(      ") {0}, ", FAXSousinJunbi) +
            string.Format("{0}, ", SyoukaiJissiBi) +
            string.Format("{0}, ", KaitouUketoriBi) +
            string.Format("{0}, ", HaikiBi) +
            string.Format("{0}, ", HaikiSya) +

            // 報告区分
            string.Format("Case {0} ", HoukokuKubun) +
            string.Format(" When {0} Then '{1}' ",
                HoukokuKubunCode.Seventh.Code, HoukokuKubunCode.Seventh.Name) +
            string.Format(" When {0} Then '{1}' ",
                HoukokuKubunCode.Fifteenth.Code, HoukokuKubunCode.Fifteenth.Name) +
            string.Format(" When {0} Then '{1}' ",
                HoukokuKubunCode.Thirtieth.Code, HoukokuKubunCode.Thirtieth.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", HoukokuKubun) +

            // 不具合等発生場所
            string.Format("Case {0} ", Hasseibasyo) +
            string.Format(" When {0} Then '{1}' ",
                HasseibasyoCode.Kokunai.Code, HasseibasyoCode.Kokunai.Name) +
            string.Format(" When {0} Then '{1}' ",
                HasseibasyoCode.Gaikoku.Code, HasseibasyoCode.Gaikoku.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", Hasseibasyo) +

            string.Format("{0}, ", GaikokuMei) +
            string.Format("{0}, ", IppouNyusyuBi) +
            string.Format("{0}, ", SaishinNyusyuBi) +
            string.Format("{0}, ", ZikaiYoteiBi) +
            // 治験機器の不具合状況
            string.Format("Case {0} ", KikiFuguaiZyokyo) +
            string.Format(" When {0} Then '{1}' ",
                KikiFuguaiZyokyoCode.Ari.Code, KikiFuguaiZyokyoCode.Ari.Name) +
            string.Format(" When {0} Then '{1}' ",
                KikiFuguaiZyokyoCode.Nashi.Code, KikiFuguaiZyokyoCode.Nashi.Name) +
            string.Format(" When {0} Then '{1}' ",
                KikiFuguaiZyokyoCode.Fumei.Code, KikiFuguaiZyokyoCode.Fumei.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", KikiFuguaiZyokyo) +
            // 被験者等の有害事象発現状況
            string.Format("Case {0} ", YugaiZisyoZyokyo) +
            string.Format(" When {0} Then '{1}' ",
                YugaiZisyoZyokyoCode.Ari.Code, YugaiZisyoZyokyoCode.Ari.Name) +
            string.Format(" When {0} Then '{1}' ",
                YugaiZisyoZyokyoCode.Nashi.Code, YugaiZisyoZyokyoCode.Nashi.Name) +
            string.Format(" When {0} Then '{1}' ",
                YugaiZisyoZyokyoCode.Fumei.Code, YugaiZisyoZyokyoCode.Fumei.Name) +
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

            // 性別
            string.Format("Case {0} ", Seibetsu) +
            string.Format(" When {0} Then '{1}' ",
                SeibetsuCode.Dansei.Code, SeibetsuCode.Dansei.Name) +
            string.Format(" When {0} Then '{1}' ",
                SeibetsuCode.Josei.Code, SeibetsuCode.Josei.Name) +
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
            // 報告回数ごと
            string.Format("{0}, ", HatsugenZyokyoKeika) +
            string.Format("{0}, ", Ruibetsu) +
            string.Format("{0}, ", ClassBunrui) +
            string.Format("{0}, ", KeikakuTodokedeBi) +
            string.Format("{0}, ", TikenGaiyo) +

            string.Format("{0}, ", KikiSyosai) +

            string.Format("Case {0} ", Bunrui1) +
            string.Format(" When {0} Then '{1}' ",
                Bunrui1Code.Ippan.Code, Bunrui1Code.Ippan.Name) +
            string.Format(" When {0} Then '{1}' ",
                Bunrui1Code.kanri.Code, Bunrui1Code.kanri.Name) +
            string.Format(" When {0} Then '{1}' ",
                Bunrui1Code.KodoKanri.Code, Bunrui1Code.KodoKanri.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", Bunrui1) +

            string.Format("Case {0} ", Bunrui2) +
            string.Format(" When {0} Then '{1}' ",
                Bunrui2Code.Seibutu.Code, Bunrui2Code.Seibutu.Name) +
            string.Format(" When {0} Then '{1}' ",
                Bunrui2Code.Sonota.Code, Bunrui2Code.Sonota.Name) +
            string.Format(" When {0} Then '{1}' ",
                Bunrui2Code.TokuteiSeibutu.Code, Bunrui2Code.TokuteiSeibutu.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", Bunrui2) +

            string.Format("Case {0} ", Bunrui3) +
            string.Format(" When {0} Then '{1}' ",
                Bunrui3Code.Hanpukushiyo.Code, Bunrui3Code.Hanpukushiyo.Name) +
            string.Format(" When {0} Then '{1}' ",
                Bunrui3Code.Tankaishiyo.Code, Bunrui3Code.Tankaishiyo.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", Bunrui3) +

            string.Format("Case {0} ", KikiSiyouZyokyo) +
            string.Format(" When {0} Then '{1}' ",
                KikiSiyouZyokyoCode.Fumei.Code, KikiSiyouZyokyoCode.Fumei.Name) +
            string.Format(" When {0} Then '{1}' ",
                KikiSiyouZyokyoCode.MiSiyou.Code, KikiSiyouZyokyoCode.MiSiyou.Name) +
            string.Format(" When {0} Then '{1}' ",
                KikiSiyouZyokyoCode.SiyouKaisu.Code, KikiSiyouZyokyoCode.SiyouKaisu.Name) +
            string.Format(" When {0} Then '{1}' ",
                KikiSiyouZyokyoCode.SyokaiSiyou.Code, KikiSiyouZyokyoCode.SyokaiSiyou.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", KikiSiyouZyokyo) +

            string.Format("{0}, ", KikiSiyouZyokyoSyousai) +
            string.Format("{0}, ", Siyou_Kaisuu) +
            string.Format("{0}, ", SiyouKaisigo_Tsuki) +
            string.Format("{0}, ", SiyouKaisigo_Nichi) +
            string.Format("{0}, ", SiyouKaisigo_Jikan) +

            string.Format("Case {0} ", TikenKikiGenzyo) +
            string.Format(" When {0} Then '{1}' ",
                TikenKikiGenzyoCode.Genpinkaisyu.Code, TikenKikiGenzyoCode.Genpinkaisyu.Name) +
            string.Format(" When {0} Then '{1}' ",
                TikenKikiGenzyoCode.GenpinMiKaisyu.Code, TikenKikiGenzyoCode.GenpinMiKaisyu.Name) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", TikenKikiGenzyo) +

            string.Format("{0}, ", TikenKikiGenzyoSyousai) +
            string.Format("{0}, ", GenpinKubun_Haiki) +
            string.Format("{0}, ", GenpinKubun_Izan) +
            string.Format("{0}, ", GenpinKubun_KaisyuuYotei) +
            string.Format("{0}, ", GenpinKubun_KaisyuuHunou) +
            string.Format("{0}, ", HeiyoRyohou) +
            string.Format("{0}, ", Bikou) +

            // 報告書区分
            string.Format("Case {0} ", HoukokusyoKubun) +
            string.Format(" When {0} Then '{1}' ",
                HoukokusyoKubunCode.HoukokuTaisyogai.Code, HoukokusyoKubunCode.HoukokuTaisyogai.Name) +
            string.Format(" When {0} Then '{1}' ",
                HoukokusyoKubunCode.Torisage.Code, HoukokusyoKubunCode.Torisage.Name) +
            string.Format(" When {0} Then null ",
                HoukokusyoKubunCode.Tujo.Code) +
            string.Format(" Else null ") +
            string.Format("End as {0}, ", HoukokusyoKubun) +

            string.Format("{0}, ", HoukokusyoKubunRiyu) +

            // 治験者区分
            string.Format("Case {0} ", TikensyaKubun) +
            string.Format(" When {0} Then '{1}' ",
                TikensyaKubunCode.IshiSyudou.Code, TikensyaKubunCode.IshiSyudou.Name) +
            string.Format(" When {0} Then '{1}' ",
                TikensyaKubunCode.Kigyo.Code, TikensyaKubunCode.Kigyo.Name) +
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
            // 未参照を引く為のjoin(報告書種別が個別、研究総致で片方ずつしか同時にならない為これでok)
            // 個別
            string.Format("Left Outer Join T_MisansyoKanri_KobetuSyourei mkA ") +
            string.Format("On vt.{0} = mkA.{0} And ",
                 KanriID) +
            string.Format("vt.{0} = {1} And ",
                 HoukokusyoSyubetsu, HoukokusyoSyubetsuCode_Kobetsu) +
            string.Format("mkA.{0} = @{1} ",
                 MisansyoKanriDao.UserID, LoginUserIDKey) +
            // 研究総致
            string.Format("Left Outer Join T_MisansyoKanri_KenkyuuSoti mkB ") +
            string.Format("On vt.{0} = mkB.{0} And ",
                 KanriID) +
            string.Format("vt.{0} = {1} And ",
                 HoukokusyoSyubetsu, HoukokusyoSyubetsuCode_Kenkyu) +
            string.Format("mkB.{0} = @{1} ",
                 MisansyoKanriDao.UserID, LoginUserIDKey) +
            "{1}";
        /// <summary>
        /// Parameter names for the range bounds are separate from the column names. This lets a
        /// start and an end value for the same column both be registered without a duplicate key in
        /// the parameter dictionary.
        /// </summary>
        private readonly string ShikibetsuBangouStartKey = "ShikibetsuBangouStart";
        private readonly string ShikibetsuBangouEndKey = "ShikibetsuBangouEnd";
        /// <summary>
        /// The two report types get separate keys because both type conditions can appear in one
        /// query, joined by Or.
        /// </summary>
        private readonly string HoukokusyoSyubetsuKobetsuKey = "HoukokusyoSyubetsuKobetsu";
        private readonly string HoukokusyoSyubetsuKenkyuKey = "HoukokusyoSyubetsuKenkyu";
        /// <summary>
        /// Two keys for individual report kinds: the defect and adverse-event choices bind both a
        /// specific code and the both code at the same time.
        /// </summary>
        private readonly string KobetuHoukokuBetsu1Key = "KobetuHoukokuBetsu1";
        private readonly string KobetuHoukokuBetsu2Key = "KobetuHoukokuBetsu2";
        /// <summary>
        /// One key is enough for research report kinds, because only one research kind code is ever
        /// bound.
        /// </summary>
        private readonly string KenkyuHoukokuBetsuKey = "KenkyuHoukokuBetsu";
        /// <summary>
        /// One key per category code, because several categories can be selected together and
        /// joined by Or.
        /// </summary>
        private readonly string HoukokusyoKubunTuzyoKey = "HoukokusyoKubunTuzyo";
        private readonly string HoukokusyoKubunTaisyougaiKey = "HoukokusyoKubunTaisyougai";
        private readonly string HoukokusyoKubunTorisageKey = "HoukokusyoKubunTorisage";
        /// <summary>
        /// Keys for the acceptance-date bounds, used as they are spelled here in both the WHERE
        /// text and the registration.
        /// </summary>
        private readonly string UketukeBiStarteKey = "UketukeBiStart";
        private readonly string UketukeBiEndeKey = "UketukeBiEnd";
        /// <summary>
        /// Keys for the reply-received date bounds.
        /// </summary>
        private readonly string KaitoUketukeBiStarteKey = "KaitoUketukeBiStart";
        private readonly string KaitoUketukeBiEndeKey = "KaitoUketukeBiEnd";
        /// <summary>
        /// Keys for the report-count bounds.
        /// </summary>
        private readonly string HoukokuKaisuuStartKey = "HoukokuKaisuuStart";
        private readonly string HoukokuKaisuuEndKey = "HoukokuKaisuuEnd";
        /// <summary>
        /// Keys for the evaluation-number bounds.
        /// </summary>
        private readonly string HyoukaNoStartKey = "HyoukaNoStart";
        private readonly string HyoukaNoEndKey = "HyoukaNoEnd";
        #endregion
        #endregion

        #region メソッド
        #region コンストラクタ
        /// <summary>
        /// インスタンスを生成します。
        /// </summary>
        /// <param name="dbAccess">データベースへのアクセスインタフェース</param>
        public TikenFuguaiIchiranKaisuuBetu( DatabaseAccess dbAccess ) : base( dbAccess )
        {
            // Points the base class field TABLE_NAME at the view. GetRecordNumber and GetData
            // format it into the {0} slot of the query text.
            TABLE_NAME = VIEW;
        }
        /// <summary>
        /// 使用しないけど。
        /// </summary>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // The view is only read and has no primary key. Calling this throws
            // NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 使用しないけど。
        /// </summary>
        protected override string GetPrimaryKeyWhere()
        {
            // The same as above: with no primary key there is no key WHERE clause, and calling
            // this throws NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the static layout list itself, not a copy, so any change a caller makes to it is
        /// seen by every later caller.
        /// </summary>
        public static List<GridInformation> GetColumnInfoList()
        {
            return columnInfoList;
        }
        /// <summary>
        /// Joins conditions inside a StringBuilder. This is the only place And/Or connectors are
        /// written during WHERE building.
        /// </summary>
        private void AppendAndOr( StringBuilder obj, AndOr type )
        {
            // Nothing is written to an empty builder, so the first condition never starts with a
            // connector and each later one is preceded by " And " or " Or ".
            if ( obj.Length == 0 )
                return;
            if ( type == AndOr.And )
            {
                obj.Append( " And " );
            }
            else
            {
                obj.Append( " Or " );
            }
        }
        /// <summary>
        /// Passes the value to the base class SetParam(key, value) and records its SQL type under
        /// the key prefixed with '@'. Dictionary.Add throws on a repeated key, so each parameter
        /// name may be registered only once per built query. That is why GetRecordNumber and
        /// GetData each start a new dictionary.
        /// </summary>
        private void SetParam( Dictionary<string, SqlDbType> dTypes, string key, object value, SqlDbType type )
        {
            SetParam( key, value );
            dTypes.Add( "@" + key, type );
        }
        /// <summary>
        /// Builds the {1} fragment of the query, a derived table named tble. It is built only when
        /// a symbol pattern is set, and it registers the pattern parameter in dTypes.
        /// </summary>
        private string GetJoinTable( Dictionary<string, SqlDbType> dTypes )
        {
            StringBuilder sb = new StringBuilder();
            if ( !string.IsNullOrWhiteSpace( _TikenShikibetsuKigou ) )
            {
                // The leading comma adds tble as a cross join after the two left outer joins
                // already in the FROM text. The condition that relates it to the view is supplied
                // by CreateWhere as vt.symbol = tble.symbol.
                sb.AppendFormat( "," );
                sb.AppendFormat( "(select " );
                sb.AppendFormat( "  tbla.{0}", TikenSikibetuKigoDao.TikenShikibetsuKigou );
                sb.AppendFormat( " from" );
                sb.AppendFormat( "  {0} tbla", TikenSikibetuKigoDao.TABLE );
                sb.AppendFormat( "  left join {0} tblb", TikenSikibetuKigoKanrenDao.TABLE );
                sb.AppendFormat( "  on tbla.{0} = tblb.{1}",
                    TikenSikibetuKigoDao.TikenShikibetsuKigouID, TikenSikibetuKigoKanrenDao.TikenShikibetsuKigouID );
                // The EXISTS test keeps a symbol when some symbol matching the LIKE pattern shares
                // its related-group ID (KanrenID). The effect is that matching one symbol also
                // brings in the other symbols of its group.
                sb.AppendFormat( " where exists (select 1 " );
                sb.AppendFormat( "               from" );
                sb.AppendFormat( "                {0} tblc", TikenSikibetuKigoDao.TABLE );
                sb.AppendFormat( "                left join {0} tbld", TikenSikibetuKigoKanrenDao.TABLE );
                sb.AppendFormat( "                on tblc.{0} = tbld.{1}",
                    TikenSikibetuKigoDao.TikenShikibetsuKigouID, TikenSikibetuKigoKanrenDao.TikenShikibetsuKigouID );
                sb.AppendFormat( "               where " );
                // The pattern parameter is named after the TikenShikibetsuKigou column constant.
                // CreateWhere never registers that name, so the two do not collide in dTypes.
                sb.AppendFormat( "                tblc.{0} like @{1}",
                    TikenSikibetuKigoDao.TikenShikibetsuKigou, TikenShikibetsuKigou );
                sb.AppendFormat( "                and tblb.{0} = tbld.{0} ",
                    TikenSikibetuKigoKanrenDao.KanrenID );
                sb.AppendFormat( "                group by tbld.{0}",
                    TikenSikibetuKigoKanrenDao.KanrenID );
                sb.AppendFormat( "               )" );
                sb.AppendFormat( ") tble" );
                // The bound value is wrapped in % by MakeLikeValue, so the user's text matches
                // anywhere inside a symbol.
                SetParam( dTypes, TikenShikibetsuKigou, MakeLikeValue( _TikenShikibetsuKigou ), SqlDbType.NVarChar );
            }
            // With no symbol pattern the result is an empty string, so the {1} slot disappears
            // from the formatted query.
            string result = string.Empty;
            if ( sb.Length > 0 )
            {
                result = sb.ToString();
            }
            return result;
        }
        /// <summary>
        /// Wraps text for a substring LIKE test. For example, "abc" becomes "%abc%". Any % or _
        /// already inside the text keeps its LIKE meaning.
        /// </summary>
        private string MakeLikeValue( string target )
        {
            return "%" + target + "%";
        }
        /// <summary>
        /// Builds the WHERE body (without the keyword) from the filter properties and registers
        /// every parameter it uses in dTypes. Each section is built in a scratch builder, wrapped
        /// in parentheses where it may contain Or, and joined to result by And. An empty string
        /// means that no filter is active.
        /// </summary>
        private string CreateWhere( Dictionary<string, SqlDbType> dTypes )
        {
            // Collects the finished sections. AppendAndOr puts " And " between them.
            StringBuilder result = new StringBuilder();

            // 報告書種別毎の未確認状況
            StringBuilder sb1 = new StringBuilder();
            // sb1 is reused as scratch space by most sections, so it is cleared before each
            // section starts.
            sb1.Clear();
            // The unread filter runs separately for each selected report type, because each type
            // joins its own unread table alias.
            if ( HoukokusyoSyubetsu_Kobetsu )
            {
                // 個別
                if ( Sansyo_Misansyo )
                {
                    // mkA joins only individual reports that have an unread row for the login
                    // user. A non-null flag here means such a row exists.
                    sb1.AppendFormat( "mkA.{0} IS NOT NULL", MisansyouFlg );
                }
                else if ( Sansyo_Sonota )
                {
                    // No joined flag means that this user has no unread row for the report.
                    sb1.AppendFormat( "mkA.{0} IS NULL", MisansyouFlg );
                }
                else
                {
                    // AとBの比較なので
                }
            }
            // A research report is joined only to mkB, so its unread state is tested there.
            if ( HoukokusyoSyubetsu_Kenkyu )
            {
                // 研究総致
                if ( Sansyo_Misansyo )
                {
                    // Or is used because a row can match only its own alias. For example, with
                    // both types selected the section becomes "mkA.flag IS NOT NULL Or mkB.flag IS
                    // NOT NULL". When only this type is selected, sb1 is empty and no connector is
                    // written.
                    AppendAndOr( sb1, AndOr.Or );
                    sb1.AppendFormat( "mkB.{0} IS NOT NULL", MisansyouFlg );
                }
                else if ( Sansyo_Sonota )
                {
                    // And is used for the opposite choice. For a row of one type, the other alias
                    // never joins and is always null, so "mkA.flag IS NULL And mkB.flag IS NULL"
                    // reduces to the row's own alias.
                    AppendAndOr( sb1, AndOr.And );
                    sb1.AppendFormat( "mkB.{0} IS NULL", MisansyouFlg );
                }
                else
                {
                    // AとBの比較なので
                }
            }
            // The section is wrapped in parentheses so that an inner Or cannot bind to
            // neighbouring And conditions.
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "({0}) ", sb1.ToString() );
            }

            // 受付ステータス
            sb1.Clear();
            // Only one status is bound, under the parameter named after the status column itself.
            if ( UketukeStatus_Zumi )
            {
                // チェックされたものを出力
                sb1.AppendFormat( "{0}=@{1}", UketukeStatus, UketukeStatus );
                SetParam( dTypes, UketukeStatus, UketukeStatusCode.UketukeZumi.Code, SqlDbType.Int );
            }
            else if ( UketukeStatus_Kari )
            {
                // チェックされたものを出力
                sb1.AppendFormat( "{0}=@{1}", UketukeStatus, UketukeStatus );
                SetParam( dTypes, UketukeStatus, UketukeStatusCode.KariUketuke.Code, SqlDbType.Int );
            }
            else
            {
                // AとBの比較なので
            }
            // A single equality test needs no parentheses.
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "{0} ", sb1.ToString() );
            }

            // 識別番号(範囲指定)
            StringBuilder sb2 = new StringBuilder();
            // The range and the list of identification numbers are built in separate builders
            // because they are later joined with Or, not And.
            if ( !string.IsNullOrWhiteSpace( _ShikibetsuBangouStart ) )
            {
                // The bounds are sent as NVarChar, so on a text column the comparison follows text
                // collation order rather than numeric order.
                sb2.AppendFormat( "@{0} <= {1} ", ShikibetsuBangouStartKey, ShikibetsuBangou );
                SetParam( dTypes, ShikibetsuBangouStartKey, _ShikibetsuBangouStart, SqlDbType.NVarChar );
            }
            if ( !string.IsNullOrWhiteSpace( _ShikibetsuBangouEnd ) )
            {
                AppendAndOr( sb2, AndOr.And );
                sb2.AppendFormat( "{0} <= @{1} ", ShikibetsuBangou, ShikibetsuBangouEndKey );
                SetParam( dTypes, ShikibetsuBangouEndKey, _ShikibetsuBangouEnd, SqlDbType.NVarChar );
            }
            // 識別番号(複数指定)
            StringBuilder sb3 = new StringBuilder();
            // Splits on three separators so input typed with full-width or ideographic commas
            // behaves like ASCII commas.
            string[] keywordArr = _SomeShikibetsuBangou.Split( new[] { ',', '，', '、' } );
            // The counter gives each list element its own parameter name. It advances only for
            // elements that are not empty, so the numbering has no gaps.
            int no = 1;
            foreach ( string strWork in keywordArr )
            {
                // The parameter key is the column name followed by the counter. This keeps each
                // key distinct from the range keys and from each other.
                string wkwd = ShikibetsuBangou + no.ToString();
                string wktxt = strWork.Trim();
                // Replaces the Unicode hyphen '‐' with an ASCII '-' so that numbers pasted with a
                // typographic hyphen still match exactly.
                wktxt = wktxt.Replace( '‐', '-' );
                // Empty pieces are skipped. For example, "A-1, B‐2,,C" gives the three values
                // "A-1", "B-2" and "C" under keys ending 1, 2 and 3, and the doubled comma is
                // ignored.
                if ( wktxt.Equals( string.Empty ) )
                {
                    continue;
                }
                // List elements are joined by Or, so a row matches if it equals any one of them.
                AppendAndOr( sb3, AndOr.Or );
                sb3.AppendFormat( "{0}=@{1} ", ShikibetsuBangou, wkwd );
                SetParam( dTypes, wkwd, wktxt, SqlDbType.NVarChar );
                no++;
            }

            // The range and the list are combined as "(range) Or (list)". A row within the range
            // or named in the list passes, and either part alone is used when the other is empty.
            sb1.Clear();
            if ( sb2.Length > 0 )
            {
                sb1.AppendFormat( "({0}) ", sb2.ToString() );
            }
            if ( sb3.Length > 0 )
            {
                AppendAndOr( sb1, AndOr.Or );
                sb1.AppendFormat( "({0}) ", sb3.ToString() );
            }

            // 報告書回数(範囲指定)
            StringBuilder sb5 = new StringBuilder();
            // The report-count range is built separately because it narrows the
            // identification-number section with And rather than joining its Or.
            if ( !string.IsNullOrWhiteSpace( _HoukokuKaisuuStart ) )
            {
                sb5.AppendFormat( "@{0} <= {1} ", HoukokuKaisuuStartKey, HoukokuKaisu );
                // The report count is bound as NVarChar even though the grid declares the column
                // as an integer type.
                SetParam( dTypes, HoukokuKaisuuStartKey, _HoukokuKaisuuStart, SqlDbType.NVarChar );
            }
            if ( !string.IsNullOrWhiteSpace( _HoukokuKaisuuEnd ) )
            {
                AppendAndOr( sb5, AndOr.And );
                sb5.AppendFormat( "{0} <= @{1} ", HoukokuKaisu, HoukokuKaisuuEndKey );
                SetParam( dTypes, HoukokuKaisuuEndKey, _HoukokuKaisuuEnd, SqlDbType.NVarChar );
            }
            // The number section is wrapped and Anded with the count range. For example, with a
            // list and a count range the result is "((list)) And (count range)". With only a count
            // range, the empty sbWk takes no connector and yields "(count range)".
            if ( sb5.Length > 0 )
            {
                StringBuilder sbWk = new StringBuilder();
                if ( sb1.Length > 0 )
                {
                    sbWk.AppendFormat( "({0}) ", sb1.ToString() );
                }
                AppendAndOr( sbWk, AndOr.And );
                sbWk.AppendFormat( "({0}) ", sb5.ToString() );
                // sb1 is replaced rather than cleared here, so later sections that clear sb1 act
                // on this new builder.
                sb1 = sbWk; // スワップ
            }


            // The combined identification and count section enters result as one parenthesized
            // term.
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "({0}) ", sb1.ToString() );
            }

            // 報告書種別
            StringBuilder sb6 = new StringBuilder();
            // The individual-report term is built in sb6. The type test and its sub-filters are
            // joined by And, so the sub-filters apply only to rows of this type.
            if ( HoukokusyoSyubetsu_Kobetsu )
            {
                sb6.AppendFormat( "{0}=@{1}", HoukokusyoSyubetsu, HoukokusyoSyubetsuKobetsuKey );
                SetParam( dTypes, HoukokusyoSyubetsuKobetsuKey, HoukokusyoSyubetsuCode_Kobetsu, SqlDbType.Int );

                // 発生場所
                if ( !Hasseibasyo_All && ( Hasseibasyo_Kokunai || Hasseibasyo_Gaikoku ) )
                {
                    AppendAndOr( sb6, AndOr.And );
                    sb6.AppendFormat( "{0}=@{1}", Hasseibasyo, Hasseibasyo );
                    // Both branches bind the same parameter, named after the location column, so
                    // only one location code can be used at a time.
                    if ( Hasseibasyo_Kokunai )
                    {
                        SetParam( dTypes, Hasseibasyo, HasseibasyoCode.Kokunai.Code, SqlDbType.Int );
                    }
                    else if (Hasseibasyo_Gaikoku)
                    {
                        SetParam( dTypes, Hasseibasyo, HasseibasyoCode.Gaikoku.Code, SqlDbType.Int );
                    }
                    else
                    {
                        // AとBの比較なので
                    }
                }
                // (報告の別)
                if ( !KobetuHoukokuBetsu_All && ( KobetuHoukokuBetsu_Fuguai || KobetuHoukokuBetsu_YugaiZisyo || KobetuHoukokuBetsu_Both ) )
                {
                    AppendAndOr( sb6, AndOr.And );
                    if ( KobetuHoukokuBetsu_Fuguai )
                    {
                        // For example, choosing defect yields "(kind=@KobetuHoukokuBetsu1 OR
                        // kind=@KobetuHoukokuBetsu2)", with the defect code bound to the first
                        // parameter and the both code to the second.
                        sb6.AppendFormat( "({0}=@{1} OR {0}=@{2})", HoukokuBetsu, KobetuHoukokuBetsu1Key, KobetuHoukokuBetsu2Key );
                        SetParam( dTypes, KobetuHoukokuBetsu1Key, KobetsuHoukokuBetsuCode.Fuguai.Code, SqlDbType.Int );
                        SetParam( dTypes, KobetuHoukokuBetsu2Key, KobetsuHoukokuBetsuCode.Both.Code, SqlDbType.Int );
                    }
                    else if (KobetuHoukokuBetsu_YugaiZisyo)
                    {
                        sb6.AppendFormat( "({0}=@{1} OR {0}=@{2})", HoukokuBetsu, KobetuHoukokuBetsu1Key, KobetuHoukokuBetsu2Key );
                        SetParam( dTypes, KobetuHoukokuBetsu1Key, KobetsuHoukokuBetsuCode.Yugaizisyo.Code, SqlDbType.Int );
                        SetParam( dTypes, KobetuHoukokuBetsu2Key, KobetsuHoukokuBetsuCode.Both.Code, SqlDbType.Int );
                    }
                    else if (KobetuHoukokuBetsu_Both)
                    {
                        // Choosing both binds only the first key. The second key stays
                        // unregistered, which is fine because the text never refers to it.
                        sb6.AppendFormat( "{0}=@{1}", HoukokuBetsu, KobetuHoukokuBetsu1Key );
                        SetParam( dTypes, KobetuHoukokuBetsu1Key, KobetsuHoukokuBetsuCode.Both.Code, SqlDbType.Int );
                    }
                    else
                    {
                        // AとBの比較なので
                    }
                }
            }
            StringBuilder sb7 = new StringBuilder();
            // The research-report term is built in sb7 with the same structure as the
            // individual-report term: the type test first, then an optional kind test joined by
            // And.
            if ( HoukokusyoSyubetsu_Kenkyu )
            {
                sb7.AppendFormat( "{0}=@{1}", HoukokusyoSyubetsu, HoukokusyoSyubetsuKenkyuKey );
                SetParam( dTypes, HoukokusyoSyubetsuKenkyuKey, HoukokusyoSyubetsuCode_Kenkyu, SqlDbType.Int );

                // (報告の別)
                if ( !KenkyuHoukokuBetsu_All && ( KenkyuHoukokuBetsu_Kenkyu || KenkyuHoukokuBetsu_Soti ) )
                {
                    AppendAndOr( sb7, AndOr.And );
                    sb7.AppendFormat( "{0}=@{1}", HoukokuBetsu, KenkyuHoukokuBetsuKey );
                    if ( KenkyuHoukokuBetsu_Kenkyu )
                    {
                        SetParam( dTypes, KenkyuHoukokuBetsuKey, KenkyuHoukokuBetsuCode.Kenkyu.Code, SqlDbType.Int );
                    }
                    else if ( KenkyuHoukokuBetsu_Soti )
                    {
                        SetParam( dTypes, KenkyuHoukokuBetsuKey, KenkyuHoukokuBetsuCode.Soti.Code, SqlDbType.Int );
                    }
                    else
                    {
                        // AとBの比較なので
                    }
                }
            }

            // The two type terms are joined by Or, giving "(individual term) Or (research term)".
            // If neither type flag is set, no type condition is written and every type is
            // returned.
            sb1.Clear();
            if ( sb6.Length > 0 )
            {
                sb1.AppendFormat( "({0}) ", sb6.ToString() );
            }
            if ( sb7.Length > 0 )
            {
                AppendAndOr( sb1, AndOr.Or );
                sb1.AppendFormat( "({0}) ", sb7.ToString() );
            }
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "({0}) ", sb1.ToString() );
            }

            // 不具合名or有害事象名
            sb1.Clear();
            // The defect-name and adverse-event-name filters are separate sections, so when both
            // are filled a row must match both.
            if ( !string.IsNullOrWhiteSpace( _Fuguaimei ) )
            {
                sb1.AppendFormat( "{0} like @{1}", FuguaiMeiForSearch, FuguaiMeiForSearch );
                SetParam( dTypes, FuguaiMeiForSearch, MakeLikeValue( _Fuguaimei ), SqlDbType.NVarChar );
            }
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "({0}) ", sb1.ToString() );
            }
            sb1.Clear();
            if ( !string.IsNullOrWhiteSpace( _YugaiZisyoMei ) )
            {
                sb1.AppendFormat( "{0} like @{1}", YugaiZisyoMeiForSearch, YugaiZisyoMeiForSearch );
                SetParam( dTypes, YugaiZisyoMeiForSearch, MakeLikeValue( _YugaiZisyoMei ), SqlDbType.NVarChar );
            }
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "({0}) ", sb1.ToString() );
            }

            // 治験識別記号
            sb1.Clear();
            // This section depends on the derived table tble added by GetJoinTable under the same
            // condition. Both are controlled by the same non-blank test on _TikenShikibetsuKigou.
            if ( !string.IsNullOrWhiteSpace( _TikenShikibetsuKigou ) )
            {
                sb1.AppendFormat( "vt.{0} = tble.{0}", TikenShikibetsuKigou );
            }
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "({0}) ", sb1.ToString() );
            }

            // 一般的名称
            sb1.Clear();
            // The general name is matched against the search column IppanMeisyoForSearch, not the
            // displayed IppanMeisyo column.
            if ( !string.IsNullOrWhiteSpace( _IppanMeisyo ) )
            {
                sb1.AppendFormat( "{0} like @{1}", IppanMeisyoForSearch, IppanMeisyoForSearch );
                SetParam( dTypes, IppanMeisyoForSearch, MakeLikeValue( _IppanMeisyo ), SqlDbType.NVarChar );
            }
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "({0}) ", sb1.ToString() );
            }

            //報告書管理区分(通常)
            sb1.Clear();
            // The category options are collected in sb1 with Or, so selecting normal and withdrawn
            // returns rows of either category.
            if ( HoukokusyoKubun_Tuzyo )
            {
                sb1.AppendFormat( "{0}=@{1}", HoukokusyoKubun, HoukokusyoKubunTuzyoKey );
                SetParam( dTypes, HoukokusyoKubunTuzyoKey, HoukokusyoKubunCode.Tujo.Code, SqlDbType.Int );
            }

            // 報告書管理区分(報告対象外)
            if ( HoukokusyoKubun_Taisyogai )
            {
                AppendAndOr( sb1, AndOr.Or );
                sb1.AppendFormat( "{0}=@{1}", HoukokusyoKubun, HoukokusyoKubunTaisyougaiKey );
                SetParam( dTypes, HoukokusyoKubunTaisyougaiKey, HoukokusyoKubunCode.HoukokuTaisyogai.Code, SqlDbType.Int );
            }

            //  報告書管理区分(取下げ)
            if ( HoukokusyoKubun_Torisage )
            {
                AppendAndOr( sb1, AndOr.Or );
                sb1.AppendFormat( "{0}=@{1}", HoukokusyoKubun, HoukokusyoKubunTorisageKey );
                SetParam( dTypes, HoukokusyoKubunTorisageKey, HoukokusyoKubunCode.Torisage.Code, SqlDbType.Int );
            }

            //  報告書管理区分(なし)
            if ( HoukokusyoKubun_Blank )
            {
                AppendAndOr( sb1, AndOr.Or );
                sb1.AppendFormat( "{0} IS NULL", HoukokusyoKubun );
            }

            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "({0}) ", sb1.ToString() );
            }

            // 報告者氏名
            sb1.Clear();
            // Here the search uses the displayed corporate-name column itself. The column name
            // also serves as the parameter name.
            if ( !string.IsNullOrWhiteSpace( _Houkokusya_Houjinmei ) )
            {
                sb1.AppendFormat( "{0} like @{1}", Houkokusya_Houjinmei, Houkokusya_Houjinmei );
                SetParam( dTypes, Houkokusya_Houjinmei, MakeLikeValue( _Houkokusya_Houjinmei ), SqlDbType.NVarChar );
            }
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "({0}) ", sb1.ToString() );
            }

            // 機構受付日(範囲指定) 
            // ・日以降を無視する。
            sb1.Clear();
            // DBNULL_DATETIME marks an unset bound. Casting the column to Date and passing only
            // .Date makes both ends inclusive for whole days.
            if ( UketukeBiStart != ConstantManager.DBNULL_DATETIME )
            {
                sb1.AppendFormat( "@{0} <= cast({1} As Date) ", UketukeBiStarteKey, KikoUketukeBi );
                SetParam( dTypes, UketukeBiStarteKey, UketukeBiStart.Date, SqlDbType.DateTime );
            }
            if ( UketukeBiEnd != ConstantManager.DBNULL_DATETIME )
            {
                AppendAndOr( sb1, AndOr.And );
                sb1.AppendFormat( "cast({0} As Date) <= @{1} ", KikoUketukeBi, UketukeBiEndeKey );
                SetParam( dTypes, UketukeBiEndeKey, UketukeBiEnd.Date, SqlDbType.DateTime );
            }
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "({0}) ", sb1.ToString() );
            }

            // 評価No(範囲指定)
            sb1.Clear();
            // The evaluation-number range is also bound as NVarChar.
            if ( !string.IsNullOrWhiteSpace( _HyoukaNoStart ) )
            {
                sb1.AppendFormat( "@{0} <= {1} ", HyoukaNoStartKey, HyoukaKoumokuBangou );
                SetParam( dTypes, HyoukaNoStartKey, _HyoukaNoStart, SqlDbType.NVarChar );
            }
            if ( !string.IsNullOrWhiteSpace( _HyoukaNoEnd ) )
            {
                AppendAndOr( sb1, AndOr.And );
                sb1.AppendFormat( "{0} <= @{1} ", HyoukaKoumokuBangou, HyoukaNoEndKey );
                SetParam( dTypes, HyoukaNoEndKey, _HyoukaNoEnd, SqlDbType.NVarChar );
            }
            // This section is appended without parentheses. That is harmless because it contains
            // only And, the same connector that joins result.
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "{0} ", sb1.ToString() );
            }



            // 機器部確認済
            sb1.Clear();
            // The confirmed-by-staff filter is tri-state: true only, false or missing, or no
            // filter when neither flag is set.
            if ( TaiousyaCheck_Ari )
            {
                sb1.AppendFormat( "{0}=@{1}", TaiousyaCheck, TaiousyaCheck );
                SetParam( dTypes, TaiousyaCheck, true, SqlDbType.Bit );
            }
            else if ( TaiousyaCheck_Nashi )
            {
                // NULL is counted as not confirmed, matching the NULL-to-0 conversion that
                // SELECT_CMD applies for display.
                sb1.AppendFormat( "({0}=@{1} Or {0} IS NULL)", TaiousyaCheck, TaiousyaCheck );
                SetParam( dTypes, TaiousyaCheck, false, SqlDbType.Bit );
            }
            else
            {
                // AとBの比較なので
            }
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "{0} ", sb1.ToString() );
            }

            // 追加報告待ち
            sb1.Clear();
            // The awaiting-additional-report filter has the same tri-state shape as the confirmed
            // flag.
            if ( TuikaHoukokuMati_Ari )
            {
                sb1.AppendFormat( "{0}=@{1}", TuikaHoukokuMati, TuikaHoukokuMati );
                SetParam( dTypes, TuikaHoukokuMati, true, SqlDbType.Bit );
            }
            else if ( TuikaHoukokuMati_Nashi )
            {
                sb1.AppendFormat( "({0}=@{1} Or {0} IS NULL)", TuikaHoukokuMati, TuikaHoukokuMati );
                SetParam( dTypes, TuikaHoukokuMati, false, SqlDbType.Bit );
            }
            else
            {
                // AとBの比較なので
            }
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "{0} ", sb1.ToString() );
            }

            // 照会不要
            sb1.Clear();
            // The no-inquiry-needed filter has the same tri-state shape.
            if ( SyoukaiFuyou_Ari )
            {
                sb1.AppendFormat( "{0}=@{1}", SyoukaiFuyou, SyoukaiFuyou );
                SetParam( dTypes, SyoukaiFuyou, true, SqlDbType.Bit );
            }
            else if ( SyoukaiFuyou_Nashi )
            {
                sb1.AppendFormat( "({0}=@{1} Or {0} IS NULL)", SyoukaiFuyou, SyoukaiFuyou );
                SetParam( dTypes, SyoukaiFuyou, false, SqlDbType.Bit );
            }
            else
            {
                // AとBの比較なので
            }
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "{0} ", sb1.ToString() );
            }

            // ＦＡＸ送信準備完了
            sb1.Clear();
            // The FAX-ready filter has the same tri-state shape.
            if ( FAXSousinJunbi_Ari )
            {
                sb1.AppendFormat( "{0}=@{1}", FAXSousinJunbi, FAXSousinJunbi );
                SetParam( dTypes, FAXSousinJunbi, true, SqlDbType.Bit );
            }
            else if ( FAXSousinJunbi_Nashi )
            {
                sb1.AppendFormat( "({0}=@{1} Or {0} IS NULL)", FAXSousinJunbi, FAXSousinJunbi );
                SetParam( dTypes, FAXSousinJunbi, false, SqlDbType.Bit );
            }
            else
            {
                // AとBの比較なので
            }
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "{0} ", sb1.ToString() );
            }

            // 照会実施
            sb1.Clear();
            // "Done" requires an evaluation number as well as an inquiry date. The two tests are
            // joined by And and wrapped together in parentheses below.
            if ( Jisshi_Zumi )
            {
                sb1.AppendFormat( "{0} IS NOT NULL", HyoukaKoumokuBangou );
                AppendAndOr( sb1, AndOr.And );
                sb1.AppendFormat( "{0} IS NOT NULL", SyoukaiJissiBi );
            }
            else if ( Jisshi_Mijisshi )
            {
                // "Not done" tests only the date, so a row without an evaluation number also
                // counts as not done.
                sb1.AppendFormat( "{0} IS NULL", SyoukaiJissiBi );
            }
            else
            {
                // AとBの比較なので
            }
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "({0}) ", sb1.ToString() );
            }

            // 回答受取
            sb1.Clear();
            // "Received" requires both an evaluation number and a reply-received date.
            if ( Kaitou_Zumi )
            {
                sb1.AppendFormat( "{0} IS NOT NULL", HyoukaKoumokuBangou );
                AppendAndOr( sb1, AndOr.And );
                sb1.AppendFormat( "{0} IS NOT NULL", KaitouUketoriBi );
            }
            else if ( Kaitou_Mikaitou )
            {
                // "Not received" tests only the reply-received date.
                sb1.AppendFormat( "{0} IS NULL", KaitouUketoriBi );
            }
            else
            {
                // AとBの比較なので
            }
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "({0}) ", sb1.ToString() );
            }


            // 回答受取日(範囲指定)
            // ・日以降を無視する。
            sb1.Clear();
            // The reply-received date range uses the same whole-day comparison as the
            // acceptance-date range.
            if ( KaitoUketukeBiStart != ConstantManager.DBNULL_DATETIME )
            {
                sb1.AppendFormat( "@{0} <= cast({1} As Date) ", KaitoUketukeBiStarteKey, KaitouUketoriBi );
                SetParam( dTypes, KaitoUketukeBiStarteKey, KaitoUketukeBiStart.Date, SqlDbType.DateTime );
            }
            if ( KaitoUketukeBiEnd != ConstantManager.DBNULL_DATETIME )
            {
                AppendAndOr( sb1, AndOr.And );
                sb1.AppendFormat( "cast({0} As Date) <= @{1} ", KaitouUketoriBi, KaitoUketukeBiEndeKey );
                SetParam( dTypes, KaitoUketukeBiEndeKey, KaitoUketukeBiEnd.Date, SqlDbType.DateTime );
            }
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "({0}) ", sb1.ToString() );
            }

            // 担当者分野
            sb1.Clear();
            // Each field code may appear in either of the two field columns, and every test is
            // joined by Or. For example, the codes 3 and 5 yield four tests: field 1 = 3, field 2
            // = 3, field 1 = 5 and field 2 = 5.
            if ( BunyaValue.Count > 0 )
            {
                int count = 1;
                foreach ( int value in BunyaValue )
                {
                    // The keys are the column name followed by the counter, so the same code bound
                    // for both columns and the repeated codes do not collide.
                    string key = TantoBunya1 + count.ToString();
                    int wkValue = value;
                    AppendAndOr( sb1, AndOr.Or );
                    sb1.AppendFormat( "{0}=@{1} ", TantoBunya1, key );
                    SetParam( dTypes, key, wkValue, SqlDbType.Int );

                    key = TantoBunya2 + count.ToString();
                    wkValue = value;
                    AppendAndOr( sb1, AndOr.Or );
                    sb1.AppendFormat( "{0}=@{1} ", TantoBunya2, key );
                    SetParam( dTypes, key, wkValue, SqlDbType.Int );

                    count++;
                }
            }
            if ( sb1.Length > 0 )
            {
                AppendAndOr( result, AndOr.And );
                result.AppendFormat( "({0}) ", sb1.ToString() );
            }

            // The result is empty when no filter applied. GetRecordNumber and GetData add the
            // Where keyword only when the result is not empty.
            return result.ToString();
        }
        /// <summary>
        /// データ数を取得します。
        /// </summary>
        /// <returns>取得数</returns>
        public int GetRecordNumber()
        {
            // A new dictionary is made per call, because SetParam adds to it with Dictionary.Add
            // and the same keys are registered again on every call.
            Dictionary<string, SqlDbType> dTypes = new Dictionary<string, SqlDbType>();
            // The WHERE text is built before the join text. The two register different parameter
            // names, and the symbol condition in the WHERE text refers to the tble alias that the
            // join text defines.
            string wh = CreateWhere( dTypes );
            string joinTable = GetJoinTable( dTypes );
            // The login user ID is always registered, because both unread joins refer to
            // @LoginUserID even when no filter is set.
            SetParam( dTypes, LoginUserIDKey, GlobalVariableManager.LoginUserInfo.UserID, SqlDbType.NVarChar );
            // Fills {0} with the view name and {1} with the derived table, or with nothing.
            string query = string.Format( SELECT_COUNT_CMD, TABLE_NAME, joinTable );
            if ( wh.Length > 0 )
            {
                query += " Where " + wh.ToString();
            }
            // The same filters as GetData are used, without ordering, so the count agrees with the
            // rows that GetData returns.
            DataTable dTable = Select( query, dTypes, null, ORDERBY_KU.NON );
            // A count query returns exactly one row, read here through the RecordNumber alias.
            int result = DBUtil.GetSysInt( dTable.Rows[0][RecordNumber] );
            // DBUtil.GetSysInt reports a NULL as DBNULL_INT, and that value is turned into 0 so
            // callers always get a usable count.
            if ( result == ConstantManager.DBNULL_INT )
            {
                // intがNullの場合は、返ってくる値がDBNULL_INTなので、0表示にする。
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// VIEWからデータを取得します。
        /// </summary>
        /// <returns>取得結果</returns>
        public DataTable GetData()
        {
            // Builds the query the same way as GetRecordNumber, but from the full column list.
            Dictionary<string, SqlDbType> dTypes = new Dictionary<string, SqlDbType>();
            string wh = CreateWhere( dTypes );
            string joinTable = GetJoinTable( dTypes );
            SetParam( dTypes, LoginUserIDKey, GlobalVariableManager.LoginUserInfo.UserID, SqlDbType.NVarChar );
            // Uses SELECT_CMD, whose column order begins with the management ID and the evaluation
            // number.
            string query = string.Format( SELECT_CMD, TABLE_NAME, joinTable );
            if ( wh.Length > 0 )
            {
                query += " Where " + wh.ToString();
            }
            // 並べ替え
            query += " ORDER BY "
                + ShikibetsuBangou + " DESC, "
                + HoukokuKaisu + " DESC, "
                + HyoukaKoumokuBangou + " DESC";
            // The ORDER BY is added to the query text, and ORDER_KU.NON is passed so that no other
            // ordering is applied. The newest identification number, report count and evaluation
            // number therefore come first.
            return Select( query, dTypes, null, ORDERBY_KU.NON );
        }
        #endregion
        #endregion
        /// <summary>
        /// Connector choice for AppendAndOr. Any value other than And writes " Or ".
        /// </summary>
        private enum AndOr
        {
            And,
            Or
        }
    }
}
