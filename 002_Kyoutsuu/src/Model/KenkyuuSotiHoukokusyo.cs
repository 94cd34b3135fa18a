/*
 * Holds one 研究・措置報告書 record and moves it between the database, the XML exchange format and the
 * input checks. Data comes in through LoadByKanriID or LoadByShikibetsuBangouAndHoukokuKaisu,
 * which apply the main row with SetAllParamerterToPropety and then read the child tables with
 * LoadRepeatItem, or through LoadByXMLData from a deserialized KenkyuuSotiHoukokusyoInputDataXML.
 * It goes out through Insert and Update, which copy the properties into the DAO with
 * SetAllParamerterToDao and then write the child rows on one DatabaseAccess, and through
 * CreateXML. Replace and CompareTo work between two instances, while CheckInputItem drives the
 * nested KenkyuuSotiHoukokusyoDataChecker one input item at a time and collects problems in
 * ErrorInfoList. The device list, notification-date list, reporter list and attachment list are
 * the repeated items, addressed by 1-based position everywhere except raw list indexing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Kyoutsuu.Code;
using Kyoutsuu.Util;
using Kyoutsuu.DBConnection;
using Kyoutsuu.DAO;
using System.Text;
using Kyoutsuu.InformationModel;
using Kyoutsuu.Model.XML;
using System.Configuration;

namespace Kyoutsuu.Model
{
    /// <summary>
    /// 研究・措置報告書の1件分のデータを扱うモデル
    /// </summary>
    public class KenkyuuSotiHoukokusyo : Houkokusyo
    {
        #region メンバ変数
        /// <summary>担当者</summary>
        protected string _Tantousya;
        /// <summary>法人名</summary>
        protected string _Houzin;
        /// <summary>部署名</summary>
        protected string _Busyo;
        /// <summary>住所</summary>
        protected string _Zyusyo;
        /// <summary>電話番号</summary>
        protected string _Denwa;
        /// <summary>FAX番号</summary>
        protected string _Fax;
        /// <summary>メールアドレス</summary>
        protected string _Email;
        /// <summary>治験識別記号</summary>
        protected string _TikenShikibetsuKigou;
        /// <summary>治験概要</summary>
        protected string _TikenGaiyo;
        /// <summary>機器詳細</summary>
        protected string _KikiSyosai;
        /// <summary>備考</summary>
        protected string _Bikou;
        /// <summary>報告書区分の理由</summary>
        protected string _HoukokusyoKubunRiyu;
        /// <summary>機器提供者</summary>
        protected string _KikiTeikyousya;
        /// <summary>出典</summary>
        protected string _Syutten;
        /// <summary>措置実施国</summary>
        protected string _SotizissiKoku;
        /// <summary>措置区分</summary>
        protected string _SotiKubun;
        /// <summary>自由入力</summary>
        protected string _ZiyuNyuryoku;
        /// <summary>これまでの対応</summary>
        protected string _KoremadenoTaiou;
        /// <summary>今後の対応</summary>
        protected string _KongonoTaiou;
        #endregion

        #region プロパティ
        /// <summary>報告別（研究／措置）</summary>
        public int HoukokuBetsu
        {
            // Plain auto-property, seeded with ConstantManager.DBNULL_INT by the constructor;
            // CheckData requires it to be a key of KenkyuHoukokuBetsuCode.CodeDictionary, and the
            // Syutten, SotizissiKoku and SotiKubun checks only apply when it equals the Kenkyu or
            // Soti code.
            get;
            set;
        }
        /// <summary>一報入手日</summary>
        public DateTime IppouNyusyuBi
        {
            // Seeded with ConstantManager.DBNULL_DATETIME; that sentinel, rather than a nullable
            // DateTime, marks an absent date here and in the other date properties, and the
            // optional-date checks in CheckData compare against it directly.
            get;
            set;
        }
        /// <summary>最新情報入手日</summary>
        public DateTime SaishinNyusyuBi
        {
            get;
            set;
        }
        /// <summary>次回報告予定日</summary>
        public DateTime ZikaiYoteiBi
        {
            get;
            set;
        }
        /// <summary>機器不具合状況</summary>
        public int KikiFuguaiZyokyo
        {
            // Integer code checked against KikiFuguaiZyokyoCode.CodeDictionary in CheckData;
            // YugaiZisyoZyokyo below is checked the same way against
            // YugaiZisyoZyokyoCode.CodeDictionary.
            get;
            set;
        }
        /// <summary>有害事象状況</summary>
        public int YugaiZisyoZyokyo
        {
            get;
            set;
        }
        /// <summary>担当者</summary>
        public string Tantousya
        {
            get { return _Tantousya; }
            // Every string property in this class uses this setter pattern: leading and trailing
            // whitespace is trimmed, so "  abc " is stored as "abc", while null passes through
            // unchanged. A value read back may therefore be null or empty but never has outer
            // spaces, and values that CheckData writes back through the properties are trimmed
            // again.
            set { _Tantousya = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>法人名</summary>
        public string Houzin
        {
            get { return _Houzin; }
            set { _Houzin = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>部署名</summary>
        public string Busyo
        {
            get { return _Busyo; }
            set { _Busyo = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>住所</summary>
        public string Zyusyo
        {
            get { return _Zyusyo; }
            set { _Zyusyo = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>電話番号</summary>
        public string Denwa
        {
            get { return _Denwa; }
            set { _Denwa = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>FAX番号</summary>
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>メールアドレス</summary>
        public string Email
        {
            get { return _Email; }
            set { _Email = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>治験識別記号</summary>
        public string TikenShikibetsuKigou
        {
            // Because the setter trims, the value compared with Equals against the first and
            // previous reports in CheckData has no outer spaces; Replace also calls Equals on this
            // value, so there it must be non-null.
            get { return _TikenShikibetsuKigou; }
            set { _TikenShikibetsuKigou = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>治験機器のリスト</summary>
        public List<TikenKiki> TikenKikiList
        {
            // Created empty by the constructor, cleared and refilled from the device table by
            // LoadRepeatItem, appended to by LoadByXMLData, and replaced by reference in Replace,
            // after which two instances can share one List object.
            get;
            set;
        }
        /// <summary>治験計画届出日のリスト</summary>
        public List<TikenKeikakuTodokedebi> TikenKeikakuTodokedebiList
        {
            // Same lifecycle as TikenKikiList; each element carries one notification date and a
            // 1-based Tuban.
            get;
            set;
        }
        /// <summary>治験概要</summary>
        public string TikenGaiyo
        {
            get { return _TikenGaiyo; }
            set { _TikenGaiyo = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>機器詳細</summary>
        public string KikiSyosai
        {
            get { return _KikiSyosai; }
            set { _KikiSyosai = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>分類1</summary>
        public int Bunrui1
        {
            // Bunrui1, Bunrui2 and Bunrui3 are independent codes, each checked in CheckData
            // against its own dictionary (Bunrui1Code, Bunrui2Code, Bunrui3Code).
            get;
            set;
        }
        /// <summary>分類2</summary>
        public int Bunrui2
        {
            get;
            set;
        }
        /// <summary>分類3</summary>
        public int Bunrui3
        {
            get;
            set;
        }
        /// <summary>備考</summary>
        public string Bikou
        {
            get { return _Bikou; }
            set { _Bikou = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>報告書区分</summary>
        public int HoukokusyoKubun
        {
            // When this equals HoukokusyoKubunCode.HoukokuTaisyogai.Code or
            // HoukokusyoKubunCode.Torisage.Code, CheckData also requires HoukokusyoKubunRiyu to be
            // entered.
            get;
            set;
        }
        /// <summary>報告書区分の理由</summary>
        public string HoukokusyoKubunRiyu
        {
            get { return _HoukokusyoKubunRiyu; }
            set { _HoukokusyoKubunRiyu = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>治験者区分</summary>
        public int TikensyaKubun
        {
            // When this equals TikensyaKubunCode.IshiSyudou.Code, CheckData requires
            // KikiTeikyousya to be entered; for other values KikiTeikyousya is not checked.
            get;
            set;
        }
        /// <summary>機器提供者</summary>
        public string KikiTeikyousya
        {
            get { return _KikiTeikyousya; }
            set { _KikiTeikyousya = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>出典</summary>
        public string Syutten
        {
            get { return _Syutten; }
            set { _Syutten = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>措置実施国</summary>
        public string SotizissiKoku
        {
            get { return _SotizissiKoku; }
            set { _SotizissiKoku = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>措置区分</summary>
        public string SotiKubun
        {
            get { return _SotiKubun; }
            set { _SotiKubun = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>自由入力</summary>
        public string ZiyuNyuryoku
        {
            get { return _ZiyuNyuryoku; }
            set { _ZiyuNyuryoku = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>これまでの対応</summary>
        public string KoremadenoTaiou
        {
            get { return _KoremadenoTaiou; }
            set { _KoremadenoTaiou = (value != null) ? (value.Trim()) : value; }
        }
        /// <summary>今後の対応</summary>
        public string KongonoTaiou
        {
            get { return _KongonoTaiou; }
            set { _KongonoTaiou = (value != null) ? (value.Trim()) : value; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public KenkyuuSotiHoukokusyo()
        {
            // Every property, including those inherited from Houkokusyo, is set to a database-null
            // sentinel (DBNULL_INT, DBNULL_DATETIME, DBNULL_BIT) or null, so a new instance reads
            // as nothing entered. The string assignments go through the trimming setters with
            // null, which leaves them null. CommonInit runs last, after all these defaults have
            // been assigned.
            KanriID = ConstantManager.DBNULL_INT;
            ShikibetsuBangou = null;
            HoukokuKaisu = ConstantManager.DBNULL_INT;
            HoukokuBetsu = ConstantManager.DBNULL_INT;
            IppouNyusyuBi = ConstantManager.DBNULL_DATETIME;
            SaishinNyusyuBi = ConstantManager.DBNULL_DATETIME;
            ZikaiYoteiBi = ConstantManager.DBNULL_DATETIME;
            KikiFuguaiZyokyo = ConstantManager.DBNULL_INT;
            YugaiZisyoZyokyo = ConstantManager.DBNULL_INT;
            Tantousya = null;
            Houzin = null;
            Busyo = null;
            Zyusyo = null;
            Denwa = null;
            Fax = null;
            Email = null;
            TikenShikibetsuKigou = null;
            // The repeated-item lists are created here so that LoadByXMLData can Add and
            // LoadRepeatItem can Clear without checking for null.
            TikenKikiList = new List<TikenKiki>();
            TikenKeikakuTodokedebiList = new List<TikenKeikakuTodokedebi>();
            TikenGaiyo = null;
            KikiSyosai = null;
            Bunrui1 = ConstantManager.DBNULL_INT;
            Bunrui2 = ConstantManager.DBNULL_INT;
            Bunrui3 = ConstantManager.DBNULL_INT;
            Bikou = null;
            HoukokusyoKubun = ConstantManager.DBNULL_INT;
            HoukokusyoKubunRiyu = null;
            TikensyaKubun = ConstantManager.DBNULL_INT;
            KikiTeikyousya = null;
            Syutten = null;
            SotizissiKoku = null;
            SotiKubun = null;
            ZiyuNyuryoku = null;
            KoremadenoTaiou = null;
            KongonoTaiou = null;
            HoukokuBi = ConstantManager.DBNULL_DATETIME;
            HoukokusyaList = new List<Houkokusya>();
            KikoUketukeBi = ConstantManager.DBNULL_DATETIME;
            UketukeStatus = ConstantManager.DBNULL_INT;
            FileName = null;
            ErrorStatus = ConstantManager.DBNULL_INT;
            ErrorInsatu = ConstantManager.DBNULL_BIT;
            TutatuStatus = ConstantManager.DBNULL_BIT;
            HaikiBi = ConstantManager.DBNULL_DATETIME;
            HaikiSya = null;
            LastUpdateUserID = null;
            LastUpdateDatetime = ConstantManager.DBNULL_DATETIME;
            TenpuFileList = new List<TenpuFile>();
            MisansyoKanri = null;
            GenponXML = null;
            YuukouMukouFlag = ConstantManager.DBNULL_BIT;
            CommonInit();
        }
        #endregion

        #region 抽象メソッド実装
        /// <summary>
        /// 研究・措置報告書の管理IDを基にした検索
        /// </summary>
        /// <param name="kanriID">研究・措置報告書の管理ID</param>
        /// <returns>true：検索成功、false：見つからなかった</returns>
        public bool LoadByKanriID(long kanriID)
        {
            // Loader connections are created with false as the first argument and are never
            // committed or rolled back, whereas Insert and Update pass true and end with Commit or
            // Rollback.
            string tikenFuguaiConnectionString = DBConnectionString.TikenFuguaiDB;
            DatabaseAccess dbAccess = new DatabaseAccess(false, tikenFuguaiConnectionString);
            HoukokusyoKenkyuuSotiDao hks = new HoukokusyoKenkyuuSotiDao(dbAccess);
            
            // SelectByID yields null when no row has this management ID; the connection is then
            // disposed and false returned before any property has been touched, so the instance
            // keeps its previous values.
            DataRow dr = hks.SelectByID(kanriID);

            if (dr == null)
            {
                dbAccess.Dispose();
                dbAccess = null;
                return false;
            }

            // The main row must be applied first: LoadRepeatItem looks up every child table by
            // this.KanriID, which SetAllParamerterToPropety has just assigned from the row.
            SetAllParamerterToPropety(dr);
            LoadRepeatItem(dbAccess);
            dbAccess.Dispose();
            dbAccess = null;
            // Reached only on the success path, after both the main row and all child rows are in
            // place.
            InitErrorInfoList();
            return true;
        }
        /// <summary>
        /// XMLファイルデータから各プロパティに値をセットする
        /// </summary>
        /// <param name="inputData">XMLファイルデータ</param>
        public override void LoadByXMLData(object inputData)
        {
            // Returns silently, leaving every property unchanged, when the argument is null or is
            // not a KenkyuuSotiHoukokusyoInputDataXML, so the caller cannot tell from this method
            // alone whether anything was loaded.
            if (inputData == null)
            {
                return;
            }
            if (!(inputData is KenkyuuSotiHoukokusyoInputDataXML))
            {
                return;
            }

            KenkyuuSotiHoukokusyoInputDataXML ipd = (KenkyuuSotiHoukokusyoInputDataXML)inputData;

            // Each ConvertStringTo* call receives the input item the value belongs to and a
            // position: 0 for single-valued items and the 1-based repeatCount for repeated ones,
            // so a value from the second device element is passed with 2.
            int repeatCount = 1;
            this.ShikibetsuBangou = ConvertStringToString(HoukokusyoInputItem.Item.ShikibetsuBangou, ipd.ShikibetsuBango);
            this.HoukokuKaisu = ConvertStringToInt(HoukokusyoInputItem.Item.HoukokuKaisu, ipd.HoukokuKaisu, 0);
            this.HoukokuBetsu = ConvertStringToInt(HoukokusyoInputItem.Item.HoukokuBetsu, ipd.HoukokuBetsu, 0);
            this.IppouNyusyuBi = ConvertStringToDateTime(HoukokusyoInputItem.Item.IppouNyusyuBi, ipd.IppouNyusyuBi, 0);
            this.SaishinNyusyuBi = ConvertStringToDateTime(HoukokusyoInputItem.Item.SaishinNyusyuBi, ipd.SaishinNyusyuBi, 0);
            this.ZikaiYoteiBi = ConvertStringToDateTime(HoukokusyoInputItem.Item.ZikaiYoteiBi, ipd.ZikaiYoteiBi, 0);
            this.KikiFuguaiZyokyo = ConvertStringToInt(HoukokusyoInputItem.Item.KikiFuguaiZyokyo, ipd.KikiFuguaiZyokyo, 0);
            this.YugaiZisyoZyokyo = ConvertStringToInt(HoukokusyoInputItem.Item.YugaiZisyoZyokyo, ipd.YugaiZisyoZyokyo, 0);
            this.Tantousya = ConvertStringToString(HoukokusyoInputItem.Item.Tantousya, ipd.Tantousya);
            this.Houzin = ConvertStringToString(HoukokusyoInputItem.Item.Houzin, ipd.Houzin);
            this.Busyo = ConvertStringToString(HoukokusyoInputItem.Item.Busyo, ipd.Busyo);
            this.Zyusyo = ConvertStringToString(HoukokusyoInputItem.Item.Zyusyo, ipd.Zyusyo);
            this.Denwa = ConvertStringToString(HoukokusyoInputItem.Item.Denwa, ipd.Denwa);
            this.Fax = ConvertStringToString(HoukokusyoInputItem.Item.Fax, ipd.Fax);
            this.Email = ConvertStringToString(HoukokusyoInputItem.Item.Email, ipd.Email);

            repeatCount = 1;
            // Device elements are appended in XML order and numbered through Tuban starting at 1,
            // so three KakuKikiZyoho elements become Tuban 1, 2 and 3. On a freshly constructed
            // instance the list starts empty; if it already held items, the new ones follow them,
            // again numbered from 1.
            foreach (HoukokusyoInputDataXML.ReportKakuKikiZyoho data in ipd.KakuKikiZyoho)
            {
                TikenKiki tenko = new TikenKiki();
                tenko.Tuban = repeatCount;
                tenko.Ruibetsu = ConvertStringToString(HoukokusyoInputItem.Item.Ruibetsu, data.Ruibetsu);
                tenko.IppanMeisyo = ConvertStringToString(HoukokusyoInputItem.Item.IppanMeisyo, data.IppanMeisyo);
                tenko.ClassBunrui = ConvertStringToInt(HoukokusyoInputItem.Item.ClassBunrui, data.ClassBunrui, repeatCount);
                this.TikenKikiList.Add(tenko);
                repeatCount++;
            }

            repeatCount = 1;
            // Each KeikakuTodokedeBi string becomes one TikenKeikakuTodokedebi whose date is
            // converted together with its 1-based position.
            foreach (string keikakuTodokedeBi in ipd.KeikakuTodokedeBi)
            {
                TikenKeikakuTodokedebi keikaku = new TikenKeikakuTodokedebi();
                keikaku.Tuban = repeatCount;
                keikaku.KeikakuTodokedeBi = ConvertStringToDateTime(HoukokusyoInputItem.Item.KeikakuTodokedeBi, keikakuTodokedeBi, repeatCount);
                this.TikenKeikakuTodokedebiList.Add(keikaku);
                repeatCount++;
            }

            this.TikenShikibetsuKigou = ConvertStringToString(HoukokusyoInputItem.Item.TikenShikibetsuKigou, ipd.TikenShikibetsuKigou);
            this.TikenGaiyo = ConvertStringToString(HoukokusyoInputItem.Item.TikenGaiyo, ipd.TikenGaiyo);
            this.KikiSyosai = ConvertStringToString(HoukokusyoInputItem.Item.KikiSyosai, ipd.KikiSyosai);
            this.Bunrui1 = ConvertStringToInt(HoukokusyoInputItem.Item.Bunrui1, ipd.Bunrui1, 0);
            this.Bunrui2 = ConvertStringToInt(HoukokusyoInputItem.Item.Bunrui2, ipd.Bunrui2, 0);
            this.Bunrui3 = ConvertStringToInt(HoukokusyoInputItem.Item.Bunrui3, ipd.Bunrui3, 0);
            this.Bikou = ConvertStringToString(HoukokusyoInputItem.Item.Bikou, ipd.Bikou);
            this.HoukokusyoKubun = ConvertStringToInt(HoukokusyoInputItem.Item.HoukokusyoKubun, ipd.HoukokusyoKubun, 0);
            this.HoukokusyoKubunRiyu = ConvertStringToString(HoukokusyoInputItem.Item.HoukokusyoKubunRiyu, ipd.HoukokusyoKubunRiyu);
            this.TikensyaKubun = ConvertStringToInt(HoukokusyoInputItem.Item.TikensyaKubun, ipd.TikensyaKubun, 0);
            this.KikiTeikyousya = ConvertStringToString(HoukokusyoInputItem.Item.KikiTeikyousya, ipd.KikiTeikyousya);
            this.Syutten = ConvertStringToString(HoukokusyoInputItem.Item.Syutten, ipd.Syutten);
            this.SotizissiKoku = ConvertStringToString(HoukokusyoInputItem.Item.SotizissiKoku, ipd.SotizissiKoku);
            this.SotiKubun = ConvertStringToString(HoukokusyoInputItem.Item.SotiKubun, ipd.SotiKubun);
            this.ZiyuNyuryoku = ConvertStringToString(HoukokusyoInputItem.Item.ZiyuNyuryoku, ipd.ZiyuNyuryoku);
            this.KoremadenoTaiou = ConvertStringToString(HoukokusyoInputItem.Item.KoremadenoTaiou, ipd.KoremadenoTaiou);
            // The XML-side member for this field is the lowercase kongonoTaiou, the same member
            // CreateXML fills when writing.
            this.KongonoTaiou = ConvertStringToString(HoukokusyoInputItem.Item.KongonoTaiou, ipd.kongonoTaiou);
            this.HoukokuBi = ConvertStringToDateTime(HoukokusyoInputItem.Item.HoukokuBi, ipd.HoukokuBi, 0);
            repeatCount = 1;
            // Reporter elements are turned into Houkokusya objects in XML order with Tuban
            // starting at 1, the same numbering as the device and date loops above.
            foreach (HoukokusyoInputDataXML.ReportHoukokusya data in ipd.Houkokusya)
            {
                Houkokusya houkokusya = new Houkokusya();
                houkokusya.Tuban = repeatCount;
                houkokusya.Houkokusya_Zyusyo = ConvertStringToString(HoukokusyoInputItem.Item.Houkokusya_Zyusyo, data.Houkokusya_Zyusyo);
                houkokusya.Houkokusya_Houjinmei = ConvertStringToString(HoukokusyoInputItem.Item.Houkokusya_Houjinmei, data.Houkokusya_Houjinmei);
                houkokusya.Houkokusya_Shimei = ConvertStringToString(HoukokusyoInputItem.Item.Houkokusya_Shimei, data.Houkokusya_Shimei);
                this.HoukokusyaList.Add(houkokusya);
                repeatCount++;
            }

            // XMLファイルから読み込んだデータは常に有効データとする
            this.YuukouMukouFlag = true;
            // ErrorInfoList is emptied once all values are in place, so no error entry from
            // earlier content of this instance survives; no input check runs inside this method.
            ErrorInfoList.Clear();
        }
        /// <summary>
        /// 研究・措置報告書の識別番号、報告回数を基にした検索
        /// </summary>
        /// <param name="shikibetsuBangou">識別番号</param>
        /// <param name="houkokuKaisu">報告回数</param>
        /// <returns>true：検索成功、false：見つからなかった</returns>
        public bool LoadByShikibetsuBangouAndHoukokuKaisu(string shikibetsuBangou, int houkokuKaisu)
        {
            // Same flow as LoadByKanriID but keyed by identification number and report count;
            // hks.Select yields null when no row has that pair, which disposes the connection and
            // returns false.
            string tikenFuguaiConnectionString = DBConnectionString.TikenFuguaiDB;
            DatabaseAccess dbAccess = new DatabaseAccess(false, tikenFuguaiConnectionString);
            HoukokusyoKenkyuuSotiDao hks = new HoukokusyoKenkyuuSotiDao(dbAccess);
            
            DataRow dr = hks.Select(shikibetsuBangou, houkokuKaisu);

            if (dr == null)
            {
                dbAccess.Dispose();
                dbAccess = null;
                return false;
            }

            SetAllParamerterToPropety(dr);
            LoadRepeatItem(dbAccess);
            dbAccess.Dispose();
            dbAccess = null;
            InitErrorInfoList();
            return true;
        }
        /// <summary>
        /// 研究・措置報告書の識別番号、報告回数を基にした検索(受信処理が行う重複チェック等で使用する)
        /// </summary>
        /// <param name="shikibetsuBangou">識別番号</param>
        /// <param name="houkokuKaisu">報告回数</param>
        /// <param name="dbAccess">受信処理から渡されたデータベースアクセス</param>
        /// <returns>true：検索成功、false：見つからなかった</returns>
        protected bool LoadByShikibetsuBangouAndHoukokuKaisu(string shikibetsuBangou, int houkokuKaisu, DatabaseAccess dbAccess)
        {
           // Works on the caller's DatabaseAccess and never disposes it; the nested checker uses
           // this overload with its own DatabaseAccess to fetch the count-1 report and the
           // previous report of the same identification number.
           HoukokusyoKenkyuuSotiDao hks = new HoukokusyoKenkyuuSotiDao(dbAccess);
            DataRow dr = hks.Select(shikibetsuBangou, houkokuKaisu);
            if (dr == null)
            {
                return false;
            }

            SetAllParamerterToPropety(dr);
            // LoadRepeatItem throws FuguaiException when a child table query returns null;
            // CheckData catches that only around the first-report lookup, not around its other
            // calls to this method.
            LoadRepeatItem(dbAccess);
            InitErrorInfoList();
            return true;
        }
        /// <summary>
        /// 繰返項目を読み込む
        /// </summary>
        /// <param name="dbAccess"></param>
        private void LoadRepeatItem(DatabaseAccess dbAccess)
        {
            // All four lists are cleared first, so Reload or a second load call replaces the child
            // items instead of appending to them.
            this.TikenKikiList.Clear();
            this.TikenKeikakuTodokedebiList.Clear();
            this.HoukokusyaList.Clear();
            this.TenpuFileList.Clear();

            //①治験機器テーブルからデータを取得する
            TikenkikiKenkyuuSotiDao dao = new TikenkikiKenkyuuSotiDao(dbAccess);
            // A null DataTable is treated as a failed query and raises FuguaiException with
            // E_TABLE_NOT_FOUND and NOT_FOUND; an empty table is normal and leaves the list empty.
            // The same rule is applied to each of the four child tables below.
            DataTable dtTikenkiki = dao.SelectByID(this.KanriID);
            if (dtTikenkiki == null)
            {
                throw new FuguaiException(FuguaiMessage.E_TABLE_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND);
            }

            foreach (DataRow dr in dtTikenkiki.Rows)
            {
                // Each DataRow is handed to the TikenKiki constructor, which builds the item from
                // that row; list order follows the row order of the returned table.
                this.TikenKikiList.Add(new TikenKiki(dr));
            }

            //②治験計画届出日テーブルからデータを取得する
            TikenKeikakuTodokedeKenkyuuSotiDao tikenKeikakuTodokedeKenkyuuSotiDao = new TikenKeikakuTodokedeKenkyuuSotiDao(dbAccess);
            DataTable dtTikenKeikakuTodokede = tikenKeikakuTodokedeKenkyuuSotiDao.SelectByID(this.KanriID);
            if (dtTikenKeikakuTodokede == null)
            {
                throw new FuguaiException(FuguaiMessage.E_TABLE_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND);
            }

            foreach (DataRow dr in dtTikenKeikakuTodokede.Rows)
            {
                this.TikenKeikakuTodokedebiList.Add(new TikenKeikakuTodokedebi(dr));
            }

            HoukokusyaKenkyuuSotiDao houkokusyaKenkyuuSotiDao = new HoukokusyaKenkyuuSotiDao(dbAccess);
            //③報告者テーブルからデータを取得する
            DataTable dtCheckList = houkokusyaKenkyuuSotiDao.SelectByID(this.KanriID);
            if (dtCheckList == null)
            {
                throw new FuguaiException(FuguaiMessage.E_TABLE_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND);
            }

            foreach (DataRow dr in dtCheckList.Rows)
            {
                this.HoukokusyaList.Add(new Houkokusya(dr));
            }

            TenpuFileKenkyuuSotiDao tenpuFileKenkyuuSotiDao = new TenpuFileKenkyuuSotiDao(dbAccess);
            //④添付ファイルデータテーブルからデータを取得する
            DataTable dtTenpuFile = tenpuFileKenkyuuSotiDao.SelectWithoutFileByID(this.KanriID);
            if (dtTenpuFile == null)
            {
                throw new FuguaiException(FuguaiMessage.E_TABLE_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND);
            }

            foreach (DataRow dr in dtTenpuFile.Rows)
            {
                this.TenpuFileList.Add(new TenpuFile(TenpuFile.HoukokusyoType.KenkyuSoti, dr));
            }

            MisansyoKanriKenkyuuSotiDao misansyoKanriKenkyuuSotiDao = new MisansyoKanriKenkyuuSotiDao(dbAccess);
            //⑤未参照フラグ管理データテーブルからデータを取得する
            DataRow dr2 = misansyoKanriKenkyuuSotiDao.SelectByID(this.KanriID, GlobalVariableManager.LoginUserInfo.UserID);
            if (dr2 != null)
            {
                this.MisansyoKanri = new MisansyoKanri(MisansyoKanri.HoukokusyoType.KenkyuSoti, dr2);
            }
            else
            {
                this.MisansyoKanri = null;
            }
            // GenponXML is dropped on every database load; within this class only Replace assigns
            // it a non-null value, and Insert and Update write it only when it is non-null.
            GenponXML = null;
        }

        /// <summary>
        /// 再び読み直す
        /// </summary>
        /// <returns>true：読み込み成功、false：見つからなかった</returns>
        public override bool Reload()
        {
            // Re-reads using the current KanriID through LoadByKanriID, which clears and refills
            // the child lists; when the row no longer exists it returns false and the properties
            // keep their old values.
            return this.LoadByKanriID(this.KanriID);
        }

        /// <summary>
        /// 新規登録する　一覧以外の全データは新規挿入になる
        /// </summary>
        /// <returns>true 正常に登録された false 正常に登録されなかった</returns>
        public override bool Insert()
        {
            bool ret = false;
            
            string tikenFuguaiConnectionString = DBConnectionString.TikenFuguaiDB;
            // The connection is opened with true and ends in Commit or Rollback, so the rows
            // written by Insert(dbAccess) are committed or rolled back together through this
            // DatabaseAccess.
            using (DatabaseAccess dbAccess = new DatabaseAccess(true, tikenFuguaiConnectionString))
            {
                try
                {
                    // A false result means some step inside Insert(dbAccess) stopped early; since
                    // that method never rolls back itself, the rows it wrote before stopping are
                    // rolled back here.
                    if (Insert(dbAccess))
                    {
                        dbAccess.Commit();
                        ret = true;
                    }
                    else
                    {
                        dbAccess.Rollback();
                        ret = false;
                    }
                }
                catch (FuguaiException ex)
                {
                    // Insert(dbAccess) converts every other exception into a FuguaiException, so
                    // this catch sees all of its failures; it rolls back and rethrows.
                    dbAccess.Rollback();
                    dbAccess.Dispose();
                    throw ex;
                }
            }
            return ret;
        }

        /// <summary>
        /// 新規登録する　一覧以外の全データは新規挿入になる
        /// </summary>
        /// <param name="dbAccess"></param>
        /// <returns>true 正常に登録された false 正常に登録されなかった</returns>
        public override bool Insert(DatabaseAccess dbAccess)
        {
            // Writes the main row and every child row on the caller's DatabaseAccess without
            // committing, so it can join a larger transaction; the caller decides between Commit
            // and Rollback from the return value.
            try
            {
                //管理リストを新規登録
                this.SetKanriID(dbAccess);

                //識別番号を生成する
                this.SetShikibetsuBangou(dbAccess);

                // 新規登録は有効/無効フラグが必ず有効のためtrueを指定
                YuukouMukouFlag = true;

                HoukokusyoKenkyuuSotiDao hks = new HoukokusyoKenkyuuSotiDao(dbAccess);

                // SetKanriID and SetShikibetsuBangou must run before this: SetAllParamerterToDao
                // copies KanriID and ShikibetsuBangou into the DAO, and every child row below is
                // stamped with the same KanriID. YuukouMukouFlag is forced to true just before, so
                // any value already on the instance is overwritten.
                this.SetAllParamerterToDao(hks);

                // The main insert must report exactly one affected row; 0 or more than 1 counts as
                // failure and returns before any child row is written.
                if (hks.Insert() != 1)
                {
                    return false;
                }

                // Children are written in a fixed order: devices, notification dates, reporters,
                // attachments, then the original XML. Each gets this report's KanriID first, and
                // the first failure returns false, leaving the earlier rows for the caller to roll
                // back.
                foreach (TikenKiki tenko in this.TikenKikiList)
                {
                    tenko.KanriID = this.KanriID;
                    if (!tenko.InsertToKenkyuSoti(dbAccess))
                    {
                        return false;
                    }
                }

                foreach (TikenKeikakuTodokedebi keikaku in this.TikenKeikakuTodokedebiList)
                {
                    keikaku.KanriID = this.KanriID;
                    if (!keikaku.InsertToKenkyuSoti(dbAccess))
                    {
                        return false;
                    }
                }

                foreach (Houkokusya shindanHouhou in this.HoukokusyaList)
                {
                    shindanHouhou.KanriID = this.KanriID;
                    if (!shindanHouhou.InsertToKenkyuSoti(dbAccess))
                    {
                        return false;
                    }
                }
                // Attachments are written through TenpuFile.Update rather than an insert call,
                // after being tagged with this KanriID and the KenkyuSoti type.
                foreach (TenpuFile tenpuFile in this.TenpuFileList)
                {
                    tenpuFile.KanriID = this.KanriID;
                    tenpuFile.SetHoukokusyoType(TenpuFile.HoukokusyoType.KenkyuSoti);
                    if (!tenpuFile.Update(dbAccess))
                    {
                        return false;
                    }
                }

                // The original XML is optional; when present it is stored under the same KanriID
                // with InsertToKenkyuSoti.
                if (GenponXML != null)
                {
                    GenponXML.KanriID = this.KanriID;
                    if (!GenponXML.InsertToKenkyuSoti(dbAccess))
                    {
                        return false;
                    }
                }
            }
            catch (FuguaiException ex)
            {
                throw ex;
            }
            catch (Exception)
            {
                // Any exception that is not a FuguaiException, such as a provider error from a
                // DAO, is replaced by a FuguaiException carrying E_DB_SQL_ERROR and DB_ERROR; the
                // original exception's details are not carried over.
                throw new FuguaiException(FuguaiMessage.E_DB_SQL_ERROR, FuguaiException.FuguaiExceptionType.DB_ERROR);
            }
            return true;
        }

        /// <summary>
        /// オブジェクトを更新する
        /// </summary>
        /// <returns>true 正常に更新された false　更新されなかった</returns>
        public override bool Update()
        {
            // Updates the main row with the last-update values read at load time, then rewrites
            // the child rows, all on one DatabaseAccess opened with true and committed only at the
            // end.
            string tikenFuguaiConnectionString = DBConnectionString.TikenFuguaiDB;
            using (DatabaseAccess dbAccess = new DatabaseAccess(true, tikenFuguaiConnectionString))
            {
                try
                {
                    // SetShikibetsuBangou runs before SetAllParamerterToDao so the DAO receives
                    // whatever identification number it leaves in the property.
                    this.SetShikibetsuBangou(dbAccess);
                    HoukokusyoKenkyuuSotiDao hks = new HoukokusyoKenkyuuSotiDao(dbAccess);

                    this.SetAllParamerterToDao(hks);

                    // The LastUpdateUserID and LastUpdateDatetime read when the record was loaded
                    // are passed along with the update. When the affected count is not 1, the
                    // branch below asks the DAO who last updated the row for this KanriID.
                    if (hks.Update(this.LastUpdateUserID, this.LastUpdateDatetime) != 1)
                    {
                        //更新できなかった場合は他のユーザによる更新かどうかを確認する
                        hks.ClearParameter();
                        // Parameters are cleared first so the lookup runs with only the KanriID
                        // parameter set; its key is taken from HoukokusyoKobetuSyoureiDao.KanriID.
                        hks.SetParam(HoukokusyoKobetuSyoureiDao.KanriID, this.KanriID);
                        // A non-null name produces an EXCLUSION_ERROR FuguaiException whose
                        // message names that user; the FuguaiException catch below rolls back and
                        // rethrows it. A null result rolls back and returns false instead of
                        // throwing.
                        string lastUpdateUser = hks.GetLastUpdateUser();
                        if (lastUpdateUser != null)
                        {
                            string errorMessage = $"他のユーザ({lastUpdateUser})によって更新されています。";
                            throw new FuguaiException(errorMessage, FuguaiException.FuguaiExceptionType.EXCLUSION_ERROR);
                        }
                        dbAccess.Rollback();
                        dbAccess.Dispose();
                        return false;
                    }

                    // Child tables are replaced as a whole: every existing device row for this
                    // KanriID is deleted and the current list re-inserted, so the list in memory
                    // becomes the stored state and an empty list leaves no device rows. Any failed
                    // insert rolls back and returns false.
                    TikenkikiKenkyuuSotiDao tikenkikiKenkyuuSotiDao = new TikenkikiKenkyuuSotiDao(dbAccess);
                    tikenkikiKenkyuuSotiDao.Delete(this.KanriID);
                    foreach (TikenKiki tenko in this.TikenKikiList)
                    {
                        tenko.KanriID = this.KanriID;
                        if (!tenko.InsertToKenkyuSoti(dbAccess))
                        {
                            dbAccess.Rollback();
                            dbAccess.Dispose();
                            return false;
                        }
                    }

                    // Notification dates follow the same delete-then-insert pattern under this
                    // KanriID.
                    TikenKeikakuTodokedeKenkyuuSotiDao tikenKeikakuTodokeKenkyuuSotiDao = new TikenKeikakuTodokedeKenkyuuSotiDao(dbAccess);
                    tikenKeikakuTodokeKenkyuuSotiDao.Delete(this.KanriID);
                    foreach (TikenKeikakuTodokedebi keikaku in this.TikenKeikakuTodokedebiList)
                    {
                        keikaku.KanriID = this.KanriID;
                        if (!keikaku.InsertToKenkyuSoti(dbAccess))
                        {
                            dbAccess.Rollback();
                            dbAccess.Dispose();
                            return false;
                        }
                    }

                    // The reporter DAO is held through its HoukokusyaDao type; Delete and the
                    // re-insert follow the same pattern as the two tables above.
                    HoukokusyaDao houkokusyaDao = new HoukokusyaKenkyuuSotiDao(dbAccess);
                    houkokusyaDao.Delete(this.KanriID);
                    foreach (Houkokusya houkokusya in this.HoukokusyaList)
                    {
                        houkokusya.KanriID = this.KanriID;
                        if (!houkokusya.InsertToKenkyuSoti(dbAccess))
                        {
                            dbAccess.Rollback();
                            dbAccess.Dispose();
                            return false;
                        }
                    }

                    // Attachments are not deleted first; each TenpuFile is passed to Update with
                    // this KanriID and the KenkyuSoti type. SetAllParamerterToDao has already
                    // counted those in Insert or DoNothing state into TenpuFileNum on the main
                    // row.
                    foreach (TenpuFile tenpuFile in this.TenpuFileList)
                    {
                        tenpuFile.KanriID = this.KanriID;
                        tenpuFile.SetHoukokusyoType(TenpuFile.HoukokusyoType.KenkyuSoti);
                        if (!tenpuFile.Update(dbAccess))
                        {
                            dbAccess.Rollback();
                            dbAccess.Dispose();
                            return false;
                        }
                    }
                    // The unreferenced-flag object, when present (for example after
                    // CreateMisansyoFlag), is written with its own Insert on the same connection.
                    if (this.MisansyoKanri != null)
                    {
                        if (!this.MisansyoKanri.Insert(dbAccess))
                        {
                            dbAccess.Rollback();
                            dbAccess.Dispose();
                            return false;
                        }
                    }
                    if (GenponXML != null)
                    {
                        GenponXML.KanriID = this.KanriID;
                        if (!GenponXML.InsertToKenkyuSoti(dbAccess))
                        {
                            dbAccess.Rollback();
                            dbAccess.Dispose();
                            return false;
                        }
                    }
                    // Commit is reached only after every step succeeded; each false return above
                    // rolls back before leaving.
                    dbAccess.Commit();
                }
                catch (FuguaiException ex)
                {
                    dbAccess.Rollback();
                    dbAccess.Dispose();
                    throw ex;
                }
                catch (Exception ex)
                {
                    // Failures other than FuguaiException are rolled back and reported as a
                    // FuguaiException with E_DB_SQL_ERROR and DB_ERROR.
                    dbAccess.Rollback();
                    dbAccess.Dispose();
                    string errorMessage = ex.Message;
                    throw new FuguaiException(FuguaiMessage.E_DB_SQL_ERROR, FuguaiException.FuguaiExceptionType.DB_ERROR);
                }
            }
            return true;
        }

        /// <summary>
        /// 項目一覧からXMLファイルを作る
        /// </summary>
        /// <param name="outputPath">XMLファイルパス</param>
        /// <returns>true：作成成功、false：作成失敗</returns>
        public override bool CreateXML(string outputPath)
        {
            // Copies every property into a KenkyuuSotiHoukokusyoInputDataXML, the same type
            // LoadByXMLData reads, so a file written here loads back field for field. Repeated
            // items are written in list order and their Tuban values are not written;
            // LoadByXMLData numbers them 1, 2, 3 again on reading.
            KenkyuuSotiHoukokusyoInputDataXML ipd = new KenkyuuSotiHoukokusyoInputDataXML();
            
            // Yousiki2 gets the fixed text "Yousiki2" and XMLversion comes from the appSettings
            // entry keyed by HoukokusyoInputDataXML.APPSETTING_KEY_XML_VERSION;
            // ConfigurationManager returns null when that key is absent.
            ipd.Yousiki2 = "Yousiki2";
            ipd.XMLversion = ConfigurationManager.AppSettings[HoukokusyoInputDataXML.APPSETTING_KEY_XML_VERSION];
            ipd.ShikibetsuBango = ConvertToXMLString(this.ShikibetsuBangou);
            ipd.HoukokuKaisu = ConvertToXMLString(this.HoukokuKaisu);
            ipd.HoukokuBetsu = ConvertToXMLString(this.HoukokuBetsu);
            ipd.IppouNyusyuBi = ConvertToXMLString(this.IppouNyusyuBi);
            ipd.SaishinNyusyuBi = ConvertToXMLString(this.SaishinNyusyuBi);
            ipd.ZikaiYoteiBi = ConvertToXMLString(this.ZikaiYoteiBi);
            ipd.KikiFuguaiZyokyo = ConvertToXMLString(this.KikiFuguaiZyokyo);
            ipd.YugaiZisyoZyokyo = ConvertToXMLString(this.YugaiZisyoZyokyo);
            ipd.Tantousya = ConvertToXMLString(this.Tantousya);
            ipd.Houzin = ConvertToXMLString(this.Houzin);
            ipd.Busyo = ConvertToXMLString(this.Busyo);
            ipd.Zyusyo = ConvertToXMLString(this.Zyusyo);
            ipd.Denwa = ConvertToXMLString(this.Denwa);
            ipd.Fax = ConvertToXMLString(this.Fax);
            ipd.Email = ConvertToXMLString(this.Email);
            ipd.TikenShikibetsuKigou = ConvertToXMLString(this.TikenShikibetsuKigou);

            List<HoukokusyoInputDataXML.ReportKakuKikiZyoho> KakuKikiZyohoDatas = new List<HoukokusyoInputDataXML.ReportKakuKikiZyoho>();
            foreach (TikenKiki tenko in this.TikenKikiList)
            {
                HoukokusyoInputDataXML.ReportKakuKikiZyoho KakuKikiZyoho = new HoukokusyoInputDataXML.ReportKakuKikiZyoho();
                KakuKikiZyoho.Ruibetsu = ConvertToXMLString(tenko.Ruibetsu);
                KakuKikiZyoho.IppanMeisyo = ConvertToXMLString(tenko.IppanMeisyo);
                KakuKikiZyoho.ClassBunrui = ConvertToXMLString(tenko.ClassBunrui);
                KakuKikiZyohoDatas.Add(KakuKikiZyoho);
            }
            // ToArray copies the collected device entries into the array member that the
            // serializer writes; an empty list yields an empty array.
            ipd.KakuKikiZyoho = KakuKikiZyohoDatas.ToArray();

            List<string> ReportKeikakuTodokedeBi = new List<string>();
            foreach (TikenKeikakuTodokedebi keikaku in this.TikenKeikakuTodokedebiList)
            {
                ReportKeikakuTodokedeBi.Add(ConvertToXMLString(keikaku.KeikakuTodokedeBi));
            }
            ipd.KeikakuTodokedeBi = ReportKeikakuTodokedeBi.ToArray();

            ipd.TikenGaiyo = ConvertToXMLString(this.TikenGaiyo);
            ipd.KikiSyosai = ConvertToXMLString(this.KikiSyosai);
            ipd.Bunrui1 = ConvertToXMLString(this.Bunrui1);
            ipd.Bunrui2 = ConvertToXMLString(this.Bunrui2);
            ipd.Bunrui3 = ConvertToXMLString(this.Bunrui3);
            ipd.Bikou = ConvertToXMLString(this.Bikou);
            ipd.HoukokusyoKubun = ConvertToXMLString(this.HoukokusyoKubun);
            ipd.HoukokusyoKubunRiyu = ConvertToXMLString(this.HoukokusyoKubunRiyu);
            ipd.TikensyaKubun = ConvertToXMLString(this.TikensyaKubun);
            ipd.KikiTeikyousya = ConvertToXMLString(this.KikiTeikyousya);
            ipd.Syutten = ConvertToXMLString(this.Syutten);
            ipd.SotizissiKoku = ConvertToXMLString(this.SotizissiKoku);
            ipd.SotiKubun = ConvertToXMLString(this.SotiKubun);
            ipd.ZiyuNyuryoku = ConvertToXMLString(this.ZiyuNyuryoku);
            ipd.KoremadenoTaiou = ConvertToXMLString(this.KoremadenoTaiou);
            ipd.kongonoTaiou = ConvertToXMLString(this.KongonoTaiou);
            ipd.HoukokuBi = ConvertToXMLString(this.HoukokuBi);


            List<HoukokusyoInputDataXML.ReportHoukokusya> HoukokusyaDatas = new List<HoukokusyoInputDataXML.ReportHoukokusya>();
            foreach (Houkokusya houkokusya in this.HoukokusyaList)
            {
                HoukokusyoInputDataXML.ReportHoukokusya ReportHoukokusya = new HoukokusyoInputDataXML.ReportHoukokusya();
                ReportHoukokusya.Houkokusya_Zyusyo = ConvertToXMLString(houkokusya.Houkokusya_Zyusyo);
                ReportHoukokusya.Houkokusya_Houjinmei = ConvertToXMLString(houkokusya.Houkokusya_Houjinmei);
                ReportHoukokusya.Houkokusya_Shimei = ConvertToXMLString(houkokusya.Houkokusya_Shimei);
                HoukokusyaDatas.Add(ReportHoukokusya);
            }
            ipd.Houkokusya = HoukokusyaDatas.ToArray();

            // The serializer is built for the concrete KenkyuuSotiHoukokusyoInputDataXML type, so
            // the root element and member names follow that class.
            System.Xml.Serialization.XmlSerializer serializer =
                new System.Xml.Serialization.XmlSerializer(typeof(KenkyuuSotiHoukokusyoInputDataXML));

            // FileMode.Create overwrites an existing file at outputPath. Only IOException and
            // InvalidOperationException raised while serializing become false; an exception from
            // opening the FileStream, such as an invalid path, is outside the try and reaches the
            // caller.
            using (FileStream fs = new FileStream(outputPath, FileMode.Create))
            {
                try
                {
                    serializer.Serialize(fs, ipd);
                }
                catch (IOException)
                {
                    return false;
                }
                catch (InvalidOperationException)
                {
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 指定した報告書の内容でプロパティを置き換える
        /// </summary>
        /// <param name="houkokusyo">置換元の報告書データ</param>
        /// <returns>true：置換した、false：識別番号等が一致せず置換しなかった</returns>
        public bool Replace(KenkyuuSotiHoukokusyo houkokusyo)
        {
            // Replacement is refused unless identification number, report count, study
            // identification symbol and corporate name all match. The symbol check calls Equals on
            // this instance's value, so it must be non-null; the other three use ==, which treats
            // two nulls as equal.
            if (this.ShikibetsuBangou != houkokusyo.ShikibetsuBangou) { return false; }
            if (this.HoukokuKaisu != houkokusyo.HoukokuKaisu) { return false; }
            if (!this.TikenShikibetsuKigou.Equals(houkokusyo.TikenShikibetsuKigou)) { return false; }
            if (this.Houzin != houkokusyo.Houzin) { return false; }
            // Only the input fields plus FileName, GenponXML and XMLImportErrorInfoList are
            // copied. KanriID, reception and error status, discard data, last-update data,
            // YuukouMukouFlag, attachments and MisansyoKanri keep this instance's values, so a
            // later Update still targets the same row with its original last-update values.
            this.ShikibetsuBangou = houkokusyo.ShikibetsuBangou;
            this.HoukokuKaisu = houkokusyo.HoukokuKaisu;
            this.HoukokuBetsu = houkokusyo.HoukokuBetsu;
            this.IppouNyusyuBi = houkokusyo.IppouNyusyuBi;
            this.SaishinNyusyuBi = houkokusyo.SaishinNyusyuBi;
            this.ZikaiYoteiBi = houkokusyo.ZikaiYoteiBi;
            this.KikiFuguaiZyokyo = houkokusyo.KikiFuguaiZyokyo;
            this.YugaiZisyoZyokyo = houkokusyo.YugaiZisyoZyokyo;
            this.Tantousya = houkokusyo.Tantousya;
            this.Houzin = houkokusyo.Houzin;
            this.Busyo = houkokusyo.Busyo;
            this.Zyusyo = houkokusyo.Zyusyo;
            this.Denwa = houkokusyo.Denwa;
            this.Fax = houkokusyo.Fax;
            this.Email = houkokusyo.Email;
            this.TikenShikibetsuKigou = houkokusyo.TikenShikibetsuKigou;
            // The lists are assigned by reference, so after Replace both instances share the same
            // List objects and a change made through one is visible through the other.
            this.TikenKikiList = houkokusyo.TikenKikiList;
            this.TikenKeikakuTodokedebiList = houkokusyo.TikenKeikakuTodokedebiList;
            this.TikenGaiyo = houkokusyo.TikenGaiyo;
            this.KikiSyosai = houkokusyo.KikiSyosai;
            this.Bunrui1 = houkokusyo.Bunrui1;
            this.Bunrui2 = houkokusyo.Bunrui2;
            this.Bunrui3 = houkokusyo.Bunrui3;
            this.Bikou = houkokusyo.Bikou;
            this.HoukokusyoKubun = houkokusyo.HoukokusyoKubun;
            this.HoukokusyoKubunRiyu = houkokusyo.HoukokusyoKubunRiyu;
            this.TikensyaKubun = houkokusyo.TikensyaKubun;
            this.KikiTeikyousya = houkokusyo.KikiTeikyousya;
            this.Syutten = houkokusyo.Syutten;
            this.SotizissiKoku = houkokusyo.SotizissiKoku;
            this.SotiKubun = houkokusyo.SotiKubun;
            this.ZiyuNyuryoku = houkokusyo.ZiyuNyuryoku;
            this.KoremadenoTaiou = houkokusyo.KoremadenoTaiou;
            this.KongonoTaiou = houkokusyo.KongonoTaiou;
            this.HoukokuBi = houkokusyo.HoukokuBi;
            this.HoukokusyaList = houkokusyo.HoukokusyaList;
            this.FileName = houkokusyo.FileName;
            this.GenponXML = houkokusyo.GenponXML;
            this.XMLImportErrorInfoList = houkokusyo.XMLImportErrorInfoList;
            return true;
        }
        /// <summary>
        /// 報告書を比較して、差異がある項目の情報を返す
        /// </summary>
        /// <param name="value">比較元のインスタンス</param>
        /// <returns>差異がある項目のリスト</returns>
        public List<DifferInformation> CompareTo(KenkyuuSotiHoukokusyo value)
        {
            // Returns one DifferInformation per differing item, in the order of the checks below;
            // single-valued items use position 1 and repeated items their 1-based position. Values
            // are compared with !=, so strings compare by exact content, two nulls count as equal,
            // and null differs from an empty string.
            List<DifferInformation> diffList = new List<DifferInformation>();
            DifferInformation di = null;

            if (this.ShikibetsuBangou != value.ShikibetsuBangou)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.ShikibetsuBangou, 1);
                diffList.Add(di);
            }
            if (this.HoukokuKaisu != value.HoukokuKaisu) 
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.HoukokuKaisu, 1);
                diffList.Add(di);
            }
            if (this.HoukokuBetsu != value.HoukokuBetsu)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.HoukokuBetsu, 1);
                diffList.Add(di);
            }
            if (this.IppouNyusyuBi != value.IppouNyusyuBi)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.IppouNyusyuBi, 1);
                diffList.Add(di);
            }
            if (this.SaishinNyusyuBi != value.SaishinNyusyuBi)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.SaishinNyusyuBi, 1);
                diffList.Add(di);
            }
            if (this.ZikaiYoteiBi != value.ZikaiYoteiBi)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.ZikaiYoteiBi, 1);
                diffList.Add(di);
            }
            if (this.KikiFuguaiZyokyo != value.KikiFuguaiZyokyo)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.KikiFuguaiZyokyo, 1);
                diffList.Add(di);
            }
            if (this.YugaiZisyoZyokyo != value.YugaiZisyoZyokyo)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.YugaiZisyoZyokyo, 1);
                diffList.Add(di);
            }
            if (this.Tantousya != value.Tantousya)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.Tantousya, 1);
                diffList.Add(di);
            }
            if (this.Houzin != value.Houzin)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.Houzin, 1);
                diffList.Add(di);
            }
            if (this.Busyo != value.Busyo)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.Busyo, 1);
                diffList.Add(di);
            }
            if (this.Zyusyo != value.Zyusyo)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.Zyusyo, 1);
                diffList.Add(di);
            }
            if (this.Denwa != value.Denwa)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.Denwa, 1);
                diffList.Add(di);
            }
            if (this.Fax != value.Fax)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.Fax, 1);
                diffList.Add(di);
            }
            if (this.Email != value.Email)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.Email, 1);
                diffList.Add(di);
            }
            if (this.TikenShikibetsuKigou != value.TikenShikibetsuKigou)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.TikenShikibetsuKigou, 1);
                diffList.Add(di);
            }
            // Repeated lists are walked only up to this instance's count. Example: this has 3
            // devices and value has 2, so positions 1 and 2 are compared field by field and
            // position 3 yields one TikenkikiInfo entry; if value had 4 instead, its fourth device
            // produces no entry.
            int tikenKikiBefore = this.TikenKikiList.Count;
            int tikenKikiNext = value.TikenKikiList.Count;
            for (int i = 0; i < tikenKikiBefore; i++)
            {
                if (i < tikenKikiNext)
                {
                    if (this.TikenKikiList[i].Ruibetsu != value.TikenKikiList[i].Ruibetsu)
                    {
                        di = new DifferInformation(HoukokusyoInputItem.Item.Ruibetsu, i + 1);
                        diffList.Add(di);
                    }
                    if (this.TikenKikiList[i].IppanMeisyo != value.TikenKikiList[i].IppanMeisyo)
                    {
                        di = new DifferInformation(HoukokusyoInputItem.Item.IppanMeisyo, i + 1);
                        diffList.Add(di);
                    }
                    if (this.TikenKikiList[i].ClassBunrui != value.TikenKikiList[i].ClassBunrui)
                    {
                        di = new DifferInformation(HoukokusyoInputItem.Item.ClassBunrui, i + 1);
                        diffList.Add(di);
                    }
                }
                else
                {
                    di = new DifferInformation(HoukokusyoInputItem.Item.TikenkikiInfo, i + 1);
                    diffList.Add(di);
                }
            }
            // Notification dates use the same rule: matching positions compare KeikakuTodokedeBi,
            // and positions beyond value's count yield KeikakuTodokedeInfo.
            int tikenKeikakuTodokedebiBefore = this.TikenKeikakuTodokedebiList.Count;
            int tikenKeikakuTodokedebiNext = value.TikenKeikakuTodokedebiList.Count;
            for (int i = 0; i < tikenKeikakuTodokedebiBefore; i++)
            {
                if (i < tikenKeikakuTodokedebiNext)
                {
                    if (this.TikenKeikakuTodokedebiList[i].KeikakuTodokedeBi != value.TikenKeikakuTodokedebiList[i].KeikakuTodokedeBi)
                    {
                        di = new DifferInformation(HoukokusyoInputItem.Item.KeikakuTodokedeBi, i + 1);
                        diffList.Add(di);
                    }
                }
                else
                {
                    di = new DifferInformation(HoukokusyoInputItem.Item.KeikakuTodokedeInfo, i + 1);
                    diffList.Add(di);
                }
            }
            if (this.TikenGaiyo != value.TikenGaiyo)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.TikenGaiyo, 1);
                diffList.Add(di);
            }
            if (this.KikiSyosai != value.KikiSyosai)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.KikiSyosai, 1);
                diffList.Add(di);
            }
            if (this.Bunrui1 != value.Bunrui1)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.Bunrui1, 1);
                diffList.Add(di);
            }
            if (this.Bunrui2 != value.Bunrui2)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.Bunrui2, 1);
                diffList.Add(di);
            }
            if (this.Bunrui3 != value.Bunrui3)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.Bunrui3, 1);
                diffList.Add(di);
            }
            if (this.Bikou != value.Bikou)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.Bikou, 1);
                diffList.Add(di);
            }
            if (this.HoukokusyoKubun != value.HoukokusyoKubun)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.HoukokusyoKubun, 1);
                diffList.Add(di);
            }
            if (this.HoukokusyoKubunRiyu != value.HoukokusyoKubunRiyu)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.HoukokusyoKubunRiyu, 1);
                diffList.Add(di);
            }
            if (this.TikensyaKubun != value.TikensyaKubun)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.TikensyaKubun, 1);
                diffList.Add(di);
            }
            if (this.KikiTeikyousya != value.KikiTeikyousya)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.KikiTeikyousya, 1);
                diffList.Add(di);
            }
            if (this.Syutten != value.Syutten)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.Syutten, 1);
                diffList.Add(di);
            }
            if (this.SotizissiKoku != value.SotizissiKoku)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.SotizissiKoku, 1);
                diffList.Add(di);
            }
            if (this.SotiKubun != value.SotiKubun)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.SotiKubun, 1);
                diffList.Add(di);
            }
            if (this.ZiyuNyuryoku != value.ZiyuNyuryoku)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.ZiyuNyuryoku, 1);
                diffList.Add(di);
            }
            if (this.KoremadenoTaiou != value.KoremadenoTaiou)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.KoremadenoTaiou, 1);
                diffList.Add(di);
            }
            if (this.KongonoTaiou != value.KongonoTaiou)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.KongonoTaiou, 1);
                diffList.Add(di);
            }
            if (this.HoukokuBi != value.HoukokuBi)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.HoukokuBi, 1);
                diffList.Add(di);
            }
            // Reporters use the same rule, comparing address, corporate name and name at each
            // shared position and reporting HoukokusyaInfo for positions beyond value's count.
            int houkokusyaBefore = this.HoukokusyaList.Count;
            int houkokusyaNext = value.HoukokusyaList.Count;
            for (int i = 0; i < houkokusyaBefore; i++)
            {
                if (i < houkokusyaNext)
                {
                    if (this.HoukokusyaList[i].Houkokusya_Zyusyo != value.HoukokusyaList[i].Houkokusya_Zyusyo)
                    {
                        di = new DifferInformation(HoukokusyoInputItem.Item.Houkokusya_Zyusyo, i + 1);
                        diffList.Add(di);
                    }
                    if (this.HoukokusyaList[i].Houkokusya_Houjinmei != value.HoukokusyaList[i].Houkokusya_Houjinmei)
                    {
                        di = new DifferInformation(HoukokusyoInputItem.Item.Houkokusya_Houjinmei, i + 1);
                        diffList.Add(di);
                    }
                    if (this.HoukokusyaList[i].Houkokusya_Shimei != value.HoukokusyaList[i].Houkokusya_Shimei)
                    {
                        di = new DifferInformation(HoukokusyoInputItem.Item.Houkokusya_Shimei, i + 1);
                        diffList.Add(di);
                    }
                }
                else
                {
                    di = new DifferInformation(HoukokusyoInputItem.Item.HoukokusyaInfo, i + 1);
                    diffList.Add(di);
                }
            }
            // Reception date, reception status and discard data are compared here too, although
            // Replace does not copy them.
            if (this.KikoUketukeBi != value.KikoUketukeBi)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.KikoUketukeBi, 1);
                diffList.Add(di);
            }
            if (this.UketukeStatus != value.UketukeStatus)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.UketukeStatus, 1);
                diffList.Add(di);
            }
            if (this.HaikiBi != value.HaikiBi)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.HaikiBi, 1);
                diffList.Add(di);
            }
            if (this.HaikiSya != value.HaikiSya)
            {
                di = new DifferInformation(HoukokusyoInputItem.Item.HaikiSya, 1);
                diffList.Add(di);
            }
            return diffList;
        }
        /// <summary>
        /// 入力データのチェック
        /// </summary>
        /// <param name="doCompareLastHoukoku">前回報告と比較するかどうか</param>
        /// <param name="dbAccess">データベースアクセス</param>
        /// <returns>true：チェックでエラー発生、false：チェックでエラー発生せず</returns>
        protected override bool CheckInputItem(bool doCompareLastHoukoku, DatabaseAccess dbAccess)
        {
            // Runs the checker over every input item in a fixed order and ORs the results, so the
            // return value is true when any single check failed. CheckData sits on the left of ||,
            // so it runs on every line even after an earlier error; swapping the operands would
            // let short-circuiting skip the remaining checks and their ErrorInfoList entries.
            bool isError = false;
            KenkyuuSotiHoukokusyoDataChecker checker = new KenkyuuSotiHoukokusyoDataChecker(this, dbAccess);
            // The system time is read once so every date rule in this pass compares against the
            // same instant.
            DateTime systemDate = DateTime.Now;
            int repeatCount = 1;
            // ShikibetsuBangou must be checked first: its case loads firstReport, which the
            // TikenShikibetsuKigou and Houkokusya_Houjinmei checks compare against later, and it
            // can clear ShikibetsuBangou to null, which decides the branch the HoukokuKaisu check
            // takes.
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.ShikibetsuBangou,
                systemDate, 1) || isError;
            // HoukokuKaisu comes before TikenShikibetsuKigou because that later check skips its
            // previous-report comparison when ErrorInfoList already holds a HoukokuKaisu error.
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HoukokuKaisu,
                systemDate, 1) || isError;
            // HoukokuBetsu is checked before Syutten, SotizissiKoku and SotiKubun, whose
            // requirement depends on the value it leaves behind.
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HoukokuBetsu,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.IppouNyusyuBi,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.SaishinNyusyuBi,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.ZikaiYoteiBi,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.KikiFuguaiZyokyo,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.YugaiZisyoZyokyo,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Tantousya,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Houzin,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Busyo,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Zyusyo,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Denwa,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Fax,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Email,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.TikenShikibetsuKigou,
                systemDate, 1) || isError;
            repeatCount = 1;
            // Repeated items are checked once per element with a 1-based repeatCount, which
            // CheckData turns into listIndex = repeatCount - 1; an empty list produces no checks
            // for that item.
            foreach (TikenKiki tenko in this.TikenKikiList)
            {
                isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Ruibetsu,
                    systemDate, repeatCount) || isError;
                isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.IppanMeisyo,
                    systemDate, repeatCount) || isError;
                isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.ClassBunrui,
                    systemDate, repeatCount) || isError;
                repeatCount++;
            }
            repeatCount = 1;
            foreach (TikenKeikakuTodokedebi keikaku in this.TikenKeikakuTodokedebiList)
            {
                isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.KeikakuTodokedeBi,
                    systemDate, repeatCount) || isError;
                repeatCount++;
            }
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.TikenGaiyo,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.KikiSyosai,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Bunrui1,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Bunrui2,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Bunrui3,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Bikou,
                systemDate, 1) || isError;
            // HoukokusyoKubun is checked before HoukokusyoKubunRiyu, and TikensyaKubun before
            // KikiTeikyousya, since each second check reads the first value as its own check left
            // it.
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HoukokusyoKubun,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HoukokusyoKubunRiyu,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.TikensyaKubun,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.KikiTeikyousya,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Syutten,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.SotizissiKoku,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.SotiKubun,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.ZiyuNyuryoku,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.KoremadenoTaiou,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.KongonoTaiou,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HoukokuBi,
                systemDate, 1) || isError;
            repeatCount = 1;
            foreach (Houkokusya houhou in this.HoukokusyaList)
            {
                isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Houkokusya_Zyusyo,
                    systemDate, repeatCount) || isError;
                isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Houkokusya_Houjinmei,
                    systemDate, repeatCount) || isError;
                isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Houkokusya_Shimei,
                    systemDate, repeatCount) || isError;
                repeatCount++;
            }
            // The discard date has no rule; the discard user and reception date are skipped by the
            // checker when the sub-system is XMLSakusei.
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HaikiBi,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HaikiSya,
                systemDate, 1) || isError;
            isError = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.KikoUketukeBi,
                systemDate, 1) || isError;

            // The checker is disposed only when no DatabaseAccess was passed in; a connection
            // supplied by the caller is left for the caller to handle.
            if (dbAccess == null)
            {
                checker.Dispose();
            }
            return isError;
        }

        /// <summary>
        /// エラーログ出力用の機関情報を作る
        /// </summary>
        /// <returns>機関情報</returns>
        protected override string CreateKigyoJohoForErrorLog()
        {
            // 法人名
            string keikakukikanmei = Houzin;
            // 部署名
            string syozokubukamei = Busyo;
            // 担当者
            string housakaiojousha = Tantousya;
            // Joins corporate name, department and contact person after the 報告者： label with single
            // spaces. string.Format prints a null argument as an empty string, so missing values
            // leave extra spaces: Houzin "A", Busyo null and Tantousya "B" give "報告者：A  B".
            return string.Format("報告者：{0} {1} {2}",
                keikakukikanmei,
                syozokubukamei,
                housakaiojousha);
        }

        /// <summary>
        /// 未参照フラグの管理データを生成する
        /// </summary>
        public override void CreateMisansyoFlag()
        {
            // Builds a fresh unreferenced-flag object from whatever KanriID holds at the time of
            // the call; Update writes it because MisansyoKanri is then non-null.
            MisansyoKanri = new MisansyoKanri(MisansyoKanri.HoukokusyoType.KenkyuSoti, KanriID);
        }

        /// <summary>
        /// 一般名称を全て連結する
        /// </summary>
        /// <returns>一般名称を連結した文字列</returns>
        public string GetAllIppanMeisyo()
        {
            // A comma is added whenever the builder is already non-empty, before the current name
            // is checked, so leading blanks vanish while later blanks keep an empty slot. Example:
            // names null, "A", null, "B" give "A,,B"; an empty list gives "".
            StringBuilder sb = new StringBuilder();
            foreach (TikenKiki tenko in this.TikenKikiList)
            {
                if (sb.Length > 0)
                {
                    sb.Append(",");
                }
                if (!string.IsNullOrWhiteSpace(tenko.IppanMeisyo))
                {
                    sb.Append(tenko.IppanMeisyo);
                }
            }
            return sb.ToString();
        }
        #region プライベートメソッド
        /// <summary>
        /// プロパティの値をDAOに反映させる
        /// </summary>
        /// <param name="dao"></param>
        private void SetAllParamerterToDao(HoukokusyoKenkyuuSotiDao dao)
        {
            // Maps each property to its DAO parameter through DBUtil.GetDB*, the write-side
            // counterparts of the GetSys* calls in SetAllParamerterToPropety. Besides the plain
            // columns it fills derived columns that flatten the repeated items into single
            // strings, plus the attachment count.
            dao.SetParam(HoukokusyoKenkyuuSotiDao.KanriID, DBUtil.GetDBInt64(this.KanriID));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.ShikibetsuBangou, DBUtil.GetDBString(ShikibetsuBangou));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.HoukokuKaisu, DBUtil.GetDBInt(HoukokuKaisu));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.HoukokuBetsu, DBUtil.GetDBInt(HoukokuBetsu));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.IppouNyusyuBi, DBUtil.GetDBDateTime(IppouNyusyuBi));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.SaishinNyusyuBi, DBUtil.GetDBDateTime(SaishinNyusyuBi));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.ZikaiYoteiBi, DBUtil.GetDBDateTime(ZikaiYoteiBi));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.KikiFuguaiZyokyo, DBUtil.GetDBInt(KikiFuguaiZyokyo));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.YugaiZisyoZyokyo, DBUtil.GetDBInt(YugaiZisyoZyokyo));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.Tantousya, DBUtil.GetDBString(Tantousya));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.Houzin, DBUtil.GetDBString(Houzin));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.Busyo, DBUtil.GetDBString(Busyo));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.Zyusyo, DBUtil.GetDBString(Zyusyo));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.Denwa, DBUtil.GetDBString(Denwa));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.Fax, DBUtil.GetDBString(Fax));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.Email, DBUtil.GetDBString(Email));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.TikenShikibetsuKigou, DBUtil.GetDBString(TikenShikibetsuKigou));
            StringBuilder allRuibetsu = new StringBuilder();
            StringBuilder allIppanMeisyo = new StringBuilder();
            StringBuilder ippanMeisyoForSearch = new StringBuilder();
            StringBuilder allClassBunrui = new StringBuilder();
            // The four device strings are built in one pass with the same separator rule as
            // GetAllIppanMeisyo: commas for the All* columns and line breaks for the search
            // column. Example: IppanMeisyo values null, "A", null, "B" give "A,,B" for
            // AllIppanMeisyo and "A", an empty line, then "B" for IppanMeisyoForSearch.
            foreach (TikenKiki tenko in this.TikenKikiList)
            {
                if (allRuibetsu.Length > 0)
                {
                    allRuibetsu.Append(",");
                }
                if (allIppanMeisyo.Length > 0)
                {
                    allIppanMeisyo.Append(",");
                }
                if (ippanMeisyoForSearch.Length > 0)
                {
                    ippanMeisyoForSearch.AppendLine();
                }
                if (allClassBunrui.Length > 0)
                {
                    allClassBunrui.Append(",");
                }
                if (!string.IsNullOrWhiteSpace(tenko.Ruibetsu))
                {
                    allRuibetsu.Append(tenko.Ruibetsu);
                }
                if (!string.IsNullOrWhiteSpace(tenko.IppanMeisyo))
                {
                    allIppanMeisyo.Append(tenko.IppanMeisyo);
                    ippanMeisyoForSearch.Append(tenko.IppanMeisyo);
                }
                // ClassBunrui is written as the CodeDictionary value for its code, not the
                // integer; a code missing from the dictionary adds nothing except any separator
                // already placed.
                if (ClassBunruiCode.CodeDictionary.ContainsKey(tenko.ClassBunrui))
                {
                    allClassBunrui.Append(ClassBunruiCode.CodeDictionary[tenko.ClassBunrui]);
                }
            }
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllRuibetsu, DBUtil.GetDBString(allRuibetsu.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllIppanMeisyo, DBUtil.GetDBString(allIppanMeisyo.ToString()));
            // 検索用に一般名称を改行区切りで保持する
            dao.SetParam(HoukokusyoKobetuSyoureiDao.IppanMeisyoForSearch, DBUtil.GetDBString(ippanMeisyoForSearch.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllClassBunrui, DBUtil.GetDBString(allClassBunrui.ToString()));
            StringBuilder allKeikakuTodokedeBi = new StringBuilder();
            foreach (TikenKeikakuTodokedebi keikaku in this.TikenKeikakuTodokedebiList)
            {
                if (allKeikakuTodokedeBi.Length > 0)
                {
                    allKeikakuTodokedeBi.Append(",");
                }
                // Dates equal to DBNULL_DATETIME leave an empty slot; other dates are written with
                // ToShortDateString, whose format follows the current culture.
                if (keikaku.KeikakuTodokedeBi != ConstantManager.DBNULL_DATETIME)
                {
                    allKeikakuTodokedeBi.Append(keikaku.KeikakuTodokedeBi.ToShortDateString());
                }
            }
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllKeikakuTodokedeBi, DBUtil.GetDBString(allKeikakuTodokedeBi.ToString()));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.TikenGaiyo, DBUtil.GetDBString(TikenGaiyo));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.KikiSyosai, DBUtil.GetDBString(KikiSyosai));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.Bunrui1, DBUtil.GetDBInt(Bunrui1));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.Bunrui2, DBUtil.GetDBInt(Bunrui2));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.Bunrui3, DBUtil.GetDBInt(Bunrui3));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.Bikou, DBUtil.GetDBString(Bikou));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.HoukokusyoKubun, DBUtil.GetDBInt(HoukokusyoKubun));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.HoukokusyoKubunRiyu, DBUtil.GetDBString(HoukokusyoKubunRiyu));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.TikensyaKubun, DBUtil.GetDBInt(TikensyaKubun));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.KikiTeikyousya, DBUtil.GetDBString(KikiTeikyousya));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.Syutten, DBUtil.GetDBString(Syutten));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.SotizissiKoku, DBUtil.GetDBString(SotizissiKoku));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.SotiKubun, DBUtil.GetDBString(SotiKubun));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.ZiyuNyuryoku, DBUtil.GetDBString(ZiyuNyuryoku));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.KoremadenoTaiou, DBUtil.GetDBString(KoremadenoTaiou));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.KongonoTaiou, DBUtil.GetDBString(KongonoTaiou));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.HoukokuBi, DBUtil.GetDBDateTime(HoukokuBi));

            StringBuilder allHouhokusya_Zyusyo = new StringBuilder();
            StringBuilder allHouhokusya_Houjinmei = new StringBuilder();
            StringBuilder allHouhokusya_Shimei = new StringBuilder();
            // The three reporter strings are joined with line breaks (AppendLine), with the same
            // rule that leading blanks vanish and later blanks keep an empty line.
            foreach (Houkokusya houkokusya in this.HoukokusyaList)
            {
                if (allHouhokusya_Zyusyo.Length > 0)
                {
                    allHouhokusya_Zyusyo.AppendLine();
                }
                if (allHouhokusya_Houjinmei.Length > 0)
                {
                    allHouhokusya_Houjinmei.AppendLine();
                }
                if (allHouhokusya_Shimei.Length > 0)
                {
                    allHouhokusya_Shimei.AppendLine();
                }
                if (!string.IsNullOrWhiteSpace(houkokusya.Houkokusya_Zyusyo))
                {
                    allHouhokusya_Zyusyo.Append(houkokusya.Houkokusya_Zyusyo);
                }
                if (!string.IsNullOrWhiteSpace(houkokusya.Houkokusya_Houjinmei))
                {
                    allHouhokusya_Houjinmei.Append(houkokusya.Houkokusya_Houjinmei);
                }
                if (!string.IsNullOrWhiteSpace(houkokusya.Houkokusya_Shimei))
                {
                    allHouhokusya_Shimei.Append(houkokusya.Houkokusya_Shimei);
                }
            }
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllHoukokusya_Zyusyo, DBUtil.GetDBString(allHouhokusya_Zyusyo.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllHoukokusya_Houjinmei, DBUtil.GetDBString(allHouhokusya_Houjinmei.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllHoukokusya_Shimei, DBUtil.GetDBString(allHouhokusya_Shimei.ToString()));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.KikoUketukeBi, DBUtil.GetDBDateTime(KikoUketukeBi));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.UketukeStatus, DBUtil.GetDBInt(UketukeStatus));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.FileName, DBUtil.GetDBString(FileName));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.ErrorStatus, DBUtil.GetDBInt(ErrorStatus));
            // ErrorInsatu, TutatuStatus and YuukouMukouFlag are passed as they are, without a
            // DBUtil conversion.
            dao.SetParam(HoukokusyoKenkyuuSotiDao.ErrorInsatu, ErrorInsatu);
            dao.SetParam(HoukokusyoKenkyuuSotiDao.TutatuStatus, TutatuStatus);
            dao.SetParam(HoukokusyoKenkyuuSotiDao.HaikiBi, DBUtil.GetDBDateTime(HaikiBi));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.HaikiSya, DBUtil.GetDBString(HaikiSya));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.LastUpdateUserID, DBUtil.GetDBString(LastUpdateUserID));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.LastUpdateDatetime, DBUtil.GetDBDateTime(LastUpdateDatetime));
            dao.SetParam(HoukokusyoKenkyuuSotiDao.YuukouMukouFlag, YuukouMukouFlag);
            // TenpuFileNum counts only attachments whose State is Insert or DoNothing; any other
            // state is left out. Example: files in states Insert, DoNothing and a third state give
            // 2.
            int TenpuFileNum = 0;
            for (int i = 0; i < TenpuFileList.Count; i++)
            {
                if (TenpuFileList[i].State == TenpuFile.FileState.Insert || TenpuFileList[i].State == TenpuFile.FileState.DoNothing)
                {
                    TenpuFileNum++;
                }
            }
            dao.SetParam(HoukokusyoKenkyuuSotiDao.TenpuFileNum, TenpuFileNum);
        }
        /// <summary>
        /// DataRowクラスの内容をプロパティにセットします。
        /// </summary>
        /// <param name="row">データ列</param>
        private void SetAllParamerterToPropety(System.Data.DataRow row)
        {
            // Reads each column through DBUtil.GetSys*, and string columns pass through the
            // trimming setters. The derived All* columns and TenpuFileNum written by
            // SetAllParamerterToDao are not read back; the lists are rebuilt from the child tables
            // by LoadRepeatItem instead.
            KanriID = DBUtil.GetSysInt64(row[HoukokusyoKenkyuuSotiDao.KanriID]);
            ShikibetsuBangou = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.ShikibetsuBangou]);
            HoukokuKaisu = DBUtil.GetSysInt(row[HoukokusyoKenkyuuSotiDao.HoukokuKaisu]);
            HoukokuBetsu = DBUtil.GetSysInt(row[HoukokusyoKenkyuuSotiDao.HoukokuBetsu]);
            IppouNyusyuBi = DBUtil.GetSysDateTime(row[HoukokusyoKenkyuuSotiDao.IppouNyusyuBi]);
            SaishinNyusyuBi = DBUtil.GetSysDateTime(row[HoukokusyoKenkyuuSotiDao.SaishinNyusyuBi]);
            ZikaiYoteiBi = DBUtil.GetSysDateTime(row[HoukokusyoKenkyuuSotiDao.ZikaiYoteiBi]);
            KikiFuguaiZyokyo = DBUtil.GetSysInt(row[HoukokusyoKenkyuuSotiDao.KikiFuguaiZyokyo]);
            YugaiZisyoZyokyo = DBUtil.GetSysInt(row[HoukokusyoKenkyuuSotiDao.YugaiZisyoZyokyo]);
            Tantousya = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.Tantousya]);
            Houzin = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.Houzin]);
            Busyo = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.Busyo]);
            Zyusyo = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.Zyusyo]);
            Denwa = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.Denwa]);
            Fax = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.Fax]);
            Email = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.Email]);
            TikenShikibetsuKigou = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.TikenShikibetsuKigou]);
            TikenGaiyo = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.TikenGaiyo]);
            KikiSyosai = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.KikiSyosai]);
            Bunrui1 = DBUtil.GetSysInt(row[HoukokusyoKenkyuuSotiDao.Bunrui1]);
            Bunrui2 = DBUtil.GetSysInt(row[HoukokusyoKenkyuuSotiDao.Bunrui2]);
            Bunrui3 = DBUtil.GetSysInt(row[HoukokusyoKenkyuuSotiDao.Bunrui3]);
            Bikou = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.Bikou]);
            HoukokusyoKubun = DBUtil.GetSysInt(row[HoukokusyoKenkyuuSotiDao.HoukokusyoKubun]);
            HoukokusyoKubunRiyu = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.HoukokusyoKubunRiyu]);
            TikensyaKubun = DBUtil.GetSysInt(row[HoukokusyoKenkyuuSotiDao.TikensyaKubun]);
            KikiTeikyousya = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.KikiTeikyousya]);
            Syutten = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.Syutten]);
            SotizissiKoku = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.SotizissiKoku]);
            SotiKubun = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.SotiKubun]);
            ZiyuNyuryoku = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.ZiyuNyuryoku]);
            KoremadenoTaiou = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.KoremadenoTaiou]);
            KongonoTaiou = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.KongonoTaiou]);
            HoukokuBi = DBUtil.GetSysDateTime(row[HoukokusyoKenkyuuSotiDao.HoukokuBi]);
            KikoUketukeBi = DBUtil.GetSysDateTime(row[HoukokusyoKenkyuuSotiDao.KikoUketukeBi]);
            UketukeStatus = DBUtil.GetSysInt(row[HoukokusyoKenkyuuSotiDao.UketukeStatus]);
            FileName = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.FileName]);
            ErrorStatus = DBUtil.GetSysInt(row[HoukokusyoKenkyuuSotiDao.ErrorStatus]);
            ErrorInsatu = DBUtil.GetSysBool(row[HoukokusyoKenkyuuSotiDao.ErrorInsatu]);
            TutatuStatus = DBUtil.GetSysBool(row[HoukokusyoKenkyuuSotiDao.TutatuStatus]);
            HaikiBi = DBUtil.GetSysDateTime(row[HoukokusyoKenkyuuSotiDao.HaikiBi]);
            HaikiSya = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.HaikiSya]);
            LastUpdateUserID = DBUtil.GetSysString(row[HoukokusyoKenkyuuSotiDao.LastUpdateUserID]);
            LastUpdateDatetime = DBUtil.GetSysDateTime(row[HoukokusyoKenkyuuSotiDao.LastUpdateDatetime]);
            YuukouMukouFlag = DBUtil.GetSysBool(row[HoukokusyoKenkyuuSotiDao.YuukouMukouFlag]);
        }
        #endregion
        #endregion
        #region 入力データのチェックメソッド
        /// <summary>
        /// 研究・措置報告書の入力データチェッククラス
        /// </summary>
        protected class KenkyuuSotiHoukokusyoDataChecker : DataCheker
        {
            /// <summary>
            /// 初回報告書データを取得しておき、識別記号チェックと報告者チェックに使用する
            /// </summary>
            private KenkyuuSotiHoukokusyo firstReport = null;

            /// <summary>
            /// 研究・措置報告書の入力データチェッククラス
            /// </summary>
            /// <param name="outer">チェック対象の報告書</param>
            /// <param name="dbAccess">データベースアクセス</param>
            public KenkyuuSotiHoukokusyoDataChecker(KenkyuuSotiHoukokusyo outer, DatabaseAccess dbAccess) : base(outer, dbAccess)
            {
                // firstReport starts empty for each checker and is filled only by the
                // ShikibetsuBangou case, so the later items that use it depend on that case having
                // run earlier with this same checker.
                firstReport = null;
            }

            /// <summary>
            /// 入力データのチェックをしてエラー情報をリストに格納する。
            /// </summary>
            /// <param name="doCompareLastHoukokukaisu">前回報告書と報告回数を比較するかどうか</param>
            /// <param name="item">報告書入力項目</param>
            /// <param name="systemDate">チェック開始のシステム日時</param>
            /// <param name="index">リストの番号</param>
            /// <returns>エラーが発生する場合：true、エラーが発生しない場合：false</returns>
            public bool CheckData(bool doCompareLastHoukokukaisu, HoukokusyoInputItem.Item item, DateTime systemDate, int index = 1)
            {
                // 既にエラーが登録されている項目はチェックしない
                if (((KenkyuuSotiHoukokusyo)outer).ContainItemsInErrorInfoList(item, index))
                {
                    // An item and position already in ErrorInfoList count as an error again
                    // without re-checking, so running the check twice does not add a second entry
                    // for it.
                    return true;
                }
                // 項目に未入力情報がある時のエラーレベル
                ErrorInformation.ErrorStatus notInputErrorLevel = ErrorInformation.ErrorStatus.Warning;
                // エラーレベル
                ErrorInformation.ErrorStatus errorLevel;
                // notInputErrorLevel is always Warning. errorLevel, used for the key items, is
                // Mandatory only in the TikenFuguaiHoukokuKanri sub-system and Warning elsewhere,
                // so the same missing value is graded differently depending on the sub-system.
                if (GlobalVariableManager.SubSystem == GlobalVariableManager.SubSystemType.TikenFuguaiHoukokuKanri)
                {
                    errorLevel = ErrorInformation.ErrorStatus.Mandatory;
                }
                else
                {
                    errorLevel = ErrorInformation.ErrorStatus.Warning;
                }

                string errorMessage = string.Empty;
                bool isError = false;
                // index is 1-based as passed by CheckInputItem; listIndex is the matching 0-based
                // position in the repeated-item lists.
                int listIndex = index - 1;

                // Each case reads the property into a local, passes it by ref so the helper can
                // correct or clear it, and writes the local back after every helper call, so a
                // change made by a check takes effect even when that check reports an error.
                switch (item)
                {
                    case HoukokusyoInputItem.Item.ShikibetsuBangou:
                        string shikibetsuBangou = ((KenkyuuSotiHoukokusyo)outer).ShikibetsuBangou;
                        // The identification number is required only from the second report on;
                        // for a count of 1 or less an empty value is allowed and ends the case at
                        // the blank check below.
                        if (outer.HoukokuKaisu > 1)
                        {
                            isError = IsNotInput(ref shikibetsuBangou, item, errorLevel);
                            ((KenkyuuSotiHoukokusyo)outer).ShikibetsuBangou = shikibetsuBangou;
                            if (isError)
                            {
                                break;
                            }
                        }
                        // 識別番号が未入力の場合は以降のチェックを行わない
                        if (string.IsNullOrWhiteSpace(shikibetsuBangou))
                        {
                            break;
                        }
                        // Length, format and year-range checks run in turn, each writing the value
                        // back and ending the case on failure.
                        isError = IsNotEqualShikibetsuBangouStringLength(ref shikibetsuBangou);
                        ((KenkyuuSotiHoukokusyo)outer).ShikibetsuBangou = shikibetsuBangou;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsInvalidShikibetsuBangouFormat(ref shikibetsuBangou);
                        ((KenkyuuSotiHoukokusyo)outer).ShikibetsuBangou = shikibetsuBangou;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsInvalidRangeShikibetsuBangouYear(ref shikibetsuBangou);
                        ((KenkyuuSotiHoukokusyo)outer).ShikibetsuBangou = shikibetsuBangou;
                        if (isError)
                        {
                            break;
                        }
                        // The XMLSakusei sub-system stops here, before any database lookup.
                        if (GlobalVariableManager.SubSystem == GlobalVariableManager.SubSystemType.XMLSakusei)
                        {
                            break;
                        }
                        if (!string.IsNullOrWhiteSpace(shikibetsuBangou))
                        {
                            int maxHoukokuKaisu;
                            HoukokusyoKenkyuuSotiDao houkokusyoKenkyuuSotiDao = new HoukokusyoKenkyuuSotiDao(DatabaseAccess);

                            // SelectMaxHoukokuKaisu gives the highest stored count for this
                            // number; below 1 no report carries it, so an errorLevel error is
                            // recorded and ShikibetsuBangou is set to null. Because HoukokuKaisu
                            // is checked next, that null sends it down the no-number branch, which
                            // then demands a count of 1.
                            maxHoukokuKaisu = houkokusyoKenkyuuSotiDao.SelectMaxHoukokuKaisu(shikibetsuBangou);

                            // 報告情報の存在チェック
                            if (maxHoukokuKaisu < 1)
                            {
                                string message = string.Format(FuguaiMessage.E_NOT_EXIST_NUMBER, shikibetsuBangou);

                                string name = ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item];
                                message = string.Format(ERROR_MESSAGE_FORMAT, name, message);
                                ErrorInformation data = new ErrorInformation(
                                    HoukokusyoInputItem.Item.ShikibetsuBangou
                                    , message
                                    , errorLevel, 1);
                                ((KenkyuuSotiHoukokusyo)outer).ErrorInfoList.Add(data);
                                isError = true;
                                outer.ShikibetsuBangou = null;
                            }
                        }
                        if (isError)
                        {
                            break;
                        }
                        // 報告回数が1回目の場合、初めから登録するので以下のチェックは行わない
                        if (outer.HoukokuKaisu == 1)
                        {
                            // A first report has nothing earlier to compare against, so
                            // firstReport stays null and the later first-report comparisons are
                            // skipped.
                            break;
                        }
                        // 報告回数が2回以上の場合、同じ識別番号の初回（報告回数1回）の報告がなければ報告を受け付けない
                        try
                        {
                            // For later reports the count-1 report is loaded through the checker's
                            // DatabaseAccess and kept in firstReport. If it is missing, a
                            // Warning-level error is recorded and firstReport is reset to null; if
                            // loading throws FuguaiException, firstReport is also null but no
                            // error is recorded.
                            firstReport = new KenkyuuSotiHoukokusyo();
                            if (!firstReport.LoadByShikibetsuBangouAndHoukokuKaisu(shikibetsuBangou, 1, DatabaseAccess))
                            {
                                firstReport = null;
                                string message = string.Format(FuguaiMessage.E_NOT_EXIST_NUMBER, shikibetsuBangou.Trim());

                                string name = ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item];
                                message = string.Format(ERROR_MESSAGE_FORMAT, name, message);
                                ErrorInformation data = new ErrorInformation(
                                    HoukokusyoInputItem.Item.ShikibetsuBangou
                                    , message
                                    , notInputErrorLevel, 1);
                                ((KenkyuuSotiHoukokusyo)outer).ErrorInfoList.Add(data);
                                isError = true;
                            }
                        }
                        catch (FuguaiException)
                        {
                            firstReport = null;
                            // 該当データが見つからない場合はエラー情報を出さず、初回のデータが引けないままにしておく
                        }
                        break;
                    case HoukokusyoInputItem.Item.HoukokuKaisu:
                        int houkokuKaisu = ((KenkyuuSotiHoukokusyo)outer).HoukokuKaisu;
                        // The count is required at errorLevel and then range-checked; either
                        // helper may rewrite it through ref before it is stored back.
                        isError = IsNotInput(ref houkokuKaisu, item, errorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).HoukokuKaisu = houkokuKaisu;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsInvalidRangeHoukokuKaisu(ref houkokuKaisu);
                        ((KenkyuuSotiHoukokusyo)outer).HoukokuKaisu = houkokuKaisu;
                        if (isError)
                        {
                            break;
                        }
                        // 識別番号が未入力の場合は初回報告なので報告回数は1でなければならない
                        if (string.IsNullOrWhiteSpace(outer.ShikibetsuBangou))
                        {
                            // With no identification number the report is treated as a first
                            // report, so any count other than 1 records a Warning-level error; for
                            // example, a count of 2 with a blank number is rejected.
                            if (houkokuKaisu != 1)
                            {
                                string message = string.Format(FuguaiMessage.E_INVALID_FIRST_HOUKOKUKAISU, houkokuKaisu);

                                string name = ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item];
                                message = string.Format(ERROR_MESSAGE_FORMAT, name, message);
                                ErrorInformation data = new ErrorInformation(
                                    HoukokusyoInputItem.Item.HoukokuKaisu
                                    , message
                                    , notInputErrorLevel, 1);
                                ((KenkyuuSotiHoukokusyo)outer).ErrorInfoList.Add(data);
                                isError = true;

                            }
                        }
                        else
                        {
                            // XMLファイル作成の場合
                            if (GlobalVariableManager.SubSystem == GlobalVariableManager.SubSystemType.XMLSakusei)
                            {
                                // 識別番号がある追加報告は報告回数が2回以上でなければならない
                                if (houkokuKaisu < 2)
                                {
                                    // When creating XML, a report that already has an
                                    // identification number counts as a follow-up, so counts below
                                    // 2 are rejected without touching the database.
                                    string message = string.Format(FuguaiMessage.E_INVALID_ADDITIONAL_HOUKOKUKAISU, houkokuKaisu);

                                    string name = ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item];
                                    message = string.Format(ERROR_MESSAGE_FORMAT, name, message);
                                    ErrorInformation data = new ErrorInformation(
                                        HoukokusyoInputItem.Item.HoukokuKaisu
                                        , message
                                        , notInputErrorLevel, 1);
                                    ((KenkyuuSotiHoukokusyo)outer).ErrorInfoList.Add(data);
                                    isError = true;
                                }
                            }
                            else
                            {
                                // 報告回数が1回の時は以下チェックを行なわない
                                if (houkokuKaisu > 1)
                                {
                                    // Outside XML creation a count above 1 needs the report with
                                    // count − 1 for the same number. Example: entering 3 for
                                    // number X loads X's report 2; if none exists, or the one
                                    // found has this record's KanriID, an errorLevel error is
                                    // recorded and HoukokuKaisu is reset to DBNULL_INT.
                                    KenkyuuSotiHoukokusyo lastHoukokusyo = new KenkyuuSotiHoukokusyo();
                                    // 入力した報告回数の１つ前の報告回数のデータがない場合は報告を受け付けない
                                    if (lastHoukokusyo.LoadByShikibetsuBangouAndHoukokuKaisu(outer.ShikibetsuBangou, outer.HoukokuKaisu - 1, DatabaseAccess))
                                    {
                                        // 前回報告として取得したデータが自身の場合はエラーとする
                                        if (outer.KanriID == lastHoukokusyo.KanriID)
                                        {
                                            string message = string.Format(FuguaiMessage.E_NOT_FOUND_LASTREPORT, (outer.HoukokuKaisu - 1), houkokuKaisu);

                                            string name = ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item];
                                            message = string.Format(ERROR_MESSAGE_FORMAT, name, message);
                                            ErrorInformation data = new ErrorInformation(
                                                item
                                                , message
                                                , errorLevel, 1);
                                            ((KenkyuuSotiHoukokusyo)outer).ErrorInfoList.Add(data);
                                            ((KenkyuuSotiHoukokusyo)outer).HoukokuKaisu = ConstantManager.DBNULL_INT;
                                            isError = true;
                                        }
                                    }
                                    else
                                    {
                                        string message = string.Format(FuguaiMessage.E_NOT_FOUND_LASTREPORT, (outer.HoukokuKaisu - 1), houkokuKaisu);

                                        string name = ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item];
                                        message = string.Format(ERROR_MESSAGE_FORMAT, name, message);
                                        ErrorInformation data = new ErrorInformation(
                                            item
                                            , message
                                            , errorLevel, 1);
                                        ((KenkyuuSotiHoukokusyo)outer).ErrorInfoList.Add(data);
                                        ((KenkyuuSotiHoukokusyo)outer).HoukokuKaisu = ConstantManager.DBNULL_INT;
                                        isError = true;
                                    }
                                    // Stops on either error so the database checks below never run
                                    // with the reset count.
                                    if (isError)
                                    {
                                        break;
                                    }
                                }

                                string dbConnectionString = DBConnectionString.TikenFuguaiDB;
                                // 前回報告回数と比較する場合のみ、登録済みの最大報告回数の次の回数であることをチェックする
                                if (doCompareLastHoukokukaisu)
                                {
                                    // Only when doCompareLastHoukokukaisu is true, the count must
                                    // be exactly one more than the highest stored count. Example:
                                    // stored counts 1 and 2 give a maximum of 2, so only 3 passes
                                    // and 2 or 4 fail; a maximum below 1 also fails.
                                    int maxHoukokuKaisu;
                                    HoukokusyoKenkyuuSotiDao houkokusyoKobetuSyoureiDao = new HoukokusyoKenkyuuSotiDao(DatabaseAccess);
                                    maxHoukokuKaisu = houkokusyoKobetuSyoureiDao.SelectMaxHoukokuKaisu(outer.ShikibetsuBangou);
                                    if (maxHoukokuKaisu < 1 || outer.HoukokuKaisu != maxHoukokuKaisu + 1)
                                    {
                                        string message = string.Format(FuguaiMessage.E_INVALID_HOUKOKUKAISU, houkokuKaisu);
                                        string name = ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item];
                                        message = string.Format(ERROR_MESSAGE_FORMAT, name, message);
                                        ErrorInformation data = new ErrorInformation(
                                            HoukokusyoInputItem.Item.HoukokuKaisu
                                            , message
                                            , errorLevel, 1);
                                        ((KenkyuuSotiHoukokusyo)outer).ErrorInfoList.Add(data);
                                        isError = true;
                                        ((KenkyuuSotiHoukokusyo)outer).HoukokuKaisu = ConstantManager.DBNULL_INT;
                                    }

                                }
                                if (isError)
                                {
                                    break;
                                }
                                // 報告回数の登録可否チェック
                                HoukokusyoKenkyuuSotiDao houkokusyoKenkyuuSotiDao = new HoukokusyoKenkyuuSotiDao(DatabaseAccess);
                                bool flag;
                                // 入力した報告回数が登録済みの報告なのかどうか
                                flag = houkokusyoKenkyuuSotiDao.SelectSameNumber(outer.KanriID, outer.ShikibetsuBangou, houkokuKaisu);
                                if (flag == true)
                                {
                                    string message = string.Format(FuguaiMessage.E_INVALID_EXIST_HOUKOKUKAISU, houkokuKaisu);
                                    string name = ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item];
                                    message = string.Format(ERROR_MESSAGE_FORMAT, name, message);
                                    ErrorInformation data = new ErrorInformation(
                                        HoukokusyoInputItem.Item.HoukokuKaisu
                                        , message
                                        , errorLevel, 1);
                                    ((KenkyuuSotiHoukokusyo)outer).ErrorInfoList.Add(data);
                                    isError = true;
                                    ((KenkyuuSotiHoukokusyo)outer).HoukokuKaisu = ConstantManager.DBNULL_INT;
                                }
                            }
                        }
                        break;
                    case HoukokusyoInputItem.Item.HoukokuBetsu:
                        int HoukokuBetsu = ((KenkyuuSotiHoukokusyo)outer).HoukokuBetsu;
                        isError = IsNotInput(ref HoukokuBetsu, item, errorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).HoukokuBetsu = HoukokuBetsu;
                        if (isError)
                        {
                            break;
                        }
                        // The value must be a key of KenkyuHoukokuBetsuCode.CodeDictionary;
                        // IsNotExistCode receives the lookup result, the display name and
                        // TWO_SELECTED_ITEMS_STRING for its message, and may rewrite the value
                        // through ref.
                        isError = IsNotExistCode(KenkyuHoukokuBetsuCode.CodeDictionary.ContainsKey(HoukokuBetsu), item,
                            ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], TWO_SELECTED_ITEMS_STRING, ref HoukokuBetsu, index);
                        ((KenkyuuSotiHoukokusyo)outer).HoukokuBetsu = HoukokuBetsu;
                        break;
                    case HoukokusyoInputItem.Item.IppouNyusyuBi:
                        DateTime IppouNyusyuBi = ((KenkyuuSotiHoukokusyo)outer).IppouNyusyuBi;
                        // The first-information date is required at Warning level and must then
                        // satisfy the BeforeSystemDate rule against systemDate.
                        isError = IsNotInput(ref IppouNyusyuBi, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).IppouNyusyuBi = IppouNyusyuBi;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsInvalidDate(BeforeSystemDate, ref IppouNyusyuBi, systemDate, item, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], index);
                        ((KenkyuuSotiHoukokusyo)outer).IppouNyusyuBi = IppouNyusyuBi;
                        break;
                    case HoukokusyoInputItem.Item.SaishinNyusyuBi:
                        DateTime SaishinNyusyuBi = ((KenkyuuSotiHoukokusyo)outer).SaishinNyusyuBi;
                        // SaishinNyusyuBi and ZikaiYoteiBi are optional: the DBNULL_DATETIME
                        // sentinel skips them, otherwise they are checked with BeforeSystemDate
                        // and AfterSystemDate respectively.
                        if (SaishinNyusyuBi != ConstantManager.DBNULL_DATETIME)
                        {
                            isError = IsInvalidDate(BeforeSystemDate, ref SaishinNyusyuBi, systemDate, item, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], index);
                            ((KenkyuuSotiHoukokusyo)outer).SaishinNyusyuBi = SaishinNyusyuBi;
                        }
                        break;
                    case HoukokusyoInputItem.Item.ZikaiYoteiBi:
                        DateTime ZikaiYoteiBi = ((KenkyuuSotiHoukokusyo)outer).ZikaiYoteiBi;
                        if (ZikaiYoteiBi != ConstantManager.DBNULL_DATETIME)
                        {
                            isError = IsInvalidDate(AfterSystemDate, ref ZikaiYoteiBi, systemDate, item, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], index);
                            ((KenkyuuSotiHoukokusyo)outer).ZikaiYoteiBi = ZikaiYoteiBi;
                        }
                        break;
                    case HoukokusyoInputItem.Item.KikiFuguaiZyokyo:
                        int hasinZyokyo = ((KenkyuuSotiHoukokusyo)outer).KikiFuguaiZyokyo;
                        // Code items share a two-step pattern: presence at Warning level, then
                        // membership in their code dictionary; a missing value stops before the
                        // dictionary lookup.
                        isError = IsNotInput(ref hasinZyokyo, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).KikiFuguaiZyokyo = hasinZyokyo;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsNotExistCode(KikiFuguaiZyokyoCode.CodeDictionary.ContainsKey(hasinZyokyo), item,
                            ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], THREE_SELECTED_ITEMS_STRING, ref hasinZyokyo, index);
                        ((KenkyuuSotiHoukokusyo)outer).KikiFuguaiZyokyo = hasinZyokyo;
                        break;
                    case HoukokusyoInputItem.Item.YugaiZisyoZyokyo:
                        int zisyoZyokyo = ((KenkyuuSotiHoukokusyo)outer).YugaiZisyoZyokyo;
                        isError = IsNotInput(ref zisyoZyokyo, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).YugaiZisyoZyokyo = zisyoZyokyo;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsNotExistCode(YugaiZisyoZyokyoCode.CodeDictionary.ContainsKey(zisyoZyokyo), item,
                            ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], THREE_SELECTED_ITEMS_STRING, ref zisyoZyokyo, index);
                        ((KenkyuuSotiHoukokusyo)outer).YugaiZisyoZyokyo = zisyoZyokyo;
                        break;
                    case HoukokusyoInputItem.Item.Tantousya:
                        string Tantousya = ((KenkyuuSotiHoukokusyo)outer).Tantousya;
                        // Contact fields are required at Warning level and then limited to their
                        // own *MaxLength constant; Houzin alone uses errorLevel for its presence
                        // check.
                        isError = IsNotInput(ref Tantousya, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).Tantousya = Tantousya;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsMoreThanMaxStringLength(TantousyaMaxLength, item, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], ref Tantousya, index);
                        ((KenkyuuSotiHoukokusyo)outer).Tantousya = Tantousya;
                        break;
                    case HoukokusyoInputItem.Item.Houzin:
                        string Houzin = ((KenkyuuSotiHoukokusyo)outer).Houzin;
                        isError = IsNotInput(ref Houzin, item, errorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).Houzin = Houzin;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsMoreThanMaxStringLength(HouzinMaxLength, item, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], ref Houzin, index);
                        ((KenkyuuSotiHoukokusyo)outer).Houzin = Houzin;
                        break;
                    case HoukokusyoInputItem.Item.Busyo:
                        string Busyo = ((KenkyuuSotiHoukokusyo)outer).Busyo;
                        isError = IsNotInput(ref Busyo, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).Busyo = Busyo;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsMoreThanMaxStringLength(BusyoMaxLength, item, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], ref Busyo, index);
                        ((KenkyuuSotiHoukokusyo)outer).Busyo = Busyo;
                        break;
                    case HoukokusyoInputItem.Item.Zyusyo:
                        string Zyusyo = ((KenkyuuSotiHoukokusyo)outer).Zyusyo;
                        isError = IsNotInput(ref Zyusyo, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).Zyusyo = Zyusyo;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsMoreThanMaxStringLength(ZyusyoMaxLength, item, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], ref Zyusyo, index);
                        ((KenkyuuSotiHoukokusyo)outer).Zyusyo = Zyusyo;
                        break;
                    case HoukokusyoInputItem.Item.Denwa:
                        string Denwa = ((KenkyuuSotiHoukokusyo)outer).Denwa;
                        isError = IsNotInput(ref Denwa, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).Denwa = Denwa;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsMoreThanMaxStringLength(DenwaMaxLength, item, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], ref Denwa, index);
                        ((KenkyuuSotiHoukokusyo)outer).Denwa = Denwa;
                        break;
                    case HoukokusyoInputItem.Item.Fax:
                        string Fax = ((KenkyuuSotiHoukokusyo)outer).Fax;
                        isError = IsNotInput(ref Fax, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).Fax = Fax;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsMoreThanMaxStringLength(FaxMaxLength, item, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], ref Fax, index);
                        ((KenkyuuSotiHoukokusyo)outer).Fax = Fax;
                        break;
                    case HoukokusyoInputItem.Item.Email:
                        string Email = ((KenkyuuSotiHoukokusyo)outer).Email;
                        // Email is optional: a null Email skips the case, otherwise only the
                        // maximum length is enforced.
                        if (Email != null && !Email.Trim().Length.Equals(string.Empty))
                        {
                            isError = IsMoreThanMaxStringLength(EmailMaxLength, item, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], ref Email, index);
                            ((KenkyuuSotiHoukokusyo)outer).Email = Email;
                        }
                        break;
                    case HoukokusyoInputItem.Item.TikenShikibetsuKigou:
                        string TikenShikibetsuKigou = ((KenkyuuSotiHoukokusyo)outer).TikenShikibetsuKigou;
                        // The study identification symbol is required at errorLevel, then
                        // length-limited, then checked by CheckTikenShikibetsuKigoFormat; a format
                        // failure records a Warning-level E_INVALID_KIGOUFORMAT error and ends the
                        // case.
                        isError = IsNotInput(ref TikenShikibetsuKigou, item, errorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).TikenShikibetsuKigou = TikenShikibetsuKigou;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsMoreThanMaxStringLength(TikenShikibetsuKigouMaxLength, item, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], ref TikenShikibetsuKigou, index);
                        ((KenkyuuSotiHoukokusyo)outer).TikenShikibetsuKigou = TikenShikibetsuKigou;
                        if (isError)
                        {
                            break;
                        }
                        if (CheckTikenShikibetsuKigoFormat(TikenShikibetsuKigou))
                        {
                            isError = false;
                        }
                        else
                        {
                            string message = string.Format(FuguaiMessage.E_INVALID_KIGOUFORMAT, TikenShikibetsuKigou);
                            string name = ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item];
                            message = string.Format(ERROR_MESSAGE_FORMAT, name, message);
                            ErrorInformation data = new ErrorInformation(
                                HoukokusyoInputItem.Item.TikenShikibetsuKigou
                                , message
                                , notInputErrorLevel, 1);
                            ((KenkyuuSotiHoukokusyo)outer).ErrorInfoList.Add(data);
                            isError = true;
                            break;
                        }
                        if (GlobalVariableManager.SubSystem == GlobalVariableManager.SubSystemType.XMLSakusei)
                        {
                            break;
                        }
                        // With a first report loaded, the trimmed symbol must equal the first
                        // report's symbol exactly; string Equals is ordinal and case-sensitive, so
                        // "ab" and "AB" differ.
                        if (firstReport != null)
                        {
                            if (TikenShikibetsuKigou.Trim().Equals(firstReport.TikenShikibetsuKigou))
                            {
                                isError = false;
                            }
                            else
                            {
                                string message = string.Format(FuguaiMessage.E_DIFFER_FIRSTREPORT, firstReport.TikenShikibetsuKigou, TikenShikibetsuKigou.Trim());
                                string name = ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item];
                                message = string.Format(ERROR_MESSAGE_FORMAT, name, message);
                                ErrorInformation data = new ErrorInformation(
                                    item
                                    , message
                                    , notInputErrorLevel, 1);
                                ((KenkyuuSotiHoukokusyo)outer).ErrorInfoList.Add(data);
                                isError = true;
                            }
                        }
                        if (isError)
                        {
                            break;
                        }
                        // Below count 2 there is no previous report; the comparison is also
                        // skipped when ErrorInfoList holds a HoukokuKaisu error at position 1,
                        // since that check may have reset the count to DBNULL_INT.
                        if (outer.HoukokuKaisu < 2)
                        {
                            break;
                        }
                        bool doCheckLastReport = ((KenkyuuSotiHoukokusyo)outer).ContainItemsInErrorInfoList(HoukokusyoInputItem.Item.HoukokuKaisu, 1);
                        if (doCheckLastReport)
                        {
                            break;
                        }
                        KenkyuuSotiHoukokusyo lastReport = new KenkyuuSotiHoukokusyo();
                        // The symbol must also equal the one on report count − 1; when that report
                        // cannot be found no error is recorded here, and a FuguaiException from
                        // this load is not caught in this method.
                        if (lastReport.LoadByShikibetsuBangouAndHoukokuKaisu(outer.ShikibetsuBangou, outer.HoukokuKaisu - 1, DatabaseAccess))
                        {
                            if (!TikenShikibetsuKigou.Trim().Equals(lastReport.TikenShikibetsuKigou))
                            {
                                string message = string.Format(FuguaiMessage.E_DIFFER_LASTREPORT, lastReport.TikenShikibetsuKigou, TikenShikibetsuKigou.Trim());
                                string name = ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item];
                                message = string.Format(ERROR_MESSAGE_FORMAT, name, message);
                                ErrorInformation data = new ErrorInformation(
                                    item
                                    , message
                                    , notInputErrorLevel, 1);
                                ((KenkyuuSotiHoukokusyo)outer).ErrorInfoList.Add(data);
                                isError = true;
                                break;
                            }
                        }
                        break;
                    case HoukokusyoInputItem.Item.Ruibetsu:
                        // Device items read the element at listIndex, and their display name is
                        // built with REPEATITEM_NAEM from the item name and index so the message
                        // identifies the row.
                        string Ruibetsu = ((KenkyuuSotiHoukokusyo)outer).TikenKikiList[listIndex].Ruibetsu;
                        isError = IsNotInput(ref Ruibetsu, item, notInputErrorLevel, index);
                        ((KenkyuuSotiHoukokusyo)outer).TikenKikiList[listIndex].Ruibetsu = Ruibetsu;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsMoreThanMaxStringLength(RuibetsuMaxLength, item, string.Format(REPEATITEM_NAEM, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], index), ref Ruibetsu, index);
                        ((KenkyuuSotiHoukokusyo)outer).TikenKikiList[listIndex].Ruibetsu = Ruibetsu;
                        break;
                    case HoukokusyoInputItem.Item.IppanMeisyo:
                        string IppanMeisyo = ((KenkyuuSotiHoukokusyo)outer).TikenKikiList[listIndex].IppanMeisyo;
                        // The general name is optional per device; only a non-blank value is
                        // length-checked.
                        if (!string.IsNullOrWhiteSpace(IppanMeisyo))
                        {
                            isError = IsMoreThanMaxStringLength(IppanMeisyoMaxLength, item, string.Format(REPEATITEM_NAEM, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], index), ref IppanMeisyo, index);
                            ((KenkyuuSotiHoukokusyo)outer).TikenKikiList[listIndex].IppanMeisyo = IppanMeisyo;
                        }
                        break;
                    case HoukokusyoInputItem.Item.ClassBunrui:
                        int ClassBunrui = ((KenkyuuSotiHoukokusyo)outer).TikenKikiList[listIndex].ClassBunrui;
                        // Device class is required at Warning level and must be a key of
                        // ClassBunruiCode.CodeDictionary, the same dictionary
                        // SetAllParamerterToDao uses to build AllClassBunrui.
                        isError = IsNotInput(ref ClassBunrui, item, notInputErrorLevel, index);
                        ((KenkyuuSotiHoukokusyo)outer).TikenKikiList[listIndex].ClassBunrui = ClassBunrui;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsNotExistCode(ClassBunruiCode.CodeDictionary.ContainsKey(ClassBunrui), item,
                            string.Format(REPEATITEM_NAEM, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], index), FIVE_SELECTED_ITEMS_STRING, ref ClassBunrui, index);
                        ((KenkyuuSotiHoukokusyo)outer).TikenKikiList[listIndex].ClassBunrui = ClassBunrui;
                        break;
                    case HoukokusyoInputItem.Item.KeikakuTodokedeBi:
                        DateTime keikakuTodokedeBi = ((KenkyuuSotiHoukokusyo)outer).TikenKeikakuTodokedebiList[listIndex].KeikakuTodokedeBi;
                        // Each notification date is required at Warning level and must satisfy the
                        // BeforeSystemDate rule against systemDate.
                        isError = IsNotInput(ref keikakuTodokedeBi, item, notInputErrorLevel, index);
                        ((KenkyuuSotiHoukokusyo)outer).TikenKeikakuTodokedebiList[listIndex].KeikakuTodokedeBi = keikakuTodokedeBi;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsInvalidDate(BeforeSystemDate, ref keikakuTodokedeBi, systemDate, item, string.Format(REPEATITEM_NAEM, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], index), index);
                        ((KenkyuuSotiHoukokusyo)outer).TikenKeikakuTodokedebiList[listIndex].KeikakuTodokedeBi = keikakuTodokedeBi;
                        break;
                    case HoukokusyoInputItem.Item.TikenGaiyo:
                        string TikenGaiyo = ((KenkyuuSotiHoukokusyo)outer).TikenGaiyo;
                        // TikenGaiyo and KikiSyosai are checked only for presence, with no length
                        // limit in this method.
                        isError = IsNotInput(ref TikenGaiyo, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).TikenGaiyo = TikenGaiyo;
                        break;
                    case HoukokusyoInputItem.Item.KikiSyosai:
                        string KikiSyosai = ((KenkyuuSotiHoukokusyo)outer).KikiSyosai;
                        isError = IsNotInput(ref KikiSyosai, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).KikiSyosai = KikiSyosai;
                        break;
                    case HoukokusyoInputItem.Item.Bunrui1:
                        int level1MaeniTaisyoKo = ((KenkyuuSotiHoukokusyo)outer).Bunrui1;
                        // Bunrui1 and Bunrui2 are required at Warning level and checked against
                        // their dictionaries with THREE_SELECTED_ITEMS_STRING; Bunrui3 below uses
                        // TWO_SELECTED_ITEMS_STRING.
                        isError = IsNotInput(ref level1MaeniTaisyoKo, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).Bunrui1 = level1MaeniTaisyoKo;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsNotExistCode(Bunrui1Code.CodeDictionary.ContainsKey(level1MaeniTaisyoKo), item,
                            ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], THREE_SELECTED_ITEMS_STRING, ref level1MaeniTaisyoKo, index);
                        ((KenkyuuSotiHoukokusyo)outer).Bunrui1 = level1MaeniTaisyoKo;
                        break;
                    case HoukokusyoInputItem.Item.Bunrui2:
                        int level2MaeniTaisyoKo = ((KenkyuuSotiHoukokusyo)outer).Bunrui2;
                        isError = IsNotInput(ref level2MaeniTaisyoKo, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).Bunrui2 = level2MaeniTaisyoKo;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsNotExistCode(Bunrui2Code.CodeDictionary.ContainsKey(level2MaeniTaisyoKo), item,
                            ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], THREE_SELECTED_ITEMS_STRING, ref level2MaeniTaisyoKo, index);
                        ((KenkyuuSotiHoukokusyo)outer).Bunrui2 = level2MaeniTaisyoKo;
                        break;
                    case HoukokusyoInputItem.Item.Bunrui3:
                        int Bunrui3 = ((KenkyuuSotiHoukokusyo)outer).Bunrui3;
                        isError = IsNotInput(ref Bunrui3, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).Bunrui3 = Bunrui3;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsNotExistCode(Bunrui3Code.CodeDictionary.ContainsKey(Bunrui3), item,
                            ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], TWO_SELECTED_ITEMS_STRING, ref Bunrui3, index);
                        ((KenkyuuSotiHoukokusyo)outer).Bunrui3 = Bunrui3;
                        break;
                    case HoukokusyoInputItem.Item.Bikou:
                        // Bikou has no check and is accepted as entered.
                        break;

                    case HoukokusyoInputItem.Item.HoukokusyoKubun:
                        int HoukokusyoKubun = ((KenkyuuSotiHoukokusyo)outer).HoukokusyoKubun;
                        isError = IsNotInput(ref HoukokusyoKubun, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).HoukokusyoKubun = HoukokusyoKubun;

                        if (isError)
                        {
                            break;
                        }
                        isError = IsNotExistCode(HoukokusyoKubunCode.CodeDictionary.ContainsKey(HoukokusyoKubun), item,
                            ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], THREE_SELECTED_ITEMS_STRING, ref HoukokusyoKubun, index);
                        ((KenkyuuSotiHoukokusyo)outer).HoukokusyoKubun = HoukokusyoKubun;
                        break;
                    case HoukokusyoInputItem.Item.HoukokusyoKubunRiyu:
                        // The reason is required only when HoukokusyoKubun equals the
                        // HoukokuTaisyogai or Torisage code; for any other value this case does
                        // nothing.
                        if (((KenkyuuSotiHoukokusyo)outer).HoukokusyoKubun != HoukokusyoKubunCode.HoukokuTaisyogai.Code
                            && ((KenkyuuSotiHoukokusyo)outer).HoukokusyoKubun != HoukokusyoKubunCode.Torisage.Code)
                        {
                            break;
                        }

                        string HoukokusyoKubunRiyu = ((KenkyuuSotiHoukokusyo)outer).HoukokusyoKubunRiyu;
                        isError = IsNotInput(ref HoukokusyoKubunRiyu, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).HoukokusyoKubunRiyu = HoukokusyoKubunRiyu;
                        break;
                    case HoukokusyoInputItem.Item.TikensyaKubun:
                        int TikensyaKubun = ((KenkyuuSotiHoukokusyo)outer).TikensyaKubun;
                        isError = IsNotInput(ref TikensyaKubun, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).TikensyaKubun = TikensyaKubun;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsNotExistCode(TikensyaKubunCode.CodeDictionary.ContainsKey(TikensyaKubun), item,
                            ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], TWO_SELECTED_ITEMS_STRING, ref TikensyaKubun, index);
                        ((KenkyuuSotiHoukokusyo)outer).TikensyaKubun = TikensyaKubun;
                        break;
                    case HoukokusyoInputItem.Item.KikiTeikyousya:
                        // The device provider is required only when TikensyaKubun equals the
                        // IshiSyudou code.
                        if (((KenkyuuSotiHoukokusyo)outer).TikensyaKubun != TikensyaKubunCode.IshiSyudou.Code)
                        {
                            break;
                        }

                        string KikiTeikyousya = ((KenkyuuSotiHoukokusyo)outer).KikiTeikyousya;
                        isError = IsNotInput(ref KikiTeikyousya, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).KikiTeikyousya = KikiTeikyousya;
                        break;
                    case HoukokusyoInputItem.Item.Syutten:
                        // Syutten is required only when HoukokuBetsu equals the Kenkyu code, while
                        // SotizissiKoku and SotiKubun are required only for the Soti code, so each
                        // report kind is asked only for its own fields.
                        if (((KenkyuuSotiHoukokusyo)outer).HoukokuBetsu != KenkyuHoukokuBetsuCode.Kenkyu.Code)
                        {
                            break;
                        }
                        string Syutten = ((KenkyuuSotiHoukokusyo)outer).Syutten;
                        isError = IsNotInput(ref Syutten, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).Syutten = Syutten;
                        break;
                    case HoukokusyoInputItem.Item.SotizissiKoku:
                        if (((KenkyuuSotiHoukokusyo)outer).HoukokuBetsu != KenkyuHoukokuBetsuCode.Soti.Code)
                        {
                            break;
                        }
                        string SotizissiKoku = ((KenkyuuSotiHoukokusyo)outer).SotizissiKoku;
                        isError = IsNotInput(ref SotizissiKoku, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).SotizissiKoku = SotizissiKoku;
                        break;
                    case HoukokusyoInputItem.Item.SotiKubun:
                        if (((KenkyuuSotiHoukokusyo)outer).HoukokuBetsu != KenkyuHoukokuBetsuCode.Soti.Code)
                        {
                            break;
                        }
                        string SotiKubun = ((KenkyuuSotiHoukokusyo)outer).SotiKubun;
                        isError = IsNotInput(ref SotiKubun, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).SotiKubun = SotiKubun;
                        break;
                    case HoukokusyoInputItem.Item.ZiyuNyuryoku:
                        // The three free-text items are checked only for presence at Warning
                        // level.
                        string ZiyuNyuryoku = ((KenkyuuSotiHoukokusyo)outer).ZiyuNyuryoku;
                        isError = IsNotInput(ref ZiyuNyuryoku, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).ZiyuNyuryoku = ZiyuNyuryoku;
                        break;
                    case HoukokusyoInputItem.Item.KoremadenoTaiou:
                        string KoremadenoTaiou = ((KenkyuuSotiHoukokusyo)outer).KoremadenoTaiou;
                        isError = IsNotInput(ref KoremadenoTaiou, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).KoremadenoTaiou = KoremadenoTaiou;
                        break;
                    case HoukokusyoInputItem.Item.KongonoTaiou:
                        string KongonoTaiou = ((KenkyuuSotiHoukokusyo)outer).KongonoTaiou;
                        isError = IsNotInput(ref KongonoTaiou, item, notInputErrorLevel);
                        ((KenkyuuSotiHoukokusyo)outer).KongonoTaiou = KongonoTaiou;
                        break;
                    case HoukokusyoInputItem.Item.HoukokuBi:
                        DateTime HoukokuBi = ((KenkyuuSotiHoukokusyo)outer).HoukokuBi;
                        // The report date is required at errorLevel; no range rule against
                        // systemDate is applied to it here.
                        isError = IsNotInput(ref HoukokuBi, item, errorLevel, index);
                        ((KenkyuuSotiHoukokusyo)outer).HoukokuBi = HoukokuBi;
                        break;

                    case HoukokusyoInputItem.Item.Houkokusya_Zyusyo:
                        string houkokusyaZyusyo = ((KenkyuuSotiHoukokusyo)outer).HoukokusyaList[listIndex].Houkokusya_Zyusyo;
                        // Reporter fields are required at errorLevel and then limited to their
                        // *MaxLength constants, with the indexed display name in messages.
                        isError = IsNotInput(ref houkokusyaZyusyo, item, errorLevel, index);
                        ((KenkyuuSotiHoukokusyo)outer).HoukokusyaList[listIndex].Houkokusya_Zyusyo = houkokusyaZyusyo;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsMoreThanMaxStringLength(Houkokusya_ZyusyoMaxLength, item, string.Format(REPEATITEM_NAEM, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], index), ref houkokusyaZyusyo, index);
                        ((KenkyuuSotiHoukokusyo)outer).HoukokusyaList[listIndex].Houkokusya_Zyusyo = houkokusyaZyusyo;
                        break;
                    case HoukokusyoInputItem.Item.Houkokusya_Houjinmei:
                        string houkokusyaHoujinmei = ((KenkyuuSotiHoukokusyo)outer).HoukokusyaList[listIndex].Houkokusya_Houjinmei;
                        isError = IsNotInput(ref houkokusyaHoujinmei, item, errorLevel, index);
                        ((KenkyuuSotiHoukokusyo)outer).HoukokusyaList[listIndex].Houkokusya_Houjinmei = houkokusyaHoujinmei;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsMoreThanMaxStringLength(Houkokusya_HoujinmeiMaxLength, item, string.Format(REPEATITEM_NAEM, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], index), ref houkokusyaHoujinmei, index);
                        ((KenkyuuSotiHoukokusyo)outer).HoukokusyaList[listIndex].Houkokusya_Houjinmei = houkokusyaHoujinmei;
                        if (isError)
                        {
                            break;
                        }
                        // Without a first report there is nothing to compare, so the corporate
                        // name is accepted.
                        if (firstReport == null)
                        {
                            break;
                        }
                        bool isChangeFlag = false;
                        StringBuilder firstReportHoujinmei = new StringBuilder();
                        // The trimmed name passes if it equals any first-report reporter's
                        // corporate name (isChangeFlag becomes true on a match); the names are
                        // also joined with "/" for the message. Example: first-report names "A"
                        // and "B" with input " B" passes; input "C" records E_DIFFER_FIRSTREPORT
                        // with "A/B" and "C" at Warning level for this index.
                        for (int i = 0; i < firstReport.HoukokusyaList.Count; i++)
                        {
                            if (i > 0)
                            {
                                firstReportHoujinmei.Append("/");
                            }
                            firstReportHoujinmei.Append(firstReport.HoukokusyaList[i].Houkokusya_Houjinmei);
                            if (houkokusyaHoujinmei.Trim().Equals(firstReport.HoukokusyaList[i].Houkokusya_Houjinmei))
                            {
                                isChangeFlag = true;
                            }
                        }
                        if (isChangeFlag)
                        {
                            isError = false;
                        }
                        else
                        {
                            string message = string.Format(FuguaiMessage.E_DIFFER_FIRSTREPORT, firstReportHoujinmei.ToString(), houkokusyaHoujinmei.Trim());
                            string name = string.Format(REPEATITEM_NAEM, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], index);
                            message = string.Format(ERROR_MESSAGE_FORMAT, name, message);
                            ErrorInformation data = new ErrorInformation(
                                item
                                , message
                                , notInputErrorLevel, index);
                            ((KenkyuuSotiHoukokusyo)outer).ErrorInfoList.Add(data);
                            isError = true;
                        }
                        break;
                    case HoukokusyoInputItem.Item.Houkokusya_Shimei:
                        string houkokusyaShimei = ((KenkyuuSotiHoukokusyo)outer).HoukokusyaList[listIndex].Houkokusya_Shimei;
                        isError = IsNotInput(ref houkokusyaShimei, item, errorLevel, index);
                        ((KenkyuuSotiHoukokusyo)outer).HoukokusyaList[listIndex].Houkokusya_Shimei = houkokusyaShimei;
                        if (isError)
                        {
                            break;
                        }
                        isError = IsMoreThanMaxStringLength(Houkokusya_ShimeiMaxLength, item, string.Format(REPEATITEM_NAEM, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], index), ref houkokusyaShimei, index);
                        ((KenkyuuSotiHoukokusyo)outer).HoukokusyaList[listIndex].Houkokusya_Shimei = houkokusyaShimei;
                        break;
                    case HoukokusyoInputItem.Item.HaikiBi:
                        // チェックなし
                        break;
                    case HoukokusyoInputItem.Item.HaikiSya:
                        // XMLファイル作成ではチェックなし
                        if (GlobalVariableManager.SubSystem == GlobalVariableManager.SubSystemType.XMLSakusei)
                        {
                            break;
                        }
                        // Outside XML creation, the discard user is optional and only
                        // length-limited when non-blank.
                        string HaikiSya = ((KenkyuuSotiHoukokusyo)outer).HaikiSya;
                        if (!string.IsNullOrWhiteSpace(HaikiSya))
                        {
                            isError = IsMoreThanMaxStringLength(HaikiSyaMaxLength, item, ((KenkyuuSotiHoukokusyo)outer).InputItemDictionary[item], ref HaikiSya, index);
                            ((KenkyuuSotiHoukokusyo)outer).HaikiSya = HaikiSya;
                        }
                        break;
                    case HoukokusyoInputItem.Item.KikoUketukeBi:
                        // XMLファイル作成ではチェックなし
                        if (GlobalVariableManager.SubSystem == GlobalVariableManager.SubSystemType.XMLSakusei)
                        {
                            break;
                        }
                        DateTime KikoUketukeBi = ((KenkyuuSotiHoukokusyo)outer).KikoUketukeBi;
                        // Outside XML creation, the reception date is required at errorLevel and
                        // has no further rule.
                        isError = IsNotInput(ref KikoUketukeBi, item, errorLevel, index);
                        ((KenkyuuSotiHoukokusyo)outer).KikoUketukeBi = KikoUketukeBi;
                        if (isError)
                        {
                            break;
                        }
                        break;
                    // Any item without a case is accepted without a check.
                    default:
                        break;
                }
                // Returns only this call's verdict; the cases above add their own ErrorInformation
                // entries to ErrorInfoList, and the helper calls report their verdict through
                // isError.
                return isError;
            }
        }
        #endregion
    }
}
