/*
 * Abstract base for report models. It holds the report's fields, a map from input item to display
 * name, and two error lists: one filled while converting imported text, one filled by validation.
 * Subclasses call CommonInit, then load data through the ConvertStringTo* helpers, which record
 * conversion errors separately. ValidateData merges those errors, runs the subclass's
 * CheckInputItem, derives UketukeStatus and ErrorStatus from the collected entries, and can write
 * an error log. The class also assigns KanriID and the yearly ShikibetsuBangou from counter tables
 * through DAOs. It turns values back into export text with ConvertToXMLString, so blank fields
 * round-trip as DBNULL sentinels.
 */
using Kyoutsuu.DAO;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Kyoutsuu.Code;
using Kyoutsuu.InformationModel;
using log4net;
using System.Configuration;
using System.Text.RegularExpressions;
using System.Globalization;

namespace Kyoutsuu.Model
{
    abstract public partial class Houkokusyo
    {
        #region プロパティ

        public long KanriID { get; set; }

        protected string _ShikibetsuBangou;
        /// <summary>
        /// 適宜スペースをTrimしたものを保存する
        /// </summary>
        public string ShikibetsuBangou
        {
            get
            {
                return _ShikibetsuBangou;
            }
            set
            {
                // Null stays null. Whitespace-only input becomes an empty string, which
                // SetShikibetsuBangou treats like null when deciding whether to assign a number.
                _ShikibetsuBangou = value?.Trim();
            }
        }

        public int HoukokuKaisu { get; set; }

        public DateTime HoukokuBi { get; set; }
        public List<Houkokusya> HoukokusyaList { get; set; }

        public DateTime KikoUketukeBi { get; set; }

        /// <summary>
        /// Holds a UketukeStatusCode code. ValidateData sets it when asked to, and
        /// SetShikibetsuBangou assigns no identifier while it equals UketukeMikan.
        /// </summary>
        public int UketukeStatus { get; set; }

        protected string _FileName;
        /// <summary>
        /// 適宜スペースをTrimしたものを保存する
        /// </summary>
        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                // Used by OutputErrorLog both in the log header and, with its extension removed,
                // in the log file name.
                _FileName = value?.Trim();
            }
        }

        /// <summary>
        /// Holds an ErrorStatusCode code that ValidateData derives from the statuses found in
        /// ErrorInfoList.
        /// </summary>
        public int ErrorStatus { get; set; }

        public bool ErrorInsatu { get; set; }

        public bool TutatuStatus { get; set; }

        public bool YuukouMukouFlag { get; set; }

        public DateTime HaikiBi { get; set; }

        protected string _HaikiSya;
        /// <summary>
        /// 適宜スペースをTrimしたものを保存する
        /// </summary>
        public string HaikiSya
        {
            get
            {
                return _HaikiSya;
            }
            set
            {
                _HaikiSya = value?.Trim();
            }
        }

        /// <summary>
        /// Only this class and its subclasses can set it. SetShikibetsuBangou and SetKanriID write
        /// its value into the counter tables.
        /// </summary>
        public DateTime LastUpdateDatetime { get; protected set; }

        protected string _LastUpdateUserID;
        /// <summary>
        /// 適宜スペースをTrimしたものを保存する
        /// </summary>
        public string LastUpdateUserID
        {
            get
            {
                return _LastUpdateUserID;
            }
            set
            {
                _LastUpdateUserID = value?.Trim();
            }
        }

        /// <summary>
        /// Outside callers can only assign it; reading is limited to this class and its subclasses.
        /// </summary>
        public Genpon GenponXML { protected get; set; }

        public List<TenpuFile> TenpuFileList { get; set; }

        /// <summary>
        /// Null means no MisansyoKanri record is held; DeleteMisansyoFlag resets it to null after a
        /// successful delete.
        /// </summary>
        protected MisansyoKanri MisansyoKanri { get; set; }

        /// <summary>
        /// Findings from validation, including those that DataCheker adds through its outer
        /// reference. It is null until InitErrorInfoList runs.
        /// </summary>
        protected List<Kyoutsuu.InformationModel.ErrorInformation> ErrorInfoList;

        /// <summary>
        /// Errors raised by the ConvertStringTo* helpers while imported text is converted.
        /// ValidateData moves them into ErrorInfoList and then empties this list.
        /// </summary>
        protected List<Kyoutsuu.InformationModel.ErrorInformation> XMLImportErrorInfoList;

        #endregion


        #region コンストラクタ

        protected Houkokusyo()
        {
        }

        #endregion


        #region メソッド

        /// <summary>
        /// Must run before any validation or conversion: both error lists and InputItemDictionary
        /// start as null, and DataCheker and the Convert helpers index into them.
        /// </summary>
        protected void CommonInit()
        {
            MakeInputItemDictionary();
            InitErrorInfoList();
        }

        protected void InitErrorInfoList()
        {
            // Calling this again replaces both lists and drops every recorded entry.
            ErrorInfoList = new List<Kyoutsuu.InformationModel.ErrorInformation>();
            XMLImportErrorInfoList = new List<Kyoutsuu.InformationModel.ErrorInformation>();
        }

        protected Dictionary<HoukokusyoInputItem.Item, string> InputItemDictionary;
        private void MakeInputItemDictionary()
        {
            // Every item looked up by a check or converter needs an entry here; a missing item
            // makes the lookup throw KeyNotFoundException instead of recording an error.
            InputItemDictionary = new Dictionary<HoukokusyoInputItem.Item, string>(){
                {HoukokusyoInputItem.Item.ShikibetsuBangou,"識別番号" },
                {HoukokusyoInputItem.Item.HoukokuKaisu,"機構報告回数" },
                {HoukokusyoInputItem.Item.HoukokuKubun,"報告区分" },
                {HoukokusyoInputItem.Item.HoukokuBetsu,"報告の別" },
                {HoukokusyoInputItem.Item.Hasseibasyo,"不具合等発生場所" },
                {HoukokusyoInputItem.Item.GaikokuMei,"外国名" },
                {HoukokusyoInputItem.Item.IppouNyusyuBi,"第一報入手日" },
                {HoukokusyoInputItem.Item.SaishinNyusyuBi,"最新情報入手日" },
                {HoukokusyoInputItem.Item.ZikaiYoteiBi,"次回報告予定日" },
                {HoukokusyoInputItem.Item.KikiFuguaiZyokyo,"治験機器の不具合状況" },
                {HoukokusyoInputItem.Item.YugaiZisyoZyokyo,"被験者等の有害事象発現状況" },
                {HoukokusyoInputItem.Item.Tantousya,"担当者氏名" },
                {HoukokusyoInputItem.Item.Houzin,"法人名" },
                {HoukokusyoInputItem.Item.Busyo,"部署" },
                {HoukokusyoInputItem.Item.Zyusyo,"住所" },
                {HoukokusyoInputItem.Item.Denwa,"Tel" },
                {HoukokusyoInputItem.Item.Fax,"Fax" },
                {HoukokusyoInputItem.Item.Email,"E-mail" },
                {HoukokusyoInputItem.Item.HikensyaRyakumei,"被験者等略名" },
                {HoukokusyoInputItem.Item.Nenrei,"年齢" },
                {HoukokusyoInputItem.Item.Seibetsu,"性別" },
                {HoukokusyoInputItem.Item.Taizyu,"体重" },
                {HoukokusyoInputItem.Item.Sincho,"身長" },
                {HoukokusyoInputItem.Item.FuguaiInfo,"不具合" },
                {HoukokusyoInputItem.Item.Fuguaimei,"不具合名" },
                {HoukokusyoInputItem.Item.Fuguai_Kitimiti,"既知未知(不具合)" },
                {HoukokusyoInputItem.Item.HasseiBi,"発生日" },
                {HoukokusyoInputItem.Item.YugaiZisyoInfo,"有害事象" },
                {HoukokusyoInputItem.Item.YugaiZisyoMei,"有害事象名" },
                {HoukokusyoInputItem.Item.Yugai_kitimiti,"既知未知(有害事象)" },
                {HoukokusyoInputItem.Item.HatsugenBi,"発現日" },
                {HoukokusyoInputItem.Item.SyuryoBi,"終了日" },
                {HoukokusyoInputItem.Item.Zyutokusei,"重篤性" },
                {HoukokusyoInputItem.Item.Tenki,"転帰" },
                {HoukokusyoInputItem.Item.TantouDocSelect,"担当医等選択" },
                {HoukokusyoInputItem.Item.TantouDocHyoka,"担当医等評価" },
                {HoukokusyoInputItem.Item.HoukokusyaSelect,"報告者選択" },
                {HoukokusyoInputItem.Item.HoukokusyaHyoka,"報告者評価" },
                {HoukokusyoInputItem.Item.HatsugenZyokyoKeika,"不具合等の発現状況の経過" },
                {HoukokusyoInputItem.Item.TikenShikibetsuKigou,"治験識別記号" },
                {HoukokusyoInputItem.Item.TikenkikiInfo,"治験機器情報" },
                {HoukokusyoInputItem.Item.Ruibetsu,"類別" },
                {HoukokusyoInputItem.Item.IppanMeisyo,"一般的名称" },
                {HoukokusyoInputItem.Item.ClassBunrui,"クラス分類" },
                {HoukokusyoInputItem.Item.KeikakuTodokedeInfo,"治験計画届出情報" },
                {HoukokusyoInputItem.Item.KeikakuTodokedeBi,"治験計画届出日" },
                {HoukokusyoInputItem.Item.TikenGaiyo,"治験の概要" },
                {HoukokusyoInputItem.Item.KikiSyosai,"治験機器の詳細" },
                {HoukokusyoInputItem.Item.Bunrui1,"治験機器の分類1" },
                {HoukokusyoInputItem.Item.Bunrui2,"治験機器の分類2" },
                {HoukokusyoInputItem.Item.Bunrui3,"治験機器の分類3" },
                {HoukokusyoInputItem.Item.KikiSiyouZyokyo,"治験機器の使用状況" },
                {HoukokusyoInputItem.Item.Siyou_Kaisuu,"使用回数" },
                {HoukokusyoInputItem.Item.SiyouKaisigo_Tsuki,"使用開始後(月)" },
                {HoukokusyoInputItem.Item.SiyouKaisigo_Nichi,"使用開始後(日)" },
                {HoukokusyoInputItem.Item.SiyouKaisigo_Jikan,"使用開始後(時間)" },
                {HoukokusyoInputItem.Item.TikenKikiGenzyo,"治験機器の現状" },
                {HoukokusyoInputItem.Item.GenpinKubun_Haiki,"現品未回収(廃棄)" },
                {HoukokusyoInputItem.Item.GenpinKubun_Izan,"現品未回収(遺残)" },
                {HoukokusyoInputItem.Item.GenpinKubun_KaisyuuYotei,"現品未回収(予定)" },
                {HoukokusyoInputItem.Item.GenpinKubun_KaisyuuHunou,"現品未回収(不能)" },
                {HoukokusyoInputItem.Item.HeiyoRyohou,"併用療法" },
                {HoukokusyoInputItem.Item.Bikou,"備考(自由記載欄)" },
                {HoukokusyoInputItem.Item.HoukokusyoKubun,"報告書区分" },
                {HoukokusyoInputItem.Item.HoukokusyoKubunRiyu,"報告対象外もしくは取下げの理由" },
                {HoukokusyoInputItem.Item.TikensyaKubun,"治験者区分" },
                {HoukokusyoInputItem.Item.KikiTeikyousya,"機器提供者の氏名" },
                {HoukokusyoInputItem.Item.ChosaKekka,"調査結果" },
                {HoukokusyoInputItem.Item.TantoDocIken,"担当医等の意見" },
                {HoukokusyoInputItem.Item.HoukokuSyaIken,"報告者の意見" },
                {HoukokusyoInputItem.Item.Syutten,"研究報告の出典" },
                {HoukokusyoInputItem.Item.SotizissiKoku,"措置実施国" },
                {HoukokusyoInputItem.Item.SotiKubun,"措置区分" },
                {HoukokusyoInputItem.Item.ZiyuNyuryoku,"研究報告又は措置内容" },
                {HoukokusyoInputItem.Item.KoremadenoTaiou,"これまでの対応" },
                {HoukokusyoInputItem.Item.KongonoTaiou,"今後の対応" },
                {HoukokusyoInputItem.Item.HoukokuBi,"報告日" },
                {HoukokusyoInputItem.Item.HoukokusyaInfo,"報告者情報" },
                {HoukokusyoInputItem.Item.Houkokusya_Zyusyo,"報告者住所" },
                {HoukokusyoInputItem.Item.Houkokusya_Houjinmei,"報告者法人名" },
                {HoukokusyoInputItem.Item.Houkokusya_Shimei,"報告者氏名" },
                {HoukokusyoInputItem.Item.KikoUketukeBi,"機構受付日" },
                {HoukokusyoInputItem.Item.UketukeStatus,"受付状態" },
                {HoukokusyoInputItem.Item.HaikiBi,"廃棄日" },
                {HoukokusyoInputItem.Item.HaikiSya,"廃棄者" },
            };
        }

        public abstract bool Reload();

        /// <summary>
        /// データベースにレコードを登録します。
        /// </summary>
        /// <returns></returns>
        public abstract bool Insert();

        /// <summary>
        /// データベースアクセスを指定してデータベースにレコードを登録します。
        /// </summary>
        /// <param name="dbAccess"></param>
        /// <returns></returns>
        public abstract bool Insert(DatabaseAccess dbAccess);

        /// <summary>
        /// データベースにレコードを更新します。
        /// </summary>
        /// <returns></returns>
        public abstract bool Update();

        /// <summary>
        /// XMLデータを変換して、Model.Houkokusyoクラスにマッピングし
        /// Houkokusyoクラスをデータベースにレコードを登録できるように変換します
        /// </summary>
        /// <param name="xmlData"></param>
        public abstract void LoadByXMLData(object xmlData);

        /// <summary>
        /// 指定のパスに、Modelの情報を変換してXMLファイルを作成します。
        /// </summary>
        /// <returns></returns>
        public abstract bool CreateXML(string outputPath);

        /// <summary>
        /// 未参照テーブルにモデルの情報を登録します。
        /// </summary>
        public abstract void CreateMisansyoFlag();

        /// <summary>
        /// 未参照レコードを削除します
        /// </summary>
        public bool DeleteMisansyoFlag()
        {
            // With no record held there is nothing to delete, so success is returned. On a failed
            // delete the reference is kept and false is returned, so a later call can try again.
            if (MisansyoKanri == null)
            {
                return true;
            }

            if (!MisansyoKanri.Delete())
            {
                return false;
            }

            MisansyoKanri = null;

            return true;
        }

        /// <summary>
        /// 識別番号を採番する
        /// </summary>
        protected void SetShikibetsuBangou(DatabaseAccess dbAccess)
        {
            // An identifier that is already set is kept, so calling this again on a numbered
            // report changes nothing.
            if (ShikibetsuBangou != null && !ShikibetsuBangou.Equals(string.Empty))
            {
                return;
            }

            // No identifier is assigned while the report is at UketukeMikan, so reports with
            // validation findings stay unnumbered.
            if(UketukeStatus == UketukeStatusCode.UketukeMikan.Code)
            {
                return;
            }

            DateTime now = DateTime.Now;
            int nendo;
            // The counting year starts in April: January to March belong to the previous year.
            // Example: a run in March of year Y uses Y-1, and a run in April uses Y.
            if (now.Month < 4)
            {
                nendo = now.Year - 1;
            } else
            {
                nendo = now.Year;
            }

            int tuban;

            SikibetuBangoDao sikibetuBangoDao = new SikibetuBangoDao(dbAccess);
            // StartLock is called before the counter is read; the read, the increment and the
            // write then follow on the same DAO and the caller's DatabaseAccess.
            sikibetuBangoDao.StartLock();
            var selectRow = sikibetuBangoDao.SelectByID(nendo);

            // 採番用テーブルにレコードが存在しない場合
            if (selectRow == null)
            {
                // First number of a year: a counter row is created that starts at 1.
                tuban = 1;

                sikibetuBangoDao.SetParam(SikibetuBangoDao.Year, DBUtil.GetDBInt(nendo));
                sikibetuBangoDao.SetParam(SikibetuBangoDao.Tuban, DBUtil.GetDBInt(tuban));

                sikibetuBangoDao.SetParam(DAO.DAO.LastUpdateUserID, DBUtil.GetDBString(LastUpdateUserID));
                sikibetuBangoDao.SetParam(DAO.DAO.LastUpdateDatetime, DBUtil.GetDBDateTime(LastUpdateDatetime));

                sikibetuBangoDao.Insert();
            } else
            {
                // Otherwise the stored counter for the year is read, increased by one and written
                // back.
                tuban = DBUtil.GetSysInt(selectRow[SikibetuBangoDao.Tuban]);

                tuban = tuban + 1;

                sikibetuBangoDao.SetParam(SikibetuBangoDao.Year, DBUtil.GetDBInt(nendo));
                sikibetuBangoDao.SetParam(SikibetuBangoDao.Tuban, DBUtil.GetDBInt(tuban));

                sikibetuBangoDao.SetParam(DAO.DAO.LastUpdateUserID, DBUtil.GetDBString(LastUpdateUserID));
                sikibetuBangoDao.SetParam(DAO.DAO.LastUpdateDatetime, DBUtil.GetDBDateTime(LastUpdateDatetime));

                sikibetuBangoDao.Update();
            }

            // Example: year 1950 with counter 7 gives "1950-0007". That is nine characters, the
            // shape that DataCheker's length, format and year-range checks expect.
            ShikibetsuBangou = string.Format("{0}-{1}", nendo.ToString(), tuban.ToString("0000"));
        }

        /// <summary>
        /// KanriIDを採番する
        /// </summary>
        protected void SetKanriID(DatabaseAccess dbAccess)
        {
            // Uses one global counter in the same pattern as SetShikibetsuBangou: after StartLock
            // it reads the current value and writes value + 1, also passing the old value as
            // OldKanriID. The new value is then kept on this instance. Example: a stored 41 gives
            // KanriID 42.
            HoukokuKanriIdDao dao = new HoukokuKanriIdDao(dbAccess);
            dao.StartLock();

            long oldKanriID = dao.SelectKanriID();
            long kanriID = oldKanriID + 1;

            dao.SetParam(HoukokuKanriIdDao.KanriID, kanriID);
            dao.SetParam(HoukokuKanriIdDao.OldKanriID, oldKanriID);
            dao.SetParam(DAO.DAO.LastUpdateUserID, DBUtil.GetDBString(LastUpdateUserID));
            dao.SetParam(DAO.DAO.LastUpdateDatetime, DBUtil.GetDBDateTime(LastUpdateDatetime));
            dao.Update();

            KanriID = kanriID;
        }

        /// <summary>
        /// データのチェックを行う
        /// Houkokusyoには各機器によって、クラスを作成する
        /// </summary>
        /// <param name="doSetUketukeStatus">受付状況更新フラグ</param>
        /// <param name="doOutputErrorLog">エラーログ出力フラグ</param>
        /// <param name="doCompareLastHoukokuKaisu">前回報告回数と比較フラグ</param>
        /// <param name="dbAccess">チェックに使用するDBアクセス</param>
        /// <returns></returns>
        public bool ValidateData(bool doSetUketukeStatus, bool doOutputErrorLog, bool doCompareLastHoukokuKaisu, DatabaseAccess dbAccess = null)
        {
            // The returned bool is CheckInputItem's own result, passed back unchanged; ErrorStatus
            // and UketukeStatus are derived separately from the list contents.
            bool validateResult = false;
            // Clearing first means each call reports only what the current run finds.
            ErrorInfoList.Clear();

            // Conversion errors are placed ahead of the check results and the import list is
            // emptied, so they are reported once. A second ValidateData call without a fresh load
            // does not include them again.
            foreach (ErrorInformation errorInfo in XMLImportErrorInfoList)
            {
                ErrorInfoList.Add(errorInfo);
            }
            XMLImportErrorInfoList.Clear();

            // 各機器専用のデータチェック
            validateResult = CheckInputItem(doCompareLastHoukokuKaisu, dbAccess);

            // The subclass's CheckInputItem has appended its findings to ErrorInfoList by this
            // point, so the status below reflects both conversion and check results.
            if (doSetUketukeStatus)
            {
                // Any entry, a Warning included, leaves the report at UketukeMikan; only an empty
                // list gives UketukeZumi.
                if (ErrorInfoList.Count == 0)
                {
                    UketukeStatus = UketukeStatusCode.UketukeZumi.Code;
                } else
                {
                    UketukeStatus = UketukeStatusCode.UketukeMikan.Code;
                }
            }

            bool errorAppear = ContainErrorItemInErrorInfoList();
            bool warningAppear = ContainWarningItemInErrorInfoList();
            bool mandatoryItemAppear = ContainMandatoryItemInErrorInfoList();

            // Mandatory entries count as errors here. Example: one Mandatory and one Warning give
            // ErrorAndWarning, Warnings alone give Warning, and an empty list gives Non.
            if ((errorAppear || mandatoryItemAppear) && warningAppear)
            {
                ErrorStatus = ErrorStatusCode.ErrorAndWarning.Code;
            } else if (errorAppear || mandatoryItemAppear)
            {
                ErrorStatus = ErrorStatusCode.Error.Code;
            } else if (warningAppear)
            {
                ErrorStatus = ErrorStatusCode.Warning.Code;
            } else
            {
                ErrorStatus = ErrorStatusCode.Non.Code;
            }

            if (doOutputErrorLog)
            {
                OutputErrorLog();
            }

            return validateResult;
        }

        /// <summary>
        /// 入力項目チェック。各継承クラスで実装する
        /// </summary>
        /// <param name="doCompareLastHoukoku"></param>
        /// <param name="dbAccess"></param>
        /// <returns></returns>
        protected abstract bool CheckInputItem(bool doCompareLastHoukoku, DatabaseAccess dbAccess);

        /// <summary>
        /// エラーログ出力
        /// </summary>
        protected void OutputErrorLog()
        {
            // No file is written when the list is empty.
            if (ErrorInfoList.Count == 0)
            {
                return;
            }

            StringBuilder outputFilePath = new StringBuilder();
            // The folder and the file name are joined by plain string concatenation, so the folder
            // string from GetErrorLogFolder needs a trailing separator for the log to be placed
            // inside it.
            outputFilePath.Append(ConstantManager.GetErrorLogFolder());

            if (!Directory.Exists(outputFilePath.ToString()))
            {
                DirectoryInfo info = Directory.CreateDirectory(outputFilePath.ToString());
            }

            // The name is "Error_", a yyyyMMddHHmmss timestamp, and FileName without its
            // extension, so "a.xml" gives Error_<timestamp>_a.log. Two logs for the same file
            // within one second get the same name.
            string fileName = string.Format("Error_{0}_{1}.log", DateTime.Now.ToString("yyyyMMddHHmmss"), Path.ChangeExtension(FileName, null));

            outputFilePath.Append(fileName);

            // This StreamWriter constructor creates the file or overwrites an existing one,
            // writing UTF-8.
            using (StreamWriter writer = new StreamWriter(outputFilePath.ToString()))
            {
                writer.WriteLine(string.Format("対象ファイル名：{0}", FileName));
                // The subclass supplies this block through CreateKigyoJohoForErrorLog.
                writer.WriteLine(CreateKigyoJohoForErrorLog());
                writer.WriteLine(string.Format(""));

                writer.WriteLine(string.Format("機構受付日：{0}", KikoUketukeBi.ToString("yyyy年MM月dd日")));
                writer.WriteLine(string.Format(""));

                writer.WriteLine(string.Format("エラー件数：{0}件", ErrorInfoList.Count));
                writer.WriteLine(string.Format(""));
                writer.WriteLine(string.Format("【エラー項目およびエラー内容】"));
                foreach (ErrorInformation errorInfo in ErrorInfoList)
                {
                    writer.WriteLine(string.Format("{0}", errorInfo.ErrorMessage));
                }
            }
        }

        /// <summary>
        /// XML書式チェック時のエラーログ出力
        /// </summary>
        /// <param name="xmlFileName">対象ファイル名</param>
        /// <param name="uketoribi">受付日</param>
        public static void OutputXMLFormatErrorLog(string xmlFileName, DateTime uketoribi)
        {
            // Writes the same layout and naming as OutputErrorLog for a file that never became a
            // model. It therefore takes the file name and reception date as arguments and writes
            // one fixed error entry.
            StringBuilder outputFilePath = new StringBuilder();
            outputFilePath.Append(ConstantManager.GetErrorLogFolder());

            if (!Directory.Exists(outputFilePath.ToString()))
            {
                DirectoryInfo info = Directory.CreateDirectory(outputFilePath.ToString());
            }

            string logName = string.Format("Error_{0}_{1}.log", DateTime.Now.ToString("yyyyMMddHHmmss"), Path.ChangeExtension(xmlFileName, null));

            outputFilePath.Append(logName);

            using (StreamWriter writer = new StreamWriter(outputFilePath.ToString()))
            {
                writer.WriteLine(string.Format("対象ファイル名：{0}", xmlFileName));
                writer.WriteLine(string.Empty);
                writer.WriteLine(string.Format("機構受付日：{0}", uketoribi.ToString("yyyy年MM月dd日")));
                writer.WriteLine(string.Empty);
                writer.WriteLine("エラー件数：1件");
                writer.WriteLine(string.Empty);
                writer.WriteLine(string.Format(@"【エラー項目およびエラー内容】"));
                writer.WriteLine(string.Format(@"XML構造不正[XML作成ツールで再度作成してください。]"));
            }
        }

        /// <summary>
        /// エラー情報一覧を取得します。
        /// </summary>
        /// <returns></returns>
        public List<ErrorInformation> GetErrorInfo()
        {
            // Returns the live list rather than a copy, so changes made by the caller affect later
            // status checks.
            return ErrorInfoList;
        }

        /// <summary>
        /// 治験識別記号の書式チェック
        /// </summary>
        /// <param name="tikenShikibetsuKigo"></param>
        /// <returns></returns>
        public static bool CheckTikenShikibetsuKigoFormat(string tikenShikibetsuKigo)
        {
            // Length is measured in Shift_JIS bytes, so a full-width character counts as two: ten
            // full-width characters (20 bytes) pass, while eleven, or 21 half-width characters,
            // fail. A null argument throws from GetBytes.
            var bytaSijisArray = Encoding.GetEncoding("shift_jis").GetBytes(tikenShikibetsuKigo);
            if (bytaSijisArray.Length > 20)
            {
                return false;
            }

            // The allowed characters come from the TikenShikibetsuKigouCharacter app setting and
            // are placed in a character class. The + quantifier means an empty string never
            // matches.
            string characterMatch = ConfigurationManager.AppSettings["TikenShikibetsuKigouCharacter"];
            string regexString = "^[" + characterMatch + "]+$";

            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(regexString);
            if (regex.IsMatch(tikenShikibetsuKigo))
            {
                return true;
            } else
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// 指定の項目・インデックスのエラーがErrorInfoListに含まれているかどうかを返します。
        /// </summary>
        /// <param name="item"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        protected bool ContainItemsInErrorInfoList(HoukokusyoInputItem.Item item, int index)
        {
            // Matches on both item and index, so an error on entry 2 of a repeated item is not
            // found when asking about entry 1. Single-value checks record index 1.
            foreach (ErrorInformation error in ErrorInfoList)
            {
                if (error.Target == item && error.Index == index)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// ErrorInfoList内のエラーステータスがErrorであるものを一つでも含んでいるかどうかを返します。
        /// </summary>
        /// <returns></returns>
        protected bool ContainErrorItemInErrorInfoList()
        {
            // Returns at the first Error entry. Mandatory entries are detected separately by
            // ContainMandatoryItemInErrorInfoList, and ValidateData combines the two results.
            foreach (ErrorInformation error in ErrorInfoList)
            {
                if (error.Status == ErrorInformation.ErrorStatus.Error)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// ErrorInfoList内のエラーステータスがWarningであるものを一つでも含んでいるかどうかを返します。
        /// </summary>
        /// <returns></returns>
        protected bool ContainWarningItemInErrorInfoList()
        {
            foreach (ErrorInformation error in ErrorInfoList)
            {
                if (error.Status == ErrorInformation.ErrorStatus.Warning)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same scan for Mandatory, the status that IsNotInput records when a caller passes it.
        /// </summary>
        protected bool ContainMandatoryItemInErrorInfoList()
        {
            foreach (ErrorInformation error in ErrorInfoList)
            {
                if (error.Status == ErrorInformation.ErrorStatus.Mandatory)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// string型をstring
        /// 空白の場合はnullを返す
        /// </summary>
        /// <param name="item"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        protected string ConvertStringToString(HoukokusyoInputItem.Item item, string target)
        {
            // Null and whitespace-only text become null; any other text is returned untrimmed.
            // ConvertToXMLString(string) maps null back to empty text.
            if (string.IsNullOrWhiteSpace(target))
            {
                return null;
            } else
            {
                return target;
            }
        }

        /// <summary>
        /// string型をbool
        /// "True", "False"のみに対応
        /// </summary>
        /// <param name="item"></param>
        /// <param name="target"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        protected bool ConvertStringToBool(HoukokusyoInputItem.Item item, string target, int index = 0)
        {
            // bool.TryParse accepts "True" or "False" in any letter case after trimming; a null
            // target throws on Trim. Unlike the int and date converters, blank text is an error
            // here.
            if (bool.TryParse(target.Trim(), out bool result))
            {
                return result;
            } else
            {
                ErrorInformation.ErrorStatus errorStatus = ErrorInformation.ErrorStatus.Error;

                string errorMessage = string.Format(FuguaiMessage.E_INVALID_BOOL_FORMAT, target);

                string itemName = string.Empty;
                // An index of 0, the default, means a single item: the plain name is used and
                // index 1 is stored. A positive index adds the repeat suffix, matching
                // DataCheker's indexed overloads.
                if (index > 0)
                {
                    itemName = string.Format(DataCheker.REPEATITEM_NAEM, InputItemDictionary[item], index);
                }
                else
                {
                    itemName = InputItemDictionary[item];
                    index = 1;
                }
                errorMessage = string.Format(DataCheker.ERROR_MESSAGE_FORMAT, itemName, errorMessage);

                ErrorInformation errorInfo = new ErrorInformation(item, errorMessage, errorStatus, index);
                // Recorded in XMLImportErrorInfoList rather than ErrorInfoList, so it appears only
                // once ValidateData merges the lists. DBNULL_BIT is returned as the fallback
                // value.
                XMLImportErrorInfoList.Add(errorInfo);

                return ConstantManager.DBNULL_BIT;
            }
        }

        /// <summary>
        /// string型をint
        /// </summary>
        /// <param name="item"></param>
        /// <param name="target"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        protected int ConvertStringToInt(HoukokusyoInputItem.Item item, string target, int index = 0)
        {
            // Parsing is tried first; only then does blank text map to DBNULL_INT with no error,
            // the sentinel that IsNotInput(int) treats as not input. Example: " 12 " gives 12, "
            // " gives DBNULL_INT, and "12a" records an Error and also gives DBNULL_INT.
            if (int.TryParse(target.Trim(), out int result))
            {
                return result;
            } else if (target.Trim() == "")
            {
                return ConstantManager.DBNULL_INT;
            } else
            {
                // 変換失敗
                ErrorInformation.ErrorStatus errorStatus = ErrorInformation.ErrorStatus.Error;

                string errorMessage = string.Format(FuguaiMessage.E_INVALID_INT_FORMAT, target);

                string itemName = string.Empty;
                if (index > 0)
                {
                    itemName = string.Format(DataCheker.REPEATITEM_NAEM, InputItemDictionary[item], index);
                }
                else
                {
                    itemName = InputItemDictionary[item];
                    index = 1;
                }
                errorMessage = string.Format(DataCheker.ERROR_MESSAGE_FORMAT, itemName, errorMessage);

                ErrorInformation errorInfo = new ErrorInformation(item, errorMessage, errorStatus, index);
                XMLImportErrorInfoList.Add(errorInfo);

                return ConstantManager.DBNULL_INT;
            }
        }

        /// <summary>
        /// string型をDateTime型
        /// </summary>
        /// <param name="item"></param>
        /// <param name="target"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        protected DateTime ConvertStringToDateTime(HoukokusyoInputItem.Item item, string target, int index = 0)
        {
            // Only the exact yyyy/MM/dd pattern under the ja-JP culture is accepted, so a time
            // part or a different separator fails. Blank text gives DBNULL_DATETIME with no error,
            // which IsNotInput(DateTime) treats as not input.
            if (DateTime.TryParseExact(target.Trim(), "yyyy/MM/dd", new CultureInfo("ja-JP")
                                            , DateTimeStyles.None, out DateTime result))
            {
                return result;
            } else if (target.Trim() == "")
            {
                return ConstantManager.DBNULL_DATETIME;
            } else
            {
                // 変換失敗
                ErrorInformation.ErrorStatus errorStatus = ErrorInformation.ErrorStatus.Error;

                string errorMessage = string.Format(FuguaiMessage.E_INVALID_DATE_FORMAT, target);

                string itemName = string.Empty;
                if (index > 0)
                {
                    itemName = string.Format(DataCheker.REPEATITEM_NAEM, InputItemDictionary[item], index);
                }
                else
                {
                    itemName = InputItemDictionary[item];
                    index = 1;
                }
                errorMessage = string.Format(DataCheker.ERROR_MESSAGE_FORMAT, itemName, errorMessage);

                ErrorInformation errorInfo = new ErrorInformation(item, errorMessage, errorStatus, index);
                XMLImportErrorInfoList.Add(errorInfo);

                return ConstantManager.DBNULL_DATETIME;
            }
        }

        /// <summary>
        /// The ConvertToXMLString overloads reverse the converters above for export. DBNULL_INT,
        /// null and DBNULL_DATETIME become empty text, which the Convert helpers read back as the
        /// same sentinels.
        /// </summary>
        protected string ConvertToXMLString(int value)
        {
            if (value == ConstantManager.DBNULL_INT)
            {
                return "";
            }

            return Convert.ToString(value);
        }

        protected string ConvertToXMLString(string value)
        {
            if (value == null)
            {
                return "";
            }

            return value;
        }

        protected string ConvertToXMLString(DateTime value)
        {
            if (value == ConstantManager.DBNULL_DATETIME)
            {
                return "";
            }

            // Written in the same yyyy/MM/dd pattern that ConvertStringToDateTime requires, so
            // exported dates load back unchanged.
            return value.ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// Writes "True" or "False", the spellings that ConvertStringToBool reads back.
        /// </summary>
        protected string ConvertToXMLString(bool value)
        {
            return Convert.ToString(value);
        }
        /// <summary>
        /// Supplies the subclass-specific block that OutputErrorLog writes right after the target
        /// file name.
        /// </summary>
        abstract protected string CreateKigyoJohoForErrorLog();

    }
}
