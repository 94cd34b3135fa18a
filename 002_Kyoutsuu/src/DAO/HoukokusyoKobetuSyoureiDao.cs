/*
 * Reads and writes rows of T_Houkokusyo_KobetuSyourei, one row per report round, keyed by KanriID.
 * All SQL is parameterised and built once, in static strings, from the column-name constants. Most
 * public methods follow one path: call ClearParameter, SetParam the values they need, and format a
 * command (its {0} slot takes TABLE_NAME). They then build a map from each @ name to its
 * SqlDbType, taken from COL_DATATYPE, and pass both to an inherited Select, Insert or Update. Rows
 * are marked invalid by setting YuukouMukouFlag to 0, and every command keyed by ShikibetsuBangou
 * sees only rows where it is 1. SaishinHoukokuKaisuFlag is cleared for a whole ShikibetsuBangou by
 * UpdateSaishinHoukokuKaisu and set for one round by SetSaishinHoukoku, so the clear has to come
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 報告書DAO層(T_Houkokusyo_KobetuSyourei)
    /// </summary>
    public class HoukokusyoKobetuSyoureiDao : DAO, IHoukokusyoDao
    {
        #region フィールド
        //テーブル名
        public static string TABLE = "T_Houkokusyo_KobetuSyourei";

        // COL
        public static string KanriID = "KanriID";
        /// <summary>
        /// This column is absent from INSERT_CMD, UPDATE_CMD and PARAMS_DATA_TYPE, so a full insert
        /// or update never writes it. Within this class only TUTATU_UPDATE_CMD,
        /// SAISHINFLAG_UPDATE_CMD and SAISHIN_UPDATE_CMD change it.
        /// SelectMaxHoukokuKaisuOfTutatuZumi skips rows where it is NULL.
        /// </summary>
        public static string SaishinHoukokuKaisuFlag = "SaishinHoukokuKaisuFlag";
        /// <summary>
        /// Each constant holds exactly its own identifier and serves two roles: the SQL column name
        /// and, with "@" in front, the parameter name. Changing a value here changes that column in
        /// every command and type-map key below at once, so the value has to keep matching the real
        /// column.
        /// </summary>
        public static string ShikibetsuBangou = "ShikibetsuBangou";
        /// <summary>
        /// Together with ShikibetsuBangou this picks out one round of a report. Select,
        /// SelectSameNumber and SetSaishinHoukoku filter on the pair. SelectMaxHoukokuKaisu,
        /// SelectMaxHoukokuKaisuOfTutatuZumi and SelectGetHoukokuKaisuList read it back as int
        /// through DBUtil.GetSysInt.
        /// </summary>
        public static string HoukokuKaisu = "HoukokuKaisu";
        public static string HoukokuKubun = "HoukokuKubun";
        public static string HoukokuBetsu = "HoukokuBetsu";
        public static string Hasseibasyo = "Hasseibasyo";
        public static string GaikokuMei = "GaikokuMei";
        public static string IppouNyusyuBi = "IppouNyusyuBi";
        public static string SaishinNyusyuBi = "SaishinNyusyuBi";
        public static string ZikaiYoteiBi = "ZikaiYoteiBi";
        public static string KikiFuguaiZyokyo = "KikiFuguaiZyokyo";
        public static string YugaiZisyoZyokyo = "YugaiZisyoZyokyo";
        public static string Tantousya = "Tantousya";
        public static string Houzin = "Houzin";
        public static string Busyo = "Busyo";
        public static string Zyusyo = "Zyusyo";
        public static string Denwa = "Denwa";
        public static string Fax = "Fax";
        public static string Email = "Email";
        public static string HikensyaRyakumei = "HikensyaRyakumei";
        public static string Nenrei = "Nenrei";
        public static string Seibetsu = "Seibetsu";
        public static string Taizyu = "Taizyu";
        public static string Sincho = "Sincho";
        public static string FuguaiNum = "FuguaiNum";
        public static string FuguaiMeiForSearch = "FuguaiMeiForSearch";
        public static string YugaiZisyoNum = "YugaiZisyoNum";
        public static string YugaiZisyoMeiForSearch = "YugaiZisyoMeiForSearch";
        public static string HatsugenZyokyoKeika = "HatsugenZyokyoKeika";
        public static string TikenShikibetsuKigou = "TikenShikibetsuKigou";
        public static string AllRuibetsu = "AllRuibetsu";
        public static string AllIppanMeisyo = "AllIppanMeisyo";
        public static string IppanMeisyoForSearch = "IppanMeisyoForSearch";
        public static string AllClassBunrui = "AllClassBunrui";
        public static string AllKeikakuTodokedeBi = "AllKeikakuTodokedeBi";
        public static string TikenGaiyo = "TikenGaiyo";
        public static string KikiSyosai = "KikiSyosai";
        public static string Bunrui1 = "Bunrui1";
        public static string Bunrui2 = "Bunrui2";
        public static string Bunrui3 = "Bunrui3";
        public static string KikiSiyouZyokyo = "KikiSiyouZyokyo";
        public static string KikiSiyouZyokyoSyousai = "KikiSiyouZyokyoSyousai";
        public static string Siyou_Kaisuu = "Siyou_Kaisuu";
        public static string SiyouKaisigo_Tsuki = "SiyouKaisigo_Tsuki";
        public static string SiyouKaisigo_Nichi = "SiyouKaisigo_Nichi";
        public static string SiyouKaisigo_Jikan = "SiyouKaisigo_Jikan";
        public static string TikenKikiGenzyo = "TikenKikiGenzyo";
        public static string TikenKikiGenzyoSyousai = "TikenKikiGenzyoSyousai";
        public static string GenpinKubun_Haiki = "GenpinKubun_Haiki";
        public static string GenpinKubun_Izan = "GenpinKubun_Izan";
        public static string GenpinKubun_KaisyuuYotei = "GenpinKubun_KaisyuuYotei";
        public static string GenpinKubun_KaisyuuHunou = "GenpinKubun_KaisyuuHunou";
        public static string HeiyoRyohou = "HeiyoRyohou";
        public static string Bikou = "Bikou";
        public static string HoukokusyoKubun = "HoukokusyoKubun";
        public static string HoukokusyoKubunRiyu = "HoukokusyoKubunRiyu";
        public static string TikensyaKubun = "TikensyaKubun";
        public static string KikiTeikyousya = "KikiTeikyousya";
        public static string ChosaKekka = "ChosaKekka";
        public static string TantoDocIken = "TantoDocIken";
        public static string HoukokuSyaIken = "HoukokuSyaIken";
        public static string KoremadenoTaiou = "KoremadenoTaiou";
        public static string KongonoTaiou = "KongonoTaiou";
        public static string HoukokuBi = "HoukokuBi";
        public static string AllHoukokusya_Zyusyo = "AllHoukokusya_Zyusyo";
        public static string AllHoukokusya_Houjinmei = "AllHoukokusya_Houjinmei";
        public static string AllHoukokusya_Shimei = "AllHoukokusya_Shimei";
        public static string KikoUketukeBi = "KikoUketukeBi";
        public static string UketukeStatus = "UketukeStatus";
        public static string FileName = "FileName";
        public static string ErrorStatus = "ErrorStatus";
        public static string ErrorInsatu = "ErrorInsatu";
        /// <summary>
        /// Apart from a full insert or update, only UpdateTutatuUketuke writes this, and always as
        /// true. SELECT_HOUKOKUKAISULIST_CMD returns only rounds where it is 1.
        /// </summary>
        public static string TutatuStatus = "TutatuStatus";
        /// <summary>
        /// HaikiBi and HaikiSya are written by UpdateHaiki through UPDATE_HAIKI_CMD, and by a full
        /// insert or update. No query in this class filters on them.
        /// </summary>
        public static string HaikiBi = "HaikiBi";
        public static string HaikiSya = "HaikiSya";
        /// <summary>
        /// This is the validity marker. DeleteHoukokusyo sets it to 0 instead of removing the row.
        /// Every command keyed by ShikibetsuBangou adds YuukouMukouFlag = 1, while the commands
        /// keyed only by KanriID do not test it.
        /// </summary>
        public static string YuukouMukouFlag = "YuukouMukouFlag";
        public static string TenpuFileNum = "TenpuFileNum";
        public static string AllFuguaiMei = "AllFuguaiMei";
        public static string AllKitiMitiFuguai = "AllKitiMitiFuguai";
        public static string AllHasseibi = "AllHasseibi";
        public static string AllYugazjisyoMei = "AllYugazjisyoMei";
        public static string AllKitiMitiYUgazjisyo = "AllKitiMitiYUgazjisyo";
        public static string AllHatugenbi = "AllHatugenbi";
        public static string AllSyuryobi = "AllSyuryobi";
        public static string AllZyutokusei = "AllZyutokusei";
        public static string AllTenki = "AllTenki";
        public static string AllIngakankeiTantoui = "AllIngakankeiTantoui";
        public static string AllIngakankeiTantouiComment = "AllIngakankeiTantouiComment";
        public static string AllIngakankeiHoukokusya = "AllIngakankeiHoukokusya";
        public static string AllIngakankeiHoukokusyaComment = "AllIngakankeiHoukokusyaComment";

        //Primary Key
        public static string PKey = KanriID;

        /// <summary>
        /// Maps each column name to its SqlDbType, and every parameter-type dictionary below copies
        /// its types from here, so a column's SQL type is changed in one place. Static initialisers
        /// run in textual order, so the column constants above are already assigned; moved below
        /// this field they would still be null, and adding a null key throws. LastUpdateUserID and
        /// LastUpdateDatetime are not declared in this class. Indexing with a name that is not a
        /// key throws KeyNotFoundException, which is what UpdateIkkatsu meets for an unknown
        /// column.
        /// </summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>()
        {
            {KanriID,SqlDbType.BigInt},
            {SaishinHoukokuKaisuFlag,SqlDbType.Bit},
            {ShikibetsuBangou,SqlDbType.VarChar},
            {HoukokuKaisu,SqlDbType.Int},
            {HoukokuKubun,SqlDbType.Int},
            {HoukokuBetsu,SqlDbType.Int},
            {Hasseibasyo,SqlDbType.Int},
            {GaikokuMei,SqlDbType.NVarChar},
            {IppouNyusyuBi,SqlDbType.DateTime},
            {SaishinNyusyuBi,SqlDbType.DateTime},
            {ZikaiYoteiBi,SqlDbType.DateTime},
            {KikiFuguaiZyokyo,SqlDbType.Int},
            {YugaiZisyoZyokyo,SqlDbType.Int},
            {Tantousya,SqlDbType.NVarChar},
            {Houzin,SqlDbType.NVarChar},
            {Busyo,SqlDbType.NVarChar},
            {Zyusyo,SqlDbType.NVarChar},
            {Denwa,SqlDbType.NVarChar},
            {Fax,SqlDbType.NVarChar},
            {Email,SqlDbType.NVarChar},
            {HikensyaRyakumei,SqlDbType.NVarChar},
            {Nenrei,SqlDbType.NVarChar},
            {Seibetsu,SqlDbType.Int},
            {Taizyu,SqlDbType.NVarChar},
            {Sincho,SqlDbType.NVarChar},
            {FuguaiNum,SqlDbType.Int},
            {FuguaiMeiForSearch,SqlDbType.NVarChar},
            {YugaiZisyoNum,SqlDbType.Int},
            {YugaiZisyoMeiForSearch,SqlDbType.NVarChar},
            {HatsugenZyokyoKeika,SqlDbType.NVarChar },
            {TikenShikibetsuKigou,SqlDbType.NVarChar},
            {AllRuibetsu,SqlDbType.NVarChar},
            {AllIppanMeisyo,SqlDbType.NVarChar},
            {IppanMeisyoForSearch,SqlDbType.NVarChar},
            {AllClassBunrui,SqlDbType.NVarChar},
            {AllKeikakuTodokedeBi,SqlDbType.NVarChar},
            {TikenGaiyo,SqlDbType.NVarChar},
            {KikiSyosai,SqlDbType.NVarChar},
            {Bunrui1,SqlDbType.Int},
            {Bunrui2,SqlDbType.Int},
            {Bunrui3,SqlDbType.Int},
            {KikiSiyouZyokyo,SqlDbType.Int},
            {KikiSiyouZyokyoSyousai,SqlDbType.NVarChar},
            {Siyou_Kaisuu,SqlDbType.NVarChar},
            {SiyouKaisigo_Tsuki,SqlDbType.NVarChar},
            {SiyouKaisigo_Nichi,SqlDbType.NVarChar},
            {SiyouKaisigo_Jikan,SqlDbType.NVarChar},
            {TikenKikiGenzyo,SqlDbType.Int},
            {TikenKikiGenzyoSyousai,SqlDbType.NVarChar},
            {GenpinKubun_Haiki,SqlDbType.Bit},
            {GenpinKubun_Izan,SqlDbType.Bit},
            {GenpinKubun_KaisyuuYotei,SqlDbType.Bit},
            {GenpinKubun_KaisyuuHunou,SqlDbType.Bit},
            {HeiyoRyohou,SqlDbType.NVarChar},
            {Bikou,SqlDbType.NVarChar},
            {HoukokusyoKubun,SqlDbType.Int},
            {HoukokusyoKubunRiyu,SqlDbType.NVarChar},
            {TikensyaKubun,SqlDbType.Int},
            {KikiTeikyousya,SqlDbType.NVarChar},
            {ChosaKekka,SqlDbType.NVarChar},
            {TantoDocIken,SqlDbType.NVarChar},
            {HoukokuSyaIken,SqlDbType.NVarChar},
            {KoremadenoTaiou,SqlDbType.NVarChar},
            {KongonoTaiou,SqlDbType.NVarChar},
            {HoukokuBi,SqlDbType.DateTime},
            {AllHoukokusya_Zyusyo,SqlDbType.NVarChar},
            {AllHoukokusya_Houjinmei,SqlDbType.NVarChar},
            {AllHoukokusya_Shimei,SqlDbType.NVarChar},
            {KikoUketukeBi,SqlDbType.DateTime},
            {UketukeStatus,SqlDbType.Int},
            {FileName,SqlDbType.NVarChar},
            {ErrorStatus,SqlDbType.Int},
            {ErrorInsatu,SqlDbType.Bit},
            {TutatuStatus,SqlDbType.Bit},
            {HaikiBi,SqlDbType.DateTime},
            {HaikiSya,SqlDbType.NVarChar},
            {LastUpdateUserID,SqlDbType.NVarChar},
            {LastUpdateDatetime,SqlDbType.DateTime},
            {YuukouMukouFlag,SqlDbType.Bit},
            {TenpuFileNum,SqlDbType.Int},
            {AllFuguaiMei,SqlDbType.NVarChar},
            {AllKitiMitiFuguai,SqlDbType.NVarChar},
            {AllHasseibi,SqlDbType.NVarChar},
            {AllYugazjisyoMei,SqlDbType.NVarChar},
            {AllKitiMitiYUgazjisyo,SqlDbType.NVarChar},
            {AllHatugenbi,SqlDbType.NVarChar},
            {AllSyuryobi,SqlDbType.NVarChar},
            {AllZyutokusei,SqlDbType.NVarChar},
            {AllTenki,SqlDbType.NVarChar},
            {AllIngakankeiTantoui,SqlDbType.NVarChar},
            {AllIngakankeiTantouiComment,SqlDbType.NVarChar},
            {AllIngakankeiHoukokusya,SqlDbType.NVarChar},
            {AllIngakankeiHoukokusyaComment,SqlDbType.NVarChar},            
        };
        #endregion

        #region 変数
        /// <summary>
        /// Looks a row up by KanriID alone, with no YuukouMukouFlag test, so a row marked invalid
        /// by DeleteHoukokusyo is still returned. The table name is concatenated in here. The
        /// INSERT and UPDATE templates instead carry a {0} slot that is filled from TABLE_NAME at
        /// call time.
        /// </summary>
        private static string SELECT_ID_CMD = "SELECT * FROM " + TABLE + " WHERE " + PKey + " = @" + PKey;

        private static string SELECT_BANGOU_KAISU_CMD = "SELECT * FROM " + TABLE + " WHERE " +
                                                        string.Format("{0} = @{0} AND ", ShikibetsuBangou) +
                                                        string.Format("{0} = @{0} ", HoukokuKaisu) +
            string.Format(" AND {0} = 1 ", YuukouMukouFlag);

        /// <summary>
        /// The only format item left in this template is {0} for the table, because the inner
        /// string.Format calls have already spliced in the column names. A literal brace added to
        /// the text would make the outer string.Format in Insert throw FormatException. The column
        /// list and the VALUES list must keep the same length and order, and each @ name must be a
        /// key of PARAMS_DATA_TYPE. SaishinHoukokuKaisuFlag is not listed, so on a new row its
        /// value comes from the table, not from this DAO. The separate ", " pieces just yield
        /// "LastUpdateDatetime , YuukouMukouFlag , TenpuFileNum,".
        /// </summary>
        private static string INSERT_CMD = "INSERT INTO {0} ( " +
                                                    string.Format("{0}, ", KanriID) +
                                                    string.Format("{0}, ", ShikibetsuBangou) +
                                                    string.Format("{0}, ", HoukokuKaisu) +
                                                    string.Format("{0}, ", HoukokuKubun) +
                                                    string.Format("{0}, ", HoukokuBetsu) +
                                                    string.Format("{0}, ", Hasseibasyo) +
                                                    string.Format("{0}, ", GaikokuMei) +
                                                    string.Format("{0}, ", IppouNyusyuBi) +
                                                    string.Format("{0}, ", SaishinNyusyuBi) +
                                                    string.Format("{0}, ", ZikaiYoteiBi) +
                                                    string.Format("{0}, ", KikiFuguaiZyokyo) +
                                                    string.Format("{0}, ", YugaiZisyoZyokyo) +
                                                    string.Format("{0}, ", Tantousya) +
                                                    string.Format("{0}, ", Houzin) +
                                                    string.Format("{0}, ", Busyo) +
                                                    string.Format("{0}, ", Zyusyo) +
                                                    string.Format("{0}, ", Denwa) +
                                                    string.Format("{0}, ", Fax) +
                                                    string.Format("{0}, ", Email) +
                                                    string.Format("{0}, ", HikensyaRyakumei) +
                                                    string.Format("{0}, ", Nenrei) +
                                                    string.Format("{0}, ", Seibetsu) +
                                                    string.Format("{0}, ", Taizyu) +
                                                    string.Format("{0}, ", Sincho) +
                                                    string.Format("{0}, ", FuguaiNum) +
                                                    string.Format("{0}, ", FuguaiMeiForSearch) +
                                                    string.Format("{0}, ", YugaiZisyoNum) +
                                                    string.Format("{0}, ", YugaiZisyoMeiForSearch) +
                                                    string.Format("{0}, ", HatsugenZyokyoKeika) +
                                                    string.Format("{0}, ", TikenShikibetsuKigou) +
                                                    string.Format("{0}, ", AllRuibetsu) +
                                                    string.Format("{0}, ", AllIppanMeisyo) +
                                                    string.Format("{0}, ", IppanMeisyoForSearch) +
                                                    string.Format("{0}, ", AllClassBunrui) +
                                                    string.Format("{0}, ", AllKeikakuTodokedeBi) +
                                                    string.Format("{0}, ", TikenGaiyo) +
                                                    string.Format("{0}, ", KikiSyosai) +
                                                    string.Format("{0}, ", Bunrui1) +
                                                    string.Format("{0}, ", Bunrui2) +
                                                    string.Format("{0}, ", Bunrui3) +
                                                    string.Format("{0}, ", KikiSiyouZyokyo) +
                                                    string.Format("{0}, ", KikiSiyouZyokyoSyousai) +
                                                    string.Format("{0}, ", Siyou_Kaisuu) +
                                                    string.Format("{0}, ", SiyouKaisigo_Tsuki) +
                                                    string.Format("{0}, ", SiyouKaisigo_Nichi) +
                                                    string.Format("{0}, ", SiyouKaisigo_Jikan) +
                                                    string.Format("{0}, ", TikenKikiGenzyo) +
                                                    string.Format("{0}, ", TikenKikiGenzyoSyousai) +
                                                    string.Format("{0}, ", GenpinKubun_Haiki) +
                                                    string.Format("{0}, ", GenpinKubun_Izan) +
                                                    string.Format("{0}, ", GenpinKubun_KaisyuuYotei) +
                                                    string.Format("{0}, ", GenpinKubun_KaisyuuHunou) +
                                                    string.Format("{0}, ", HeiyoRyohou) +
                                                    string.Format("{0}, ", Bikou) +
                                                    string.Format("{0}, ", HoukokusyoKubun) +
                                                    string.Format("{0}, ", HoukokusyoKubunRiyu) +
                                                    string.Format("{0}, ", TikensyaKubun) +
                                                    string.Format("{0}, ", KikiTeikyousya) +
                                                    string.Format("{0}, ", ChosaKekka) +
                                                    string.Format("{0}, ", TantoDocIken) +
                                                    string.Format("{0}, ", HoukokuSyaIken) +
                                                    string.Format("{0}, ", KoremadenoTaiou) +
                                                    string.Format("{0}, ", KongonoTaiou) +
                                                    string.Format("{0}, ", HoukokuBi) +
                                                    string.Format("{0}, ", AllHoukokusya_Zyusyo) +
                                                    string.Format("{0}, ", AllHoukokusya_Houjinmei) +
                                                    string.Format("{0}, ", AllHoukokusya_Shimei) +
                                                    string.Format("{0}, ", KikoUketukeBi) +
                                                    string.Format("{0}, ", UketukeStatus) +
                                                    string.Format("{0}, ", FileName) +
                                                    string.Format("{0}, ", ErrorStatus) +
                                                    string.Format("{0}, ", ErrorInsatu) +
                                                    string.Format("{0}, ", TutatuStatus) +
                                                    string.Format("{0}, ", HaikiBi) +
                                                    string.Format("{0}, ", HaikiSya) +
                                                    string.Format("{0}, ", LastUpdateUserID) +
                                                    string.Format("{0} ", LastUpdateDatetime) +
                                                    string.Format(", ") +
                                                    string.Format("{0} ", YuukouMukouFlag) +
                                                    string.Format(", ") +
                                                    string.Format("{0}, ", TenpuFileNum) +
                                                    string.Format("{0}, ", AllFuguaiMei) +
                                                    string.Format("{0}, ", AllKitiMitiFuguai) +
                                                    string.Format("{0}, ", AllHasseibi) +
                                                    string.Format("{0}, ", AllYugazjisyoMei) +
                                                    string.Format("{0}, ", AllKitiMitiYUgazjisyo) +
                                                    string.Format("{0}, ", AllHatugenbi) +
                                                    string.Format("{0}, ", AllSyuryobi) +
                                                    string.Format("{0}, ", AllZyutokusei) +
                                                    string.Format("{0}, ", AllTenki) +
                                                    string.Format("{0}, ", AllIngakankeiTantoui) +
                                                    string.Format("{0}, ", AllIngakankeiTantouiComment) +
                                                    string.Format("{0}, ", AllIngakankeiHoukokusya) +
                                                    string.Format("{0} ", AllIngakankeiHoukokusyaComment) +
                                        ") VALUES ( " +
                                                    string.Format("@{0}, ", KanriID) +
                                                    string.Format("@{0}, ", ShikibetsuBangou) +
                                                    string.Format("@{0}, ", HoukokuKaisu) +
                                                    string.Format("@{0}, ", HoukokuKubun) +
                                                    string.Format("@{0}, ", HoukokuBetsu) +
                                                    string.Format("@{0}, ", Hasseibasyo) +
                                                    string.Format("@{0}, ", GaikokuMei) +
                                                    string.Format("@{0}, ", IppouNyusyuBi) +
                                                    string.Format("@{0}, ", SaishinNyusyuBi) +
                                                    string.Format("@{0}, ", ZikaiYoteiBi) +
                                                    string.Format("@{0}, ", KikiFuguaiZyokyo) +
                                                    string.Format("@{0}, ", YugaiZisyoZyokyo) +
                                                    string.Format("@{0}, ", Tantousya) +
                                                    string.Format("@{0}, ", Houzin) +
                                                    string.Format("@{0}, ", Busyo) +
                                                    string.Format("@{0}, ", Zyusyo) +
                                                    string.Format("@{0}, ", Denwa) +
                                                    string.Format("@{0}, ", Fax) +
                                                    string.Format("@{0}, ", Email) +
                                                    string.Format("@{0}, ", HikensyaRyakumei) +
                                                    string.Format("@{0}, ", Nenrei) +
                                                    string.Format("@{0}, ", Seibetsu) +
                                                    string.Format("@{0}, ", Taizyu) +
                                                    string.Format("@{0}, ", Sincho) +
                                                    string.Format("@{0}, ", FuguaiNum) +
                                                    string.Format("@{0}, ", FuguaiMeiForSearch) +
                                                    string.Format("@{0}, ", YugaiZisyoNum) +
                                                    string.Format("@{0}, ", YugaiZisyoMeiForSearch) +
                                                    string.Format("@{0}, ", HatsugenZyokyoKeika) +
                                                    string.Format("@{0}, ", TikenShikibetsuKigou) +
                                                    string.Format("@{0}, ", AllRuibetsu) +
                                                    string.Format("@{0}, ", AllIppanMeisyo) +
                                                    string.Format("@{0}, ", IppanMeisyoForSearch) +
                                                    string.Format("@{0}, ", AllClassBunrui) +
                                                    string.Format("@{0}, ", AllKeikakuTodokedeBi) +
                                                    string.Format("@{0}, ", TikenGaiyo) +
                                                    string.Format("@{0}, ", KikiSyosai) +
                                                    string.Format("@{0}, ", Bunrui1) +
                                                    string.Format("@{0}, ", Bunrui2) +
                                                    string.Format("@{0}, ", Bunrui3) +
                                                    string.Format("@{0}, ", KikiSiyouZyokyo) +
                                                    string.Format("@{0}, ", KikiSiyouZyokyoSyousai) +
                                                    string.Format("@{0}, ", Siyou_Kaisuu) +
                                                    string.Format("@{0}, ", SiyouKaisigo_Tsuki) +
                                                    string.Format("@{0}, ", SiyouKaisigo_Nichi) +
                                                    string.Format("@{0}, ", SiyouKaisigo_Jikan) +
                                                    string.Format("@{0}, ", TikenKikiGenzyo) +
                                                    string.Format("@{0}, ", TikenKikiGenzyoSyousai) +
                                                    string.Format("@{0}, ", GenpinKubun_Haiki) +
                                                    string.Format("@{0}, ", GenpinKubun_Izan) +
                                                    string.Format("@{0}, ", GenpinKubun_KaisyuuYotei) +
                                                    string.Format("@{0}, ", GenpinKubun_KaisyuuHunou) +
                                                    string.Format("@{0}, ", HeiyoRyohou) +
                                                    string.Format("@{0}, ", Bikou) +
                                                    string.Format("@{0}, ", HoukokusyoKubun) +
                                                    string.Format("@{0}, ", HoukokusyoKubunRiyu) +
                                                    string.Format("@{0}, ", TikensyaKubun) +
                                                    string.Format("@{0}, ", KikiTeikyousya) +
                                                    string.Format("@{0}, ", ChosaKekka) +
                                                    string.Format("@{0}, ", TantoDocIken) +
                                                    string.Format("@{0}, ", HoukokuSyaIken) +
                                                    string.Format("@{0}, ", KoremadenoTaiou) +
                                                    string.Format("@{0}, ", KongonoTaiou) +
                                                    string.Format("@{0}, ", HoukokuBi) +
                                                    string.Format("@{0}, ", AllHoukokusya_Zyusyo) +
                                                    string.Format("@{0}, ", AllHoukokusya_Houjinmei) +
                                                    string.Format("@{0}, ", AllHoukokusya_Shimei) +
                                                    string.Format("@{0}, ", KikoUketukeBi) +
                                                    string.Format("@{0}, ", UketukeStatus) +
                                                    string.Format("@{0}, ", FileName) +
                                                    string.Format("@{0}, ", ErrorStatus) +
                                                    string.Format("@{0}, ", ErrorInsatu) +
                                                    string.Format("@{0}, ", TutatuStatus) +
                                                    string.Format("@{0}, ", HaikiBi) +
                                                    string.Format("@{0}, ", HaikiSya) +
                                                    string.Format("@{0}, ", LastUpdateUserID) +
                                                    string.Format("@{0} ", LastUpdateDatetime) +
                                                    string.Format(", ") +
                                                    string.Format("@{0} ", YuukouMukouFlag) +
                                                    string.Format(", ") +
                                                    string.Format("@{0}, ", TenpuFileNum) +
                                                    string.Format("@{0}, ", AllFuguaiMei) +
                                                    string.Format("@{0}, ", AllKitiMitiFuguai) +
                                                    string.Format("@{0}, ", AllHasseibi) +
                                                    string.Format("@{0}, ", AllYugazjisyoMei) +
                                                    string.Format("@{0}, ", AllKitiMitiYUgazjisyo) +
                                                    string.Format("@{0}, ", AllHatugenbi) +
                                                    string.Format("@{0}, ", AllSyuryobi) +
                                                    string.Format("@{0}, ", AllZyutokusei) +
                                                    string.Format("@{0}, ", AllTenki) +
                                                    string.Format("@{0}, ", AllIngakankeiTantoui) +
                                                    string.Format("@{0}, ", AllIngakankeiTantouiComment) +
                                                    string.Format("@{0}, ", AllIngakankeiHoukokusya) +
                                                    string.Format("@{0} ", AllIngakankeiHoukokusyaComment) +
                                        ");";

        private static string UPDATE_CMD = "UPDATE {0} SET " +
                                                    string.Format("{0} = @{0}, ", ShikibetsuBangou) +
                                                    string.Format("{0} = @{0}, ", HoukokuKaisu) +
                                                    string.Format("{0} = @{0}, ", HoukokuKubun) +
                                                    string.Format("{0} = @{0}, ", HoukokuBetsu) +
                                                    string.Format("{0} = @{0}, ", Hasseibasyo) +
                                                    string.Format("{0} = @{0}, ", GaikokuMei) +
                                                    string.Format("{0} = @{0}, ", IppouNyusyuBi) +
                                                    string.Format("{0} = @{0}, ", SaishinNyusyuBi) +
                                                    string.Format("{0} = @{0}, ", ZikaiYoteiBi) +
                                                    string.Format("{0} = @{0}, ", KikiFuguaiZyokyo) +
                                                    string.Format("{0} = @{0}, ", YugaiZisyoZyokyo) +
                                                    string.Format("{0} = @{0}, ", Tantousya) +
                                                    string.Format("{0} = @{0}, ", Houzin) +
                                                    string.Format("{0} = @{0}, ", Busyo) +
                                                    string.Format("{0} = @{0}, ", Zyusyo) +
                                                    string.Format("{0} = @{0}, ", Denwa) +
                                                    string.Format("{0} = @{0}, ", Fax) +
                                                    string.Format("{0} = @{0}, ", Email) +
                                                    string.Format("{0} = @{0}, ", HikensyaRyakumei) +
                                                    string.Format("{0} = @{0}, ", Nenrei) +
                                                    string.Format("{0} = @{0}, ", Seibetsu) +
                                                    string.Format("{0} = @{0}, ", Taizyu) +
                                                    string.Format("{0} = @{0}, ", Sincho) +
                                                    string.Format("{0} = @{0}, ", FuguaiNum) +
                                                    string.Format("{0} = @{0}, ", FuguaiMeiForSearch) +
                                                    string.Format("{0} = @{0}, ", YugaiZisyoNum) +
                                                    string.Format("{0} = @{0}, ", YugaiZisyoMeiForSearch) +
                                                    string.Format("{0} = @{0}, ", HatsugenZyokyoKeika) +
                                                    string.Format("{0} = @{0}, ", TikenShikibetsuKigou) +
                                                    string.Format("{0} = @{0}, ", AllRuibetsu) +
                                                    string.Format("{0} = @{0}, ", AllIppanMeisyo) +
                                                    string.Format("{0} = @{0}, ", IppanMeisyoForSearch) +
                                                    string.Format("{0} = @{0}, ", AllClassBunrui) +
                                                    string.Format("{0} = @{0}, ", AllKeikakuTodokedeBi) +
                                                    string.Format("{0} = @{0}, ", TikenGaiyo) +
                                                    string.Format("{0} = @{0}, ", KikiSyosai) +
                                                    string.Format("{0} = @{0}, ", Bunrui1) +
                                                    string.Format("{0} = @{0}, ", Bunrui2) +
                                                    string.Format("{0} = @{0}, ", Bunrui3) +
                                                    string.Format("{0} = @{0}, ", KikiSiyouZyokyo) +
                                                    string.Format("{0} = @{0}, ", KikiSiyouZyokyoSyousai) +
                                                    string.Format("{0} = @{0}, ", Siyou_Kaisuu) +
                                                    string.Format("{0} = @{0}, ", SiyouKaisigo_Tsuki) +
                                                    string.Format("{0} = @{0}, ", SiyouKaisigo_Nichi) +
                                                    string.Format("{0} = @{0}, ", SiyouKaisigo_Jikan) +
                                                    string.Format("{0} = @{0}, ", TikenKikiGenzyo) +
                                                    string.Format("{0} = @{0}, ", TikenKikiGenzyoSyousai) +
                                                    string.Format("{0} = @{0}, ", GenpinKubun_Haiki) +
                                                    string.Format("{0} = @{0}, ", GenpinKubun_Izan) +
                                                    string.Format("{0} = @{0}, ", GenpinKubun_KaisyuuYotei) +
                                                    string.Format("{0} = @{0}, ", GenpinKubun_KaisyuuHunou) +
                                                    string.Format("{0} = @{0}, ", HeiyoRyohou) +
                                                    string.Format("{0} = @{0}, ", Bikou) +
                                                    string.Format("{0} = @{0}, ", HoukokusyoKubun) +
                                                    string.Format("{0} = @{0}, ", HoukokusyoKubunRiyu) +
                                                    string.Format("{0} = @{0}, ", TikensyaKubun) +
                                                    string.Format("{0} = @{0}, ", KikiTeikyousya) +
                                                    string.Format("{0} = @{0}, ", ChosaKekka) +
                                                    string.Format("{0} = @{0}, ", TantoDocIken) +
                                                    string.Format("{0} = @{0}, ", HoukokuSyaIken) +
                                                    string.Format("{0} = @{0}, ", KoremadenoTaiou) +
                                                    string.Format("{0} = @{0}, ", KongonoTaiou) +
                                                    string.Format("{0} = @{0}, ", HoukokuBi) +
                                                    string.Format("{0} = @{0}, ", AllHoukokusya_Zyusyo) +
                                                    string.Format("{0} = @{0}, ", AllHoukokusya_Houjinmei) +
                                                    string.Format("{0} = @{0}, ", AllHoukokusya_Shimei) +
                                                    string.Format("{0} = @{0}, ", KikoUketukeBi) +
                                                    string.Format("{0} = @{0}, ", UketukeStatus) +
                                                    string.Format("{0} = @{0}, ", FileName) +
                                                    string.Format("{0} = @{0}, ", ErrorStatus) +
                                                    string.Format("{0} = @{0}, ", ErrorInsatu) +
                                                    string.Format("{0} = @{0}, ", TutatuStatus) +
                                                    string.Format("{0} = @{0}, ", HaikiBi) +
                                                    string.Format("{0} = @{0}, ", HaikiSya) +
                                                    string.Format("{0} = @{0}, ", LastUpdateUserID) +
                                                    string.Format("{0} = @{0} ", LastUpdateDatetime) +
                                                    string.Format(", ") +
                                                    string.Format("{0} = @{0} ", YuukouMukouFlag) +
                                                    string.Format(", ") +
                                                    string.Format("{0} = @{0}, ", TenpuFileNum) +
                                                    string.Format("{0} = @{0}, ", AllFuguaiMei) +
                                                    string.Format("{0} = @{0}, ", AllKitiMitiFuguai) +
                                                    string.Format("{0} = @{0}, ", AllHasseibi) +
                                                    string.Format("{0} = @{0}, ", AllYugazjisyoMei) +
                                                    string.Format("{0} = @{0}, ", AllKitiMitiYUgazjisyo) +
                                                    string.Format("{0} = @{0}, ", AllHatugenbi) +
                                                    string.Format("{0} = @{0}, ", AllSyuryobi) +
                                                    string.Format("{0} = @{0}, ", AllZyutokusei) +
                                                    string.Format("{0} = @{0}, ", AllTenki) +
                                                    string.Format("{0} = @{0}, ", AllIngakankeiTantoui) +
                                                    string.Format("{0} = @{0}, ", AllIngakankeiTantouiComment) +
                                                    string.Format("{0} = @{0}, ", AllIngakankeiHoukokusya) +
                                                    string.Format("{0} = @{0} ", AllIngakankeiHoukokusyaComment) +
                                        "WHERE " +
                                                    string.Format("{0} = @{0} ", KanriID);

        /// <summary>
        /// Reads only the last-update pair for one KanriID. It is the one SELECT here that names
        /// its columns, and like SELECT_ID_CMD it ignores YuukouMukouFlag.
        /// </summary>
        private static string LASTUPDATEINFO_SELECT_CMD = "SELECT " +
                                                    string.Format("{0}, ", LastUpdateUserID) +
                                                    string.Format("{0} ", LastUpdateDatetime) +
                                                    "FROM " + TABLE + " WHERE " + string.Format("{0} = @{0} ", KanriID);

        private static string SELECT_BANGOU_SAMENUMBER_CMD = "SELECT " +
                                                    string.Format("{0} ", KanriID) +
                                                    "FROM " + TABLE + " WHERE " +
                                                         string.Format("{0} <> @{0} AND ", KanriID) +
                                                         string.Format("{0} = @{0} AND ", ShikibetsuBangou) +
                                                         string.Format("{0} = @{0} AND ", HoukokuKaisu) +
                                                         string.Format("{0} = 1 ", YuukouMukouFlag);

        /// <summary>
        /// An aggregate without GROUP BY returns exactly one row even when no valid row has this
        /// ShikibetsuBangou, with NULL under the alias. Aliasing max(HoukokuKaisu) back to
        /// HoukokuKaisu lets callers read it by the same column constant. The text ends with the
        /// YuukouMukouFlag test and has no braces. SelectMaxHoukokuKaisuOfTutatuZumi depends on
        /// both when it appends a condition and runs the whole string through string.Format.
        /// </summary>
        private static string SELECT_MAXHOUKOKUKAISU_CMD = "SELECT " +
                                                    string.Format("max({0}) as {0} ", HoukokuKaisu) +
                                                    "FROM " + TABLE + " WHERE " +
                                                         string.Format("{0} = @{0} ", ShikibetsuBangou) +
                                                         "AND " +
                                                         string.Format("{0} = 1 ", YuukouMukouFlag);

        /// <summary>
        /// Lists the rounds of one ShikibetsuBangou that are valid and have TutatuStatus = 1. There
        /// is no ORDER BY in the text; the order comes from the sort arguments that
        /// SelectGetHoukokuKaisuList passes with it.
        /// </summary>
        private static string SELECT_HOUKOKUKAISULIST_CMD = "SELECT " +
                                                    string.Format("{0} ", HoukokuKaisu) +
                                                    "FROM " + TABLE + " WHERE " +
                                                         string.Format("{0} = @{0} ", ShikibetsuBangou) +
                                                         "AND " +
                                                         string.Format("{0} = 1 ", TutatuStatus) +
                                                         string.Format(" And {0} = 1 ", YuukouMukouFlag);

        /// <summary>
        /// Used by UpdateTutatuUketuke. It sets the caller's SaishinHoukokuKaisuFlag, TutatuStatus
        /// and the last-update pair on one row, selected by KanriID, with no YuukouMukouFlag test.
        /// </summary>
        private static string TUTATU_UPDATE_CMD = "UPDATE {0} SET " +
                                                    string.Format("{0} = @{0}, ", SaishinHoukokuKaisuFlag) +
                                                    string.Format("{0} = @{0}, ", TutatuStatus) +
                                                    string.Format("{0} = @{0}, ", LastUpdateUserID) +
                                                    string.Format("{0} = @{0} ", LastUpdateDatetime) +
                                                    "WHERE " + string.Format("{0} = @{0} ", KanriID);

        /// <summary>
        /// Stamps HaikiBi and HaikiSya on one row by KanriID. It changes neither YuukouMukouFlag
        /// nor any status column, so the row stays visible to every query.
        /// </summary>
        private static string UPDATE_HAIKI_CMD = "UPDATE {0} SET " +
                                                    string.Format("{0} = @{0}, ", HaikiBi) +
                                                    string.Format("{0} = @{0}, ", HaikiSya) +
                                                    string.Format("{0} = @{0}, ", LastUpdateUserID) +
                                                    string.Format("{0} = @{0} ", LastUpdateDatetime) +
                                                    "WHERE " + string.Format("{0} = @{0} ", KanriID);

        /// <summary>
        /// Sets SaishinHoukokuKaisuFlag to 0 on every valid row of one ShikibetsuBangou where it is
        /// currently 1. The 0 and both 1s are literals, so only three parameters are needed. Rows
        /// whose flag is already 0 or NULL are not matched, and their last-update columns stay as
        /// they were. Example: rounds 1 to 3 with only round 3 flagged; only round 3's row changes.
        /// </summary>
        private static string SAISHINFLAG_UPDATE_CMD = "UPDATE {0} SET " +
                                                    string.Format("{0} = 0, ", SaishinHoukokuKaisuFlag) +
                                                    string.Format("{0} = @{0}, ", LastUpdateUserID) +
                                                    string.Format("{0} = @{0} ", LastUpdateDatetime) +
                                                    "WHERE " + string.Format("{0} = @{0} And ", ShikibetsuBangou) +
                                                    string.Format("{0} = 1 ", SaishinHoukokuKaisuFlag) +
                                                    string.Format(" And {0} = 1 ", YuukouMukouFlag);

        private static string IKKATSU_UPDATE_CMD = "UPDATE {0} SET " + " {1} = @{1}, " +
                                                    string.Format("{0} = @{0}, ", LastUpdateUserID) +
                                                    string.Format("{0} = @{0} ", LastUpdateDatetime) +
                                                    "WHERE " + string.Format("{0} = @{0} ", KanriID);

        /// <summary>
        /// A logical delete: it sets YuukouMukouFlag to 0 and keeps the row. Afterwards the
        /// commands keyed by ShikibetsuBangou no longer see it. SelectByID, SelectLastUpdateInfo
        /// and the KanriID-keyed updates still reach it.
        /// </summary>
        private static string DELETE_HOUKOKUSYO_CMD = "UPDATE {0} SET " +
                                                    string.Format("{0} = 0, ", YuukouMukouFlag) +
                                                    string.Format("{0} = @{0}, ", LastUpdateUserID) +
                                                    string.Format("{0} = @{0} ", LastUpdateDatetime) +
                                                    "WHERE " + string.Format("{0} = @{0} ", KanriID);

        /// <summary>
        /// Sets SaishinHoukokuKaisuFlag to the supplied value on the valid rows for one
        /// ShikibetsuBangou and HoukokuKaisu. If two valid rows share that pair, both change;
        /// SelectSameNumber is the query in this class that looks for such a pair.
        /// </summary>
        private static string SAISHIN_UPDATE_CMD = "UPDATE {0} SET " +
                                                    string.Format("{0} = @{0}, ", SaishinHoukokuKaisuFlag) +
                                                    string.Format("{0} = @{0}, ", LastUpdateUserID) +
                                                    string.Format("{0} = @{0} ", LastUpdateDatetime) +
                                                    "WHERE " + string.Format("{0} = @{0} And ", ShikibetsuBangou) +
                                                    string.Format("{0} = @{0} ", HoukokuKaisu) +
                                                    string.Format(" And {0} = 1 ", YuukouMukouFlag);

        /// <summary>
        /// In the parameter-type maps, each key is a placeholder name including its "@" and must
        /// match the command the map is passed with, here SELECT_BANGOU_KAISU_CMD. These are
        /// instance fields built for each DAO object. They read the static COL_DATATYPE, which is
        /// already filled by the time any instance exists.
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE_BANGOU_KAISU = new Dictionary<string, SqlDbType>()
        {
            {"@" + ShikibetsuBangou, COL_DATATYPE[ShikibetsuBangou]},
            {"@" + HoukokuKaisu, COL_DATATYPE[HoukokuKaisu]}
        };

        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE_SHIKIBETSUBANGOUONLY = new Dictionary<string, SqlDbType>()
        {
            {"@" + ShikibetsuBangou, COL_DATATYPE[ShikibetsuBangou]}
        };

        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE_SAMENUMBER = new Dictionary<string, SqlDbType>()
        {
            {"@" + KanriID, COL_DATATYPE[KanriID]},
            {"@" + ShikibetsuBangou, COL_DATATYPE[ShikibetsuBangou]},
            {"@" + HoukokuKaisu, COL_DATATYPE[HoukokuKaisu]}
        };

        /// <summary>
        /// Covers every placeholder of INSERT_CMD and UPDATE_CMD: all columns except
        /// SaishinHoukokuKaisuFlag, plus the last-update pair. Several methods below declare a
        /// local of the same name, and inside those methods the local hides this field. Adding a
        /// column means editing COL_DATATYPE, both INSERT lists, UPDATE_CMD and this map. If an
        /// entry is missing here, the map handed to the inherited Insert or Update has no type for
        /// that placeholder.
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
        {
            {"@" + KanriID, COL_DATATYPE[KanriID]},
            {"@" + ShikibetsuBangou, COL_DATATYPE[ShikibetsuBangou]},
            {"@" + HoukokuKaisu, COL_DATATYPE[HoukokuKaisu]},
            {"@" + HoukokuKubun, COL_DATATYPE[HoukokuKubun]},
            {"@" + HoukokuBetsu, COL_DATATYPE[HoukokuBetsu]},
            {"@" + Hasseibasyo, COL_DATATYPE[Hasseibasyo]},
            {"@" + GaikokuMei, COL_DATATYPE[GaikokuMei]},
            {"@" + IppouNyusyuBi, COL_DATATYPE[IppouNyusyuBi]},
            {"@" + SaishinNyusyuBi, COL_DATATYPE[SaishinNyusyuBi]},
            {"@" + ZikaiYoteiBi, COL_DATATYPE[ZikaiYoteiBi]},
            {"@" + KikiFuguaiZyokyo, COL_DATATYPE[KikiFuguaiZyokyo]},
            {"@" + YugaiZisyoZyokyo, COL_DATATYPE[YugaiZisyoZyokyo]},
            {"@" + Tantousya, COL_DATATYPE[Tantousya]},
            {"@" + Houzin, COL_DATATYPE[Houzin]},
            {"@" + Busyo, COL_DATATYPE[Busyo]},
            {"@" + Zyusyo, COL_DATATYPE[Zyusyo]},
            {"@" + Denwa, COL_DATATYPE[Denwa]},
            {"@" + Fax, COL_DATATYPE[Fax]},
            {"@" + Email, COL_DATATYPE[Email]},
            {"@" + HikensyaRyakumei, COL_DATATYPE[HikensyaRyakumei]},
            {"@" + Nenrei, COL_DATATYPE[Nenrei]},
            {"@" + Seibetsu, COL_DATATYPE[Seibetsu]},
            {"@" + Taizyu, COL_DATATYPE[Taizyu]},
            {"@" + Sincho, COL_DATATYPE[Sincho]},
            {"@" + FuguaiNum, COL_DATATYPE[FuguaiNum]},
            {"@" + FuguaiMeiForSearch, COL_DATATYPE[FuguaiMeiForSearch]},
            {"@" + YugaiZisyoNum, COL_DATATYPE[YugaiZisyoNum]},
            {"@" + YugaiZisyoMeiForSearch, COL_DATATYPE[YugaiZisyoMeiForSearch]},
            {"@" + HatsugenZyokyoKeika, COL_DATATYPE[HatsugenZyokyoKeika]},
            {"@" + TikenShikibetsuKigou, COL_DATATYPE[TikenShikibetsuKigou]},
            {"@" + AllRuibetsu, COL_DATATYPE[AllRuibetsu]},
            {"@" + AllIppanMeisyo, COL_DATATYPE[AllIppanMeisyo]},
            {"@" + IppanMeisyoForSearch, COL_DATATYPE[IppanMeisyoForSearch]},
            {"@" + AllClassBunrui, COL_DATATYPE[AllClassBunrui]},
            {"@" + AllKeikakuTodokedeBi, COL_DATATYPE[AllKeikakuTodokedeBi]},
            {"@" + TikenGaiyo, COL_DATATYPE[TikenGaiyo]},
            {"@" + KikiSyosai, COL_DATATYPE[KikiSyosai]},
            {"@" + Bunrui1, COL_DATATYPE[Bunrui1]},
            {"@" + Bunrui2, COL_DATATYPE[Bunrui2]},
            {"@" + Bunrui3, COL_DATATYPE[Bunrui3]},
            {"@" + KikiSiyouZyokyo, COL_DATATYPE[KikiSiyouZyokyo]},
            {"@" + KikiSiyouZyokyoSyousai, COL_DATATYPE[KikiSiyouZyokyoSyousai]},
            {"@" + Siyou_Kaisuu, COL_DATATYPE[Siyou_Kaisuu]},
            {"@" + SiyouKaisigo_Tsuki, COL_DATATYPE[SiyouKaisigo_Tsuki]},
            {"@" + SiyouKaisigo_Nichi, COL_DATATYPE[SiyouKaisigo_Nichi]},
            {"@" + SiyouKaisigo_Jikan, COL_DATATYPE[SiyouKaisigo_Jikan]},
            {"@" + TikenKikiGenzyo, COL_DATATYPE[TikenKikiGenzyo]},
            {"@" + TikenKikiGenzyoSyousai, COL_DATATYPE[TikenKikiGenzyoSyousai]},
            {"@" + GenpinKubun_Haiki, COL_DATATYPE[GenpinKubun_Haiki]},
            {"@" + GenpinKubun_Izan, COL_DATATYPE[GenpinKubun_Izan]},
            {"@" + GenpinKubun_KaisyuuYotei, COL_DATATYPE[GenpinKubun_KaisyuuYotei]},
            {"@" + GenpinKubun_KaisyuuHunou, COL_DATATYPE[GenpinKubun_KaisyuuHunou]},
            {"@" + HeiyoRyohou, COL_DATATYPE[HeiyoRyohou]},
            {"@" + Bikou, COL_DATATYPE[Bikou]},
            {"@" + HoukokusyoKubun, COL_DATATYPE[HoukokusyoKubun]},
            {"@" + HoukokusyoKubunRiyu, COL_DATATYPE[HoukokusyoKubunRiyu]},
            {"@" + TikensyaKubun, COL_DATATYPE[TikensyaKubun]},
            {"@" + KikiTeikyousya, COL_DATATYPE[KikiTeikyousya]},
            {"@" + ChosaKekka, COL_DATATYPE[ChosaKekka]},
            {"@" + TantoDocIken, COL_DATATYPE[TantoDocIken]},
            {"@" + HoukokuSyaIken, COL_DATATYPE[HoukokuSyaIken]},
            {"@" + KoremadenoTaiou, COL_DATATYPE[KoremadenoTaiou]},
            {"@" + KongonoTaiou, COL_DATATYPE[KongonoTaiou]},
            {"@" + HoukokuBi, COL_DATATYPE[HoukokuBi]},
            {"@" + AllHoukokusya_Zyusyo, COL_DATATYPE[AllHoukokusya_Zyusyo]},
            {"@" + AllHoukokusya_Houjinmei, COL_DATATYPE[AllHoukokusya_Houjinmei]},
            {"@" + AllHoukokusya_Shimei, COL_DATATYPE[AllHoukokusya_Shimei]},
            {"@" + KikoUketukeBi, COL_DATATYPE[KikoUketukeBi]},
            {"@" + UketukeStatus, COL_DATATYPE[UketukeStatus]},
            {"@" + FileName, COL_DATATYPE[FileName]},
            {"@" + ErrorStatus, COL_DATATYPE[ErrorStatus]},
            {"@" + ErrorInsatu, COL_DATATYPE[ErrorInsatu]},
            {"@" + TutatuStatus, COL_DATATYPE[TutatuStatus]},
            {"@" + HaikiBi, COL_DATATYPE[HaikiBi]},
            {"@" + HaikiSya,COL_DATATYPE[HaikiSya] },
            {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},
            {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime] },
            {"@" + YuukouMukouFlag, COL_DATATYPE[YuukouMukouFlag]},
            {"@" + TenpuFileNum, COL_DATATYPE[TenpuFileNum]},
            {"@" + AllFuguaiMei, COL_DATATYPE[AllFuguaiMei]},
            {"@" + AllKitiMitiFuguai, COL_DATATYPE[AllKitiMitiFuguai]},
            {"@" + AllHasseibi, COL_DATATYPE[AllHasseibi]},
            {"@" + AllYugazjisyoMei, COL_DATATYPE[AllYugazjisyoMei]},
            {"@" + AllKitiMitiYUgazjisyo, COL_DATATYPE[AllKitiMitiYUgazjisyo]},
            {"@" + AllHatugenbi, COL_DATATYPE[AllHatugenbi]},
            {"@" + AllSyuryobi, COL_DATATYPE[AllSyuryobi]},
            {"@" + AllZyutokusei, COL_DATATYPE[AllZyutokusei]},
            {"@" + AllTenki, COL_DATATYPE[AllTenki]},
            {"@" + AllIngakankeiTantoui, COL_DATATYPE[AllIngakankeiTantoui]},
            {"@" + AllIngakankeiTantouiComment, COL_DATATYPE[AllIngakankeiTantouiComment]},
            {"@" + AllIngakankeiHoukokusya, COL_DATATYPE[AllIngakankeiHoukokusya]},
            {"@" + AllIngakankeiHoukokusyaComment, COL_DATATYPE[AllIngakankeiHoukokusyaComment]},
        };
        #endregion

        #region 初期化
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="dbAccess"></param>
        public HoukokusyoKobetuSyoureiDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // INSERT_CMD and every UPDATE template are formatted with TABLE_NAME, so it has to be
            // set before any of them is used. The SELECT commands embed TABLE directly and do not
            // read it.
            TABLE_NAME = TABLE;
        }

        /// <summary>
        /// 主キーを取得
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // Builds a new dictionary on each call, holding only @KanriID typed BigInt. Its key
            // must be the same parameter name that GetPrimaryKeyWhere writes into the condition.
            return new Dictionary<string, SqlDbType>()
            {
                {"@" + PKey, COL_DATATYPE[PKey]}
            };
        }
        /// <summary>
        /// 主キー
        /// </summary>
        /// <returns></returns>
        protected override string GetPrimaryKeyWhere()
        {
            // Produces "KanriID=@KanriID " with a trailing space, which keeps the condition from
            // running into any text appended after it.
            return string.Format("{0}=@{0} ", PKey);
        }
        #endregion

        #region Public メソッド
        /// <summary>
        /// 管理IDで取得
        /// </summary>
        /// <param name="kanriID"></param>
        /// <returns></returns>
        public DataRow SelectByID(long kanriID)
        {
            // Drops any parameters left from an earlier call on this DAO before the lookup; every
            // read and partial update below starts the same way.
            ClearParameter();
                                            
            // Hands the SQL, the BigInt type, the column constant used as the parameter name and
            // the value to the inherited four-argument SelectByID, and returns its DataRow
            // unchanged.
            return SelectByID(SELECT_ID_CMD, COL_DATATYPE[KanriID] , KanriID, kanriID);
        }

        /// <summary>
        /// 識別番号,報告回数指定で取得
        /// </summary>
        /// <param name="shikibetsuBangou"></param>
        /// <param name="houkokuKaisu"></param>
        /// <returns></returns>
        public DataRow Select(string shikibetsuBangou, int houkokuKaisu)
        {
            ClearParameter();

            // SetParam receives the bare column name, while the type maps use the "@" form. Both
            // refer to the same @ShikibetsuBangou placeholder in SELECT_BANGOU_KAISU_CMD.
            SetParam(ShikibetsuBangou, shikibetsuBangou);

            SetParam(HoukokuKaisu, houkokuKaisu);

            // Calls the inherited Select(sql, types) overload. This class's Select(string, int)
            // differs only in its parameter types, so overload resolution keeps the two apart.
            DataTable dt = Select(SELECT_BANGOU_KAISU_CMD, PARAMS_DATA_TYPE_BANGOU_KAISU);

            // Returns the row only when exactly one matches. No match and several valid rows with
            // the same number and round both give null, so a caller cannot tell a duplicate from a
            // missing row here.
            if (dt.Rows.Count == 1)
            {
                return dt.Rows[0];
            }
            else
            {
                return null;
            }
        }        

        /// <summary>
        /// 登録
        /// </summary>
        /// <returns></returns>
        public int Insert()
        {
            // Unlike the other public methods, Insert and Update call neither ClearParameter nor
            // SetParam. The values for every placeholder are whatever this DAO holds at the moment
            // of the call, so they must be set beforehand. Calling any other public method in
            // between starts with ClearParameter.
            string sql = string.Format(INSERT_CMD, TABLE_NAME);

            // Returns the int result of the inherited Insert, run with the full PARAMS_DATA_TYPE
            // map.
            return Insert(sql, PARAMS_DATA_TYPE);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="lastLastUpdateUserID"></param>
        /// <param name="lastLastUpdateDatetime"></param>
        /// <returns></returns>
        public int Update(string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            // The same rule as Insert applies: every row value, including @KanriID for the WHERE
            // clause, must already be in this DAO's parameters.
            string sql = string.Format(UPDATE_CMD, TABLE_NAME);

            // Passes the two last-update arguments unchanged to the inherited four-argument
            // Update, together with the SQL. SelectLastUpdateInfo reads the matching stored pair
            // for a KanriID.
            return Update(sql, PARAMS_DATA_TYPE, lastLastUpdateUserID, lastLastUpdateDatetime);
        }

        /// <summary>
        /// 同一報告回数チェック
        /// </summary>
        /// <param name="kanriId"></param>
        /// <param name="shikibetsuBangou"></param>
        /// <param name="houkokuKaisu"></param>
        public bool SelectSameNumber(long kanriId, string shikibetsuBangou, int houkokuKaisu)
        {

            ClearParameter();

            // Sets the row's own KanriID so the KanriID <> @KanriID term excludes it. Passing an
            // ID that no row has makes the check cover all valid rows with that pair.
            SetParam(KanriID, kanriId);

            SetParam(ShikibetsuBangou, shikibetsuBangou);

            SetParam(HoukokuKaisu, houkokuKaisu);


            // Example: valid rows (KanriID 10, "A", 2) and (11, "A", 2). SelectSameNumber(10, "A",
            // 2) finds only row 11 and returns true. SelectSameNumber(11, "A", 3) finds nothing
            // and returns false.
            DataTable dt = Select(SELECT_BANGOU_SAMENUMBER_CMD, PARAMS_DATA_TYPE_SAMENUMBER);

            // Tests for exactly one row. When two or more other valid rows share the pair, the
            // count is 2 or more and the method returns false, the same as for none.
            if (dt.Rows.Count == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 識別番号指定で報告回数を取得
        /// </summary>
        /// <param name="shikibetsuBangou"></param>
        /// <returns></returns>
        public int SelectMaxHoukokuKaisu(string shikibetsuBangou)
        {
            ClearParameter();

            SetParam(ShikibetsuBangou, shikibetsuBangou);


            // When this query runs it always yields one row (see SELECT_MAXHOUKOKUKAISU_CMD), so
            // the count test below passes even for a number that has no valid rows.
            DataTable dt = Select(SELECT_MAXHOUKOKUKAISU_CMD, PARAMS_DATA_TYPE_SHIKIBETSUBANGOUONLY);

            if (dt.Rows.Count == 1)
            {

                // The max comes back under the HoukokuKaisu alias. For a number with no valid rows
                // that value is DBNull, and it is handed to DBUtil.GetSysInt like any other value.
                return DBUtil.GetSysInt(dt.Rows[0][HoukokuKaisu]);
            }
            else
            {
                // Reached only when the result does not hold exactly one row, which a plain
                // aggregate without GROUP BY does not return.
                return ConstantManager.DBNULL_INT;
            }
        }

        /// <summary>
        /// 指定識別番号、を厚労省へ通知済みの報告回数から変えることができなくなった最大の報告回数を取得する
        /// </summary>
        /// <param name="shikibetsuBangou"></param>
        /// <returns></returns>
        public int SelectMaxHoukokuKaisuOfTutatuZumi(string shikibetsuBangou)
        {
            ClearParameter();

            SetParam(ShikibetsuBangou, shikibetsuBangou);

            // Appends " And SaishinHoukokuKaisuFlag IS NOT NULL" after the YuukouMukouFlag test,
            // so only valid rounds whose flag is not NULL count; a 0 counts as well as a 1. The
            // whole command goes through string.Format, which works only while it contains no
            // braces. Example: round 1 with flag 0, round 2 with flag 1, round 3 with NULL gives 2
            // here, while SelectMaxHoukokuKaisu gives 3.
            string sql = string.Format(SELECT_MAXHOUKOKUKAISU_CMD +" And {0} IS NOT NULL",SaishinHoukokuKaisuFlag);

            // Passes the extended text built above rather than the constant, with the same
            // single-key type map, since the appended condition adds no parameter.
            DataTable dt = Select(sql, PARAMS_DATA_TYPE_SHIKIBETSUBANGOUONLY);

            // 該当データ有り
            if (dt.Rows.Count == 1)
            {
                // As in SelectMaxHoukokuKaisu, the aggregate always returns one row, and a NULL
                // max reaches DBUtil.GetSysInt rather than the else branch.
                return DBUtil.GetSysInt(dt.Rows[0][HoukokuKaisu]);
            }
            else
            {
                return ConstantManager.DBNULL_INT;
            }
        }

        /// <summary>
        /// 指定識別番号の報告回数リストを取得
        /// </summary>
        /// <param name="shikibetsuBangou"></param>
        /// <returns></returns>
        public List<int> SelectGetHoukokuKaisuList(string shikibetsuBangou)
        {
            // The list is created first so that the null branch below returns an empty list, not
            // null.
            List<int> list = new List<int>();
            ClearParameter();


            SetParam(ShikibetsuBangou, shikibetsuBangou);


            // Besides the SQL and the types, passes HoukokuKaisu and ORDERBY_KU.DESC as the sort
            // column and direction. With rounds 1 to 3 valid and notified, the list reads [3, 2,
            // 1].
            DataTable dt = Select(SELECT_HOUKOKUKAISULIST_CMD, PARAMS_DATA_TYPE_SHIKIBETSUBANGOUONLY, HoukokuKaisu, ORDERBY_KU.DESC);


            // This is the only method here that checks for a null table; the others read dt.Rows
            // directly. An empty table skips the loop and also returns an empty list.
            if (dt == null)
            {
                return list;
            }
            else
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row's value goes through DBUtil.GetSysInt, the same conversion the max
                    // queries use, so the list holds one int per matching round.
                    list.Add(DBUtil.GetSysInt(dr[HoukokuKaisu]));
                }
                return list;
            }
        }

        /// <summary>
        /// 通知受付完了御更新
        /// </summary>
        /// <param name="kanriId"></param>
        /// <param name="saishinFlag"></param>
        /// <returns></returns>
        public int UpdateTutatuUketuke(long kanriId, bool saishinFlag, string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            // Sets only KanriID, the caller's flag and TutatuStatus, and TutatuStatus is always
            // true, so this method cannot reset it. The last-update placeholders appear in the SQL
            // and the type map, but this method assigns them no value itself.
            ClearParameter();

            SetParam(KanriID, kanriId);

            SetParam(SaishinHoukokuKaisuFlag, saishinFlag);

            SetParam(TutatuStatus, true);


            // Fills the table slot of TUTATU_UPDATE_CMD; the command touches exactly one row,
            // selected by KanriID.
            var sql = string.Format(TUTATU_UPDATE_CMD, TABLE_NAME);

            // This local map hides the PARAMS_DATA_TYPE field. Its five keys must be exactly the
            // placeholders of TUTATU_UPDATE_CMD.
            Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
            {
                {"@" + KanriID, COL_DATATYPE[KanriID]},
                {"@" + SaishinHoukokuKaisuFlag, COL_DATATYPE[SaishinHoukokuKaisuFlag]},
                {"@" + TutatuStatus, COL_DATATYPE[TutatuStatus]},
                {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},
                {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime] }
            };

            // Unlike UpdateSaishinHoukokuKaisu, DeleteHoukokusyo and SetSaishinHoukoku, this
            // method passes the caller's last-update pair on to the four-argument Update.
            return Update(sql, PARAMS_DATA_TYPE, lastLastUpdateUserID, lastLastUpdateDatetime);

        }

        /// <summary>
        /// 廃棄
        /// </summary>
        /// <param name="kanriID"></param>
        /// <param name="haikibi"></param>
        /// <param name="haikisya"></param>
        /// <returns></returns>
        public int UpdateHaiki(long kanriID, DateTime haikibi, string haikisya, string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            ClearParameter();

            // Sets only the row key and the two disposal values; YuukouMukouFlag and the status
            // columns keep their stored values.
            SetParam(KanriID, kanriID);

            SetParam(HaikiBi, haikibi);

            SetParam(HaikiSya, haikisya);

            var sql = string.Format(UPDATE_HAIKI_CMD, TABLE_NAME);

            // This local map hides the PARAMS_DATA_TYPE field. Its five keys match the
            // placeholders of UPDATE_HAIKI_CMD.
            Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
            {
                {"@" + KanriID, COL_DATATYPE[KanriID]},
                {"@" + HaikiBi, COL_DATATYPE[HaikiBi]},
                {"@" + HaikiSya, COL_DATATYPE[HaikiSya]},
                {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},
                {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime] }
            };

            // Like UpdateTutatuUketuke, it hands the caller's last-update pair to the
            // four-argument Update.
            return Update(sql, PARAMS_DATA_TYPE, lastLastUpdateUserID, lastLastUpdateDatetime);

        }

        /// <summary>
        /// 最新報告回数更新(識別番号)
        /// </summary>
        /// <param name="shikibetsuBangou"></param>
        /// <returns></returns>
        public int UpdateSaishinHoukokuKaisu(string shikibetsuBangou)
        {
            // Must run before SetSaishinHoukoku for the same number. Example: rounds 1 to 3 with
            // round 2 flagged, and round 3 is to become the latest. The clear sets round 2 to 0,
            // then SetSaishinHoukoku gives round 3 the 1. In the reverse order this clear would
            // also undo the flag just set, leaving no round flagged.
            ClearParameter();

            SetParam(ShikibetsuBangou, shikibetsuBangou);

            // Fills only the table slot; SAISHINFLAG_UPDATE_CMD is keyed by ShikibetsuBangou, so
            // it can change any number of rows.
            var sql = string.Format(SAISHINFLAG_UPDATE_CMD, TABLE_NAME);

            // Three keys: @ShikibetsuBangou and the last-update pair. The 0 and the two 1s in the
            // command are literals and need no parameter.
            Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
            {
                {"@" + ShikibetsuBangou, COL_DATATYPE[ShikibetsuBangou]},
                {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},
                {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime] }
            };

            //最終更新者、更新日時はここでは更新しない。Webサービス報告同期の一括登録・更新の際に同時に更新する
            return Update(sql, PARAMS_DATA_TYPE);
        }

        /// <summary>
        /// 一括登録
        /// </summary>
        /// <param name="kanriID"></param>
        /// <param name="column"></param>
        /// <param name="value"></param>
        /// <param name="lastLastUpdateUserID"></param>
        /// <param name="lastLastUpdateDatetime"></param>
        /// <returns></returns>
        public int UpdateIkkatsu(long kanriID, string column,object value, string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            // column is a bare column name such as Bikou, not an "@" name. It becomes the SET
            // target, and with "@" in front it becomes the parameter key.
            ClearParameter();

            SetParam(KanriID, kanriID);

            // SetParam runs before the COL_DATATYPE lookup below. A name missing from COL_DATATYPE
            // therefore throws KeyNotFoundException after the parameter is set, but before
            // anything reaches the database.
            SetParam(column, value);

            // Example: with column = Bikou the text becomes SET Bikou = @Bikou, LastUpdateUserID =
            // ... WHERE KanriID = @KanriID. The name is placed in the SQL text itself, so only
            // names from this class's column constants belong here.
            var sql = string.Format(IKKATSU_UPDATE_CMD, TABLE_NAME, column);

            // If column is KanriID, LastUpdateUserID or LastUpdateDatetime, the collection
            // initialiser adds the same key twice and Dictionary.Add throws ArgumentException.
            Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
            {
                {"@" + KanriID, COL_DATATYPE[KanriID]},
                {"@" + column , COL_DATATYPE[column]},
                {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},
                {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime] }
            };

            // Passes the caller's last-update pair to the four-argument Update, as the other
            // single-row updates here do.
            return Update(sql, PARAMS_DATA_TYPE, lastLastUpdateUserID, lastLastUpdateDatetime);

        }

        /// <summary>
        /// 該当する報告書のlastupdateinfoの取得で取得
        /// </summary>
        /// <param name="kanriId"></param>
        /// <returns></returns>
        public DataRow SelectLastUpdateInfo(long kanriId)
        {
            ClearParameter();

            SetParam(KanriID, kanriId);

            // A local map with one entry, because LASTUPDATEINFO_SELECT_CMD has only the @KanriID
            // placeholder.
            Dictionary<string, SqlDbType> PARAMS_DATA_TYPE_KANRIID = new Dictionary<string, SqlDbType>()
            {
                {"@" + KanriID, COL_DATATYPE[KanriID]}
            };

            // The command already embeds TABLE, so it is used without string.Format.
            DataTable dt = Select(LASTUPDATEINFO_SELECT_CMD, PARAMS_DATA_TYPE_KANRIID);

            // KanriID is the primary key, so one row or none is expected; none returns null.
            if (dt.Rows.Count == 1)
            {
                return dt.Rows[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 報告書削除
        /// </summary>
        /// <param name="kanriID"></param>
        public int DeleteHoukokusyo(long kanriID, string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {

            ClearParameter();

            // Sets only @KanriID; the 0 written to YuukouMukouFlag is a literal in
            // DELETE_HOUKOKUSYO_CMD.
            SetParam(KanriID, kanriID);


            // The row is only marked, never removed. A later full Update with @YuukouMukouFlag set
            // to 1 makes it valid again.
            string sql = string.Format(DELETE_HOUKOKUSYO_CMD, TABLE_NAME);

            // This local map hides the PARAMS_DATA_TYPE field. Its three keys match the
            // placeholders of DELETE_HOUKOKUSYO_CMD.
            Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
            {
                {"@" + KanriID, COL_DATATYPE[KanriID]},
                {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},
                {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime] }
            };

            //最終更新者、更新日時はここでは更新しない。Webサービス報告同期の一括登録・更新の際に同時に更新する
            return Update(sql, PARAMS_DATA_TYPE);
        }

        /// <summary>
        /// 最新報告回数をセットする
        /// </summary>
        /// <param name="shikibetsuBangou"></param>
        /// <param name="houkokuKaisu"></param>
        /// <returns></returns>
        public int SetSaishinHoukoku(string shikibetsuBangou, int houkokuKaisu)
        {
            ClearParameter();

            SetParam(ShikibetsuBangou, shikibetsuBangou);

            SetParam(HoukokuKaisu, houkokuKaisu);

            // Always sets the flag to true. Clearing the previous latest round is left to
            // UpdateSaishinHoukokuKaisu, which has to run first.
            SetParam(SaishinHoukokuKaisuFlag, true);


            // Fills only the table slot. The YuukouMukouFlag = 1 test in SAISHIN_UPDATE_CMD is a
            // literal, so an invalid row with the same pair is never flagged.
            var sql = string.Format(SAISHIN_UPDATE_CMD, TABLE_NAME);

            // Five keys for the five placeholders. If no valid row has the given pair, the command
            // matches nothing and no flag is set.
            Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
            {
                {"@" + ShikibetsuBangou, COL_DATATYPE[ShikibetsuBangou]},
                {"@" + HoukokuKaisu, COL_DATATYPE[HoukokuKaisu]},
                {"@" + SaishinHoukokuKaisuFlag, COL_DATATYPE[SaishinHoukokuKaisuFlag]},
                {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},
                {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime] }
            };

            //最終更新者、更新日時はここでは更新しない。Webサービス報告同期の一括登録・更新の際に同時に更新する
            return Update(sql, PARAMS_DATA_TYPE);
        }

        #endregion
    } // class
} // namespace
