/*
 * Copies the fields of an individual report into named parameters on a HoukokusyoKobetuSyoureiDao,
 * converting each value with the DBUtil helper that matches its type. Each child list (FuguaiList,
 * YugaijisyoList, TikenKikiList, TikenKeikakuTodokedebiList, HoukokusyaList) is also flattened
 * into summary strings: comma-joined strings, plus a newline-joined string for some name fields.
 * Code values are turned into display text through the class's code dictionaries (kitimitiCode,
 * ZyutokuseiCode, TenkiCode and others), which must hold their entries before the call. Two
 * further texts are built here, one describing usage status and one describing where the device is
 * now. The method ends by counting attached files in selected states.
 */
using System;
using System.Linq;
using System.Text;

using Kyoutsuu.DAO;
using Kyoutsuu.Util;
using Kyoutsuu.Code;

namespace Kyoutsuu.Model
{
    /// <summary>
    /// 個別報告書情報のモデルです。
    /// </summary>
    public partial class KobetsuHoukokusyo : Houkokusyo
    {
        /// <summary>
        /// 個別報告書情報を個別症例DAOにSetする処理。
        /// </summary>
        private void SetAllParamerterToDao(HoukokusyoKobetuSyoureiDao dao)
        {
            // Scalar properties go straight to the DAO, each through the DBUtil converter for its
            // CLR type (Int64, string, int or DateTime). Only SetParam is called here, so nothing
            // is written until the caller runs the DAO.
            dao.SetParam(HoukokusyoKobetuSyoureiDao.KanriID, DBUtil.GetDBInt64(KanriID));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.ShikibetsuBangou, DBUtil.GetDBString(ShikibetsuBangou));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.HoukokuKaisu, DBUtil.GetDBInt(HoukokuKaisu));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.HoukokuKubun, DBUtil.GetDBInt(HoukokuKubun));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.HoukokuBetsu, DBUtil.GetDBInt(HoukokuBetsu));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.Hasseibasyo, DBUtil.GetDBInt(Hasseibasyo));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.GaikokuMei, DBUtil.GetDBString(GaikokuMei));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.IppouNyusyuBi, DBUtil.GetDBDateTime(IppouNyusyuBi));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.SaishinNyusyuBi, DBUtil.GetDBDateTime(SaishinNyusyuBi));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.ZikaiYoteiBi, DBUtil.GetDBDateTime(ZikaiYoteiBi));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.KikiFuguaiZyokyo, DBUtil.GetDBInt(KikiFuguaiZyokyo));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.YugaiZisyoZyokyo, DBUtil.GetDBInt(YugaiZisyoZyokyo));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.Tantousya, DBUtil.GetDBString(Tantousya));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.Houzin, DBUtil.GetDBString(Houzin));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.Busyo, DBUtil.GetDBString(Busyo));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.Zyusyo, DBUtil.GetDBString(Zyusyo));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.Denwa, DBUtil.GetDBString(Denwa));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.Fax, DBUtil.GetDBString(Fax));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.Email, DBUtil.GetDBString(Email));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.HikensyaRyakumei, DBUtil.GetDBString(HikensyaRyakumei));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.Nenrei, DBUtil.GetDBString(Nenrei));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.Seibetsu, DBUtil.GetDBInt(Seibetsu));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.Taizyu, DBUtil.GetDBString(Taizyu));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.Sincho, DBUtil.GetDBString(Sincho));

           // A single pass over FuguaiList fills four builders. The search builder joins names
           // with line breaks, and the other three join their values with commas.
           StringBuilder fuguaimeiForSearchSB = new StringBuilder();
            StringBuilder allfuguaiMeiSb = new StringBuilder();
            StringBuilder allKitimitiFuguaiSb = new StringBuilder();
            StringBuilder allHasseibiSb = new StringBuilder();

            foreach(Fuguai item in FuguaiList)
            {
                // The separator for all four builders depends only on whether the search builder
                // already has text. So no separator is written until at least one non-blank
                // Fuguaimei has been appended.
                if (fuguaimeiForSearchSB.Length > 0)
                {
                    fuguaimeiForSearchSB.AppendLine();
                    allfuguaiMeiSb.Append(",");
                    allKitimitiFuguaiSb.Append(",");
                    allHasseibiSb.Append(",");
                }

                // A blank or whitespace-only Fuguaimei adds nothing to either name builder. Once
                // separators have started, that item still takes an empty comma slot in
                // allfuguaiMeiSb.
                if (!string.IsNullOrWhiteSpace(item.Fuguaimei))
                {
                    fuguaimeiForSearchSB.Append(item.Fuguaimei);
                    allfuguaiMeiSb.Append(item.Fuguaimei);
                }
                // A Fuguai_Kitimiti code not found in kitimitiCode.CodeDictionary appends nothing,
                // so no lookup exception can occur. For example, items coded unknown then known,
                // where the first has a name, give ",<text of second>".
                if (kitimitiCode.CodeDictionary.ContainsKey(item.Fuguai_Kitimiti))
                {
                    allKitimitiFuguaiSb.Append(kitimitiCode.CodeDictionary[item.Fuguai_Kitimiti]);
                }
                // ConstantManager.DBNULL_DATETIME marks a missing date, and that item adds no
                // text. ToShortDateString formats the date with the current culture's short date
                // pattern, so the stored text depends on the culture of the running thread.
                if (item.HasseiBi != ConstantManager.DBNULL_DATETIME)
                {
                    allHasseibiSb.Append(item.HasseiBi.ToShortDateString());
                }
            }

            // FuguaiNum is the full list count. It includes items whose name, code and date were
            // all empty and that added only separators or nothing.
            dao.SetParam(HoukokusyoKobetuSyoureiDao.FuguaiNum, DBUtil.GetDBInt(FuguaiList.Count));            
            dao.SetParam(HoukokusyoKobetuSyoureiDao.FuguaiMeiForSearch, DBUtil.GetDBString(fuguaimeiForSearchSB.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllFuguaiMei, DBUtil.GetDBString(allfuguaiMeiSb.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllKitiMitiFuguai, DBUtil.GetDBString(allKitimitiFuguaiSb.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllHasseibi, DBUtil.GetDBString(allHasseibiSb.ToString()));

            // YugaijisyoList is flattened the same way into eleven builders. The name search
            // builder is newline-joined and the other ten are comma-joined.
            StringBuilder yugaizisyoMeiForSerachSb = new StringBuilder();
            StringBuilder allYugazjisyoMeiSb = new StringBuilder();
            StringBuilder allKitiMitiYUgazjisyoSb = new StringBuilder();
            StringBuilder allHatugenbiSb = new StringBuilder();
            StringBuilder allSyuryobiSb = new StringBuilder();
            StringBuilder allZyutokuseiSb = new StringBuilder();
            StringBuilder allTenkiSb = new StringBuilder();
            StringBuilder allIngakankeiTantouiSb = new StringBuilder();
            StringBuilder allIngakankeiTantouiCommentSb = new StringBuilder();
            StringBuilder allIngakankeiHoukokusyaSb = new StringBuilder();
            StringBuilder allIngakankeiHoukokusyaCommentSb = new StringBuilder();

            foreach(Yugaizisyo item in YugaijisyoList)
            {
                // As with the first list, the separator for all eleven builders is decided only by
                // the length of the name search builder. An item with no YugaiZisyoMei before any
                // named item adds no commas.
                if (yugaizisyoMeiForSerachSb.Length>0)
                {
                    yugaizisyoMeiForSerachSb.AppendLine();
                    allYugazjisyoMeiSb.Append(",");
                    allKitiMitiYUgazjisyoSb.Append(",");
                    allHatugenbiSb.Append(",");
                    allSyuryobiSb.Append(",");
                    allZyutokuseiSb.Append(",");
                    allTenkiSb.Append(",");
                    allIngakankeiTantouiSb.Append(",");
                    allIngakankeiTantouiCommentSb.Append(",");
                    allIngakankeiHoukokusyaSb.Append(",");
                    allIngakankeiHoukokusyaCommentSb.Append(",");
                }

                if (!string.IsNullOrWhiteSpace(item.YugaiZisyoMei))
                {
                    yugaizisyoMeiForSerachSb.Append(item.YugaiZisyoMei);
                    allYugazjisyoMeiSb.Append(item.YugaiZisyoMei);
                }
                if (kitimitiCode.CodeDictionary.ContainsKey(item.Yugai_kitimiti))
                {
                    allKitiMitiYUgazjisyoSb.Append(kitimitiCode.CodeDictionary[item.Yugai_kitimiti]);
                }
                // HatsugenBi and SyuryoBi are each checked against DBNULL_DATETIME on their own.
                // So an item with only an end date still puts its date in allSyuryobiSb and leaves
                // its allHatugenbiSb slot empty.
                if (item.HatsugenBi != ConstantManager.DBNULL_DATETIME)
                {
                    allHatugenbiSb.Append(item.HatsugenBi.ToShortDateString());
                }
                if (item.SyuryoBi != ConstantManager.DBNULL_DATETIME)
                {
                    allSyuryobiSb.Append(item.SyuryoBi.ToShortDateString());
                }
                // Zyutokusei, Tenki, TantouDocSelect and HoukokusyaSelect are each looked up in
                // their own code dictionary. An unknown code adds no text to that builder but
                // keeps the item's comma slot.
                if (ZyutokuseiCode.CodeDictionary.ContainsKey(item.Zyutokusei))
                {
                    allZyutokuseiSb.Append(ZyutokuseiCode.CodeDictionary[item.Zyutokusei]);
                }
                if (TenkiCode.CodeDictionary.ContainsKey(item.Tenki))
                {
                    allTenkiSb.Append(TenkiCode.CodeDictionary[item.Tenki]);
                }
                if (TantouDocSelectCode.CodeDictionary.ContainsKey(item.TantouDocSelect))
                {
                    allIngakankeiTantouiSb.Append(TantouDocSelectCode.CodeDictionary[item.TantouDocSelect]);
                }
                // The two free-text evaluations are appended as they are, without any escaping.
                // Only null, empty or whitespace-only values are skipped.
                if (!string.IsNullOrWhiteSpace(item.TantouDocHyoka))
                {
                    allIngakankeiTantouiCommentSb.Append(item.TantouDocHyoka);
                }
                if (HoukokusyaSelectCode.CodeDictionary.ContainsKey(item.HoukokusyaSelect))
                {
                    allIngakankeiHoukokusyaSb.Append(HoukokusyaSelectCode.CodeDictionary[item.HoukokusyaSelect]);
                }
                if (!string.IsNullOrWhiteSpace(item.HoukokusyaHyoka))
                {
                    allIngakankeiHoukokusyaCommentSb.Append(item.HoukokusyaHyoka);
                }
            }


            // YugaiZisyoNum counts every item in YugaijisyoList, whatever text those items added
            // to the builders.
            dao.SetParam(HoukokusyoKobetuSyoureiDao.YugaiZisyoNum, DBUtil.GetDBInt(YugaijisyoList.Count));            
            dao.SetParam(HoukokusyoKobetuSyoureiDao.YugaiZisyoMeiForSearch, DBUtil.GetDBString(yugaizisyoMeiForSerachSb.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllYugazjisyoMei, DBUtil.GetDBString(allYugazjisyoMeiSb.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllKitiMitiYUgazjisyo, DBUtil.GetDBString(allKitiMitiYUgazjisyoSb.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllHatugenbi, DBUtil.GetDBString(allHatugenbiSb.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllSyuryobi, DBUtil.GetDBString(allSyuryobiSb.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllZyutokusei, DBUtil.GetDBString(allZyutokuseiSb.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllTenki, DBUtil.GetDBString(allTenkiSb.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllIngakankeiTantoui, DBUtil.GetDBString(allIngakankeiTantouiSb.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllIngakankeiTantouiComment, DBUtil.GetDBString(allIngakankeiTantouiCommentSb.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllIngakankeiHoukokusya, DBUtil.GetDBString(allIngakankeiHoukokusyaSb.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllIngakankeiHoukokusyaComment, DBUtil.GetDBString(allIngakankeiHoukokusyaCommentSb.ToString()));

            dao.SetParam(HoukokusyoKobetuSyoureiDao.HatsugenZyokyoKeika, DBUtil.GetDBString(HatsugenZyokyoKeika));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.TikenShikibetsuKigou, DBUtil.GetDBString(TikenShikibetsuKigou));

            // Unlike the two loops above, each TikenKikiList builder adds a separator based on its
            // own length. A builder stays empty, without commas, until its first non-blank value.
            // For example, Ruibetsu values "", "A", "B" give "A,B", so the comma lists need not
            // line up by item index.
            StringBuilder ruibetsuSB = new StringBuilder();
            StringBuilder ippanMeisyoSB = new StringBuilder();
            StringBuilder ippanMeisyoForSearchSB = new StringBuilder();
            StringBuilder allClassBunruiSB = new StringBuilder();
            foreach (TikenKiki item in TikenKikiList)
            {
                if(ruibetsuSB.Length>0)
                    ruibetsuSB.Append(",");
                if (ippanMeisyoSB.Length > 0)
                    ippanMeisyoSB.Append(",");
                if (ippanMeisyoForSearchSB.Length > 0)
                    ippanMeisyoForSearchSB.AppendLine();
                if (allClassBunruiSB.Length > 0)
                    allClassBunruiSB.Append(",");

                if (!string.IsNullOrWhiteSpace(item.Ruibetsu))
                {
                    ruibetsuSB.Append(item.Ruibetsu);
                }
                if (!string.IsNullOrWhiteSpace(item.IppanMeisyo))
                {
                    ippanMeisyoSB.Append(item.IppanMeisyo);
                    ippanMeisyoForSearchSB.Append(item.IppanMeisyo);
                }
                // ClassBunrui codes missing from ClassBunruiCode.CodeDictionary add nothing.
                // Together with the own-length separator rule above, unknown codes before the
                // first known one leave no trace.
                if (ClassBunruiCode.CodeDictionary.ContainsKey(item.ClassBunrui))
                {
                    allClassBunruiSB.Append(ClassBunruiCode.CodeDictionary[item.ClassBunrui]);
                }
            }
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllRuibetsu, DBUtil.GetDBString(ruibetsuSB.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllIppanMeisyo, DBUtil.GetDBString(ippanMeisyoSB.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.IppanMeisyoForSearch, DBUtil.GetDBString(ippanMeisyoForSearchSB.ToString()));            
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllClassBunrui, DBUtil.GetDBString(allClassBunruiSB.ToString()));

            // Plan submission dates use the same own-length separator rule. For example, [missing,
            // D1, missing, D2] gives "D1,,D2": the leading missing date adds nothing, and the
            // later one leaves an empty slot.
            StringBuilder allKeikakuTodokedeBiSB = new StringBuilder();
            foreach(TikenKeikakuTodokedebi item in TikenKeikakuTodokedebiList)
            {
                if (allKeikakuTodokedeBiSB.Length>0)
                    allKeikakuTodokedeBiSB.Append(",");
                if(item.KeikakuTodokedeBi!=ConstantManager.DBNULL_DATETIME)
                {
                    allKeikakuTodokedeBiSB.Append(item.KeikakuTodokedeBi.ToShortDateString());
                }
            }
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllKeikakuTodokedeBi, DBUtil.GetDBString(allKeikakuTodokedeBiSB.ToString()));

            dao.SetParam(HoukokusyoKobetuSyoureiDao.TikenGaiyo, DBUtil.GetDBString(TikenGaiyo));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.KikiSyosai, DBUtil.GetDBString(KikiSyosai));

            // Bunrui1 to Bunrui3 and KikiSiyouZyokyo are passed as ints. KikiSiyouZyokyo also
            // decides whether a detail text is built below.
            dao.SetParam(HoukokusyoKobetuSyoureiDao.Bunrui1, DBUtil.GetDBInt(Bunrui1));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.Bunrui2, DBUtil.GetDBInt(Bunrui2));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.Bunrui3, DBUtil.GetDBInt(Bunrui3));

            dao.SetParam(HoukokusyoKobetuSyoureiDao.KikiSiyouZyokyo, DBUtil.GetDBInt(KikiSiyouZyokyo));

            // Detail text is built only when KikiSiyouZyokyo equals
            // KikiSiyouZyokyoCode.SiyouKaisu.Code; for any other status an empty string is passed.
            // For example, Siyou_Kaisuu "3", SiyouKaisigo_Tsuki blank, SiyouKaisigo_Nichi "5" and
            // SiyouKaisigo_Jikan blank give "3回目,使用開始後5日".
            StringBuilder siyouZyokyoSyousaiSb = new StringBuilder();
            if (KikiSiyouZyokyo == KikiSiyouZyokyoCode.SiyouKaisu.Code)
            {
                if(!string.IsNullOrWhiteSpace(Siyou_Kaisuu))
                    siyouZyokyoSyousaiSb.AppendFormat("{0}回目", Siyou_Kaisuu);

                // Each later part adds a comma only if text already exists, so a blank part leaves
                // no empty slot between commas.
                if(!string.IsNullOrWhiteSpace(SiyouKaisigo_Tsuki))
                {
                    if (siyouZyokyoSyousaiSb.Length > 0)
                        siyouZyokyoSyousaiSb.Append(",");
                    siyouZyokyoSyousaiSb.AppendFormat("使用開始後{0}月", SiyouKaisigo_Tsuki);
                }

                if (!string.IsNullOrWhiteSpace(SiyouKaisigo_Nichi))
                {
                    if (siyouZyokyoSyousaiSb.Length > 0)
                        siyouZyokyoSyousaiSb.Append(",");
                    siyouZyokyoSyousaiSb.AppendFormat("使用開始後{0}日", SiyouKaisigo_Nichi);
                }

                if (!string.IsNullOrWhiteSpace(SiyouKaisigo_Jikan))
                {
                    if (siyouZyokyoSyousaiSb.Length > 0)
                        siyouZyokyoSyousaiSb.Append(",");
                    siyouZyokyoSyousaiSb.AppendFormat("使用開始後{0}時間", SiyouKaisigo_Jikan);
                }
            }
            dao.SetParam(HoukokusyoKobetuSyoureiDao.KikiSiyouZyokyoSyousai, DBUtil.GetDBString(siyouZyokyoSyousaiSb.ToString()));

            // The four raw usage values are stored whatever KikiSiyouZyokyo is. The detail text
            // above uses them only for the SiyouKaisu status.
            dao.SetParam(HoukokusyoKobetuSyoureiDao.Siyou_Kaisuu, DBUtil.GetDBString(Siyou_Kaisuu));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.SiyouKaisigo_Tsuki, DBUtil.GetDBString(SiyouKaisigo_Tsuki));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.SiyouKaisigo_Nichi, DBUtil.GetDBString(SiyouKaisigo_Nichi));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.SiyouKaisigo_Jikan, DBUtil.GetDBString(SiyouKaisigo_Jikan));

            dao.SetParam(HoukokusyoKobetuSyoureiDao.TikenKikiGenzyo, DBUtil.GetDBInt(TikenKikiGenzyo));

            // TikenKikiGenzyoSyousai has three cases. Genpinkaisyu gives its code Name.
            // GenpinMiKaisyu gives its Name followed by the chosen GenpinKubun flags in brackets.
            // Any other code gives an empty string.
            string tikenKikiGenzyoSyousai = string.Empty;
            if(TikenKikiGenzyo==TikenKikiGenzyoCode.Genpinkaisyu.Code)
            {
                tikenKikiGenzyoSyousai = TikenKikiGenzyoCode.Genpinkaisyu.Name;
            }
            else if(TikenKikiGenzyo==TikenKikiGenzyoCode.GenpinMiKaisyu.Code)
            {
                // The flags are joined in a fixed order: 廃棄, 体内遺残, 回収予定, 回収不能, with commas only
                // between chosen ones. If no flag is set, the result is the Name followed by "()".
                StringBuilder valueSb = new StringBuilder();
                if(GenpinKubun_Haiki)
                {
                    valueSb.Append("廃棄");
                }
                if (GenpinKubun_Izan)
                {
                    if (valueSb.Length > 0)
                        valueSb.Append(",");

                    valueSb.Append("体内遺残");
                }
                if (GenpinKubun_KaisyuuYotei)
                {
                    if (valueSb.Length > 0)
                        valueSb.Append(",");

                    valueSb.Append("回収予定");
                }
                if (GenpinKubun_KaisyuuHunou)
                {
                    if (valueSb.Length > 0)
                        valueSb.Append(",");

                    valueSb.Append("回収不能");
                }

                tikenKikiGenzyoSyousai = string.Format("{0}({1})", TikenKikiGenzyoCode.GenpinMiKaisyu.Name,valueSb.ToString());
            }
            dao.SetParam(HoukokusyoKobetuSyoureiDao.TikenKikiGenzyoSyousai, DBUtil.GetDBString(tikenKikiGenzyoSyousai));
            // The four GenpinKubun flags are passed to SetParam directly, without a DBUtil
            // conversion. They are stored even when TikenKikiGenzyo does not use them in the
            // detail text.
            dao.SetParam(HoukokusyoKobetuSyoureiDao.GenpinKubun_Haiki, GenpinKubun_Haiki);
            dao.SetParam(HoukokusyoKobetuSyoureiDao.GenpinKubun_Izan, GenpinKubun_Izan);
            dao.SetParam(HoukokusyoKobetuSyoureiDao.GenpinKubun_KaisyuuYotei, GenpinKubun_KaisyuuYotei);
            dao.SetParam(HoukokusyoKobetuSyoureiDao.GenpinKubun_KaisyuuHunou, GenpinKubun_KaisyuuHunou);

            dao.SetParam(HoukokusyoKobetuSyoureiDao.HeiyoRyohou, DBUtil.GetDBString(HeiyoRyohou));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.Bikou, DBUtil.GetDBString(Bikou));

            // The classification, its reason and the opinion and response texts are copied as
            // scalars, with no derived values.
            dao.SetParam(HoukokusyoKobetuSyoureiDao.HoukokusyoKubun, DBUtil.GetDBInt(HoukokusyoKubun));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.HoukokusyoKubunRiyu, DBUtil.GetDBString(HoukokusyoKubunRiyu));

            dao.SetParam(HoukokusyoKobetuSyoureiDao.TikensyaKubun, DBUtil.GetDBInt(TikensyaKubun));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.KikiTeikyousya, DBUtil.GetDBString(KikiTeikyousya));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.ChosaKekka, DBUtil.GetDBString(ChosaKekka));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.TantoDocIken, DBUtil.GetDBString(TantoDocIken));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.HoukokuSyaIken, DBUtil.GetDBString(HoukokuSyaIken));

            dao.SetParam(HoukokusyoKobetuSyoureiDao.KoremadenoTaiou, DBUtil.GetDBString(KoremadenoTaiou));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.KongonoTaiou, DBUtil.GetDBString(KongonoTaiou));

            dao.SetParam(HoukokusyoKobetuSyoureiDao.HoukokuBi, DBUtil.GetDBDateTime(HoukokuBi));


            // Reporters are flattened into address, organisation-name and person-name lists. Each
            // builder adds a separator only once it holds text, so blank values before the first
            // non-blank one leave no empty comma slots.
            StringBuilder allzusyoSB = new StringBuilder();
            StringBuilder allhoujinSB = new StringBuilder();
            StringBuilder allsimeiSB = new StringBuilder();
            foreach(Houkokusya item in HoukokusyaList)
            {
                if (allzusyoSB.Length > 0)
                    allzusyoSB.Append(",");

                if (allhoujinSB.Length > 0)
                    allhoujinSB.Append(",");

                if (allsimeiSB.Length > 0)
                    allsimeiSB.Append(",");

                if (!string.IsNullOrWhiteSpace(item.Houkokusya_Zyusyo))
                {
                    allzusyoSB.Append(item.Houkokusya_Zyusyo);
                }

                if (!string.IsNullOrWhiteSpace(item.Houkokusya_Houjinmei))
                {
                    allhoujinSB.Append(item.Houkokusya_Houjinmei);
                }

                if (!string.IsNullOrWhiteSpace(item.Houkokusya_Shimei))
                {
                    allsimeiSB.Append(item.Houkokusya_Shimei);
                }
            }
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllHoukokusya_Zyusyo, DBUtil.GetDBString(allzusyoSB.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllHoukokusya_Houjinmei, DBUtil.GetDBString(allhoujinSB.ToString()));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.AllHoukokusya_Shimei, DBUtil.GetDBString(allsimeiSB.ToString()));

            // KikoUketukeBi is converted as a DateTime, so a missing date goes through the same
            // GetDBDateTime path as the other dates here.
            dao.SetParam(HoukokusyoKobetuSyoureiDao.KikoUketukeBi, DBUtil.GetDBDateTime(KikoUketukeBi));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.UketukeStatus, DBUtil.GetDBInt(UketukeStatus));

            dao.SetParam(HoukokusyoKobetuSyoureiDao.FileName, DBUtil.GetDBString(FileName));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.ErrorStatus, DBUtil.GetDBInt(ErrorStatus));
            // ErrorInsatu and TutatuStatus are passed without a DBUtil conversion, unlike
            // ErrorStatus just above.
            dao.SetParam(HoukokusyoKobetuSyoureiDao.ErrorInsatu, ErrorInsatu);
            dao.SetParam(HoukokusyoKobetuSyoureiDao.TutatuStatus, TutatuStatus);

            dao.SetParam(HoukokusyoKobetuSyoureiDao.HaikiBi ,DBUtil.GetDBDateTime(HaikiBi));
            dao.SetParam(HoukokusyoKobetuSyoureiDao.HaikiSya, DBUtil.GetDBString(HaikiSya));

            // The last-update user and time use parameter names from the shared DAO.DAO base
            // rather than from HoukokusyoKobetuSyoureiDao.
            dao.SetParam(DAO.DAO.LastUpdateUserID,DBUtil.GetDBString(LastUpdateUserID));
            dao.SetParam(DAO.DAO.LastUpdateDatetime, DBUtil.GetDBDateTime(LastUpdateDatetime));

            // YuukouMukouFlag is passed as it is, like the other values set without a DBUtil call.
            dao.SetParam(HoukokusyoKobetuSyoureiDao.YuukouMukouFlag, YuukouMukouFlag);
            // TenpuFileNum counts only attached files whose State is TenpuFile.FileState.Legacy or
            // DoNothing. Files in any other state are left out, so the stored count can be lower
            // than TenpuFileList.Count.
            int fileCount=0;
            for (int i = 0; i < TenpuFileList.Count; i++)
            {
                if(TenpuFileList[i].State==TenpuFile.FileState.Legacy || TenpuFileList[i].State == TenpuFile.FileState.DoNothing)
                {
                    fileCount++;
                }
            }
            dao.SetParam(HoukokusyoKobetuSyoureiDao.TenpuFileNum, fileCount);
        } 
    }
}
