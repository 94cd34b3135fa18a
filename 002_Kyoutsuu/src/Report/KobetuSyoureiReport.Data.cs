/*
 * Fills this report's controls from the Houkokusyo model object, so it expects Houkokusyo to be
 * populated before loadDataFromModel is called. Plain text fields are copied straight into text
 * boxes, while each integer code is turned into visibility of a group of marker shapes, showing
 * the one shape that matches the code or none at all. Dates are printed with a fixed pattern, or
 * as a blank template when they hold the DBNULL_DATETIME sentinel. Device and filing-date lists
 * are joined with ", ", the remarks box is assembled from several fields, and three sub-reports
 * are built from lists on the model and attached to the subReport controls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Kyoutsuu.Code;
using Kyoutsuu.Model;
using Kyoutsuu.Util;

namespace Kyoutsuu.Report
{
    /// <summary>
    /// KobetuSyoureiReport の概要の説明です。
    /// </summary>
    public partial class KobetuSyoureiReport : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// DBから検索したデータをレポートの配置データに設定
        /// </summary>
        private void loadDataFromModel()
        {
            // 識別番号
            this.txtShikibetsuBango.Text = Houkokusyo.ShikibetsuBangou;

            // 報告回数
            if (Houkokusyo.HoukokuKaisu > 0)
            {
                // Only a positive count is printed; zero or a negative value leaves the box empty
                // rather than showing 0.
                this.txtHoukokuKaisu.Text = Houkokusyo.HoukokuKaisu.ToString();
            }
            else
            {
                this.txtHoukokuKaisu.Text = "";
            }

            // 報告区分
            int houkokuKubun = Houkokusyo.HoukokuKubun;
            // The three shapes act as check marks over printed options; a matching code shows
            // exactly one of them and hides the other two.
            if (houkokuKubun == HoukokuKubunCode.Seventh.Code)
            {
                this.shapeHokokuKubun7.Visible = true;
                this.shapeHokokuKubun15.Visible = false;
                this.shapeHokokuKubun30.Visible = false;
            }
            else if (houkokuKubun == HoukokuKubunCode.Fifteenth.Code)
            {
                this.shapeHokokuKubun7.Visible = false;
                this.shapeHokokuKubun15.Visible = true;
                this.shapeHokokuKubun30.Visible = false;
            }
            else if (houkokuKubun == HoukokuKubunCode.Thirtieth.Code)
            {
                this.shapeHokokuKubun7.Visible = false;
                this.shapeHokokuKubun15.Visible = false;
                this.shapeHokokuKubun30.Visible = true;
            }
            else
            {
                // An unset or unrecognised code hides every marker, so no option appears selected
                // on the form.
                this.shapeHokokuKubun7.Visible = false;
                this.shapeHokokuKubun15.Visible = false;
                this.shapeHokokuKubun30.Visible = false;
            }

            // 個別報告別
            int kojinHoukokuBetsu = Houkokusyo.HoukokuBetsu;
            // Unlike the other groups, the Both code marks two options at once, so each of the two
            // shapes is set independently in every branch.
            if (kojinHoukokuBetsu == KobetsuHoukokuBetsuCode.Fuguai.Code)
            {
                this.shapeFuguai.Visible = true;
                this.shapeYugaijisho.Visible = false;
            }
            else if (kojinHoukokuBetsu == KobetsuHoukokuBetsuCode.Yugaizisyo.Code)
            {
                this.shapeFuguai.Visible = false;
                this.shapeYugaijisho.Visible = true;
            }
            else if (kojinHoukokuBetsu == KobetsuHoukokuBetsuCode.Both.Code)
            {
                this.shapeFuguai.Visible = true;
                this.shapeYugaijisho.Visible = true;
            }
            else
            {
                this.shapeFuguai.Visible = false;
                this.shapeYugaijisho.Visible = false;
            }

            // 発生場所
            int hasseibasyo = Houkokusyo.Hasseibasyo;
            // Two-option group: a domestic or foreign code marks one shape, and any other value
            // marks neither.
            if (hasseibasyo == HasseibasyoCode.Kokunai.Code)
            {
                this.shapeKokunai.Visible = true;
                this.shapeGaikoku.Visible = false;
            }
            else if (hasseibasyo == HasseibasyoCode.Gaikoku.Code)
            {
                this.shapeKokunai.Visible = false;
                this.shapeGaikoku.Visible = true;
            }
            else
            {
                this.shapeKokunai.Visible = false;
                this.shapeGaikoku.Visible = false;
            }

            // 外国名
            string gaikokuMei = Houkokusyo.GaikokuMei;
            // The label text is replaced only when a name is present; a null or empty name leaves
            // label15 with whatever text it already has.
            if (gaikokuMei != null && gaikokuMei != "")
            {
                // For example, a GaikokuMei of "X" produces the label "②外国(X)", putting the
                // country name inside the option caption.
                label15.Text = "②外国(" + gaikokuMei + ")";
            }

            // 一報入手日
            DateTime ippoNyusyuBi = Houkokusyo.IppouNyusyuBi;
            // DBNULL_DATETIME is the value the model uses for a missing date, so it is compared
            // against rather than checking for null.
            if (ippoNyusyuBi != ConstantManager.DBNULL_DATETIME)
            {
                this.txtIppouNyusyuBi.Text = ippoNyusyuBi.ToString("yyyy年　MM月　dd日");
            }
            else
            {
                // This pattern contains no date format specifiers, so the output is the literal
                // blank template of full-width spaces whatever the date value is, which leaves
                // room on the form for handwriting.
                this.txtIppouNyusyuBi.Text = ippoNyusyuBi.ToString("　　年　　月　　日");
            }

            // 最終入手日
            DateTime saisyuNyusyuBi = Houkokusyo.SaishinNyusyuBi;
            // Same rule as the first-receipt date: a real date is printed with full-width spaces
            // between parts, and the sentinel prints the blank template.
            if (saisyuNyusyuBi != ConstantManager.DBNULL_DATETIME)
            {
                this.txtSaishinNyusyuBi.Text = saisyuNyusyuBi.ToString("yyyy年　MM月　dd日");
            }
            else
            {
                this.txtSaishinNyusyuBi.Text = saisyuNyusyuBi.ToString("　　年　　月　　日");
            }

            // 次回予定日
            DateTime zikaiYoteiBi = Houkokusyo.ZikaiYoteiBi;
            // Same formatting rule again, applied to the next scheduled date.
            if (zikaiYoteiBi != ConstantManager.DBNULL_DATETIME)
            {
                this.txtZikaiYoteiBi.Text = zikaiYoteiBi.ToString("yyyy年　MM月　dd日");
            }
            else
            {
                this.txtZikaiYoteiBi.Text = zikaiYoteiBi.ToString("　　年　　月　　日");
            }

            // 機器不具合状況
            int kibuFuguaiZyokyo = Houkokusyo.KikiFuguaiZyokyo;
            // Three-state group (yes, no, unknown); exactly one shape is shown for a known code
            // and none for anything else.
            if (kibuFuguaiZyokyo == KikiFuguaiZyokyoCode.Ari.Code)
            {
                this.shapeFuguaiJyokyoAri.Visible = true;
                this.shapeFuguaiJyokyoNasi.Visible = false;
                this.shapeFuguaiJyokyoFumei.Visible = false;
            }
            else if (kibuFuguaiZyokyo == KikiFuguaiZyokyoCode.Nashi.Code)
            {
                this.shapeFuguaiJyokyoAri.Visible = false;
                this.shapeFuguaiJyokyoNasi.Visible = true;
                this.shapeFuguaiJyokyoFumei.Visible = false;
            }
            else if (kibuFuguaiZyokyo == KikiFuguaiZyokyoCode.Fumei.Code)
            {
                this.shapeFuguaiJyokyoAri.Visible = false;
                this.shapeFuguaiJyokyoNasi.Visible = false;
                this.shapeFuguaiJyokyoFumei.Visible = true;
            }
            else
            {
                this.shapeFuguaiJyokyoAri.Visible = false;
                this.shapeFuguaiJyokyoNasi.Visible = false;
                this.shapeFuguaiJyokyoFumei.Visible = false;
            }

            // 有害事象に係る状況
            int yugaisyoZyokyo = Houkokusyo.YugaiZisyoZyokyo;
            // Same three-state pattern as the device problem status, using its own code class and
            // shapes.
            if (yugaisyoZyokyo == YugaiZisyoZyokyoCode.Ari.Code)
            {
                this.shapeYugaiHatugenAri.Visible = true;
                this.shapeYugaiHatugenNasi.Visible = false;
                this.shapeYugaiHatugenFumei.Visible = false;
            }
            else if (yugaisyoZyokyo == YugaiZisyoZyokyoCode.Nashi.Code)
            {
                this.shapeYugaiHatugenAri.Visible = false;
                this.shapeYugaiHatugenNasi.Visible = true;
                this.shapeYugaiHatugenFumei.Visible = false;
            }
            else if (yugaisyoZyokyo == YugaiZisyoZyokyoCode.Fumei.Code)
            {
                this.shapeYugaiHatugenAri.Visible = false;
                this.shapeYugaiHatugenNasi.Visible = false;
                this.shapeYugaiHatugenFumei.Visible = true;
            }
            else
            {
                this.shapeYugaiHatugenAri.Visible = false;
                this.shapeYugaiHatugenNasi.Visible = false;
                this.shapeYugaiHatugenFumei.Visible = false;
            }

            // 担当者氏名
            this.txtTantousya.Text = Houkokusyo.Tantousya;

            // 報告者の氏名（法人名）
            this.txtHouzin.Text = Houkokusyo.Houzin;

            // 報告者の所属部署（医療機関）
            this.txtBusyo.Text = Houkokusyo.Busyo;

            // 報告者の所在地
            this.txtZyusyo.Text = Houkokusyo.Zyusyo;

            // 報告者の電話番号
            this.txtDenwa.Text = Houkokusyo.Denwa;

            // 報告者のFAX番号
            this.txtFax.Text = Houkokusyo.Fax;

            // 報告者のE-mailアドレス
            this.txtEmail.Text = Houkokusyo.Email;

            // 被験者の略名
            this.txtHikensyaRyakumei.Text = Houkokusyo.HikensyaRyakumei;

            // 被験者の年齢
            this.txtNenrei.Text = Houkokusyo.Nenrei;

            // 被験者の性別
            int seibetsu = Houkokusyo.Seibetsu;
            // Male or female code marks one shape; any other value, including an unset one, marks
            // neither.
            if (seibetsu == SeibetsuCode.Dansei.Code)
            {
                this.shapeOtoko.Visible = true;
                this.shapeOnna.Visible = false;
            }
            else if (seibetsu == SeibetsuCode.Josei.Code)
            {
                this.shapeOtoko.Visible = false;
                this.shapeOnna.Visible = true;
            }
            else
            {
                this.shapeOtoko.Visible = false;
                this.shapeOnna.Visible = false;
            }

            // 被験者の体重
            this.txtTaizyu.Text = Houkokusyo.Taizyu + "kg";

            // 被験者の身長
            this.txtSincho.Text = Houkokusyo.Sincho + "cm";

            // 機器不具合SubReport
            FuguaiSubReport fuguaiSubReport = new FuguaiSubReport(Houkokusyo.FuguaiList);
            // Each sub-report is constructed from a list on the model and then assigned to the
            // placeholder control that lays it out inside this report.
            this.subReport1.Report = fuguaiSubReport;

            // 有害事象SubReport
            YugaiZisyoSubReport yugaiZisyoSubReport = new YugaiZisyoSubReport(Houkokusyo.YugaijisyoList);
            // The adverse-event list goes to the second sub-report control in the same way as the
            // problem list.
            this.subReport2.Report = yugaiZisyoSubReport;

            // 発現状況経過及びその後の処置
            this.txtHatsugenZyokyoKeika.Text = Houkokusyo.HatsugenZyokyoKeika;

            // 治験者識別記号
            this.txtTikenShikibetsuKigou.Text = Houkokusyo.TikenShikibetsuKigou;

            // Three separate builders collect one comma-separated value per device for category,
            // generic name and class.
            StringBuilder ruibetsu = new StringBuilder();
            StringBuilder ippanMeisyo = new StringBuilder();
            StringBuilder classBunrui = new StringBuilder();

            List<TikenKiki> tikenKikiList = Houkokusyo.TikenKikiList;
            // Each device adds to each builder independently, so a device with a blank name can
            // still contribute a category or class, and the three printed lists may differ in
            // length.
            for (int i = 0; i < tikenKikiList.Count; i++)
            {
                if (tikenKikiList[i].Ruibetsu != null && tikenKikiList[i].Ruibetsu.Length > 0)
                {
                    ruibetsu.Append(tikenKikiList[i].Ruibetsu);
                    ruibetsu.Append(", ");
                }
                if (tikenKikiList[i].IppanMeisyo != null && tikenKikiList[i].IppanMeisyo.Length > 0)
                {
                    ippanMeisyo.Append(tikenKikiList[i].IppanMeisyo);
                    ippanMeisyo.Append(", ");
                }
                // The class is printed only when it is not the DBNULL_INT sentinel and also exists
                // as a key in the code dictionary; otherwise that device adds nothing to the class
                // list.
                if (tikenKikiList[i].ClassBunrui != ConstantManager.DBNULL_INT)
                {
                    if (ClassBunruiCode.CodeDictionary.ContainsKey(tikenKikiList[i].ClassBunrui))
                    {
                        // The dictionary value, not the raw integer, is what appears on the
                        // report.
                        classBunrui.Append(ClassBunruiCode.CodeDictionary[tikenKikiList[i].ClassBunrui]);
                        classBunrui.Append(", ");
                    }
                }
            }

            // 治験使用機器類別
            string ruibetsuWork = ruibetsu.ToString();
            // Every appended item is followed by ", ", so the last two characters are always a
            // trailing separator; for example "A, B, " becomes "A, B". The length check avoids
            // calling Remove on an empty string.
            if (ruibetsuWork.Length > 0)
            {
                ruibetsuWork = ruibetsuWork.Remove(ruibetsuWork.Length - 2);
            }

            // 治験使用機器一般的名称
            string ippanMeisyoWork = ippanMeisyo.ToString();
            if (ippanMeisyoWork.Length > 0)
            {
                // Same trailing-separator trim for the generic names.
                ippanMeisyoWork = ippanMeisyoWork.Remove(ippanMeisyoWork.Length - 2);
            }

            // 治験使用機器クラス分類
            string classBunruiWork = classBunrui.ToString();
            if (classBunruiWork.Length > 0)
            {
                // Same trailing-separator trim for the class names.
                classBunruiWork = classBunruiWork.Remove(classBunruiWork.Length - 2);
            }

            // The joined strings are written only after all three have been trimmed.
            this.txtRuibetsu.Text = ruibetsuWork;
            this.txtIppanMeisyo.Text = ippanMeisyoWork;
            this.txtClassBunrui.Text = classBunruiWork;

            //治験の実施に係る計画届提出日複数
            List<TikenKeikakuTodokedebi> keikakuTodokedeBiList = Houkokusyo.TikenKeikakuTodokedebiList;
            StringBuilder sb2 = new StringBuilder();
            // Only real dates are listed; entries holding the DBNULL_DATETIME sentinel are
            // skipped, and the compact pattern without spaces is used so several dates fit on one
            // line.
            for (int i = 0; i < keikakuTodokedeBiList.Count; i++)
            {
                DateTime date = keikakuTodokedeBiList[i].KeikakuTodokedeBi;
                if (date != ConstantManager.DBNULL_DATETIME)
                {
                    sb2.Append(date.ToString("yyyy年MM月dd日"));
                    sb2.Append(", ");
                }
            }

            string keikakuTodokedeBi = sb2.ToString();
            if (keikakuTodokedeBi.Length > 0)
            {
                // Strips the final ", " exactly as with the device lists; with no valid dates the
                // box is set to an empty string.
                keikakuTodokedeBi = keikakuTodokedeBi.Remove(keikakuTodokedeBi.Length - 2);
            }

            this.txtKeikakuTodokedeBi.Text = keikakuTodokedeBi;

            // 治験機器概要
            this.txtTikenGaiyo.Text = Houkokusyo.TikenGaiyo;

            // 機器詳細
            this.txtKikiSyosai.Text = Houkokusyo.KikiSyosai;

            // 分類1
            int bunrui1 = Houkokusyo.Bunrui1;
            // Three-option group for the first classification; matching codes mark one shape and
            // any other value marks none.
            if (bunrui1 == Bunrui1Code.KodoKanri.Code)
            {
                this.shapeKoudoKanriIryokiki.Visible = true;
                this.shapeKanriIryokiki.Visible = false;
                this.shapeIppanIryokiki.Visible = false;
            }
            else if (bunrui1 == Bunrui1Code.kanri.Code)
            {
                this.shapeKoudoKanriIryokiki.Visible = false;
                this.shapeKanriIryokiki.Visible = true;
                this.shapeIppanIryokiki.Visible = false;
            }
            else if (bunrui1 == Bunrui1Code.Ippan.Code)
            {
                this.shapeKoudoKanriIryokiki.Visible = false;
                this.shapeKanriIryokiki.Visible = false;
                this.shapeIppanIryokiki.Visible = true;
            }
            else
            {
                this.shapeKoudoKanriIryokiki.Visible = false;
                this.shapeKanriIryokiki.Visible = false;
                this.shapeIppanIryokiki.Visible = false;
            }

            // 分類2
            int bunrui2 = Houkokusyo.Bunrui2;
            // Same single-selection pattern for the second classification.
            if (bunrui2 == Bunrui2Code.Seibutu.Code)
            {
                this.shapeSeibutuYuraiIryokiki.Visible = true;
                this.shapeTokuteiSeibutuYuraiIryokiki.Visible = false;
                this.shapeSonota.Visible = false;
            }
            else if (bunrui2 == Bunrui2Code.TokuteiSeibutu.Code)
            {
                this.shapeSeibutuYuraiIryokiki.Visible = false;
                this.shapeTokuteiSeibutuYuraiIryokiki.Visible = true;
                this.shapeSonota.Visible = false;
            }
            else if (bunrui2 == Bunrui2Code.Sonota.Code)
            {
                this.shapeSeibutuYuraiIryokiki.Visible = false;
                this.shapeTokuteiSeibutuYuraiIryokiki.Visible = false;
                this.shapeSonota.Visible = true;
            }
            else
            {
                this.shapeSeibutuYuraiIryokiki.Visible = false;
                this.shapeTokuteiSeibutuYuraiIryokiki.Visible = false;
                this.shapeSonota.Visible = false;
            }

            // 分類3
            int bunrui3 = Houkokusyo.Bunrui3;
            // Two-option group for the third classification, single-use versus repeated-use.
            if (bunrui3 == Bunrui3Code.Tankaishiyo.Code)
            {
                this.shapeTankaiSiyoIryokiki.Visible = true;
                this.shapeHanpukuSiyoIryokiki.Visible = false;
            }
            else if (bunrui3 == Bunrui3Code.Hanpukushiyo.Code)
            {
                this.shapeTankaiSiyoIryokiki.Visible = false;
                this.shapeHanpukuSiyoIryokiki.Visible = true;
            }
            else
            {
                this.shapeTankaiSiyoIryokiki.Visible = false;
                this.shapeHanpukuSiyoIryokiki.Visible = false;
            }

            // 機器使用状況
            int kikiSiyouZyokyo = Houkokusyo.KikiSiyouZyokyo;
            // Four-state group; the use-count option only marks the shape, while the actual count
            // and elapsed time are printed into labelSiyoKaisu below.
            if (kikiSiyouZyokyo == KikiSiyouZyokyoCode.MiSiyou.Code)
            {
                this.shapeMisiyo.Visible = true;
                this.shapeSyokaiSiyo.Visible = false;
                this.shapeSiyoKaisu.Visible = false;
                this.shapeFumei.Visible = false;
            }
            else if (kikiSiyouZyokyo == KikiSiyouZyokyoCode.SyokaiSiyou.Code)
            {
                this.shapeMisiyo.Visible = false;
                this.shapeSyokaiSiyo.Visible = true;
                this.shapeSiyoKaisu.Visible = false;
                this.shapeFumei.Visible = false;
            }
            else if (kikiSiyouZyokyo == KikiSiyouZyokyoCode.SiyouKaisu.Code)
            {
                this.shapeMisiyo.Visible = false;
                this.shapeSyokaiSiyo.Visible = false;
                this.shapeSiyoKaisu.Visible = true;
                this.shapeFumei.Visible = false;
            }
            else if (kikiSiyouZyokyo == KikiSiyouZyokyoCode.Fumei.Code)
            {
                this.shapeMisiyo.Visible = false;
                this.shapeSyokaiSiyo.Visible = false;
                this.shapeSiyoKaisu.Visible = false;
                this.shapeFumei.Visible = true;
            }
            else
            {
                this.shapeMisiyo.Visible = false;
                this.shapeSyokaiSiyo.Visible = false;
                this.shapeSiyoKaisu.Visible = false;
                this.shapeFumei.Visible = false;
            }

            // Two-space defaults fill any slot whose value is null or empty, so the label keeps
            // its shape instead of closing up.
            string kaisu = "  ";
            string tsuki = "  ";
            string nichi = "  ";
            string jikan = "  ";
            // Each of the four values is replaced only when it is a non-empty string.
            if (Houkokusyo.Siyou_Kaisuu != null && Houkokusyo.Siyou_Kaisuu.Length > 0)
            {
                kaisu = Houkokusyo.Siyou_Kaisuu;
            }
            if (Houkokusyo.SiyouKaisigo_Tsuki != null && Houkokusyo.SiyouKaisigo_Tsuki.Length > 0)
            {
                tsuki = Houkokusyo.SiyouKaisigo_Tsuki;
            }
            if (Houkokusyo.SiyouKaisigo_Nichi != null && Houkokusyo.SiyouKaisigo_Nichi.Length > 0)
            {
                nichi = Houkokusyo.SiyouKaisigo_Nichi;
            }
            if (Houkokusyo.SiyouKaisigo_Jikan != null && Houkokusyo.SiyouKaisigo_Jikan.Length > 0)
            {
                jikan = Houkokusyo.SiyouKaisigo_Jikan;
            }

            // The format has four slots, {0} for the count and {1} to {3} for months, days and
            // hours, and the embedded \r\n splits the caption over two lines. For example, a count
            // of "3" with the other values empty prints "3回目" with blank month, day and hour
            // slots.
            this.labelSiyoKaisu.Text = string.Format("③使用回数(　　　{0}回目)or\r\n(使用開始後　{1}月 or 　{2}日 or 　{3}時間)", kaisu, tsuki, nichi, jikan);

            // 治験機器原状
            int tikenKikiGenzyo = Houkokusyo.TikenKikiGenzyo;
            // Two-option group for whether the original item was recovered; any other code marks
            // neither.
            if (tikenKikiGenzyo == TikenKikiGenzyoCode.Genpinkaisyu.Code)
            {
                this.shapeGenpinKaisyu.Visible = true;
                this.shapeGenpinMikaisyu.Visible = false;
            }
            else if (tikenKikiGenzyo == TikenKikiGenzyoCode.GenpinMiKaisyu.Code)
            {
                this.shapeGenpinKaisyu.Visible = false;
                this.shapeGenpinMikaisyu.Visible = true;
            }
            else
            {
                this.shapeGenpinKaisyu.Visible = false;
                this.shapeGenpinMikaisyu.Visible = false;
            }

            // 原品区分廃棄
            bool genpinKubunHaiki = Houkokusyo.GenpinKubun_Haiki;
            // Unlike the coded groups, the four original-item flags are independent booleans, so
            // any combination of these shapes may be visible together.
            if (genpinKubunHaiki)
            {
                this.shapeHaiki.Visible = true;
            }
            else
            {
                this.shapeHaiki.Visible = false;
            }

            // 原品区分体内遺残
            bool genpinKubunIzan = Houkokusyo.GenpinKubun_Izan;
            if (genpinKubunIzan)
            {
                this.shapeTainaiIzan.Visible = true;
            }
            else
            {
                this.shapeTainaiIzan.Visible = false;
            }

            // 原品区分回収予定
            bool genpinKubunKaisyuYotei = Houkokusyo.GenpinKubun_KaisyuuYotei;
            if (genpinKubunKaisyuYotei)
            {
                this.shapeKaisyuYotei.Visible = true;
            }
            else
            {
                this.shapeKaisyuYotei.Visible = false;
            }

            // 原品区分回収不能
            bool genpinKubunKaisyuFuno = Houkokusyo.GenpinKubun_KaisyuuHunou;
            if (genpinKubunKaisyuFuno)
            {
                this.shapeKaisyuFuno.Visible = true;
            }
            else
            {
                this.shapeKaisyuFuno.Visible = false;
            }

            // 併用療法
            this.txtHeiyoRyoho.Text = Houkokusyo.HeiyoRyohou;

            // 備考
            StringBuilder bikouSB = new StringBuilder();
            // The remarks box is assembled line by line from several fields, each added with
            // AppendLine so it starts on a new line.
            string bikou = Houkokusyo.Bikou;
            if (bikou != null && bikou.Length > 0)
            {
                bikouSB.AppendLine(bikou);
            }
            // Only these three report-type codes add a line; any other value adds nothing. The
            // dictionary supplies the display name for the matched code.
            int houkokusyoKubun = Houkokusyo.HoukokusyoKubun;
            if (houkokusyoKubun == HoukokusyoKubunCode.Tujo.Code)
            {
                bikouSB.AppendLine("報告書区分：" + HoukokusyoKubunCode.CodeDictionary[houkokusyoKubun]);
            }
            else if (houkokusyoKubun == HoukokusyoKubunCode.HoukokuTaisyogai.Code)
            {
                bikouSB.AppendLine("報告書区分：" + HoukokusyoKubunCode.CodeDictionary[houkokusyoKubun]);
            }
            else if (houkokusyoKubun == HoukokusyoKubunCode.Torisage.Code)
            {
                bikouSB.AppendLine("報告書区分：" + HoukokusyoKubunCode.CodeDictionary[houkokusyoKubun]);
            }
            // The reason line is added whenever the text is non-empty, regardless of which
            // report-type code was set above.
            string houkokusyoKubunRiyu = Houkokusyo.HoukokusyoKubunRiyu;
            if (houkokusyoKubunRiyu != null && houkokusyoKubunRiyu.Length > 0)
            {
                bikouSB.AppendLine("報告対象外もしくは取下げの理由：" + houkokusyoKubunRiyu);
            }
            int tikensyaKubun = Houkokusyo.TikensyaKubun;
            // Only the two investigator-type codes add a line, with the name again taken from the
            // code dictionary.
            if (tikensyaKubun == TikensyaKubunCode.IshiSyudou.Code)
            {
                bikouSB.AppendLine("治験者区分：" + TikensyaKubunCode.CodeDictionary[tikensyaKubun]);
            }
            else if (tikensyaKubun == TikensyaKubunCode.Kigyo.Code)
            {
                bikouSB.AppendLine("治験者区分：" + TikensyaKubunCode.CodeDictionary[tikensyaKubun]);
            }
            string kikiTeikyousya = Houkokusyo.KikiTeikyousya;
            if (kikiTeikyousya != null && kikiTeikyousya.Length > 0)
            {
                bikouSB.AppendLine("機器提供者氏名：" + kikiTeikyousya);
            }

            // The final text keeps the newline added after the last line, and is empty when none
            // of the fields contributed.
            this.txtBiko.Text = bikouSB.ToString();

            // 治験調査結果
            this.txtCyosaKekka.Text = Houkokusyo.ChosaKekka;

            // 担当医師所見
            this.txtTantoiIken.Text = Houkokusyo.TantoDocIken;

            // 報告者の意見
            this.txtHokokusyaIken.Text = Houkokusyo.HoukokuSyaIken;

            // 現在までの対応
            this.txtKoremadenoTaio.Text = Houkokusyo.KoremadenoTaiou;

            // 今後の対応
            this.txtKongonoTaio.Text = Houkokusyo.KongonoTaiou;

            // 報告年月日
            DateTime hokokuNengapi = Houkokusyo.HoukokuBi;
            if (hokokuNengapi != ConstantManager.DBNULL_DATETIME)
            {
                // A Japanese culture with the JapaneseCalendar is built on each call so that the
                // format below prints the era name and the year within that era instead of the
                // Gregorian year.
                System.Globalization.CultureInfo culture_jp = new System.Globalization.CultureInfo("ja-JP", true);
                culture_jp.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();

                // "gg" prints the era name and "yy" the two-digit year within the era; for
                // example, a date in era year 5 prints "05" after the era name, with full-width
                // spaces between the parts.
                this.txtHokokuNengapi.Text = hokokuNengapi.ToString("gg　　yy年　　MM月　　dd日", culture_jp);
            }
            else
            {
                // With no report date a fixed template is printed, with the era name written as
                // literal text and blank spaces left for year, month and day.
                this.txtHokokuNengapi.Text = "平成　　  年　　  月　　  日";
            }

            // 署名欄
            SyomeiSubReport syomeiSubReport = new SyomeiSubReport(Houkokusyo.HoukokusyaList);
            // The signature block is a third sub-report built from the reporter list and attached
            // in the same way as the other two.
            this.subReport3.Report = syomeiSubReport;

        }
    }

}
