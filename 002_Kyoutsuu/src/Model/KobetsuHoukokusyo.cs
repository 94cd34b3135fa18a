/*
 * Holds one individual report's fields and fills them either from a database row or from parsed
 * XML input. The constructor first puts every field into a "no value" state. The three database
 * loaders share one path: a DAO lookup returns a single DataRow, then SetAllParamerterToPropety
 * copies its columns, LoadRepeatItem fills the repeating groups through the same DatabaseAccess,
 * and InitErrorInfoList runs last. LoadByXMLData instead converts each XML element through the
 * ConvertStringTo* helpers, numbering repeated rows from 1, then sets YuukouMukouFlag to true and
 * clears ErrorInfoList. Every string property trims on set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using Kyoutsuu.DAO;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Model.XML;
using Kyoutsuu.Util;

namespace Kyoutsuu.Model
{
    /// <summary>
    /// 個別報告書の情報を保持する。
    /// </summary>
    public partial class KobetsuHoukokusyo: Houkokusyo
    {
        /// <summary>
        /// Puts every field into its "no value" state before any loader runs. Numbers and dates get
        /// the ConstantManager DBNULL sentinels, flags get DBNULL_BIT, text gets null, and each
        /// repeating group gets a fresh empty list. CommonInit is called after all of these
        /// assignments, so any field it also sets keeps the value CommonInit gives it.
        /// </summary>
        public KobetsuHoukokusyo()
        {
            KanriID = ConstantManager.DBNULL_INT;
            ShikibetsuBangou = null;
            HoukokuKaisu = ConstantManager.DBNULL_INT;

            HoukokuKubun = ConstantManager.DBNULL_INT;
            HoukokuBetsu = ConstantManager.DBNULL_INT;
            Hasseibasyo = ConstantManager.DBNULL_INT;
            GaikokuMei = null;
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
            HikensyaRyakumei = null;
            Nenrei = null;
            Seibetsu = ConstantManager.DBNULL_INT;
            Taizyu = null;
            Sincho = null;
            HatsugenZyokyoKeika = null;
            // The repeating groups start as empty lists rather than null because LoadByXMLData
            // only ever calls Add on them; a null list here would make that Add throw a
            // NullReferenceException.
            FuguaiList = new List<Fuguai>();
            YugaijisyoList = new List<Yugaizisyo>();
            TikenShikibetsuKigou = null;
            TikenKikiList = new List<TikenKiki>();
            TikenKeikakuTodokedebiList = new List<TikenKeikakuTodokedebi>();
            TikenGaiyo = null;
            KikiSyosai = null;
            Bunrui1 = ConstantManager.DBNULL_INT;
            Bunrui2 = ConstantManager.DBNULL_INT;
            Bunrui3 = ConstantManager.DBNULL_INT;
            KikiSiyouZyokyo = ConstantManager.DBNULL_INT;
            Siyou_Kaisuu = null;
            SiyouKaisigo_Tsuki = null;
            SiyouKaisigo_Nichi = null;
            SiyouKaisigo_Jikan = null;
            TikenKikiGenzyo = ConstantManager.DBNULL_INT;
            GenpinKubun_Haiki = ConstantManager.DBNULL_BIT;
            GenpinKubun_Izan = ConstantManager.DBNULL_BIT;
            GenpinKubun_KaisyuuYotei = ConstantManager.DBNULL_BIT;
            GenpinKubun_KaisyuuHunou = ConstantManager.DBNULL_BIT;
            HeiyoRyohou = null;
            Bikou = null;
            HoukokusyoKubun = ConstantManager.DBNULL_INT;
            HoukokusyoKubunRiyu = null;
            TikensyaKubun = ConstantManager.DBNULL_INT;
            KikiTeikyousya = null;
            ChosaKekka = null;
            TantoDocIken = null;
            HoukokuSyaIken = null;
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
            this.MisansyoKanri = null;
            GenponXML = null;
            // Starts as DBNULL_BIT. Of the loaders in this file, only LoadByXMLData sets it, and
            // it always sets it to true.
            YuukouMukouFlag = ConstantManager.DBNULL_BIT;
            // CommonInit must remain the last statement, so that these sentinel assignments cannot
            // overwrite whatever it initialises.
            CommonInit();
        }

        /// <summary>
        /// Coded numeric fields such as this one hold ConstantManager.DBNULL_INT until a loader
        /// sets them. To tell an unset value from a loaded one, compare against that constant.
        /// </summary>
        public int HoukokuKubun
        {
            get;
            set;
        }
        public int HoukokuBetsu
        {
            get;
            set;
        }
        public int Hasseibasyo
        {
            get;
            set;
        }


        /// <summary>
        /// The backing field is protected, so a derived class that assigns it directly skips the
        /// trimming done in the setter.
        /// </summary>
        protected string _GaikokuMei;
        public string GaikokuMei
        {
            get
            {
                return _GaikokuMei;
            }
            set
            {
                // Null passes through unchanged and anything else is trimmed. For example, "  ABC
                // " is stored as "ABC", and an all-blank "   " becomes an empty string rather than
                // null. Every string property in this class uses the same setter rule.
                _GaikokuMei = (value == null) ? value : value.Trim();
            }
        }

        /// <summary>
        /// The date properties hold ConstantManager.DBNULL_DATETIME until loaded. From XML they
        /// come through ConvertStringToDateTime with row index 0.
        /// </summary>
        public DateTime IppouNyusyuBi
        {
            get;
            set;
        }
        public DateTime SaishinNyusyuBi
        {
            get;
            set;
        }
        public DateTime ZikaiYoteiBi
        {
            get;
            set;
        }
        /// <summary>
        /// Int32 is the same type as int; like the other coded values, this field starts at
        /// DBNULL_INT.
        /// </summary>
        public Int32 KikiFuguaiZyokyo
        {
            get;
            set;
        }
        public Int32 YugaiZisyoZyokyo
        {
            get;
            set;
        }
        /// <summary>
        /// The reporter contact fields, Tantousya through Email, are free text. They are stored
        /// trimmed but are not otherwise validated by this class.
        /// </summary>
        protected string _Tantousya;
        public string Tantousya
        {
            get
            {
                return _Tantousya;
            }
            set
            {
                _Tantousya = (value == null) ? value : value.Trim();
            }
        }
        protected string _Houzin;
        public string Houzin
        {
            get
            {
                return _Houzin;
            }
            set
            {
                _Houzin = (value == null) ? value : value.Trim();
            }
        }
        protected string _Busyo;
        public string Busyo
        {
            get
            {
                return _Busyo;
            }
            set
            {
                _Busyo = (value == null) ? value : value.Trim();
            }
        }
        protected string _Zyusyo;
        public string Zyusyo
        {
            get
            {
                return _Zyusyo;
            }
            set
            {
                _Zyusyo = (value == null) ? value : value.Trim();
            }
        }
        protected string _Denwa;
        public string Denwa
        {
            get
            {
                return _Denwa;
            }
            set
            {
                _Denwa = (value == null) ? value : value.Trim();
            }
        }
        protected string _Fax;
        public string Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                _Fax = (value == null) ? value : value.Trim();
            }
        }
        protected string _Email;
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                _Email = (value == null) ? value : value.Trim();
            }
        }
        protected string _HikensyaRyakumei;
        public string HikensyaRyakumei
        {
            get
            {
                return _HikensyaRyakumei;
            }
            set
            {
                _HikensyaRyakumei = (value == null) ? value : value.Trim();
            }
        }
        /// <summary>
        /// Age, and below it weight and height, are kept as trimmed text and read through
        /// ConvertStringToString, so no numeric range is applied to them here. Seibetsu, by
        /// contrast, is a coded int read through ConvertStringToInt.
        /// </summary>
        protected string _Nenrei;
        public string Nenrei
        {
            get
            {
                return _Nenrei;
            }
            set
            {
                _Nenrei = (value == null) ? value : value.Trim();
            }
        }
        public int Seibetsu
        {
            get;
            set;
        }
        protected string _Taizyu;
        public string Taizyu
        {
            get
            {
                return _Taizyu;
            }
            set
            {
                _Taizyu = (value == null) ? value : value.Trim();
            }
        }
        protected string _Sincho;
        public string Sincho
        {
            get
            {
                return _Sincho;
            }
            set
            {
                _Sincho = (value == null) ? value : value.Trim();
            }
        }

        /// <summary>
        /// Each entry carries its own Tuban. LoadByXMLData numbers entries 1, 2, 3 … in input
        /// order. The setter is public, so a caller can swap the list; assigning null would make a
        /// later LoadByXMLData throw at Add.
        /// </summary>
        public List<Fuguai> FuguaiList
        {
            get;
            set;
        }

        /// <summary>
        /// Filled from the YugaiZisyo elements, one Yugaizisyo per element, numbered by Tuban in
        /// the same way as FuguaiList.
        /// </summary>
        public List<Yugaizisyo> YugaijisyoList
        {
            get;
            set;
        }

        protected string _HatsugenZyokyoKeika;
        public string HatsugenZyokyoKeika
        {
            get
            {
                return _HatsugenZyokyoKeika;
            }
            set
            {
                _HatsugenZyokyoKeika = (value == null) ? value : value.Trim();
            }
        }
        protected string _TikenShikibetsuKigou;
        public string TikenShikibetsuKigou
        {
            get
            {
                return _TikenShikibetsuKigou;
            }
            set
            {
                _TikenShikibetsuKigou = (value == null) ? value : value.Trim();
            }
        }

        /// <summary>
        /// Filled from the KakuKikiZyoho elements of the XML input, one TikenKiki per element, each
        /// with a 1-based Tuban.
        /// </summary>
        public List<TikenKiki> TikenKikiList
        {
            get;
            set;
        }

        /// <summary>
        /// Holds one entry per date string in KeikakuTodokedeBi. Each entry wraps a single
        /// converted date and its Tuban.
        /// </summary>
        public List<TikenKeikakuTodokedebi> TikenKeikakuTodokedebiList
        {
            get;
            set;
        }

        protected string _TikenGaiyo;
        public string TikenGaiyo
        {
            get
            {
                return _TikenGaiyo;
            }
            set
            {
                _TikenGaiyo = (value == null) ? value : value.Trim();
            }
        }
        protected string _KikiSyosai;
        public string KikiSyosai
        {
            get
            {
                return _KikiSyosai;
            }
            set
            {
                _KikiSyosai = (value == null) ? value : value.Trim();
            }
        }
        /// <summary>
        /// The three Bunrui codes are independent ints. Nothing in this class checks one against
        /// another.
        /// </summary>
        public int Bunrui1
        {
            get;
            set;
        }
        public int Bunrui2
        {
            get;
            set;
        }
        public int Bunrui3
        {
            get;
            set;
        }
        public int KikiSiyouZyokyo
        {
            get;
            set;
        }
        /// <summary>
        /// The usage count and the month, day and time values below are kept as text, so a value
        /// like "3" is not parsed into a number here.
        /// </summary>
        protected string _Siyou_Kaisuu;
        public string Siyou_Kaisuu
        {
            get
            {
                return _Siyou_Kaisuu;
            }
            set
            {
                _Siyou_Kaisuu = (value == null) ? value : value.Trim();
            }
        }
        protected string _SiyouKaisigo_Tsuki;
        public string SiyouKaisigo_Tsuki
        {
            get
            {
                return _SiyouKaisigo_Tsuki;
            }
            set
            {
                _SiyouKaisigo_Tsuki = (value == null) ? value : value.Trim();
            }
        }
        protected string _SiyouKaisigo_Nichi;
        public string SiyouKaisigo_Nichi
        {
            get
            {
                return _SiyouKaisigo_Nichi;
            }
            set
            {
                _SiyouKaisigo_Nichi = (value == null) ? value : value.Trim();
            }
        }
        protected string _SiyouKaisigo_Jikan;
        public string SiyouKaisigo_Jikan
        {
            get
            {
                return _SiyouKaisigo_Jikan;
            }
            set
            {
                _SiyouKaisigo_Jikan = (value == null) ? value : value.Trim();
            }
        }
        public int TikenKikiGenzyo
        {
            get;
            set;
        }
        /// <summary>
        /// The four GenpinKubun flags are separate bools, each starting at DBNULL_BIT. Nothing in
        /// this class prevents more than one of them from being true at the same time.
        /// </summary>
        public bool GenpinKubun_Haiki
        {
            get;
            set;
        }
        public bool GenpinKubun_Izan
        {
            get;
            set;
        }
        public bool GenpinKubun_KaisyuuYotei
        {
            get;
            set;
        }
        public bool GenpinKubun_KaisyuuHunou
        {
            get;
            set;
        }
        protected string _HeiyoRyohou;
        public string HeiyoRyohou
        {
            get
            {
                return _HeiyoRyohou;
            }
            set
            {
                _HeiyoRyohou = (value == null) ? value : value.Trim();
            }
        }
        protected string _Bikou;
        public string Bikou
        {
            get
            {
                return _Bikou;
            }
            set
            {
                _Bikou = (value == null) ? value : value.Trim();
            }
        }
        /// <summary>
        /// A coded value, paired with the free-text reason in HoukokusyoKubunRiyu.
        /// </summary>
        public int HoukokusyoKubun
        {
            get;
            set;
        }
        protected string _HoukokusyoKubunRiyu;
        public string HoukokusyoKubunRiyu
        {
            get
            {
                return _HoukokusyoKubunRiyu;
            }
            set
            {
                _HoukokusyoKubunRiyu = (value == null) ? value : value.Trim();
            }
        }
        public int TikensyaKubun
        {
            get;
            set;
        }
        protected string _KikiTeikyousya;
        public string KikiTeikyousya
        {
            get
            {
                return _KikiTeikyousya;
            }
            set
            {
                _KikiTeikyousya = (value == null) ? value : value.Trim();
            }
        }
        protected string _ChosaKekka;
        public string ChosaKekka
        {
            get
            {
                return _ChosaKekka;
            }
            set
            {
                _ChosaKekka = (value == null) ? value : value.Trim();
            }
        }
        protected string _TantoDocIken;
        public string TantoDocIken
        {
            get
            {
                return _TantoDocIken;
            }
            set
            {
                _TantoDocIken = (value == null) ? value : value.Trim();
            }
        }
        protected string _HoukokuSyaIken;
        public string HoukokuSyaIken
        {
            get
            {
                return _HoukokuSyaIken;
            }
            set
            {
                _HoukokuSyaIken = (value == null) ? value : value.Trim();
            }
        }
        protected string _KoremadenoTaiou;
        public string KoremadenoTaiou
        {
            get
            {
                return _KoremadenoTaiou;
            }
            set
            {
                _KoremadenoTaiou = (value == null) ? value : value.Trim();
            }
        }
        protected string _KongonoTaiou;
        public string KongonoTaiou
        {
            get
            {
                return _KongonoTaiou;
            }
            set
            {
                _KongonoTaiou = (value == null) ? value : value.Trim();
            }
        }
        /// <summary>
        /// KanriIDをキーにして、DBから個別報告書の情報を取得し、プロパティに値を設定する。
        /// NOTE: ※この処理前に必ずプロパティを初期化して下さい。
        /// </summary>
        /// <param name="kanriID">取得したい個別報告書のKanriID</param>
        /// <returns>DB取得成否。検索キー間違い等でDBからデータ取得出来なかった場合、
        /// 又はDBに検索データが存在しない時にfalseが返ります。
        /// </returns>
        public bool LoadByKanriID(Int64 kanriID)
        {
            string connectionString = DBConnectionString.TikenFuguaiDB;
            // This one DatabaseAccess instance is handed both to the DAO and to LoadRepeatItem, so
            // the main row and the repeating groups are read through the same connection.
            DatabaseAccess dbAccess = new DatabaseAccess(false, connectionString);

            //個別報告書情報取得
            HoukokusyoKobetuSyoureiDao dao = new HoukokusyoKobetuSyoureiDao(dbAccess);
            DataRow kobetsuHoukokusyo = dao.SelectByID(kanriID);
            // A null row is the only failure this method reports. The connection is disposed
            // before returning false so that it is not left open.
            if(kobetsuHoukokusyo == null)
            {
                dbAccess.Dispose();
                dbAccess = null;
                return false;
            }
            // The single row's columns are copied first. LoadRepeatItem must run before Dispose,
            // because it reads through dbAccess.
            SetAllParamerterToPropety(kobetsuHoukokusyo);//個別報告書情報のプロパティ化
            LoadRepeatItem(dbAccess);
            dbAccess.Dispose();
            dbAccess = null;
            // InitErrorInfoList is reached only on the success path, after all values, including
            // the repeating groups, are in place.
            InitErrorInfoList();
            return true;
        }


        /// <summary>
        /// XMLの入力データから個別報告書の情報を取得し、プロパティに値を設定する。
        /// </summary>
        /// <param name="inputData"></param>
        public override void LoadByXMLData(object inputData)
        {

            // Null input returns at once without an exception, leaving every property as it was.
            if (inputData == null)
            {
                return;
            }
            //現時点では証憑情報はXMLで取得しない
             if(inputData is KobetsuHoukokusyoInputDataXML) { 
                KobetsuHoukokusyoInputDataXML kobetsu = (KobetsuHoukokusyoInputDataXML)inputData;
                // tuban is the 1-based row number within the repeating group currently being read.
                // It is reset to 1 before each group.
                int tuban = 1;

                // Each Convert call receives the input item's identifier, the raw XML text and a
                // row index. Single-valued items always pass 0 as the index, while repeated items
                // pass their tuban.
                this.ShikibetsuBangou = ConvertStringToString(HoukokusyoInputItem.Item.ShikibetsuBangou, kobetsu.ShikibetsuBango);
                this.HoukokuKaisu = ConvertStringToInt(HoukokusyoInputItem.Item.HoukokuKaisu, kobetsu.HoukokuKaisu, 0);
                this.HoukokuKubun = ConvertStringToInt(HoukokusyoInputItem.Item.HoukokuKubun, kobetsu.HoukokuKubun, 0);
                this.HoukokuBetsu = ConvertStringToInt(HoukokusyoInputItem.Item.HoukokuBetsu, kobetsu.HoukokuBetsu, 0);
                this.Hasseibasyo = ConvertStringToInt(HoukokusyoInputItem.Item.Hasseibasyo, kobetsu.Hasseibasyo, 0);
                this.GaikokuMei = ConvertStringToString(HoukokusyoInputItem.Item.GaikokuMei, kobetsu.GaikokuMei);
                this.IppouNyusyuBi = ConvertStringToDateTime(HoukokusyoInputItem.Item.IppouNyusyuBi, kobetsu.IppouNyusyuBi, 0);
                this.SaishinNyusyuBi = ConvertStringToDateTime(HoukokusyoInputItem.Item.SaishinNyusyuBi, kobetsu.SaishinNyusyuBi, 0);
                this.ZikaiYoteiBi = ConvertStringToDateTime(HoukokusyoInputItem.Item.ZikaiYoteiBi, kobetsu.ZikaiYoteiBi, 0);
                this.KikiFuguaiZyokyo = ConvertStringToInt(HoukokusyoInputItem.Item.KikiFuguaiZyokyo, kobetsu.KikiFuguaiZyokyo, 0);
                this.YugaiZisyoZyokyo = ConvertStringToInt(HoukokusyoInputItem.Item.YugaiZisyoZyokyo, kobetsu.YugaiZisyoZyokyo, 0);
                this.Tantousya = ConvertStringToString(HoukokusyoInputItem.Item.Tantousya, kobetsu.Tantousya);
                this.Houzin = ConvertStringToString(HoukokusyoInputItem.Item.Houzin, kobetsu.Houzin);
                this.Busyo = ConvertStringToString(HoukokusyoInputItem.Item.Busyo, kobetsu.Busyo);
                this.Zyusyo = ConvertStringToString(HoukokusyoInputItem.Item.Zyusyo, kobetsu.Zyusyo);
                this.Denwa = ConvertStringToString(HoukokusyoInputItem.Item.Denwa, kobetsu.Denwa);
                this.Fax = ConvertStringToString(HoukokusyoInputItem.Item.Fax, kobetsu.Fax);
                this.Email = ConvertStringToString(HoukokusyoInputItem.Item.Email, kobetsu.Email);
                this.HikensyaRyakumei = ConvertStringToString(HoukokusyoInputItem.Item.HikensyaRyakumei, kobetsu.HikensyaRyakumei);
                this.Nenrei = ConvertStringToString(HoukokusyoInputItem.Item.Nenrei, kobetsu.Nenrei);
                this.Seibetsu = ConvertStringToInt(HoukokusyoInputItem.Item.Seibetsu, kobetsu.Seibetsu, 0);
                this.Taizyu = ConvertStringToString(HoukokusyoInputItem.Item.Taizyu, kobetsu.Taizyu);
                this.Sincho = ConvertStringToString(HoukokusyoInputItem.Item.Sincho, kobetsu.Sincho);

                // The reset is needed because each group is numbered on its own. For example,
                // three Fuguai elements get Tuban 1, 2 and 3, and the YugaiZisyo group that
                // follows starts again at 1.
                tuban = 1;
                // This loop expects kobetsu.Fuguai to be non-null, since foreach over a null
                // collection throws NullReferenceException. An empty collection simply adds
                // nothing.
                foreach (ReportFuguai fuguai in kobetsu.Fuguai)
                {
                    Fuguai fuguaiTemp = new Fuguai();
                    fuguaiTemp.Tuban =  tuban;
                    fuguaiTemp.Fuguaimei = ConvertStringToString(HoukokusyoInputItem.Item.Fuguaimei, fuguai.Fuguaimei);
                    // Passing tuban lets the converter know which row it is reading. For the
                    // second Fuguai element, the call receives 2.
                    fuguaiTemp.Fuguai_Kitimiti = ConvertStringToInt(HoukokusyoInputItem.Item.Fuguai_Kitimiti, fuguai.Fuguai_kitimiti, tuban);
                    fuguaiTemp.HasseiBi = ConvertStringToDateTime(HoukokusyoInputItem.Item.HasseiBi, fuguai.HasseiBi, tuban);
                    // Add appends to whatever the list already holds. On an instance that already
                    // has entries, the new rows follow the old ones and restart at Tuban 1, so
                    // this method is meant for a freshly constructed object.
                    this.FuguaiList.Add(fuguaiTemp);
                    tuban++;
                }



                tuban = 1;
                foreach (ReportYugaiZisyo yugaiJisyo in kobetsu.YugaiZisyo)
                {
                    Yugaizisyo yugaiJisyoTemp = new Yugaizisyo();
                    yugaiJisyoTemp.Tuban = tuban;
                    yugaiJisyoTemp.YugaiZisyoMei = ConvertStringToString(HoukokusyoInputItem.Item.YugaiZisyoMei, yugaiJisyo.YugaiZisyoMei);
                    yugaiJisyoTemp.Yugai_kitimiti = ConvertStringToInt(HoukokusyoInputItem.Item.Yugai_kitimiti, yugaiJisyo.Yugai_kitimiti, tuban);
                    yugaiJisyoTemp.HatsugenBi = ConvertStringToDateTime(HoukokusyoInputItem.Item.HatsugenBi, yugaiJisyo.HatsugenBi, tuban);
                    yugaiJisyoTemp.SyuryoBi = ConvertStringToDateTime(HoukokusyoInputItem.Item.SyuryoBi, yugaiJisyo.SyuryoBi, tuban);
                    yugaiJisyoTemp.Zyutokusei = ConvertStringToInt(HoukokusyoInputItem.Item.Zyutokusei, yugaiJisyo.Zyutokusei, tuban);
                    yugaiJisyoTemp.Tenki = ConvertStringToInt(HoukokusyoInputItem.Item.Tenki, yugaiJisyo.Tenki, tuban);
                    // The XML field TantouDocSentaku is stored in TantouDocSelect, and
                    // HoukokusyaSentaku below is stored in HoukokusyaSelect. The names differ
                    // between the two sides of this mapping.
                    yugaiJisyoTemp.TantouDocSelect = ConvertStringToInt(HoukokusyoInputItem.Item.TantouDocSelect, yugaiJisyo.TantouDocSentaku, tuban);
                    yugaiJisyoTemp.TantouDocHyoka = ConvertStringToString(HoukokusyoInputItem.Item.TantouDocHyoka, yugaiJisyo.TantouDocHyoka);
                    yugaiJisyoTemp.HoukokusyaSelect = ConvertStringToInt(HoukokusyoInputItem.Item.HoukokusyaSelect, yugaiJisyo.HoukokusyaSentaku, tuban);
                    yugaiJisyoTemp.HoukokusyaHyoka = ConvertStringToString(HoukokusyoInputItem.Item.HoukokusyaHyoka, yugaiJisyo.HoukokusyaHyoka);
                    this.YugaijisyoList.Add(yugaiJisyoTemp);
                    tuban++;
                }



                tuban = 1;
                // Each element becomes one TikenKiki. Its Ruibetsu and IppanMeisyo are read as
                // text, and its ClassBunrui as an int for that row.
                foreach (HoukokusyoInputDataXML.ReportKakuKikiZyoho kakuKiki in kobetsu.KakuKikiZyoho)
                {
                    TikenKiki kakuKikiTemp = new TikenKiki();
                    kakuKikiTemp.Tuban = tuban;
                    kakuKikiTemp.Ruibetsu = ConvertStringToString(HoukokusyoInputItem.Item.Ruibetsu, kakuKiki.Ruibetsu);
                    kakuKikiTemp.IppanMeisyo = ConvertStringToString(HoukokusyoInputItem.Item.IppanMeisyo, kakuKiki.IppanMeisyo);
                    kakuKikiTemp.ClassBunrui = ConvertStringToInt(HoukokusyoInputItem.Item.ClassBunrui, kakuKiki.ClassBunrui, tuban);
                    this.TikenKikiList.Add(kakuKikiTemp);
                    tuban++;
                }
                // These two single-valued items come after the device group in the code, but they
                // still use row index 0 like every other scalar.
                this.HatsugenZyokyoKeika = ConvertStringToString(HoukokusyoInputItem.Item.HatsugenZyokyoKeika, kobetsu.HatsugenZyokyoKeika);
                this.TikenShikibetsuKigou = ConvertStringToString(HoukokusyoInputItem.Item.TikenShikibetsuKigou, kobetsu.TikenShikibetsuKigou);

                tuban = 1;
                // Each element is a bare date string. ConvertStringToDateTime receives it together
                // with its tuban, so for the third date the call gets row 3.
                foreach (string todokedebi in kobetsu.KeikakuTodokedeBi)
                {
                    TikenKeikakuTodokedebi todokedebiTemp = new TikenKeikakuTodokedebi();
                    todokedebiTemp.Tuban = tuban;
                    todokedebiTemp.KeikakuTodokedeBi = ConvertStringToDateTime(HoukokusyoInputItem.Item.KeikakuTodokedeBi, todokedebi, tuban);
                    this.TikenKeikakuTodokedebiList.Add(todokedebiTemp);
                    tuban++;
                }

                
                this.TikenGaiyo = ConvertStringToString(HoukokusyoInputItem.Item.TikenGaiyo, kobetsu.TikenGaiyo);
                this.KikiSyosai = ConvertStringToString(HoukokusyoInputItem.Item.KikiSyosai, kobetsu.KikiSyosai);
                this.Bunrui1 = ConvertStringToInt(HoukokusyoInputItem.Item.Bunrui1, kobetsu.Bunrui1, 0);
                this.Bunrui2 = ConvertStringToInt(HoukokusyoInputItem.Item.Bunrui2, kobetsu.Bunrui2, 0);
                this.Bunrui3 = ConvertStringToInt(HoukokusyoInputItem.Item.Bunrui3, kobetsu.Bunrui3, 0);
                this.KikiSiyouZyokyo = ConvertStringToInt(HoukokusyoInputItem.Item.KikiSiyouZyokyo, kobetsu.KikiSiyouZyokyo, 0);
                this.Siyou_Kaisuu = ConvertStringToString(HoukokusyoInputItem.Item.Siyou_Kaisuu, kobetsu.Siyou_Kaisuu);
                this.SiyouKaisigo_Tsuki = ConvertStringToString(HoukokusyoInputItem.Item.SiyouKaisigo_Tsuki, kobetsu.SiyouKaisigo_Tsuki);
                this.SiyouKaisigo_Nichi = ConvertStringToString(HoukokusyoInputItem.Item.SiyouKaisigo_Nichi, kobetsu.SiyouKaisigo_Nichi);
                this.SiyouKaisigo_Jikan = ConvertStringToString(HoukokusyoInputItem.Item.SiyouKaisigo_Jikan, kobetsu.SiyouKaisigo_Jikan);
                // The XML field KikiGenzyo is stored in TikenKikiGenzyo.
                this.TikenKikiGenzyo = ConvertStringToInt(HoukokusyoInputItem.Item.TikenKikiGenzyo, kobetsu.KikiGenzyo, 0);
                // The four GenpinKubun flags are read independently through ConvertStringToBool,
                // each with row index 0.
                this.GenpinKubun_Haiki = ConvertStringToBool(HoukokusyoInputItem.Item.GenpinKubun_Haiki, kobetsu.GenpinKubun_Haiki, 0);
                this.GenpinKubun_Izan = ConvertStringToBool(HoukokusyoInputItem.Item.GenpinKubun_Izan, kobetsu.GenpinKubun_Izan, 0);
                this.GenpinKubun_KaisyuuYotei = ConvertStringToBool(HoukokusyoInputItem.Item.GenpinKubun_KaisyuuYotei, kobetsu.GenpinKubun_KaisyuuYotei, 0);
                this.GenpinKubun_KaisyuuHunou = ConvertStringToBool(HoukokusyoInputItem.Item.GenpinKubun_KaisyuuHunou, kobetsu.GenpinKubun_KaisyuuHunou, 0);
                this.HeiyoRyohou = ConvertStringToString(HoukokusyoInputItem.Item.HeiyoRyohou, kobetsu.HeiyoRyohou);
                this.Bikou = ConvertStringToString(HoukokusyoInputItem.Item.Bikou, kobetsu.Bikou);
                this.HoukokusyoKubun = ConvertStringToInt(HoukokusyoInputItem.Item.HoukokusyoKubun, kobetsu.HoukokusyoKubun, 0);
                this.HoukokusyoKubunRiyu = ConvertStringToString(HoukokusyoInputItem.Item.HoukokusyoKubunRiyu, kobetsu.HoukokusyoKubunRiyu);
                this.TikensyaKubun = ConvertStringToInt(HoukokusyoInputItem.Item.TikensyaKubun, kobetsu.TikensyaKubun, 0);
                this.KikiTeikyousya = ConvertStringToString(HoukokusyoInputItem.Item.KikiTeikyousya, kobetsu.KikiTeikyousya);
                this.ChosaKekka = ConvertStringToString(HoukokusyoInputItem.Item.ChosaKekka, kobetsu.ChosaKekka);
                this.TantoDocIken = ConvertStringToString(HoukokusyoInputItem.Item.TantoDocIken, kobetsu.TantoDocIken);
                this.HoukokuSyaIken = ConvertStringToString(HoukokusyoInputItem.Item.HoukokuSyaIken, kobetsu.HoukokuSyaIken);
                this.KoremadenoTaiou = ConvertStringToString(HoukokusyoInputItem.Item.KoremadenoTaiou, kobetsu.KoremadenoTaiou);
                this.KongonoTaiou = ConvertStringToString(HoukokusyoInputItem.Item.KongonoTaiou, kobetsu.kongonoTaiou);
                // The report date is the last single-valued item. It is followed only by the
                // reporter group.
                this.HoukokuBi = ConvertStringToDateTime(HoukokusyoInputItem.Item.HoukokuBi, kobetsu.HoukokuBi, 0);

                tuban = 1;
                // Each reporter element gives one Houkokusya with its address, corporate name and
                // personal name, numbered by Tuban from 1.
                foreach (HoukokusyoInputDataXML.ReportHoukokusya houkokusya in kobetsu.Houkokusya)
                {
                    Houkokusya houkokusyaTemp = new Houkokusya();
                    houkokusyaTemp.Tuban = tuban;
                    houkokusyaTemp.Houkokusya_Zyusyo = ConvertStringToString(HoukokusyoInputItem.Item.Houkokusya_Zyusyo, houkokusya.Houkokusya_Zyusyo);
                    houkokusyaTemp.Houkokusya_Houjinmei = ConvertStringToString(HoukokusyoInputItem.Item.Houkokusya_Houjinmei, houkokusya.Houkokusya_Houjinmei);
                    houkokusyaTemp.Houkokusya_Shimei = ConvertStringToString(HoukokusyoInputItem.Item.Houkokusya_Shimei, houkokusya.Houkokusya_Shimei);
                    this.HoukokusyaList.Add(houkokusyaTemp);
                    tuban++;
                }
                // This is set to true on every successful pass through the XML branch, whatever
                // values the conversions produced.
                this.YuukouMukouFlag = true;
                // The Clear runs after every conversion. Any entries ErrorInfoList holds at this
                // point are discarded, whether they were there before the call or were added while
                // it ran.
                this.ErrorInfoList.Clear();
            }
        }

        /// <summary>
        /// Does the same work as LoadByKanriID, but looks the row up by the pair of
        /// ShikibetsuBangou and HoukokuKaisu through dao.Select. It creates and disposes its own
        /// connection.
        /// </summary>
        public bool LoadByShikibetsuBangouAndHoukokuKaisu(string shikibetsuBangou,int houkokuKaisu)
        {
            string connectionString = DBConnectionString.TikenFuguaiDB;
            DatabaseAccess dbAccess = new DatabaseAccess(false,connectionString);
            //個別報告書情報取得
            HoukokusyoKobetuSyoureiDao dao = new HoukokusyoKobetuSyoureiDao(dbAccess);
            DataRow kobetsuHoukokusyo = dao.Select(shikibetsuBangou, houkokuKaisu);
            // When dao.Select finds no row for this pair, the connection is released and false is
            // returned, leaving the properties unchanged.
            if (kobetsuHoukokusyo == null)
            {
                dbAccess.Dispose();
                dbAccess = null;
                return false ;
            }
            SetAllParamerterToPropety(kobetsuHoukokusyo);//個別報告書情報のプロパティ化
            // As in LoadByKanriID, the repeating groups are read through the still-open
            // connection, and only then is it disposed.
            LoadRepeatItem(dbAccess);
            dbAccess.Dispose();
            dbAccess = null;
            InitErrorInfoList();
            return true;
        }
        /// <summary>
        /// 処理用と入力画面データ取得用のメソッドが違う為、前者はこっちを使って下さい。
        /// 引数のDBAccessを使う
        /// </summary>
        /// <param name="shikibetsuBangou"></param>
        /// <param name="houkokuKaisu"></param>
        /// <param name="dbAccess"></param>
        /// <returns>true:取得成功。false:取得失敗。</returns>
        protected bool LoadByShikibetsuBangouAndHoukokuKaisu(string shikibetsuBangou, int houkokuKaisu,DatabaseAccess dbAccess)
        {
            //個別報告書情報取得
            HoukokusyoKobetuSyoureiDao dao = new HoukokusyoKobetuSyoureiDao(dbAccess);
            // The caller owns dbAccess. This overload never disposes it on any path, so the caller
            // can keep using the same connection after the call.
            DataRow kobetsuHoukokusyo = dao.Select(shikibetsuBangou, houkokuKaisu);
            if (kobetsuHoukokusyo == null)
            {
                // Returns false without touching the properties or the connection.
                return false;
            }
            SetAllParamerterToPropety(kobetsuHoukokusyo);//個別報告書情報のプロパティ化
            // LoadRepeatItem reads through the caller's connection, so the main row and its
            // repeating groups are loaded through the one DatabaseAccess the caller supplied.
            LoadRepeatItem(dbAccess);
            InitErrorInfoList();
            return true;
        }
    }
}
