/*
 * Fills a case report's properties from one database row, and declares the checker class used for
 * case reports. SetAllParamerterToPropety reads each column by a name constant, mostly from
 * HoukokusyoKobetuSyoureiDao, and converts it through the Util.DBUtil helper that matches the
 * property's type. The nested KobetsuHoukokusyoDataChecker extends the shared
 * Houkokusyo.DataCheker and passes the report and database access to the base. It also keeps its
 * own reference to the report, typed as KobetsuHoukokusyo, next to a first-report slot that starts
 * empty.
 */
namespace Kyoutsuu.Model
{
    public partial class KobetsuHoukokusyo : Houkokusyo
    {
        /// <summary>
        /// セッタパラメータ作成
        /// </summary>
        /// <param name="row">登録する管理情報</param>
        private void SetAllParamerterToPropety(System.Data.DataRow row)
        {
            // Each assignment indexes the row by a column-name constant, so the row must hold
            // every column named below. A DataRow indexer given a name it lacks throws
            // ArgumentException, and the method then stops part-way with the earlier properties
            // already overwritten. The helper on each line (GetSysInt64, GetSysString, GetSysInt,
            // GetSysDateTime, GetSysBool) fixes the type the column is converted to, so changing a
            // property's type means changing its helper as well.
            KanriID = Util.DBUtil.GetSysInt64(row[DAO.HoukokusyoKobetuSyoureiDao.KanriID]);
            ShikibetsuBangou = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.ShikibetsuBangou]);
            HoukokuKaisu = Util.DBUtil.GetSysInt(row[DAO.HoukokusyoKobetuSyoureiDao.HoukokuKaisu]);
            HoukokuKubun = Util.DBUtil.GetSysInt(row[DAO.HoukokusyoKobetuSyoureiDao.HoukokuKubun]);
            HoukokuBetsu = Util.DBUtil.GetSysInt(row[DAO.HoukokusyoKobetuSyoureiDao.HoukokuBetsu]);
            Hasseibasyo = Util.DBUtil.GetSysInt(row[DAO.HoukokusyoKobetuSyoureiDao.Hasseibasyo]);
            GaikokuMei = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.GaikokuMei]);
            IppouNyusyuBi = Util.DBUtil.GetSysDateTime(row[DAO.HoukokusyoKobetuSyoureiDao.IppouNyusyuBi]);
            SaishinNyusyuBi = Util.DBUtil.GetSysDateTime(row[DAO.HoukokusyoKobetuSyoureiDao.SaishinNyusyuBi]);
            ZikaiYoteiBi = Util.DBUtil.GetSysDateTime(row[DAO.HoukokusyoKobetuSyoureiDao.ZikaiYoteiBi]);
            KikiFuguaiZyokyo = Util.DBUtil.GetSysInt(row[DAO.HoukokusyoKobetuSyoureiDao.KikiFuguaiZyokyo]);
            YugaiZisyoZyokyo = Util.DBUtil.GetSysInt(row[DAO.HoukokusyoKobetuSyoureiDao.YugaiZisyoZyokyo]);
            Tantousya = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.Tantousya]);
            Houzin = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.Houzin]);
            Busyo = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.Busyo]);
            Zyusyo = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.Zyusyo]);
            Denwa = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.Denwa]);
            Fax = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.Fax]);
            Email = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.Email]);
            HikensyaRyakumei = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.HikensyaRyakumei]);
            // Nenrei is read with GetSysString, as are Taizyu and Sincho below it, so these values
            // stay text rather than being parsed as numbers, and no range is checked here.
            Nenrei = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.Nenrei]);
            Seibetsu = Util.DBUtil.GetSysInt(row[DAO.HoukokusyoKobetuSyoureiDao.Seibetsu]);
            Taizyu = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.Taizyu]);
            Sincho = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.Sincho]);
            HatsugenZyokyoKeika = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.HatsugenZyokyoKeika]);
            TikenShikibetsuKigou = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.TikenShikibetsuKigou]);
            TikenGaiyo = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.TikenGaiyo]);
            KikiSyosai = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.KikiSyosai]);
            // Bunrui1 to Bunrui3 are three separate integer columns, each read with GetSysInt; no
            // relation between them is enforced here.
            Bunrui1 = Util.DBUtil.GetSysInt(row[DAO.HoukokusyoKobetuSyoureiDao.Bunrui1]);
            Bunrui2 = Util.DBUtil.GetSysInt(row[DAO.HoukokusyoKobetuSyoureiDao.Bunrui2]);
            Bunrui3 = Util.DBUtil.GetSysInt(row[DAO.HoukokusyoKobetuSyoureiDao.Bunrui3]);
            KikiSiyouZyokyo = Util.DBUtil.GetSysInt(row[DAO.HoukokusyoKobetuSyoureiDao.KikiSiyouZyokyo]);
            Siyou_Kaisuu = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.Siyou_Kaisuu]);
            SiyouKaisigo_Tsuki = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.SiyouKaisigo_Tsuki]);
            SiyouKaisigo_Nichi = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.SiyouKaisigo_Nichi]);
            SiyouKaisigo_Jikan = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.SiyouKaisigo_Jikan]);
            TikenKikiGenzyo = Util.DBUtil.GetSysInt(row[DAO.HoukokusyoKobetuSyoureiDao.TikenKikiGenzyo]);
            // The four GenpinKubun columns are read as separate booleans, so more than one of them
            // can be true for the same report; nothing in this method makes them exclusive.
            GenpinKubun_Haiki = Util.DBUtil.GetSysBool(row[DAO.HoukokusyoKobetuSyoureiDao.GenpinKubun_Haiki]);
            GenpinKubun_Izan = Util.DBUtil.GetSysBool(row[DAO.HoukokusyoKobetuSyoureiDao.GenpinKubun_Izan]);
            GenpinKubun_KaisyuuYotei = Util.DBUtil.GetSysBool(row[DAO.HoukokusyoKobetuSyoureiDao.GenpinKubun_KaisyuuYotei]);
            GenpinKubun_KaisyuuHunou = Util.DBUtil.GetSysBool(row[DAO.HoukokusyoKobetuSyoureiDao.GenpinKubun_KaisyuuHunou]);
            HeiyoRyohou = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.HeiyoRyohou]);
            Bikou = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.Bikou]);
            HoukokusyoKubun = Util.DBUtil.GetSysInt(row[DAO.HoukokusyoKobetuSyoureiDao.HoukokusyoKubun]);
            HoukokusyoKubunRiyu = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.HoukokusyoKubunRiyu]);
            TikensyaKubun = Util.DBUtil.GetSysInt(row[DAO.HoukokusyoKobetuSyoureiDao.TikensyaKubun]);
            KikiTeikyousya = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.KikiTeikyousya]);
            ChosaKekka = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.ChosaKekka]);
            TantoDocIken = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.TantoDocIken]);
            HoukokuSyaIken = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.HoukokuSyaIken]);
            KoremadenoTaiou = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.KoremadenoTaiou]);
            KongonoTaiou = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.KongonoTaiou]);
            // HoukokuBi and KikoUketukeBi are converted independently with GetSysDateTime; this
            // method neither compares them nor checks their order.
            HoukokuBi = Util.DBUtil.GetSysDateTime(row[DAO.HoukokusyoKobetuSyoureiDao.HoukokuBi]);
            KikoUketukeBi = Util.DBUtil.GetSysDateTime(row[DAO.HoukokusyoKobetuSyoureiDao.KikoUketukeBi]);
            UketukeStatus = Util.DBUtil.GetSysInt(row[DAO.HoukokusyoKobetuSyoureiDao.UketukeStatus]);
            FileName = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.FileName]);
            ErrorStatus = Util.DBUtil.GetSysInt(row[DAO.HoukokusyoKobetuSyoureiDao.ErrorStatus]);
            ErrorInsatu = Util.DBUtil.GetSysBool(row[DAO.HoukokusyoKobetuSyoureiDao.ErrorInsatu]);
            TutatuStatus = Util.DBUtil.GetSysBool(row[DAO.HoukokusyoKobetuSyoureiDao.TutatuStatus]);
            HaikiBi = Util.DBUtil.GetSysDateTime(row[DAO.HoukokusyoKobetuSyoureiDao.HaikiBi]);
            HaikiSya = Util.DBUtil.GetSysString(row[DAO.HoukokusyoKobetuSyoureiDao.HaikiSya]);
            // The two audit columns take their names from DAO.DAO rather than
            // HoukokusyoKobetuSyoureiDao, so the row must also carry these shared column names
            // exactly as they are defined there.
            LastUpdateUserID = Util.DBUtil.GetSysString(row[DAO.DAO.LastUpdateUserID]);
            LastUpdateDatetime = Util.DBUtil.GetSysDateTime(row[DAO.DAO.LastUpdateDatetime]);
            YuukouMukouFlag = Util.DBUtil.GetSysBool(row[DAO.HoukokusyoKobetuSyoureiDao.YuukouMukouFlag]);
        }

        #region 個別チェッカー

        /// <summary>
        /// 個別報告書用クラス
        /// </summary>
        protected partial class KobetsuHoukokusyoDataChecker : Houkokusyo.DataCheker
        {
            /// <summary>
            /// Set to null by the constructor, so any code that reads it has to allow for null
            /// until a first report has been given to it.
            /// </summary>
            private KobetsuHoukokusyo firstReport; //初回報告書情報

            /// <summary>
            /// The report being checked, typed as a case report so its own members can be read.
            /// </summary>
            private new KobetsuHoukokusyo outer;

            /// <summary>
            /// The base constructor receives the same report and database access and runs before
            /// this body, so the two assignments below happen only after base construction has
            /// finished.
            /// </summary>
            public KobetsuHoukokusyoDataChecker(KobetsuHoukokusyo outer,
                                                DBConnection.DatabaseAccess dbAccess)
                : base(outer, dbAccess)
            {
                firstReport = null;
                // Because the field is declared with new, this writes the field of this class,
                // which hides the base one. Code in this class then reads the report as a
                // KobetsuHoukokusyo, while base-class code goes on using the base field.
                this.outer = outer;
            }
        }
        #endregion
    }    
}
