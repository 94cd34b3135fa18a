/*
 * Reads and writes rows of the T_Houkokusyo_KenkyuuSoti table through the DAO base class. Column
 * names are static strings, COL_DATATYPE maps each to its SqlDbType, and every SQL text is built
 * once from those names. Most public methods follow the same path: ClearParameter, SetParam for
 * their own values, then a base Select or Update call with a dictionary giving the SQL type of
 * each @parameter in the statement; Insert and Update skip the first two steps and use values
 * registered beforehand. No statement here deletes a row: DeleteHoukokusyo sets YuukouMukouFlag to
 * 0, and every lookup by ShikibetsuBangou only sees rows where it is 1. HoukokuKaisu is a VarChar
 * column handled as an int here, so the max and list queries convert it.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using System;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 報告書研究措置画面のテーブルアクセスクラス
    /// </summary>
    public class HoukokusyoKenkyuuSotiDao : DAO, IHoukokusyoDao
    {
        /// <summary>
        /// テーブル名(指定必須)
        /// </summary>
        public static string TABLE = "T_Houkokusyo_KenkyuuSoti";

        /// <summary>
        /// 管理ID
        /// </summary>
        public static string KanriID = "KanriID";

        /// <summary>
        /// 最新報告回数フラグ
        /// </summary>
        public static string SaishinHoukokuKaisuFlag = "SaishinHoukokuKaisuFlag";

        /// <summary>
        /// 識別番号
        /// </summary>
        public static string ShikibetsuBangou = "ShikibetsuBangou";

        /// <summary>
        /// 報告回数
        /// </summary>
        public static string HoukokuKaisu = "HoukokuKaisu";

        /// <summary>
        /// 報告別
        /// </summary>
        public static string HoukokuBetsu = "HoukokuBetsu";

        /// <summary>
        /// 一報入手日
        /// </summary>
        public static string IppouNyusyuBi = "IppouNyusyuBi";

        /// <summary>
        /// 最新入手日
        /// </summary>
        public static string SaishinNyusyuBi = "SaishinNyusyuBi";

        /// <summary>
        /// 次回予定日
        /// </summary>
        public static string ZikaiYoteiBi = "ZikaiYoteiBi";

        /// <summary>
        /// 機器不具合状況
        /// </summary>
        public static string KikiFuguaiZyokyo = "KikiFuguaiZyokyo";

        /// <summary>
        /// 有害事象状況
        /// </summary>
        public static string YugaiZisyoZyokyo = "YugaiZisyoZyokyo";

        /// <summary>
        /// 担当者
        /// </summary>
        public static string Tantousya = "Tantousya";

        /// <summary>
        /// 法人
        /// </summary>
        public static string Houzin = "Houzin";

        /// <summary>
        /// 部署
        /// </summary>
        public static string Busyo = "Busyo";

        /// <summary>
        /// 住所
        /// </summary>
        public static string Zyusyo = "Zyusyo";

        /// <summary>
        /// 電話
        /// </summary>
        public static string Denwa = "Denwa";

        /// <summary>
        /// FAX
        /// </summary>
        public static string Fax = "Fax";

        /// <summary>
        /// E-mail
        /// </summary>
        public static string Email = "Email";

        /// <summary>
        /// 治験製品識別記号
        /// </summary>
        public static string TikenShikibetsuKigou = "TikenShikibetsuKigou";

        /// <summary>
        /// 機器種別すべて
        /// </summary>
        public static string AllRuibetsu = "AllRuibetsu";

        /// <summary>
        /// 一般的名称すべて
        /// </summary>
        public static string AllIppanMeisyo = "AllIppanMeisyo";

        /// <summary>
        /// 一般的名称を名称検索に使う用
        /// </summary>
        public static string IppanMeisyoForSearch = "IppanMeisyoForSearch";

        /// <summary>
        /// 該当管理医療機器クラスすべて
        /// </summary>
        public static string AllClassBunrui = "AllClassBunrui";

        /// <summary>
        /// 計画届への記載すべて
        /// </summary>
        public static string AllKeikakuTodokedeBi = "AllKeikakuTodokedeBi";

        /// <summary>
        /// 治験の概要
        /// </summary>
        public static string TikenGaiyo = "TikenGaiyo";

        /// <summary>
        /// 機器の詳細
        /// </summary>
        public static string KikiSyosai = "KikiSyosai";

        /// <summary>
        /// 分類1（不良発生状況）
        /// </summary>
        public static string Bunrui1 = "Bunrui1";

        /// <summary>
        /// 分類2（不良モード）
        /// </summary>
        public static string Bunrui2 = "Bunrui2";

        /// <summary>
        /// 分類3（要因）
        /// </summary>
        public static string Bunrui3 = "Bunrui3";

        /// <summary>
        /// 備考
        /// </summary>
        public static string Bikou = "Bikou";

        /// <summary>
        /// 報告書区分
        /// </summary>
        public static string HoukokusyoKubun = "HoukokusyoKubun";

        /// <summary>
        /// 報告書区分理由
        /// </summary>
        public static string HoukokusyoKubunRiyu = "HoukokusyoKubunRiyu";

        /// <summary>
        /// 治験者区分
        /// </summary>
        public static string TikensyaKubun = "TikensyaKubun";

        /// <summary>
        /// 機器提供者
        /// </summary>
        public static string KikiTeikyousya = "KikiTeikyousya";

        /// <summary>
        /// 出典
        /// </summary>
        public static string Syutten = "Syutten";

        /// <summary>
        /// 措置実施国名
        /// </summary>
        public static string SotizissiKoku = "SotizissiKoku";

        /// <summary>
        /// 措置の区分
        /// </summary>
        public static string SotiKubun = "SotiKubun";

        /// <summary>
        /// 自由入力
        /// </summary>
        public static string ZiyuNyuryoku = "ZiyuNyuryoku";

        /// <summary>
        /// これまでの措置状況
        /// </summary>
        public static string KoremadenoTaiou = "KoremadenoTaiou";

        /// <summary>
        /// 今後の措置状況
        /// </summary>
        public static string KongonoTaiou = "KongonoTaiou";

        /// <summary>
        /// 報告日
        /// </summary>
        public static string HoukokuBi = "HoukokuBi";

        /// <summary>
        /// 報告者住所用
        /// </summary>
        public static string AllHoukokusya_Zyusyo = "AllHoukokusya_Zyusyo";

        /// <summary>
        /// 報告者法人名用
        /// </summary>
        public static string AllHoukokusya_Houjinmei = "AllHoukokusya_Houjinmei";

        /// <summary>
        /// 報告者氏名用
        /// </summary>
        public static string AllHoukokusya_Shimei = "AllHoukokusya_Shimei";

        /// <summary>
        /// 機構受付日
        /// </summary>
        public static string KikoUketukeBi = "KikoUketukeBi";

        /// <summary>
        /// 受付状況
        /// </summary>
        public static string UketukeStatus = "UketukeStatus";

        /// <summary>
        /// 出力ファイル名
        /// </summary>
        public static string FileName = "FileName";

        /// <summary>
        /// 報告書エラー状況
        /// </summary>
        public static string ErrorStatus = "ErrorStatus";

        /// <summary>
        /// 報告書エラー印刷状況
        /// </summary>
        public static string ErrorInsatu = "ErrorInsatu";

        /// <summary>
        /// 突合せ状況
        /// </summary>
        public static string TutatuStatus = "TutatuStatus";

        /// <summary>
        /// 廃棄日
        /// </summary>
        public static string HaikiBi = "HaikiBi";

        /// <summary>
        /// 廃棄者
        /// </summary>
        public static string HaikiSya = "HaikiSya";

        /// <summary>
        /// 有効：1 無効：0
        /// </summary>
        public static string YuukouMukouFlag = "YuukouMukouFlag";

        /// <summary>
        /// 添付ファイル数
        /// </summary>
        public static string TenpuFileNum = "TenpuFileNum";

        /// <summary>
        /// テーブルPK
        /// </summary>
        public static string PKey = KanriID;

        /// <summary>
        /// 列のデータ型
        /// </summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>
        {
               {KanriID, SqlDbType.BigInt},

               {SaishinHoukokuKaisuFlag, SqlDbType.Bit},

               {ShikibetsuBangou, SqlDbType.VarChar},

               {HoukokuKaisu, SqlDbType.VarChar},

               {HoukokuBetsu, SqlDbType.Int},

               {IppouNyusyuBi, SqlDbType.DateTime},

               {SaishinNyusyuBi, SqlDbType.DateTime},

               {ZikaiYoteiBi, SqlDbType.DateTime},

               {KikiFuguaiZyokyo, SqlDbType.Int},

               {YugaiZisyoZyokyo, SqlDbType.Int},

               {Tantousya, SqlDbType.NVarChar},

               {Houzin, SqlDbType.NVarChar},

               {Busyo, SqlDbType.NVarChar},

               {Zyusyo, SqlDbType.NVarChar},

               {Denwa, SqlDbType.NVarChar},

               {Fax, SqlDbType.NVarChar},

               {Email, SqlDbType.NVarChar},

               {TikenShikibetsuKigou, SqlDbType.NVarChar},

               {AllRuibetsu, SqlDbType.NVarChar},

               {AllIppanMeisyo, SqlDbType.NVarChar},

               {IppanMeisyoForSearch, SqlDbType.NVarChar},

               {AllClassBunrui, SqlDbType.NVarChar},

               {AllKeikakuTodokedeBi, SqlDbType.NVarChar},

               {TikenGaiyo, SqlDbType.NVarChar},

               {KikiSyosai, SqlDbType.NVarChar},

               {Bunrui1, SqlDbType.Int},

               {Bunrui2, SqlDbType.Int},

               {Bunrui3, SqlDbType.Int},

               {Bikou, SqlDbType.NVarChar},

               {HoukokusyoKubun, SqlDbType.Int},

               {HoukokusyoKubunRiyu, SqlDbType.NVarChar},

               {TikensyaKubun, SqlDbType.Int},

               {KikiTeikyousya, SqlDbType.NVarChar},

               {Syutten, SqlDbType.NVarChar},

               {SotizissiKoku, SqlDbType.NVarChar},

               {SotiKubun, SqlDbType.NVarChar},

               {ZiyuNyuryoku, SqlDbType.NVarChar},

               {KoremadenoTaiou, SqlDbType.NVarChar},

               {KongonoTaiou, SqlDbType.NVarChar},

               {HoukokuBi, SqlDbType.DateTime},

               {AllHoukokusya_Zyusyo, SqlDbType.NVarChar},

               {AllHoukokusya_Houjinmei, SqlDbType.NVarChar},

               {AllHoukokusya_Shimei, SqlDbType.NVarChar},

               {KikoUketukeBi, SqlDbType.DateTime},

               {UketukeStatus, SqlDbType.Int},

               {FileName, SqlDbType.NVarChar},

               {ErrorStatus, SqlDbType.Int},

               {ErrorInsatu, SqlDbType.Bit},

               {TutatuStatus, SqlDbType.Bit},

               {HaikiBi, SqlDbType.DateTime},

               {HaikiSya, SqlDbType.NVarChar},

               {DAO.LastUpdateUserID, SqlDbType.NVarChar},

               {DAO.LastUpdateDatetime, SqlDbType.DateTime},

               {YuukouMukouFlag, SqlDbType.Bit},

               {TenpuFileNum, SqlDbType.Int},

        };

        /// <summary>
        /// データベースから主キーを指定して取得するSQL文
        /// </summary>
        private static String SELECT_ID_CMD = "SELECT * FROM " + TABLE + " WHERE " + PKey + " = @" + PKey;

        /// <summary>
        /// 識別番号と報告回数指定取得用
        /// </summary>
        private static String SELECT_BANGOU_KAISU_CMD
            = "SELECT * FROM " + TABLE + " WHERE "
        + string.Format("{0} = @{0} AND ", ShikibetsuBangou)
        + string.Format("{0} = @{0} AND ", HoukokuKaisu)
        + string.Format("{0} = 1 ", YuukouMukouFlag);

        /// <summary>
        /// データベースにデータを追加するＳＱＬ文
        /// </summary>
        private static String INSERT_CMD
            = "INSERT INTO {0} ( "
            + string.Format("{0}, ", KanriID)
            + string.Format("{0}, ", ShikibetsuBangou)
            + string.Format("{0}, ", HoukokuKaisu)
            + string.Format("{0}, ", HoukokuBetsu)
            + string.Format("{0}, ", IppouNyusyuBi)
            + string.Format("{0}, ", SaishinNyusyuBi)
            + string.Format("{0}, ", ZikaiYoteiBi)
            + string.Format("{0}, ", KikiFuguaiZyokyo)
            + string.Format("{0}, ", YugaiZisyoZyokyo)
            + string.Format("{0}, ", Tantousya)
            + string.Format("{0}, ", Houzin)
            + string.Format("{0}, ", Busyo)
            + string.Format("{0}, ", Zyusyo)
            + string.Format("{0}, ", Denwa)
            + string.Format("{0}, ", Fax)
            + string.Format("{0}, ", Email)
            + string.Format("{0}, ", TikenShikibetsuKigou)
            + string.Format("{0}, ", AllRuibetsu)
            + string.Format("{0}, ", AllIppanMeisyo)
            + string.Format("{0}, ", IppanMeisyoForSearch)
            + string.Format("{0}, ", AllClassBunrui)
            + string.Format("{0}, ", AllKeikakuTodokedeBi)
            + string.Format("{0}, ", TikenGaiyo)
            + string.Format("{0}, ", KikiSyosai)
            + string.Format("{0}, ", Bunrui1)
            + string.Format("{0}, ", Bunrui2)
            + string.Format("{0}, ", Bunrui3)
            + string.Format("{0}, ", Bikou)
            + string.Format("{0}, ", HoukokusyoKubun)
            + string.Format("{0}, ", HoukokusyoKubunRiyu)
            + string.Format("{0}, ", TikensyaKubun)
            + string.Format("{0}, ", KikiTeikyousya)
            + string.Format("{0}, ", Syutten)
            + string.Format("{0}, ", SotizissiKoku)
            + string.Format("{0}, ", SotiKubun)
            + string.Format("{0}, ", ZiyuNyuryoku)
            + string.Format("{0}, ", KoremadenoTaiou)
            + string.Format("{0}, ", KongonoTaiou)
            + string.Format("{0}, ", HoukokuBi)
            + string.Format("{0}, ", AllHoukokusya_Zyusyo)
            + string.Format("{0}, ", AllHoukokusya_Houjinmei)
            + string.Format("{0}, ", AllHoukokusya_Shimei)
            + string.Format("{0}, ", KikoUketukeBi)
            + string.Format("{0}, ", UketukeStatus)
            + string.Format("{0}, ", FileName)
            + string.Format("{0}, ", ErrorStatus)
            + string.Format("{0}, ", ErrorInsatu)
            + string.Format("{0}, ", TutatuStatus)
            + string.Format("{0}, ", HaikiBi)
            + string.Format("{0}, ", HaikiSya)
            + string.Format("{0}, ", LastUpdateUserID)
            + string.Format("{0} ", LastUpdateDatetime)
            + string.Format(", ")
            + string.Format("{0} ", YuukouMukouFlag)
            + string.Format(", ")
            + string.Format("{0} ", TenpuFileNum)
            + ") VALUES ( "
            + string.Format("@{0}, ", KanriID)
            + string.Format("@{0}, ", ShikibetsuBangou)
            + string.Format("@{0}, ", HoukokuKaisu)
            + string.Format("@{0}, ", HoukokuBetsu)
            + string.Format("@{0}, ", IppouNyusyuBi)
            + string.Format("@{0}, ", SaishinNyusyuBi)
            + string.Format("@{0}, ", ZikaiYoteiBi)
            + string.Format("@{0}, ", KikiFuguaiZyokyo)
            + string.Format("@{0}, ", YugaiZisyoZyokyo)
            + string.Format("@{0}, ", Tantousya)
            + string.Format("@{0}, ", Houzin)
            + string.Format("@{0}, ", Busyo)
            + string.Format("@{0}, ", Zyusyo)
            + string.Format("@{0}, ", Denwa)
            + string.Format("@{0}, ", Fax)
            + string.Format("@{0}, ", Email)
            + string.Format("@{0}, ", TikenShikibetsuKigou)
            + string.Format("@{0}, ", AllRuibetsu)
            + string.Format("@{0}, ", AllIppanMeisyo)
            + string.Format("@{0}, ", IppanMeisyoForSearch)
            + string.Format("@{0}, ", AllClassBunrui)
            + string.Format("@{0}, ", AllKeikakuTodokedeBi)
            + string.Format("@{0}, ", TikenGaiyo)
            + string.Format("@{0}, ", KikiSyosai)
            + string.Format("@{0}, ", Bunrui1)
            + string.Format("@{0}, ", Bunrui2)
            + string.Format("@{0}, ", Bunrui3)
            + string.Format("@{0}, ", Bikou)
            + string.Format("@{0}, ", HoukokusyoKubun)
            + string.Format("@{0}, ", HoukokusyoKubunRiyu)
            + string.Format("@{0}, ", TikensyaKubun)
            + string.Format("@{0}, ", KikiTeikyousya)
            + string.Format("@{0}, ", Syutten)
            + string.Format("@{0}, ", SotizissiKoku)
            + string.Format("@{0}, ", SotiKubun)
            + string.Format("@{0}, ", ZiyuNyuryoku)
            + string.Format("@{0}, ", KoremadenoTaiou)
            + string.Format("@{0}, ", KongonoTaiou)
            + string.Format("@{0}, ", HoukokuBi)
            + string.Format("@{0}, ", AllHoukokusya_Zyusyo)
            + string.Format("@{0}, ", AllHoukokusya_Houjinmei)
            + string.Format("@{0}, ", AllHoukokusya_Shimei)
            + string.Format("@{0}, ", KikoUketukeBi)
            + string.Format("@{0}, ", UketukeStatus)
            + string.Format("@{0}, ", FileName)
            + string.Format("@{0}, ", ErrorStatus)
            + string.Format("@{0}, ", ErrorInsatu)
            + string.Format("@{0}, ", TutatuStatus)
            + string.Format("@{0}, ", HaikiBi)
            + string.Format("@{0}, ", HaikiSya)
            + string.Format("@{0}, ", LastUpdateUserID)
            + string.Format("@{0} ", LastUpdateDatetime)
            + string.Format(", ")
            + string.Format("@{0} ", YuukouMukouFlag)
            + string.Format(", ")
            + string.Format("@{0} ", TenpuFileNum)
            + ");";

        /// <summary>
        /// データベースのレコードを更新するＳＱＬ文
        /// </summary>
        private static String UPDATE_CMD
            = "UPDATE {0} SET  "
            + string.Format("{0} = @{0}, ", ShikibetsuBangou)
            + string.Format("{0} = @{0}, ", HoukokuKaisu)
            + string.Format("{0} = @{0}, ", HoukokuBetsu)
            + string.Format("{0} = @{0}, ", IppouNyusyuBi)
            + string.Format("{0} = @{0}, ", SaishinNyusyuBi)
            + string.Format("{0} = @{0}, ", ZikaiYoteiBi)
            + string.Format("{0} = @{0}, ", KikiFuguaiZyokyo)
            + string.Format("{0} = @{0}, ", YugaiZisyoZyokyo)
            + string.Format("{0} = @{0}, ", Tantousya)
            + string.Format("{0} = @{0}, ", Houzin)
            + string.Format("{0} = @{0}, ", Busyo)
            + string.Format("{0} = @{0}, ", Zyusyo)
            + string.Format("{0} = @{0}, ", Denwa)
            + string.Format("{0} = @{0}, ", Fax)
            + string.Format("{0} = @{0}, ", Email)
            + string.Format("{0} = @{0}, ", TikenShikibetsuKigou)
            + string.Format("{0} = @{0}, ", AllRuibetsu)
            + string.Format("{0} = @{0}, ", AllIppanMeisyo)
            + string.Format("{0} = @{0}, ", IppanMeisyoForSearch)
            + string.Format("{0} = @{0}, ", AllClassBunrui)
            + string.Format("{0} = @{0}, ", AllKeikakuTodokedeBi)
            + string.Format("{0} = @{0}, ", TikenGaiyo)
            + string.Format("{0} = @{0}, ", KikiSyosai)
            + string.Format("{0} = @{0}, ", Bunrui1)
            + string.Format("{0} = @{0}, ", Bunrui2)
            + string.Format("{0} = @{0}, ", Bunrui3)
            + string.Format("{0} = @{0}, ", Bikou)
            + string.Format("{0} = @{0}, ", HoukokusyoKubun)
            + string.Format("{0} = @{0}, ", HoukokusyoKubunRiyu)
            + string.Format("{0} = @{0}, ", TikensyaKubun)
            + string.Format("{0} = @{0}, ", KikiTeikyousya)
            + string.Format("{0} = @{0}, ", Syutten)
            + string.Format("{0} = @{0}, ", SotizissiKoku)
            + string.Format("{0} = @{0}, ", SotiKubun)
            + string.Format("{0} = @{0}, ", ZiyuNyuryoku)
            + string.Format("{0} = @{0}, ", KoremadenoTaiou)
            + string.Format("{0} = @{0}, ", KongonoTaiou)
            + string.Format("{0} = @{0}, ", HoukokuBi)
            + string.Format("{0} = @{0}, ", AllHoukokusya_Zyusyo)
            + string.Format("{0} = @{0}, ", AllHoukokusya_Houjinmei)
            + string.Format("{0} = @{0}, ", AllHoukokusya_Shimei)
            + string.Format("{0} = @{0}, ", KikoUketukeBi)
            + string.Format("{0} = @{0}, ", UketukeStatus)
            + string.Format("{0} = @{0}, ", FileName)
            + string.Format("{0} = @{0}, ", ErrorStatus)
            + string.Format("{0} = @{0}, ", ErrorInsatu)
            + string.Format("{0} = @{0}, ", TutatuStatus)
            + string.Format("{0} = @{0}, ", HaikiBi)
            + string.Format("{0} = @{0}, ", HaikiSya)
            + string.Format("{0} = @{0}, ", LastUpdateUserID)
            + string.Format("{0} = @{0} ", LastUpdateDatetime)
            + string.Format(", ")
            + string.Format("{0} = @{0} ", YuukouMukouFlag)
            + string.Format(", ")
            + string.Format("{0} = @{0} ", TenpuFileNum)
            + "WHERE "
            + string.Format("{0} = @{0} ", KanriID);

        /// <summary>
        /// 更新者情報取得
        /// </summary>
        private static String LASTUPDATEINFO_SELECT_CMD
            = "SELECT "
        + string.Format("{0}, ", LastUpdateUserID)
        + string.Format("{0} ", LastUpdateDatetime)
        + "FROM " + TABLE + " WHERE "
        + string.Format("{0} = @{0} ", KanriID);

        /// <summary>
        /// 自分以外の識別番号と報告回数一致確認用
        /// </summary>
        private static String SELECT_BANGOU_SAMENUMBER_CMD
            = "SELECT "
        + string.Format("{0} ", KanriID)
        + "FROM " + TABLE + " WHERE "
        + string.Format("{0} <> @{0} AND ", KanriID)
        + string.Format("{0} = @{0} AND ", ShikibetsuBangou)
        + string.Format("{0} = @{0}  AND ", HoukokuKaisu)
        + string.Format("{0} = 1 ", YuukouMukouFlag);

        /// <summary>
        /// 報告回数最大値取得用
        /// </summary>
        private static String SELECT_MAXHOUKOKUKAISU_CMD
            = "SELECT "
        + string.Format("max(CAST({0} AS int)) as {0} ", HoukokuKaisu)
        + "FROM " + TABLE + " WHERE "
        + string.Format("{0} = @{0} ", ShikibetsuBangou)
        + "AND "
        + string.Format("{0} = 1 ", YuukouMukouFlag);

        /// <summary>
        /// 報告回数Listを取得(登録・更新画面の突合せプルダウンの初期セットに利用)
        /// </summary>
        private static string SELECT_HOUKOKUKAISULIST_CMD
            = "SELECT "
        + string.Format("{0} ", HoukokuKaisu)
        + "FROM " + TABLE + " WHERE "
        + string.Format("{0} = @{0} ", ShikibetsuBangou)
        + "AND "
        + string.Format("{0} = 1 ", TutatuStatus)
        + string.Format(" And {0} = 1 ", YuukouMukouFlag);

        /// <summary>
        /// 突合せ情報更新SQL
        /// </summary>
        private static String TUTATU_UPDATE_CMD
            = "UPDATE {0} SET  "
        + string.Format("{0} = @{0}, ", SaishinHoukokuKaisuFlag)
        + string.Format("{0} = @{0}, ", TutatuStatus)
        + string.Format("{0} = @{0}, ", LastUpdateUserID)
        + string.Format("{0} = @{0} ", LastUpdateDatetime)
        + "WHERE "
        + string.Format("{0} = @{0} ", KanriID);

        /// <summary>
        /// 廃棄日情報更新SQL
        /// </summary>
        private static String UPDATE_HAIKI_CMD
            = "UPDATE {0} SET  "
        + string.Format("{0} = @{0}, ", HaikiBi)
        + string.Format("{0} = @{0}, ", HaikiSya)
        + string.Format("{0} = @{0}, ", LastUpdateUserID)
        + string.Format("{0} = @{0} ", LastUpdateDatetime)
        + "WHERE "
        + string.Format("{0} = @{0} ", KanriID);

        /// <summary>
        /// 最新報告回数フラグをクリア
        /// </summary>
        private static String SAISHINFLAG_UPDATE_CMD
            = "UPDATE {0} SET  "
        + string.Format("{0} = 0, ", SaishinHoukokuKaisuFlag)
        + string.Format("{0} = @{0}, ", LastUpdateUserID)
        + string.Format("{0} = @{0} ", LastUpdateDatetime)
        + "WHERE "
        + string.Format("{0} = @{0} And ", ShikibetsuBangou)
        + string.Format("{0} = 1 ", SaishinHoukokuKaisuFlag)
        + string.Format(" And {0} = 1 ", YuukouMukouFlag);

        /// <summary>
        /// 一括変更情報更新SQL（{1}:カラム名で使用する）
        /// </summary>
        private static String IKKATSU_UPDATE_CMD
            = "UPDATE {0} SET  {1} = @{1}, "
        + string.Format("{0} = @{0}, ", LastUpdateUserID)
        + string.Format("{0} = @{0} ", LastUpdateDatetime)
        + "WHERE "
        + string.Format("{0} = @{0} ", KanriID);

        /// <summary>
        /// 削除（無効化更新）SQL
        /// </summary>
        private static String DELETE_HOUKOKUSYO_CMD
            = "UPDATE {0} SET  "
        + string.Format("{0} = 0, ", YuukouMukouFlag)
        + string.Format("{0} = @{0}, ", LastUpdateUserID)
        + string.Format("{0} = @{0} ", LastUpdateDatetime)
        + "WHERE "
        + string.Format("{0} = @{0} ", KanriID);

        /// <summary>
        /// 最新報告回数フラグをセット
        /// </summary>
        private static String SAISHIN_UPDATE_CMD
            = "UPDATE {0} SET  "
        + string.Format("{0} = @{0}, ", SaishinHoukokuKaisuFlag)
        + string.Format("{0} = @{0}, ", LastUpdateUserID)
        + string.Format("{0} = @{0} ", LastUpdateDatetime)
        + "WHERE "
        + string.Format("{0} = @{0} And ", ShikibetsuBangou)
        + string.Format("{0} = @{0} ", HoukokuKaisu)
        + string.Format(" And {0} = 1 ", YuukouMukouFlag);

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess"></param>
        public HoukokusyoKenkyuuSotiDao(DatabaseAccess dbAccess)
            : base(dbAccess)
        {
            // The base class reads TABLE_NAME when formatting the {0} placeholder of INSERT_CMD,
            // UPDATE_CMD and the other update statements. The SELECT texts embed TABLE directly,
            // so they do not depend on this assignment.
            TABLE_NAME = TABLE;
        }

        /// <summary>
        /// 主キーのデータ型を取得する
        /// </summary>
        /// <returns>主キーのパラメータ名とデータ型</returns>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // The key carries the "@" prefix because it must match the parameter name in
            // SELECT_ID_CMD and the WHERE fragment below. The type comes from COL_DATATYPE, so
            // KanriID is bound as BigInt. Changing the PKey column means updating COL_DATATYPE as
            // well, or this lookup throws KeyNotFoundException.
            return new Dictionary<string, SqlDbType>
            {
               {"@" + PKey, COL_DATATYPE[PKey]},
            };
        }

        /// <summary>
        /// 主キーのWHERE句を取得する
        /// </summary>
        /// <returns>主キーのWHERE句</returns>
        protected override string GetPrimaryKeyWhere()
        {
            // The fragment has no table name or WHERE keyword. With PKey set to KanriID it yields
            // "KanriID=@KanriID ", which uses the same parameter name that GetPrimaryKeyDataTypes
            // declares.
            return string.Format("{0}=@{0} ", PKey);
        }

        #region 引き当て系
        /// <summary>
        /// 識別番号と報告回数指定のDictionary（Param用）
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE_BANGOU_KAISU = new Dictionary<string, SqlDbType>
        {
            { "@" + ShikibetsuBangou , COL_DATATYPE[ShikibetsuBangou] },
            { "@" + HoukokuKaisu , COL_DATATYPE[HoukokuKaisu] }
        };

        /// <summary>
        /// 識別番号のみDictionary（Param用）
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE_SHIKIBETSUBANGOUONLY = new Dictionary<string, SqlDbType>
        {
            { "@" + ShikibetsuBangou , COL_DATATYPE[ShikibetsuBangou] }
        };

        /// <summary>
        /// 自分以外の識別番号と報告回数指定Dictionary（Param用）
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE_SAMENUMBER = new Dictionary<string, SqlDbType>
        {
            { "@" + KanriID , COL_DATATYPE[KanriID] },
            { "@" + ShikibetsuBangou , COL_DATATYPE[ShikibetsuBangou] },
            { "@" + HoukokuKaisu , COL_DATATYPE[HoukokuKaisu] }
        };

        /// <summary>
        /// 全列のDictionary（登録・更新のParam用）
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
        {
            { "@" + KanriID , COL_DATATYPE[KanriID] },
            { "@" + ShikibetsuBangou , COL_DATATYPE[ShikibetsuBangou] },
            { "@" + HoukokuKaisu , COL_DATATYPE[HoukokuKaisu] },
            { "@" + HoukokuBetsu , COL_DATATYPE[HoukokuBetsu] },
            { "@" + IppouNyusyuBi , COL_DATATYPE[IppouNyusyuBi] },
            { "@" + SaishinNyusyuBi , COL_DATATYPE[SaishinNyusyuBi] },
            { "@" + ZikaiYoteiBi , COL_DATATYPE[ZikaiYoteiBi] },
            { "@" + KikiFuguaiZyokyo , COL_DATATYPE[KikiFuguaiZyokyo] },
            { "@" + YugaiZisyoZyokyo , COL_DATATYPE[YugaiZisyoZyokyo] },
            { "@" + Tantousya , COL_DATATYPE[Tantousya] },
            { "@" + Houzin , COL_DATATYPE[Houzin] },
            { "@" + Busyo , COL_DATATYPE[Busyo] },
            { "@" + Zyusyo , COL_DATATYPE[Zyusyo] },
            { "@" + Denwa , COL_DATATYPE[Denwa] },
            { "@" + Fax , COL_DATATYPE[Fax] },
            { "@" + Email , COL_DATATYPE[Email] },
            { "@" + TikenShikibetsuKigou , COL_DATATYPE[TikenShikibetsuKigou] },
            { "@" + AllRuibetsu , COL_DATATYPE[AllRuibetsu] },
            { "@" + AllIppanMeisyo , COL_DATATYPE[AllIppanMeisyo] },
            { "@" + IppanMeisyoForSearch , COL_DATATYPE[IppanMeisyoForSearch] },
            { "@" + AllClassBunrui , COL_DATATYPE[AllClassBunrui] },
            { "@" + AllKeikakuTodokedeBi , COL_DATATYPE[AllKeikakuTodokedeBi] },
            { "@" + TikenGaiyo , COL_DATATYPE[TikenGaiyo] },
            { "@" + KikiSyosai , COL_DATATYPE[KikiSyosai] },
            { "@" + Bunrui1 , COL_DATATYPE[Bunrui1] },
            { "@" + Bunrui2 , COL_DATATYPE[Bunrui2] },
            { "@" + Bunrui3 , COL_DATATYPE[Bunrui3] },
            { "@" + Bikou , COL_DATATYPE[Bikou] },
            { "@" + HoukokusyoKubun , COL_DATATYPE[HoukokusyoKubun] },
            { "@" + HoukokusyoKubunRiyu , COL_DATATYPE[HoukokusyoKubunRiyu] },
            { "@" + TikensyaKubun , COL_DATATYPE[TikensyaKubun] },
            { "@" + KikiTeikyousya , COL_DATATYPE[KikiTeikyousya] },
            { "@" + Syutten , COL_DATATYPE[Syutten] },
            { "@" + SotizissiKoku , COL_DATATYPE[SotizissiKoku] },
            { "@" + SotiKubun , COL_DATATYPE[SotiKubun] },
            { "@" + ZiyuNyuryoku , COL_DATATYPE[ZiyuNyuryoku] },
            { "@" + KoremadenoTaiou , COL_DATATYPE[KoremadenoTaiou] },
            { "@" + KongonoTaiou , COL_DATATYPE[KongonoTaiou] },
            { "@" + HoukokuBi , COL_DATATYPE[HoukokuBi] },
            { "@" + AllHoukokusya_Zyusyo , COL_DATATYPE[AllHoukokusya_Zyusyo] },
            { "@" + AllHoukokusya_Houjinmei , COL_DATATYPE[AllHoukokusya_Houjinmei] },
            { "@" + AllHoukokusya_Shimei , COL_DATATYPE[AllHoukokusya_Shimei] },
            { "@" + KikoUketukeBi , COL_DATATYPE[KikoUketukeBi] },
            { "@" + UketukeStatus , COL_DATATYPE[UketukeStatus] },
            { "@" + FileName , COL_DATATYPE[FileName] },
            { "@" + ErrorStatus , COL_DATATYPE[ErrorStatus] },
            { "@" + ErrorInsatu , COL_DATATYPE[ErrorInsatu] },
            { "@" + TutatuStatus , COL_DATATYPE[TutatuStatus] },
            { "@" + HaikiBi , COL_DATATYPE[HaikiBi] },
            { "@" + HaikiSya , COL_DATATYPE[HaikiSya] },
            { "@" + DAO.LastUpdateUserID , COL_DATATYPE[DAO.LastUpdateUserID] },
            { "@" + DAO.LastUpdateDatetime , COL_DATATYPE[DAO.LastUpdateDatetime] },
            { "@" + YuukouMukouFlag , COL_DATATYPE[YuukouMukouFlag] },
            { "@" + TenpuFileNum , COL_DATATYPE[TenpuFileNum] }
        };

        /// <summary>
        /// 主キーを指定して1件取得する
        /// </summary>
        /// <param name="kanriID">管理ID</param>
        /// <returns> データを取得できた場合はその情報、取得できなかった場合はnullを返す。</returns>
        public DataRow SelectByID(long kanriID)
        {
            // パラメータを初期化する.
            ClearParameter();

            // パラメータを登録する.
            return SelectByID(SELECT_ID_CMD, COL_DATATYPE[KanriID], KanriID, kanriID);
        }

        /// <summary>
        /// 案件毎と数字のセットを指定して1件取得する
        /// </summary>
        /// <param name="shikibetsuBangou">識別番号</param>
        /// <param name="houkokuKaisu">報告回数</param>
        /// <returns> データを取得できた場合はその情報、取得できなかった場合はnullを返す。</returns>
        public DataRow Select(string shikibetsuBangou, int houkokuKaisu)
        {
            // パラメータを初期化する.
            ClearParameter();

            // パラメータを登録する.
            SetParam(ShikibetsuBangou, shikibetsuBangou);
            // The int argument is registered here, while PARAMS_DATA_TYPE_BANGOU_KAISU declares
            // @HoukokuKaisu with the column's VarChar type. The query compares it against the
            // stored text, so issue 3 is looked up as "3".
            SetParam(HoukokuKaisu, houkokuKaisu);

            // SQLを実行する
            DataTable dtTmp = Select(SELECT_BANGOU_KAISU_CMD, PARAMS_DATA_TYPE_BANGOU_KAISU);

            // A row is returned only when exactly one valid row matches the ShikibetsuBangou and
            // HoukokuKaisu pair. Zero matches and several matches both fall through to null, so
            // callers cannot tell the two cases apart.
            if (dtTmp.Rows.Count == 1)
            {
                // The DataRow still belongs to dtTmp, and SELECT * makes every column of the
                // table, including SaishinHoukokuKaisuFlag, readable by the constant column names.
                return dtTmp.Rows[0];
            }
            else
            {
                // A row whose YuukouMukouFlag is 0 is never returned here, because
                // SELECT_BANGOU_KAISU_CMD filters on YuukouMukouFlag = 1.
                return null;
            }
        }
        #endregion

        #region 登録更新

        /// <summary>
        /// データを追加する
        /// </summary>
        /// <returns> 影響を受けた行数</returns>
        public int Insert()
        {
            // Only {0} is left in INSERT_CMD, because the column and parameter pieces were
            // formatted when the static field was built. The result is "INSERT INTO
            // T_Houkokusyo_KenkyuuSoti ( KanriID, ... ) VALUES ( @KanriID, ... );".
            // SaishinHoukokuKaisuFlag is not in the column list, so a new row does not get its
            // value from this statement.
            string sql = string.Format(
            INSERT_CMD,
            TABLE_NAME);
            // This method neither clears nor registers parameters. Every column value listed in
            // PARAMS_DATA_TYPE must already have been registered through SetParam on this
            // instance, and KanriID is supplied as a parameter rather than generated by the
            // statement. The meaning of the third argument lies in the base Insert.
            return this.Insert(sql, PARAMS_DATA_TYPE, true);
        }

        /// <summary>
        /// データを更新する
        /// </summary>
        /// <param name="lastLastUpdateUserID">既存の予定の情報の更新者ID</param>
        /// <param name="lastLastUpdateDatetime">既存の予定の情報の更新時刻</param>
        /// <returns>影響を受けた行数</returns>
        public int Update(string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            // UPDATE_CMD rewrites every column except KanriID and SaishinHoukokuKaisuFlag, and it
            // selects the row only by KanriID. A saved edit therefore leaves the latest-issue flag
            // as it was.
            string sql = string.Format(
            UPDATE_CMD,
            TABLE_NAME);

            // As with Insert, the column values must be registered before this call. The previous
            // updater ID and time read earlier by the caller are passed to the base Update,
            // alongside the full PARAMS_DATA_TYPE dictionary that types every @parameter in
            // UPDATE_CMD.
            return this.Update(sql, PARAMS_DATA_TYPE, lastLastUpdateUserID, lastLastUpdateDatetime);
        }
        #endregion

        #region 一覧系画面用
        /// <summary>
        /// 該当識別番号の報告回数最大値を取得する
        /// </summary>
        /// <param name="shikibetsuBangou">識別番号</param>
        /// <returns>報告回数<br />該当するデータが無い場合はConstantManager.DBNULL_INTを返す</returns>
        public int SelectMaxHoukokuKaisu(string shikibetsuBangou)
        {
            // パラメータを初期化する.
            ClearParameter();
            // 識別番号をキーにする.
            SetParam(ShikibetsuBangou, shikibetsuBangou);

            // HoukokuKaisu is stored as VarChar, so the query casts it to int before MAX: with
            // issues "9" and "10" the result is 10.
            string sql = SELECT_MAXHOUKOKUKAISU_CMD;

            // SQLを実行する
            DataTable dtTmp = Select(sql, PARAMS_DATA_TYPE_SHIKIBETSUBANGOUONLY);

            // The aggregate has no GROUP BY, so the database returns one row even when no valid
            // row has this ShikibetsuBangou. In that case the MAX value is NULL, and the result
            // then depends on how DBUtil.GetSysInt treats it.
            if (dtTmp.Rows.Count == 1)
            {
                // Converts the MAX result to int.
                return DBUtil.GetSysInt(dtTmp.Rows[0][HoukokuKaisu]);
            }
            else
            {
                // ConstantManager.DBNULL_INT is the class's marker for "no value", and callers
                // should compare against it rather than against 0.
                return ConstantManager.DBNULL_INT;
            }
        }

        /// <summary>
        /// 該当識別番号の突合済み報告回数最大値を取得する
        /// </summary>
        /// <param name="shikibetsuBangou">識別番号</param>
        /// <returns>報告回数<br />該当するデータが無い場合はConstantManager.DBNULL_INTを返す</returns>
        public int SelectMaxHoukokuKaisuOfTutatuZumi(string shikibetsuBangou)
        {
            // パラメータを初期化する.
            ClearParameter();
            // 識別番号をキーにする.
            SetParam(ShikibetsuBangou, shikibetsuBangou);

            // The extra condition is appended after the trailing "YuukouMukouFlag = 1 ", giving
            // "... AND YuukouMukouFlag = 1  And SaishinHoukokuKaisuFlag IS NOT NULL". It counts
            // rows whose flag has been written to 0 or 1, for example by UpdateTutatuUketuke,
            // SAISHINFLAG_UPDATE_CMD or SetSaishinHoukoku. Rows where the flag is still NULL are
            // ignored.
            string sql = SELECT_MAXHOUKOKUKAISU_CMD + " And " + string.Format("{0} IS NOT NULL", SaishinHoukokuKaisuFlag);

            // SQLを実行する
            DataTable dtTmp = Select(sql, PARAMS_DATA_TYPE_SHIKIBETSUBANGOUONLY);

            // As in SelectMaxHoukokuKaisu, the aggregate yields a single row even with no match,
            // and its value is then NULL.
            if (dtTmp.Rows.Count == 1)
            {
                // The column is read by the alias "HoukokuKaisu", which the query gives to
                // max(CAST(... AS int)); renaming that alias would break this lookup.
                return DBUtil.GetSysInt(dtTmp.Rows[0][HoukokuKaisu]);
            }
            else
            {
                // The same DBNULL_INT marker as SelectMaxHoukokuKaisu is used, so both methods can
                // be checked the same way.
                return ConstantManager.DBNULL_INT;
            }
        }

        /// <summary>
        /// 識別番号と報告回数で、自分以外に該当レコードがあるか判定する
        /// </summary>
        /// <param name="kanriId">確認用管理ID（自分以外が対象)</param>
        /// <param name="shikibetsuBangou">識別番号</param>
        /// <param name="houkokuKaisu">報告回数</param>
        /// <returns>自分以外に該当レコードがある場合はtrue</returns>
        public bool SelectSameNumber(long kanriId, string shikibetsuBangou, int houkokuKaisu)
        {
            // パラメータを初期化する.
            ClearParameter();

            // パラメータを登録する.
            SetParam(KanriID, kanriId);
            // The identifier is compared in SQL together with KanriID <> @KanriID. Passing the
            // KanriID of the record being edited therefore excludes that record from the check.
            SetParam(ShikibetsuBangou, shikibetsuBangou);
            // The int issue is bound with the VarChar type declared in
            // PARAMS_DATA_TYPE_SAMENUMBER, matching how the column is stored.
            SetParam(HoukokuKaisu, houkokuKaisu);

            // Only valid rows are considered. Example: editing the row with KanriID 5 as
            // ShikibetsuBangou X issue 2 while the row with KanriID 8 is also X issue 2 and valid
            // returns KanriID 8, so the check finds a clash. If row 8 has YuukouMukouFlag 0,
            // nothing is returned.
            string sql = SELECT_BANGOU_SAMENUMBER_CMD;

            // SQLを実行する
            DataTable dtTmp = Select(sql, PARAMS_DATA_TYPE_SAMENUMBER);

            // The result is true only when the query returns exactly one row. No rows gives false,
            // and so does any count other than one.
            if (dtTmp.Rows.Count == 1)
            {
                // True means one other valid row already holds this ShikibetsuBangou and
                // HoukokuKaisu pair.
                return true;
            }
            else
            {
                // False is returned for a count of zero, and also for any count above one.
                return false;
            }
        }
        #endregion
        #region 登録・更新画面での突合せプルダウン初期化に利用
        /// <summary>
        /// 識別番号を指定して突合済みの報告回数を降順で取得する
        /// </summary>
        /// <param name="shikibetsuBangou">識別番号</param>
        /// <returns>突合データがある報告回数のリスト</returns>
        public List<int> SelectGetHoukokuKaisuList(string shikibetsuBangou)
        {
            // The list is created before the query, so every exit path returns a list object,
            // empty when nothing is found.
            List<int> retList = new List<int>();

            // パラメータを初期化する.
            ClearParameter();

            // パラメータを登録する.
            SetParam(ShikibetsuBangou, shikibetsuBangou);

            // SQLを実行する
            DataTable dtTmp = Select(SELECT_HOUKOKUKAISULIST_CMD, PARAMS_DATA_TYPE_SHIKIBETSUBANGOUONLY, HoukokuKaisu, ORDERBY_KU.DESC);

            // If the base Select produces no table, an empty list is returned instead of null.
            if (dtTmp == null)
            {
                // Callers can iterate the result directly without a null check.
                return retList;
            }

            // Only rows of this ShikibetsuBangou with TutatuStatus = 1 and YuukouMukouFlag = 1 are
            // read, so unmatched or invalidated rows never reach the list.
            foreach (DataRow row in dtTmp.Rows)
            {
                // Each VarChar issue is converted to int; the list is then sorted numerically in
                // descending order.
                retList.Add(DBUtil.GetSysInt(row[HoukokuKaisu]));
            }
            // The comparison b.CompareTo(a) reverses the order, so values [3, 10, 9] become [10,
            // 9, 3]. Because the sort works on ints, "10" ranks above "9" whatever row order the
            // query returned for the VarChar column.
            retList.Sort((a, b) => b.CompareTo(a));

            // The list can hold duplicates if two valid, matched rows share the same HoukokuKaisu,
            // since nothing removes them.
            return retList;
        }
        #endregion

        #region 一覧画面からの更新に利用（廃棄・突合等）
        /// <summary>
        /// 突合せ情報の更新
        /// </summary>
        /// <param name="kanriId"></param>
        /// <param name="saishinFlag"></param>
        /// <param name="lastLastUpdateUserID">更新者ID</param>
        /// <param name="lastLastUpdateDatetime">更新日</param>
        /// <returns></returns>
        public int UpdateTutatuUketuke(long kanriId, bool saishinFlag, string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            // パラメータを初期化する.
            ClearParameter();

            // パラメータを登録する.
            SetParam(KanriID, kanriId);
            // The flag value is the caller's choice, so this method can mark the row as the latest
            // issue or explicitly as not the latest. It does not touch any other row of the same
            // ShikibetsuBangou.
            SetParam(SaishinHoukokuKaisuFlag, saishinFlag);
            // TutatuStatus is always written as true here. This is what puts the row's
            // HoukokuKaisu into the list from SelectGetHoukokuKaisuList.
            SetParam(TutatuStatus, true);

            // TUTATU_UPDATE_CMD touches only SaishinHoukokuKaisuFlag, TutatuStatus and the two
            // last-update columns of the row with this KanriID.
            string sql = string.Format(TUTATU_UPDATE_CMD, TABLE_NAME);

            // The dictionary types every @parameter in TUTATU_UPDATE_CMD. This method registers no
            // values for LastUpdateUserID and LastUpdateDatetime; it only declares their types
            // next to the others.
            Dictionary<string, SqlDbType> TUTATU_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
            {
               {"@" + KanriID, COL_DATATYPE[KanriID]},

               {"@" + SaishinHoukokuKaisuFlag, COL_DATATYPE[SaishinHoukokuKaisuFlag]},

               {"@" + TutatuStatus, COL_DATATYPE[TutatuStatus]},

               {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},

               {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime]},

            };


            // The previous updater ID and time are handed to the four-argument base Update, the
            // same overload used by the full Update.
            return this.Update(sql, TUTATU_PARAMS_DATA_TYPE, lastLastUpdateUserID, lastLastUpdateDatetime);
        }

        /// <summary>
        /// 廃棄状況更新
        /// </summary>
        /// <param name="kanriID"></param>
        /// <param name="haikibi"></param>
        /// <param name="haikisya"></param>
        /// <param name="lastLastUpdateUserID">更新者ID</param>
        /// <param name="lastLastUpdateDatetime">更新日</param>
        /// <returns></returns>
        public int UpdateHaiki(long kanriID, DateTime haikibi, string haikisya, string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            // パラメータを初期化する.
            ClearParameter();

            // パラメータを登録する.
            SetParam(KanriID, kanriID);
            // The date is registered as DateTime and typed by COL_DATATYPE[HaikiBi]; this method
            // offers no way to clear it back to NULL.
            SetParam(HaikiBi, haikibi);
            // The name is stored in HaikiSya, an NVarChar column.
            SetParam(HaikiSya, haikisya);

            // The statement sets HaikiBi, HaikiSya and the two last-update columns, and selects
            // the row by KanriID. It does not change YuukouMukouFlag, so the row stays visible to
            // the lookups that filter on it.
            string sql = string.Format(UPDATE_HAIKI_CMD, TABLE_NAME);

            // The dictionary holds exactly the five @parameters that appear in UPDATE_HAIKI_CMD;
            // adding a column to that SQL needs a matching entry here.
            Dictionary<string, SqlDbType> HAIKI_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
            {
               {"@" + KanriID, COL_DATATYPE[KanriID]},

               {"@" + HaikiBi, COL_DATATYPE[HaikiBi]},

               {"@" + HaikiSya, COL_DATATYPE[HaikiSya]},

               {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},

               {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime]},

            };


            // The caller's previous updater ID and time go to the same four-argument base Update
            // that the other edit paths use.
            return this.Update(sql, HAIKI_PARAMS_DATA_TYPE, lastLastUpdateUserID, lastLastUpdateDatetime);
        }

        #endregion

        #region 同時更新用
        /// <summary>
        /// 識別番号で最新報告回数フラグを全てクリア
        /// </summary>
        /// <param name="shikibetsuBangou">識別番号</param>
        public int UpdateSaishinHoukokuKaisu(string shikibetsuBangou)
        {
            // パラメータを初期化する.
            ClearParameter();

            // パラメータを登録する.
            SetParam(ShikibetsuBangou, shikibetsuBangou);
            // The statement sets SaishinHoukokuKaisuFlag to 0 on every valid row of this
            // ShikibetsuBangou whose flag is currently 1. If this runs before SetSaishinHoukoku
            // for the same number, the flag ends up only on the rows of the chosen issue.
            string sql = string.Format(SAISHINFLAG_UPDATE_CMD, TABLE_NAME);

            // The declared parameters are @ShikibetsuBangou and the two last-update columns. The 0
            // is a literal in the SQL, so the flag itself needs no entry.
            Dictionary<string, SqlDbType> PARAMS_DATA_TYPE_SAISHIN = new Dictionary<string, SqlDbType>
            {

               {"@" + ShikibetsuBangou, COL_DATATYPE[ShikibetsuBangou]},

               {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},

               {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime]},

            };


            // The two-argument base Update is used, with no previous updater ID or time, because
            // several rows may change at once. The return value can be 0 when no row was flagged.
            return this.Update(sql, PARAMS_DATA_TYPE_SAISHIN);
        }
        #endregion


        #region 報告書一括変更
        /// <summary>
        /// 一括変更用項目を更新する
        /// </summary>
        /// <param name="kanriID">管理ID</param>
        /// <param name="column">カラム名</param>
        /// <param name="value">更新値</param>
        /// <param name="lastLastUpdateUserID">既存の予定の情報の更新者ID（楽観的排他）</param>
        /// <param name="lastLastUpdateDatetime">既存の予定の情報の更新時刻（楽観的排他）</param>
        /// <returns>影響を受けた行数</returns>
        public int UpdateIkkatsu(long kanriID, string column, object value, string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            // パラメータを初期化する.
            ClearParameter();

            // パラメータを登録する.
            SetParam(KanriID, kanriID);
            // The column name doubles as the parameter name, so it must equal a key of
            // COL_DATATYPE. Otherwise the dictionary below throws KeyNotFoundException before any
            // SQL runs.
            SetParam(column, value);

            // IKKATSU_UPDATE_CMD still holds {0} and {1}, and both are filled here. Example: with
            // column "Bikou" the result is "UPDATE T_Houkokusyo_KenkyuuSoti SET  Bikou = @Bikou,
            // LastUpdateUserID = @LastUpdateUserID, LastUpdateDatetime = @LastUpdateDatetime WHERE
            // KanriID = @KanriID ".
            string sql = string.Format(IKKATSU_UPDATE_CMD, TABLE_NAME, column);

            // The SQL type of the changed column comes from COL_DATATYPE. For example, "Bunrui1"
            // is bound as Int and "Bikou" as NVarChar, so the value object must fit that type.
            Dictionary<string, SqlDbType> IKKATSU_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
            {
               {"@" + KanriID, COL_DATATYPE[KanriID]},

               {"@"+column, COL_DATATYPE[column]},

               {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},

               {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime]},

            };

            // Only one column of one row changes per call, together with the last-update pair. The
            // caller's previous updater ID and time are passed to the four-argument Update, as in
            // the full Update.
            return this.Update(sql,
                IKKATSU_PARAMS_DATA_TYPE,
                lastLastUpdateUserID,
                lastLastUpdateDatetime);
        }
        #endregion

        /// <summary> 
        /// 更新者情報を取得する。（削除処理等の楽観的排他に利用）
        ///  </summary>
        /// <param name="kanriId">確認用管理ID</param>
        /// <returns>更新者情報</returns>
        public DataRow SelectLastUpdateInfo(long kanriId)
        {
            // パラメータを初期化する.
            ClearParameter();

            // パラメータを登録する.
            SetParam(KanriID, kanriId);
            // The query returns only LastUpdateUserID and LastUpdateDatetime, and it does not
            // filter on YuukouMukouFlag, so an invalidated row still yields its updater data.
            string sql = LASTUPDATEINFO_SELECT_CMD;

            // Only @KanriID appears in LASTUPDATEINFO_SELECT_CMD, so it is the single declared
            // parameter.
            Dictionary<string, SqlDbType> LASTUPDATEINFO_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
            {
               {"@" + KanriID, COL_DATATYPE[KanriID]},

            };

            // SQLを実行する
            DataTable dtTmp = Select(sql, LASTUPDATEINFO_PARAMS_DATA_TYPE);

            // KanriID is the primary key, so a single row is the found case.
            if (dtTmp.Rows.Count == 1)
            {
                // The row holds just the two last-update columns, which callers can read by
                // DAO.LastUpdateUserID and DAO.LastUpdateDatetime.
                return dtTmp.Rows[0];
            }
            else
            {
                // Null is returned when no row has this KanriID.
                return null;
            }

        }

        /// <summary>
        /// 報告書削除（無効フラグのみ更新）
        /// </summary>
        /// <param name="lastLastUpdateDatetime"></param>
        /// <returns></returns>
        public int DeleteHoukokusyo(long kanriID, string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            // パラメータを初期化する.
            ClearParameter();

            // パラメータを登録する.
            SetParam(KanriID, kanriID);

            // DELETE_HOUKOKUSYO_CMD only sets YuukouMukouFlag to 0 plus the last-update columns.
            // Afterwards Select, SelectSameNumber, the max queries, the list query and the
            // latest-flag updates no longer see the row, but SelectByID and SelectLastUpdateInfo
            // still return it.
            string sql = string.Format(DELETE_HOUKOKUSYO_CMD, TABLE_NAME);

            // The flag's 0 is written into the SQL text, so only @KanriID and the two last-update
            // parameters need types.
            Dictionary<string, SqlDbType> DELETE_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
            {
               {"@" + KanriID, COL_DATATYPE[KanriID]},

               {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},

               {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime]}

            };

            // The two-argument Update is called; the lastLastUpdateUserID and
            // lastLastUpdateDatetime arguments of this method are not passed on to it.
            return this.Update(sql, DELETE_PARAMS_DATA_TYPE);
        }


        /// <summary>
        /// 最新報告回数フラグをセットする
        /// </summary>
        /// <param name="shikibetsuBangou">識別番号</param>
        /// <param name="houkokuKaisu">報告回数</param>
        /// <returns></returns>
        public int SetSaishinHoukoku(string shikibetsuBangou, int houkokuKaisu)
        {
            // パラメータを初期化する.
            ClearParameter();

            // パラメータを登録する.
            SetParam(ShikibetsuBangou, shikibetsuBangou);
            // The int issue is compared against the VarChar column through the type declared in
            // PARAMS_DATA_TYPE_SAISHIN.
            SetParam(HoukokuKaisu, houkokuKaisu);
            // The flag is always set to true here; UpdateSaishinHoukokuKaisu or
            // UpdateTutatuUketuke are the ways to write 0 or false.
            SetParam(SaishinHoukokuKaisuFlag, true);

            // SAISHIN_UPDATE_CMD matches on ShikibetsuBangou, HoukokuKaisu and YuukouMukouFlag =
            // 1. Every valid row of that pair is flagged, and rows of other issues keep whatever
            // flag they had.
            string sql = string.Format(SAISHIN_UPDATE_CMD, TABLE_NAME);
            // The five entries match the @parameters of SAISHIN_UPDATE_CMD; the YuukouMukouFlag
            // condition is a literal and needs none.
            Dictionary<string, SqlDbType> PARAMS_DATA_TYPE_SAISHIN = new Dictionary<string, SqlDbType>
            {
               {"@" + ShikibetsuBangou, COL_DATATYPE[ShikibetsuBangou]},

               {"@" + HoukokuKaisu, COL_DATATYPE[HoukokuKaisu]},

               {"@" + SaishinHoukokuKaisuFlag, COL_DATATYPE[SaishinHoukokuKaisuFlag]},

               {"@" + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},

               {"@" + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime]},

            };

            // Like UpdateSaishinHoukokuKaisu, this uses the two-argument Update. The returned row
            // count is 0 when no valid row has this ShikibetsuBangou and HoukokuKaisu.
            return this.Update(sql, PARAMS_DATA_TYPE_SAISHIN);
        }
    }

}
