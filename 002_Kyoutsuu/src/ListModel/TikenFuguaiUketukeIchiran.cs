/*
 * Builds one read-only SQL query that lists report records, and provides the grid column layout
 * used to show them. Most column-name constants reuse names defined in other DAO classes, so the
 * selected columns, their aliases and the grid definitions all refer to the same names. SELECT_CMD
 * is assembled once per instance. It turns stored code values into display text through Case
 * expressions and leaves the table name open as a placeholder. GetData fills in that table name
 * and hands the command to the inherited Select, which returns a DataTable. GetColumnInfoList
 * gives callers the shared static column layout, whose column names line up with the aliases the
 * query produces.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Kyoutsuu.DAO;
using Kyoutsuu.Code;
using Kyoutsuu.InformationModel;
using Kyoutsuu.DBConnection;

namespace Kyoutsuu.ListModel
{
    /// <summary>
    /// 治験不具合受付一覧モデル
    /// </summary>
    public class TikenFuguaiUketukeIchiran : DAO.DAO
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

        // 管理ID 
        public static readonly String KanriID = HoukokusyoKobetuSyoureiDao.KanriID;
        // チェックボックスのカラム名
        public static readonly String CheckColumnID = "Check";
        // 受付ステータス 
        public static readonly String UketukeStatus = HoukokusyoKobetuSyoureiDao.UketukeStatus;
        // エラー有無 
        public static readonly String ErrorStatus = HoukokusyoKobetuSyoureiDao.ErrorStatus;
        // エラーログ印刷
        public static readonly String ErrorInsatu = HoukokusyoKobetuSyoureiDao.ErrorInsatu;
        // ファイル名
        public static readonly String FileName = HoukokusyoKobetuSyoureiDao.FileName;
        // 識別番号  
        public static readonly String ShikibetsuBangou = HoukokusyoKobetuSyoureiDao.ShikibetsuBangou;
        /// 報告回数 
        public static readonly String HoukokuKaisu = HoukokusyoKobetuSyoureiDao.HoukokuKaisu;
        // 治験識別記号 
        public static readonly String TikenShikibetsuKigou = HoukokusyoKobetuSyoureiDao.TikenShikibetsuKigou;
        // 機構受付日 
        public static readonly String KikoUketukeBi = HoukokusyoKobetuSyoureiDao.KikoUketukeBi;
        // 報告日 
        public static readonly String HoukokuBi = HoukokusyoKobetuSyoureiDao.HoukokuBi;
        // 報告の別 
        public static readonly String HoukokuBetsu = HoukokusyoKobetuSyoureiDao.HoukokuBetsu;
        // 報告書区分 
        public static readonly String HoukokusyoKubun = HoukokusyoKobetuSyoureiDao.HoukokusyoKubun;
        // 法人名 
        public static readonly String Houzin = HoukokusyoKobetuSyoureiDao.Houzin;
        // 報告書種別
        public static readonly String HoukokusyoSyubetsu = "HoukokusyoSyubetsu";
        // 不具合発生場所
        public static readonly String Hasseibasyo = HoukokusyoKobetuSyoureiDao.Hasseibasyo;
        /// 一般的名称
        public static readonly String AllIppanMeisyo = HoukokusyoKobetuSyoureiDao.AllIppanMeisyo;
        // 報告区分
        public static readonly String HoukokuKubun = HoukokusyoKobetuSyoureiDao.HoukokuKubun;
        // 添付ファイル数
        public static readonly String TenpuFileNum = "TenpuFileNum";
        // 不具合件数
        public static readonly String FuguaiNum = HoukokusyoKobetuSyoureiDao.FuguaiNum;
        // 有害事象件数
        public static readonly String YugaiZisyoNum = HoukokusyoKobetuSyoureiDao.YugaiZisyoNum;
        // 署名（住所）
        public static readonly String Houkokusya_Zyusyo = "AllHoukokusya_Zyusyo";
        // 署名（法人名）
        public static readonly String Houkokusya_Houjinmei = "AllHoukokusya_Houjinmei";
        // 署名（氏名）
        public static readonly String Houkokusya_Shimei = "AllHoukokusya_Shimei";
        // 外国名
        public static readonly String GaikokuMei = HoukokusyoKobetuSyoureiDao.GaikokuMei;
        // 第一報入手日
        public static readonly String IppouNyusyuBi = HoukokusyoKobetuSyoureiDao.IppouNyusyuBi;
        // 最新情報入手日
        public static readonly String SaishinNyusyuBi = HoukokusyoKobetuSyoureiDao.SaishinNyusyuBi;
        // 次回報告予定日
        public static readonly String ZikaiYoteiBi = HoukokusyoKobetuSyoureiDao.ZikaiYoteiBi;
        // 治験機器不具合状況
        public static readonly String KikiFuguaiZyokyo = HoukokusyoKobetuSyoureiDao.KikiFuguaiZyokyo;
        // 被験者等有害事象状況
        public static readonly String YugaiZisyoZyokyo = HoukokusyoKobetuSyoureiDao.YugaiZisyoZyokyo;
        // 担当者
        public static readonly String Tantousya = HoukokusyoKobetuSyoureiDao.Tantousya;
        // 部署
        public static readonly String Busyo = HoukokusyoKobetuSyoureiDao.Busyo;
        // 住所
        public static readonly String Zyusyo = HoukokusyoKobetuSyoureiDao.Zyusyo;
        // TEL
        public static readonly String Denwa = HoukokusyoKobetuSyoureiDao.Denwa;
        // FAX
        public static readonly String Fax = HoukokusyoKobetuSyoureiDao.Fax;
        // E-mail
        public static readonly String Email = HoukokusyoKobetuSyoureiDao.Email;
        // 被験者略名
        public static readonly String HikensyaRyakumei = HoukokusyoKobetuSyoureiDao.HikensyaRyakumei;
        // 年齢
        public static readonly String Nenrei = HoukokusyoKobetuSyoureiDao.Nenrei;
        // 性別
        public static readonly String Seibetsu = HoukokusyoKobetuSyoureiDao.Seibetsu;
        // 体重
        public static readonly String Taizyu = HoukokusyoKobetuSyoureiDao.Taizyu;
        // 身長
        public static readonly String Sincho = HoukokusyoKobetuSyoureiDao.Sincho;
        // 不具合名
        public static readonly String Fuguaimei = FuguaiDao.Fuguaimei;
        // 既知未知（不具合）
        public static readonly String Fuguai_Kitimiti = FuguaiDao.Fuguai_Kitimiti;
        // 発生日
        public static readonly String HasseiBi = FuguaiDao.HasseiBi;
        // 有害事象名
        public static readonly String YugaiZisyoMei = YugaizisyoDao.YugaiZisyoMei;
        // 既知未知（有害事象）
        public static readonly String Yugai_kitimiti = YugaizisyoDao.Yugai_kitimiti;
        // 発現日
        public static readonly String HatsugenBi = YugaizisyoDao.HatsugenBi;
        // 終了日
        public static readonly String SyuryoBi = YugaizisyoDao.SyuryoBi;
        // 重篤性
        public static readonly String Zyutokusei = YugaizisyoDao.Zyutokusei;
        // 転帰
        public static readonly String Tenki = YugaizisyoDao.Tenki;
        // 因果関係評価（担当医等）
        public static readonly String TantouDocSelect = YugaizisyoDao.TantouDocSelect;
        // 因果関係評価（担当医コメント） 
        public static readonly String TantouDocHyoka = YugaizisyoDao.TantouDocHyoka;
        // 因果関係評価(報告者）
        public static readonly String HoukokusyaSelect = YugaizisyoDao.HoukokusyaSelect;
        // 因果関係評価(報告者）コメント
        public static readonly String HoukokusyaHyoka = YugaizisyoDao.HoukokusyaHyoka;
        // 不具合等発生状況経過
        public static readonly String HatsugenZyokyoKeika = HoukokusyoKobetuSyoureiDao.HatsugenZyokyoKeika;
        // 不具合名／類別
        public static readonly String Ruibetsu = "AllRuibetsu";
        // 不具合名／類別／クラス分類
        public static readonly String ClassBunrui = "AllClassBunrui";
        // 治験届出年月日
        public static readonly String KeikakuTodokedeBi = "AllKeikakuTodokedeBi";
        // 治験概要
        public static readonly String TikenGaiyo = HoukokusyoKobetuSyoureiDao.TikenGaiyo;
        // 機器仕様
        public static readonly String KikiSyosai = HoukokusyoKobetuSyoureiDao.KikiSyosai;
        // 分類
        public static readonly String Bunrui1 = HoukokusyoKobetuSyoureiDao.Bunrui1;
        /// <summary>
        /// Like Bunrui1, this column is decoded in SELECT_CMD by a Case expression, here over the
        /// three Bunrui2Code entries Seibutu, Sonota and TokuteiSeibutu. The alias stays the same
        /// as the source column name, so the grid entry for Bunrui2 finds its data under that name.
        /// A stored value matching none of the three codes comes back as null rather than the raw
        /// code.
        /// </summary>
        public static readonly String Bunrui2 = HoukokusyoKobetuSyoureiDao.Bunrui2;
        /// <summary>
        /// Decoded in SELECT_CMD with only two branches, Bunrui3Code.Hanpukushiyo and
        /// Bunrui3Code.Tankaishiyo. Any other stored value, including null, falls through to Else
        /// null and shows as an empty cell. Adding a new Bunrui3Code entry therefore also needs a
        /// new When branch in SELECT_CMD, or rows carrying that code will show nothing in this
        /// column.
        /// </summary>
        public static readonly String Bunrui3 = HoukokusyoKobetuSyoureiDao.Bunrui3;
        // 機器使用状況
        public static readonly String KikiSiyouZyokyo = HoukokusyoKobetuSyoureiDao.KikiSiyouZyokyo;
        // 機器使用状況詳細
        public static readonly String KikiSiyouZyokyoSyousai = HoukokusyoKobetuSyoureiDao.KikiSiyouZyokyoSyousai;
        // 使用回数
        public static readonly String Siyou_Kaisuu = HoukokusyoKobetuSyoureiDao.Siyou_Kaisuu;
        // 使用期間（月）
        public static readonly String SiyouKaisigo_Tsuki = HoukokusyoKobetuSyoureiDao.SiyouKaisigo_Tsuki;
        // 使用期間（日）
        public static readonly String SiyouKaisigo_Nichi = HoukokusyoKobetuSyoureiDao.SiyouKaisigo_Nichi;
        // 使用期間（時間）
        public static readonly String SiyouKaisigo_Jikan = HoukokusyoKobetuSyoureiDao.SiyouKaisigo_Jikan;
        // 機器現状
        public static readonly String TikenKikiGenzyo = HoukokusyoKobetuSyoureiDao.TikenKikiGenzyo;
        // 機器現状詳細
        public static readonly String TikenKikiGenzyoSyousai = HoukokusyoKobetuSyoureiDao.TikenKikiGenzyoSyousai;
        // 現品区分廃棄
        public static readonly String GenpinKubun_Haiki = HoukokusyoKobetuSyoureiDao.GenpinKubun_Haiki;
        // 現品区分体内遺残
        public static readonly String GenpinKubun_Izan = HoukokusyoKobetuSyoureiDao.GenpinKubun_Izan;
        // 現品区分回収予定
        public static readonly String GenpinKubun_KaisyuuYotei = HoukokusyoKobetuSyoureiDao.GenpinKubun_KaisyuuYotei;
        // 現品区分回収不能
        public static readonly String GenpinKubun_KaisyuuHunou = HoukokusyoKobetuSyoureiDao.GenpinKubun_KaisyuuHunou;
        // 併用療法
        public static readonly String HeiyoRyohou = HoukokusyoKobetuSyoureiDao.HeiyoRyohou;
        // 備考
        public static readonly String Bikou = HoukokusyoKobetuSyoureiDao.Bikou;
        // 報告対象外もしくは取り下げの理由
        public static readonly String HoukokusyoKubunRiyu = HoukokusyoKobetuSyoureiDao.HoukokusyoKubunRiyu;
        // 治験者区分
        public static readonly String TikensyaKubun = HoukokusyoKobetuSyoureiDao.TikensyaKubun;
        // 機器提供者
        public static readonly String KikiTeikyousya = HoukokusyoKobetuSyoureiDao.KikiTeikyousya;
        // 調査結果
        public static readonly String ChosaKekka = HoukokusyoKobetuSyoureiDao.ChosaKekka;
        // 担当医等の意見
        public static readonly String TantoDocIken = HoukokusyoKobetuSyoureiDao.TantoDocIken;
        // 報告者の意見
        public static readonly String HoukokuSyaIken = HoukokusyoKobetuSyoureiDao.HoukokuSyaIken;
        // 出典
        public static readonly String Syutten = HoukokusyoKenkyuuSotiDao.Syutten;
        // 措置実施国
        public static readonly String SotizissiKoku = HoukokusyoKenkyuuSotiDao.SotizissiKoku;
        // 措置区分
        public static readonly String SotiKubun = HoukokusyoKenkyuuSotiDao.SotiKubun;
        // 研究報告又は措置内容
        public static readonly String ZiyuNyuryoku = HoukokusyoKenkyuuSotiDao.ZiyuNyuryoku;
        // これまでの対応
        public static readonly String KoremadenoTaiou = HoukokusyoKobetuSyoureiDao.KoremadenoTaiou;
        // 今後の対応
        public static readonly String KongonoTaiou = HoukokusyoKobetuSyoureiDao.KongonoTaiou;
        // 最新報告回数フラグ
        public static readonly String SaishinHoukokuKaisuFlag = HoukokusyoKobetuSyoureiDao.SaishinHoukokuKaisuFlag;

        // SQL用追加カラム名
        // 報告の別（個別）
        public static readonly String HoukokuBetsu_kobetsu = "HoukokuBetsu_kobetsu";
        // 報告の別（研究）
        public static readonly String HoukokuBetsu_kenkyu = "HoukokuBetsu_kenkyu";
        // 報告書種別（個別報告）
        public static readonly int HoukokusyoSyubetsuCode_Kobetsu = 0;
        // 報告書種別（研究）
        public static readonly int HoukokusyoSyubetsuCode_Kenkyu = 1;

        /// <summary>
        /// The column list is fixed here, and only the table name after From stays open as the {0}
        /// placeholder. Each "Case X ... End as X" block keeps X as the alias but returns the
        /// code's Name text instead of the stored code, and any unlisted code becomes null.
        /// HoukokusyoKubunCode.Tujo deliberately maps to an empty string, so ordinary reports show
        /// a blank cell rather than null. The report-kind column nests two Case blocks: when
        /// HoukokusyoSyubetsu is 0 it reads HoukokuBetsu_kobetsu, and when it is 1 it reads
        /// HoukokuBetsu_kenkyu. For example, 1 with a kenkyu value equal to
        /// KenkyuHoukokuBetsuCode.Soti.Code yields Soti.Name.
        /// </summary>
        protected readonly string SELECT_CMD = "Select "
            + KanriID + ", "
            + string.Format("CONVERT(bit, 0) as '{0}'", CheckColumnID) + ", "
            + string.Format(" Case {0} ", UketukeStatus)
            + string.Format(" When {0} Then '{1}' ", UketukeStatusCode.UketukeMikan.Code,
                UketukeStatusCode.UketukeMikan.Name)
            + string.Format(" When {0} Then '{1}' ", UketukeStatusCode.KariUketuke.Code,
                UketukeStatusCode.KariUketuke.Name)
            + string.Format(" When {0} Then '{1}' ", UketukeStatusCode.UketukeZumi.Code,
                UketukeStatusCode.UketukeZumi.Name)
            + "  Else null "
            + string.Format(" End as {0} ", UketukeStatus) + ", "
            + ErrorInsatu + ", "
            + FileName + ", "
            + string.Format(" Case {0} ", ErrorStatus)
            + string.Format(" When {0} Then '{1}' ", ErrorStatusCode.Non.Code,
                ErrorStatusCode.Non.Name)
            + string.Format(" When {0} Then '{1}' ", ErrorStatusCode.Error.Code,
                ErrorStatusCode.Error.Name)
            + string.Format(" When {0} Then '{1}' ", ErrorStatusCode.Warning.Code,
                ErrorStatusCode.Warning.Name)
            + string.Format(" When {0} Then '{1}' ", ErrorStatusCode.ErrorAndWarning.Code,
                ErrorStatusCode.ErrorAndWarning.Name)
            + "  Else null "
            + string.Format(" End as {0} ", ErrorStatus) + ", "
            + ShikibetsuBangou + ","
            + HoukokuKaisu + ", "
            + TikenShikibetsuKigou + ", "
            + KikoUketukeBi + ", "
            + HoukokuBi + ", "
            + string.Format(" Case {0} ", HoukokusyoSyubetsu)
            + string.Format(" When {0} Then ", HoukokusyoSyubetsuCode_Kobetsu)
            + string.Format("  Case {0} ", HoukokuBetsu_kobetsu)
            + string.Format("  When {0} Then '{1}' ", KobetsuHoukokuBetsuCode.Fuguai.Code,
                KobetsuHoukokuBetsuCode.Fuguai.Name)
            + string.Format("  When {0} Then '{1}' ", KobetsuHoukokuBetsuCode.Yugaizisyo.Code,
                KobetsuHoukokuBetsuCode.Yugaizisyo.Name)
            + string.Format("  When {0} Then '{1}' ", KobetsuHoukokuBetsuCode.Both.Code,
                KobetsuHoukokuBetsuCode.Both.Name)
            + "  Else null   End "
            + string.Format("When {0} Then ", HoukokusyoSyubetsuCode_Kenkyu)
            + string.Format("  Case {0} ", HoukokuBetsu_kenkyu)
            + string.Format("  When {0} Then '{1}' ",KenkyuHoukokuBetsuCode.Kenkyu.Code,
                KenkyuHoukokuBetsuCode.Kenkyu.Name)
            + string.Format("  When {0} Then '{1}' ", KenkyuHoukokuBetsuCode.Soti.Code,
                KenkyuHoukokuBetsuCode.Soti.Name)
            + "  Else null   End "
            + "  Else null "
            + string.Format(" End as {0} ", HoukokuBetsu) + ", "
            + string.Format(" Case {0} ", HoukokusyoKubun)
            + string.Format(" When {0} Then '{1}' ", HoukokusyoKubunCode.Tujo.Code,
                string.Empty)
            + string.Format(" When {0} Then '{1}' ", HoukokusyoKubunCode.HoukokuTaisyogai.Code,
                HoukokusyoKubunCode.HoukokuTaisyogai.Name)
            + string.Format(" When {0} Then '{1}' ", HoukokusyoKubunCode.Torisage.Code,
                HoukokusyoKubunCode.Torisage.Name)
            + "  Else null "
            + string.Format(" End as {0} ", HoukokusyoKubun) + ", "
            + Houzin + ", "
            + DAO.DAO.LastUpdateUserID + ", "
            + DAO.DAO.LastUpdateDatetime + ", "
            + string.Format(" Case {0} ", Hasseibasyo)
            + string.Format("  When {0} Then '{1}' ", HasseibasyoCode.Kokunai.Code,
                HasseibasyoCode.Kokunai.Name)
            + string.Format("  When {0} Then '{1}' ", HasseibasyoCode.Gaikoku.Code,
                HasseibasyoCode.Gaikoku.Name)
            + string.Format("  Else null ")
            + string.Format(" End as {0}, ", Hasseibasyo)
            + AllIppanMeisyo + ", "
            + string.Format("{0}, ", TenpuFileNum)
            + string.Format("{0}, ", FuguaiNum)
            + string.Format("{0}, ", YugaiZisyoNum)
            + string.Format("{0}, ", Houkokusya_Zyusyo)
            + string.Format("{0}, ", Houkokusya_Houjinmei)
            + string.Format("{0}, ", Houkokusya_Shimei)
            + string.Format("{0}, ", GaikokuMei)
            + string.Format("{0}, ", IppouNyusyuBi)
            + string.Format("{0}, ", SaishinNyusyuBi)
            + string.Format("{0}, ", ZikaiYoteiBi)
            + string.Format("Case {0} ", KikiFuguaiZyokyo)
            + string.Format(" When {0} Then '{1}' ", KikiFuguaiZyokyoCode.Ari.Code,
                KikiFuguaiZyokyoCode.Ari.Name)
            + string.Format(" When {0} Then '{1}' ", KikiFuguaiZyokyoCode.Nashi.Code,
                KikiFuguaiZyokyoCode.Nashi.Name)
            + string.Format(" When {0} Then '{1}' ", KikiFuguaiZyokyoCode.Fumei.Code,
                KikiFuguaiZyokyoCode.Fumei.Name)
            + string.Format(" Else null ")
            + string.Format("End as {0}, ", TikenFuguaiIchiran.KikiFuguaiZyokyo)
            + string.Format("Case {0} ", TikenFuguaiIchiran.YugaiZisyoZyokyo)
            + string.Format(" When {0} Then '{1}' ", YugaiZisyoZyokyoCode.Ari.Code,
                YugaiZisyoZyokyoCode.Ari.Name)
            + string.Format(" When {0} Then '{1}' ", YugaiZisyoZyokyoCode.Nashi.Code,
                YugaiZisyoZyokyoCode.Nashi.Name)
            + string.Format(" When {0} Then '{1}' ", YugaiZisyoZyokyoCode.Fumei.Code,
                YugaiZisyoZyokyoCode.Fumei.Name)
            + string.Format(" Else null ")
            + string.Format("End as {0}, ", TikenFuguaiIchiran.YugaiZisyoZyokyo)
            + string.Format("{0}, ", Tantousya)
            + string.Format("{0}, ", Busyo)
            + string.Format("{0}, ", Zyusyo)
            + string.Format("{0}, ", Denwa)
            + string.Format("{0}, ", Fax)
            + string.Format("{0}, ", Email)
            + string.Format("{0}, ", HikensyaRyakumei)
            + string.Format("{0}, ", Nenrei)
            + string.Format("Case {0} ", Seibetsu)
            + string.Format(" When {0} Then '{1}' ", SeibetsuCode.Dansei.Code,
                SeibetsuCode.Dansei.Name)
            + string.Format(" When {0} Then '{1}' ", SeibetsuCode.Josei.Code,
                SeibetsuCode.Josei.Name)
            + string.Format(" Else null ")
            + string.Format("End as {0}, ", Seibetsu)
            + string.Format("{0}, ", Taizyu)
            + string.Format("{0}, ", Sincho)
            + string.Format("{0}, ", Fuguaimei)
            + string.Format("{0}, ", Fuguai_Kitimiti)
            + string.Format("{0}, ", HasseiBi)
            + string.Format("{0}, ", YugaiZisyoMei)
            + string.Format("{0}, ", Yugai_kitimiti)
            + string.Format("{0}, ", HatsugenBi)
            + string.Format("{0}, ", SyuryoBi)
            + string.Format("{0}, ", Zyutokusei)
            + string.Format("{0}, ", Tenki)
            + string.Format("{0}, ", TantouDocSelect)
            + string.Format("{0}, ", TantouDocHyoka)
            + string.Format("{0}, ", HoukokusyaSelect)
            + string.Format("{0}, ", HoukokusyaHyoka)
            + string.Format("{0}, ", HatsugenZyokyoKeika)
            + string.Format("{0}, ", Ruibetsu)
            + string.Format("{0}, ", ClassBunrui)
            + string.Format("{0}, ", KeikakuTodokedeBi)
            + string.Format("{0}, ", TikenGaiyo)
            + string.Format("{0}, ", KikiSyosai)
            + string.Format("Case {0} ", Bunrui1)
            + string.Format(" When {0} Then '{1}' ", Bunrui1Code.Ippan.Code,
                Bunrui1Code.Ippan.Name)
            + string.Format(" When {0} Then '{1}' ", Bunrui1Code.kanri.Code,
                Bunrui1Code.kanri.Name)
            + string.Format(" When {0} Then '{1}' ", Bunrui1Code.KodoKanri.Code,
                Bunrui1Code.KodoKanri.Name)
            + string.Format(" Else null ")
            + string.Format("End as {0}, ", Bunrui1)
            + string.Format("Case {0} ", Bunrui2)
            + string.Format(" When {0} Then '{1}' ", Bunrui2Code.Seibutu.Code,
                Bunrui2Code.Seibutu.Name)
            + string.Format(" When {0} Then '{1}' ", Bunrui2Code.Sonota.Code,
                Bunrui2Code.Sonota.Name)
            + string.Format(" When {0} Then '{1}' ", Bunrui2Code.TokuteiSeibutu.Code,
                Bunrui2Code.TokuteiSeibutu.Name)
            + string.Format(" Else null ")
            + string.Format("End as {0}, ", Bunrui2)
            + string.Format("Case {0} ", Bunrui3)
            + string.Format(" When {0} Then '{1}' ", Bunrui3Code.Hanpukushiyo.Code,
                Bunrui3Code.Hanpukushiyo.Name)
            + string.Format(" When {0} Then '{1}' ", Bunrui3Code.Tankaishiyo.Code,
                Bunrui3Code.Tankaishiyo.Name)
            + string.Format(" Else null ")
            + string.Format("End as {0}, ", Bunrui3)
            + string.Format("Case {0} ", KikiSiyouZyokyo)
            + string.Format(" When {0} Then '{1}' ", KikiSiyouZyokyoCode.Fumei.Code,
                KikiSiyouZyokyoCode.Fumei.Name)
            + string.Format(" When {0} Then '{1}' ", KikiSiyouZyokyoCode.MiSiyou.Code,
                KikiSiyouZyokyoCode.MiSiyou.Name)
            + string.Format(" When {0} Then '{1}' ", KikiSiyouZyokyoCode.SiyouKaisu.Code,
                KikiSiyouZyokyoCode.SiyouKaisu.Name)
            + string.Format(" When {0} Then '{1}' ", KikiSiyouZyokyoCode.SyokaiSiyou.Code,
                KikiSiyouZyokyoCode.SyokaiSiyou.Name)
            + string.Format(" Else null ")
            + string.Format("End as {0}, ", KikiSiyouZyokyo)
            + string.Format("{0}, ", KikiSiyouZyokyoSyousai)
            + string.Format("{0}, ", Siyou_Kaisuu)
            + string.Format("{0}, ", SiyouKaisigo_Tsuki)
            + string.Format("{0}, ", SiyouKaisigo_Nichi)
            + string.Format("{0}, ", SiyouKaisigo_Jikan)
            + string.Format("Case {0} ", TikenKikiGenzyo)
            + string.Format(" When {0} Then '{1}' ", TikenKikiGenzyoCode.Genpinkaisyu.Code,
                TikenKikiGenzyoCode.Genpinkaisyu.Name)
            + string.Format(" When {0} Then '{1}' ", TikenKikiGenzyoCode.GenpinMiKaisyu.Code,
                TikenKikiGenzyoCode.GenpinMiKaisyu.Name)
            + string.Format(" Else null ")
            + string.Format("End as {0}, ", TikenKikiGenzyo)
            + string.Format("{0}, ", TikenKikiGenzyoSyousai)
            + string.Format("{0}, ", GenpinKubun_Haiki)
            + string.Format("{0}, ", GenpinKubun_Izan)
            + string.Format("{0}, ", GenpinKubun_KaisyuuYotei)
            + string.Format("{0}, ", GenpinKubun_KaisyuuHunou)
            + string.Format("{0}, ", HeiyoRyohou)
            + string.Format("{0}, ", Bikou)
            + string.Format("Case {0} ", TikensyaKubun)
            + string.Format(" When {0} Then '{1}' ", TikensyaKubunCode.IshiSyudou.Code,
                TikensyaKubunCode.IshiSyudou.Name)
            + string.Format(" When {0} Then '{1}' ", TikensyaKubunCode.Kigyo.Code,
                TikensyaKubunCode.Kigyo.Name)
            + string.Format(" Else null ")
            + string.Format("End as {0}, ", TikensyaKubun)
            + string.Format("{0}, ", KikiTeikyousya)
            + string.Format("{0}, ", ChosaKekka)
            + string.Format("{0}, ", TantoDocIken)
            + string.Format("{0}, ", HoukokuSyaIken)
            + string.Format("{0}, ", Syutten)
            + string.Format("{0}, ", SotizissiKoku)
            + string.Format("{0}, ", SotiKubun)
            + string.Format("{0}, ", ZiyuNyuryoku)
            + string.Format("{0}, ", KoremadenoTaiou)
            + string.Format("{0}, ", KongonoTaiou)
            + string.Format("Case {0} ", HoukokuKubun)
            + string.Format(" When {0} Then '{1}' ", HoukokuKubunCode.Seventh.Code,
                HoukokuKubunCode.Seventh.Name)
            + string.Format(" When {0} Then '{1}' ", HoukokuKubunCode.Fifteenth.Code,
                HoukokuKubunCode.Fifteenth.Name)
            + string.Format(" When {0} Then '{1}' ", HoukokuKubunCode.Thirtieth.Code,
                HoukokuKubunCode.Thirtieth.Name)
            + string.Format(" Else null ")
            + string.Format("End as {0}, ", HoukokuKubun)
            + string.Format("{0}, ", HoukokusyoKubunRiyu)
            + string.Format("{0}, ", HoukokusyoSyubetsu)
            + string.Format("{0} ", SaishinHoukokuKaisuFlag)

            // FROM句
            + " From {0} ";

        // ColumnInfolist 初期化
        protected static readonly List<GridInformation> ColumnInfoList = new List<GridInformation>()
            {
                // 編集
                new GridInformation(
                    KanriID,
                    GridInformation.STRING_TYPE,
                    100,
                    "管理ID",
                    GridInformation.CellStyle.Default,
                    1000,
                    true,
                    true,
                    null
                    ),
                new GridInformation(
                    CheckColumnID,
                    GridInformation.BOOLEAN_TYPE,
                    35,
                    string.Empty,
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    false,
                    null
                    ),
                // 情報
                new GridInformation(
                    UketukeStatus,
                    GridInformation.STRING_TYPE,
                    91,
                    "受付ステータス",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),               
                new GridInformation(
                    ErrorStatus,
                    GridInformation.STRING_TYPE,
                    120,
                    "エラー有無",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    ErrorInsatu,
                    GridInformation.BOOLEAN_TYPE,
                    100,
                    "エラーログ印刷",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    TenpuFileNum,
                    GridInformation.INT_TYPE,
                    80,
                    "添付ファイル数",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    FileName,
                    GridInformation.STRING_TYPE,
                    250,
                    "ファイル名",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    ShikibetsuBangou,
                    GridInformation.STRING_TYPE,
                    100,
                    "識別番号",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    HoukokuKaisu,
                    GridInformation.STRING_TYPE,
                    80,
                    "報告回数",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    TikenShikibetsuKigou,
                    GridInformation.STRING_TYPE,
                    135,
                    "治験識別記号",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    KikoUketukeBi,
                    GridInformation.DATETIME_TYPE,
                    114,
                    "機構受付日",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    HoukokuBi,
                    GridInformation.DATETIME_TYPE,
                    114,
                    "報告日",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    HoukokuBetsu,
                    GridInformation.STRING_TYPE,
                    100,
                    "報告の別",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                // 不具合等発生情報
                new GridInformation(
                    Nenrei,
                    GridInformation.STRING_TYPE,
                    50,
                    "年齢",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Seibetsu,
                    GridInformation.STRING_TYPE,
                    50,
                    "性別",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),            
                // 報告者
                new GridInformation(
                    Houkokusya_Shimei,
                    GridInformation.STRING_TYPE,
                    200,
                    "署名(氏名)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Houkokusya_Houjinmei,
                    GridInformation.STRING_TYPE,
                    200,
                    "署名(法人名)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Houkokusya_Zyusyo,
                    GridInformation.STRING_TYPE,
                    200,
                    "署名(住所)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                // 医療機器に関する報告
                new GridInformation(
                    HoukokuKubun,
                    GridInformation.STRING_TYPE,
                    69,
                    "報告区分",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Hasseibasyo,
                    GridInformation.STRING_TYPE,
                    118,
                    "不具合等発生場所",
                    GridInformation.CellStyle.Default,
                    1000,
                    true,
                    true,
                    null
                ),
                new GridInformation(
                    GaikokuMei,
                    GridInformation.STRING_TYPE,
                    100,
                    "外国名",
                    GridInformation.CellStyle.Default,
                    1000,
                    true,
                    true,
                    null
                ),
                new GridInformation(
                    SaishinNyusyuBi,
                    GridInformation.DATETIME_TYPE,
                    114,
                    "最新情報入手日",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    KikiFuguaiZyokyo,
                    GridInformation.STRING_TYPE,
                    141,
                    "治験機器の不具合状況",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    YugaiZisyoZyokyo,
                    GridInformation.STRING_TYPE,
                    178,
                    "被験者等の有害事象発現状況",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                // 担当者
                new GridInformation(
                    Tantousya,
                    GridInformation.STRING_TYPE,
                    100,
                    "担当者氏名",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Houzin,
                    GridInformation.STRING_TYPE,
                    150,
                    "法人名",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Busyo,
                    GridInformation.STRING_TYPE,
                    150,
                    "部署",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Zyusyo,
                    GridInformation.STRING_TYPE,
                    200,
                    "住所",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Denwa,
                    GridInformation.STRING_TYPE,
                    100,
                    "Tel",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Fax,
                    GridInformation.STRING_TYPE,
                    100,
                    "Fax",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                // 治験機器に関する不具合等の情報
                new GridInformation(
                    Fuguaimei,
                    GridInformation.STRING_TYPE,
                    110,
                    "不具合名",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Fuguai_Kitimiti,
                    GridInformation.STRING_TYPE,
                    152,
                    "既知未知(不具合)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    YugaiZisyoMei,
                    GridInformation.STRING_TYPE,
                    120,
                    "有害事象名",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Yugai_kitimiti,
                    GridInformation.STRING_TYPE,
                    165,
                    "既知未知(有害事象)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Tenki,
                    GridInformation.STRING_TYPE,
                    200,
                    "転帰",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),               
                new GridInformation(
                    Bikou,
                    GridInformation.STRING_TYPE,
                    400,
                    "備考(その他)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    HoukokusyoKubun,
                    GridInformation.STRING_TYPE,
                    120,
                    "備考(報告書区分)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    AllIppanMeisyo,
                    GridInformation.STRING_TYPE,
                    200,
                    "一般的名称",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    FuguaiNum,
                    GridInformation.INT_TYPE,
                    81,
                    "不具合件数",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    YugaiZisyoNum,
                    GridInformation.INT_TYPE,
                    94,
                    "有害事象件数",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    IppouNyusyuBi,
                    GridInformation.DATETIME_TYPE,
                    114,
                    "第一報入手日",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),               
                new GridInformation(
                    ZikaiYoteiBi,
                    GridInformation.DATETIME_TYPE,
                    114,
                    "次回報告予定日",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Email,
                    GridInformation.STRING_TYPE,
                    200,
                    "E-mail",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    HikensyaRyakumei,
                    GridInformation.STRING_TYPE,
                    100,
                    "被験者等略名",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Taizyu,
                    GridInformation.STRING_TYPE,
                    75,
                    "体重(kg)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Sincho,
                    GridInformation.STRING_TYPE,
                    75,
                    "身長(cm)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    HasseiBi,
                    GridInformation.DATETIME_TYPE,
                    114,
                    "発生日",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    HatsugenBi,
                    GridInformation.DATETIME_TYPE,
                    114,
                    "発現日",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    SyuryoBi,
                    GridInformation.DATETIME_TYPE,
                    114,
                    "終了日",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Zyutokusei,
                    GridInformation.STRING_TYPE,
                    200,
                    "重篤性",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    TantouDocSelect,
                    GridInformation.STRING_TYPE,
                    200,
                    "因果関係評価(担当医等)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    TantouDocHyoka,
                    GridInformation.STRING_TYPE,
                    400,
                    "因果関係評価(担当医等コメント)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    HoukokusyaSelect,
                    GridInformation.STRING_TYPE,
                    200,
                    "因果関係評価(報告者)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    HoukokusyaHyoka,
                    GridInformation.STRING_TYPE,
                    400,
                    "因果関係評価(報告者コメント)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    HatsugenZyokyoKeika,
                    GridInformation.STRING_TYPE,
                    400,
                    "不具合等の発現状況の経過",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Ruibetsu,
                    GridInformation.STRING_TYPE,
                    400,
                    "類別",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    ClassBunrui,
                    GridInformation.STRING_TYPE,
                    100,
                    "クラス分類",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
               new GridInformation(
                    KeikakuTodokedeBi,
                    GridInformation.STRING_TYPE,
                    350,
                    "治験計画届出日",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    TikenGaiyo,
                    GridInformation.STRING_TYPE,
                    400,
                    "治験の概要",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    KikiSyosai,
                    GridInformation.STRING_TYPE,
                    400,
                    "治験機器の詳細",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Bunrui1,
                    GridInformation.STRING_TYPE,
                    140,
                    "治験機器の分類1",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Bunrui2,
                    GridInformation.STRING_TYPE,
                    140,
                    "治験機器の分類2",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Bunrui3,
                    GridInformation.STRING_TYPE,
                    140,
                    "治験機器の分類3",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),            
                new GridInformation(
                    KikiSiyouZyokyo,
                    GridInformation.STRING_TYPE,
                    130,
                    "治験機器の使用状況",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    KikiSiyouZyokyoSyousai,
                    GridInformation.STRING_TYPE,
                    200,
                    "使用回数等(詳細)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Siyou_Kaisuu,
                    GridInformation.STRING_TYPE,
                    69,
                    "使用回数",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    SiyouKaisigo_Tsuki,
                    GridInformation.STRING_TYPE,
                    106,
                    "使用期間(月)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    SiyouKaisigo_Nichi,
                    GridInformation.STRING_TYPE,
                    106,
                    "使用期間(日)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    SiyouKaisigo_Jikan,
                    GridInformation.STRING_TYPE,
                    106,
                    "使用期間(時間)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    TikenKikiGenzyo,
                    GridInformation.STRING_TYPE,
                    130,
                    "治験機器の現状",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),               
                new GridInformation(
                    TikenKikiGenzyoSyousai,
                    GridInformation.STRING_TYPE,
                    200,
                    "治験機器の現状(詳細)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    GenpinKubun_Haiki,
                    GridInformation.BOOLEAN_TYPE,
                    155,
                    "現品未回収(廃棄)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    GenpinKubun_Izan,
                    GridInformation.BOOLEAN_TYPE,
                    155,
                    "現品未回収(体内遺残)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    GenpinKubun_KaisyuuYotei,
                    GridInformation.BOOLEAN_TYPE,
                    155,
                    "現品未回収(回収予定)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    GenpinKubun_KaisyuuHunou,
                    GridInformation.BOOLEAN_TYPE,
                    155,
                    "現品未回収(回収不能)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    HeiyoRyohou,
                    GridInformation.STRING_TYPE,
                    400,
                    "併用療法",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),               
               new GridInformation(
                    HoukokusyoKubunRiyu,
                    GridInformation.STRING_TYPE,
                    400,
                    "備考(報告対象外もしくは取り下げの理由)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    TikensyaKubun,
                    GridInformation.STRING_TYPE,
                    120,
                    "備考(治験者区分)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    KikiTeikyousya,
                    GridInformation.STRING_TYPE,
                    150,
                    "備考(機器提供者の氏名)",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    ChosaKekka,
                    GridInformation.STRING_TYPE,
                    400,
                    "調査結果",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    TantoDocIken,
                    GridInformation.STRING_TYPE,
                    400,
                    "担当医等の意見",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    HoukokuSyaIken,
                    GridInformation.STRING_TYPE,
                    400,
                    "報告者の意見",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    Syutten,
                    GridInformation.STRING_TYPE,
                    400,
                    "研究報告の出典",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    SotizissiKoku,
                    GridInformation.STRING_TYPE,
                    400,
                    "措置実施国",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    SotiKubun,
                    GridInformation.STRING_TYPE,
                    400,
                    "措置区分",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    ZiyuNyuryoku,
                    GridInformation.STRING_TYPE,
                    400,
                    "研究報告又は措置内容",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    KoremadenoTaiou,
                    GridInformation.STRING_TYPE,
                    400,
                    "これまでの対応",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                new GridInformation(
                    KongonoTaiou,
                    GridInformation.STRING_TYPE,
                    400,
                    "今後の対応",
                    GridInformation.CellStyle.Default,
                    1000,
                    false,
                    true,
                    null
                ),
                // 最終更新ユーザ
                new GridInformation(
                    DAO.DAO.LastUpdateUserID,
                    GridInformation.STRING_TYPE,
                    100,
                    "最終更新ユーザ",
                    GridInformation.CellStyle.Default,
                    1000,
                    true,
                    true,
                    null
                ),
                // 最終更新日
                new GridInformation(
                    DAO.DAO.LastUpdateDatetime,
                    GridInformation.DATETIME_TYPE,
                    100,
                    "最終更新日",
                    GridInformation.CellStyle.Default,
                    1000,
                    true,
                    true,
                    null
                ),
                new GridInformation(
                    HoukokusyoSyubetsu,
                    GridInformation.STRING_TYPE,
                    100,
                    "報告書種別",
                    GridInformation.CellStyle.Default,
                    1000,
                    true,
                    true,
                    null
                ),
                new GridInformation(
                    SaishinHoukokuKaisuFlag,
                    GridInformation.BOOLEAN_TYPE,
                    100,
                    "最新報告回数",
                    GridInformation.CellStyle.Default,
                    1000,
                    true,
                    true,
                    null
                )
            };


        /// <summary>
        /// Adds no state of its own and passes the database access object straight to the base DAO.
        /// In C#, instance field initializers run before the base constructor is called, so
        /// SELECT_CMD is fully built by the time any base code runs. That field reads static column
        /// names which the runtime has already initialized. The static fields must stay declared
        /// above ColumnInfoList, because static initializers run in textual order. Moving the list
        /// above them would leave its column names null.
        /// </summary>
        public TikenFuguaiUketukeIchiran(DatabaseAccess dbAccess) : base (dbAccess)
        {
        }

        /// <summary>
        /// カラム情報リストを提供する。
        /// </summary>
        /// <returns>カラム情報リスト</returns>
        public static List<GridInformation> GetColumnInfoList()
        {
            // Returns the single static list instance rather than a copy, so every caller and
            // every TikenFuguaiIchiran-related instance share one object. Adding, removing or
            // reordering entries through the returned reference changes the layout for all later
            // callers in the process. Its entries name the aliases produced by SELECT_CMD,
            // including the Check column, which exists only in the query and not in the table.
            // Each entry pairs a column name with a type, a width and a header caption. The Check
            // entry has an empty caption and a width of 35.
            return ColumnInfoList;
        }


        /// <summary>
        /// 治験不具合一覧情報取得
        /// </summary>
        /// <returns></returns>
        public DataTable GetData()
        {
            // string.Format treats every brace in SELECT_CMD as a format item. The only intended
            // item is the {0} after From, which receives TABLE_NAME. The code Name texts pasted
            // earlier between single quotes must therefore contain no brace, and no single quote
            // either, or the formatting or the SQL text will fail. A new command string is built
            // on each call, so calling GetData repeatedly re-reads the current TABLE_NAME value.
            var cmd = string.Format(SELECT_CMD, TABLE_NAME);

            // The command carries no parameter markers and no Where clause, which is why the
            // second argument is null. KanriID and ORDERBY_KU.DESC are passed to the inherited
            // Select together with the command. Every row comes back with Check set to false
            // through CONVERT(bit, 0), so checkbox state always starts cleared after each reload.
            return Select(cmd, null, KanriID, ORDERBY_KU.DESC);
        }

    }
}
