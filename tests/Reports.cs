/*
 * Builds one fully filled model of each report type, the way a user fills them in the editors.
 * ValidationTests expects no error from either model, and the other tests change single fields
 * from there. Each call returns a new object, so a test may change it freely. All dates derive
 * from today.
 */
using System;
using System.Collections.Generic;
using Kyoutsuu.Model;
using Kyoutsuu.Util;

namespace Kyoutsuu.Tests
{
    /// <summary>Fully filled reports of both types, as a user fills them in the editors.</summary>
    static class Reports
    {
        /// <summary>
        /// Day is fixed once, when the class is first used. From it, the malfunction dates fall 21
        /// days back, first news 20 days back, latest news 10 days back and the next planned report
        /// 30 days ahead, so the dates keep this order.
        /// </summary>
        static readonly DateTime Day = DateTime.Today;

        public static KobetsuHoukokusyo Kobetsu()
        {
            // This process-wide setting is made before each model is built, so every test that
            // starts from these builders runs under XMLSakusei.
            GlobalVariableManager.SubSystem = GlobalVariableManager.SubSystemType.XMLSakusei;
            // HoukokuKaisu 1 becomes 2 when CaseEditorTests opens the file as a follow-up.
            // Siyou_Kaisuu is filled while the three SiyouKaisigo fields stay null, and the
            // validation still passes with that.
            var r = new KobetsuHoukokusyo
            {
                HoukokuKaisu = 1, HoukokuBi = Day, HoukokuKubun = 1, HoukokuBetsu = 1, Hasseibasyo = 2, GaikokuMei = "米国",
                IppouNyusyuBi = Day.AddDays(-20), SaishinNyusyuBi = Day.AddDays(-10), ZikaiYoteiBi = Day.AddDays(30),
                KikiFuguaiZyokyo = 1, YugaiZisyoZyokyo = 2,
                Tantousya = "山田太郎", Houzin = "治験機器株式会社", Busyo = "安全管理部", Zyusyo = "東京都千代田区1-1",
                Denwa = "03-1234-5678", Fax = "03-1234-5679", Email = "anzen@example.com",
                HikensyaRyakumei = "A-01", Nenrei = "45", Seibetsu = 1, Taizyu = "60", Sincho = "170",
                HatsugenZyokyoKeika = "発現状況の経過", TikenShikibetsuKigou = "ABC-123", TikenGaiyo = "治験の概要",
                KikiSyosai = "機器の詳細", Bunrui1 = 1, Bunrui2 = 2, Bunrui3 = 1, KikiSiyouZyokyo = 3,
                Siyou_Kaisuu = "3", SiyouKaisigo_Tsuki = null, SiyouKaisigo_Nichi = null, SiyouKaisigo_Jikan = null,
                TikenKikiGenzyo = 1, GenpinKubun_Haiki = true, GenpinKubun_KaisyuuHunou = true, HeiyoRyohou = "併用療法", Bikou = "備考",
                HoukokusyoKubun = 1, HoukokusyoKubunRiyu = "理由", TikensyaKubun = 2, KikiTeikyousya = "提供者",
                ChosaKekka = "調査結果", TantoDocIken = "担当医の意見", HoukokuSyaIken = "報告者の意見",
                KoremadenoTaiou = "これまでの対応", KongonoTaiou = "今後の対応",
            };
            // Each list gets one row with Tuban 1. ValidationTests adds a second malfunction row
            // with Tuban 2, and ReportTests looks for the name "破損".
            r.FuguaiList.Add(new Fuguai { Tuban = 1, Fuguaimei = "破損", Fuguai_Kitimiti = 1, HasseiBi = Day.AddDays(-21) });
            r.YugaijisyoList.Add(new Yugaizisyo { Tuban = 1, YugaiZisyoMei = "発熱", Yugai_kitimiti = 1, HatsugenBi = Day.AddDays(-21),
                SyuryoBi = Day.AddDays(-15), Zyutokusei = 2, Tenki = 3, TantouDocSelect = 1, TantouDocHyoka = "関連あり",
                HoukokusyaSelect = 2, HoukokusyaHyoka = "関連あり" });
            r.TikenKikiList.Add(new TikenKiki { Tuban = 1, Ruibetsu = "機械器具", IppanMeisyo = "一般名称", ClassBunrui = 2 });
            r.TikenKeikakuTodokedebiList.Add(new TikenKeikakuTodokedebi { Tuban = 1, KeikakuTodokedeBi = Day.AddYears(-1) });
            r.HoukokusyaList.Add(new Houkokusya { Tuban = 1, Houkokusya_Zyusyo = "東京都千代田区1-1", Houkokusya_Houjinmei = "治験機器株式会社", Houkokusya_Shimei = "代表取締役 鈴木一郎" });
            return r;
        }
    
        /// <summary>
        /// The research model fills the same report, contact and device fields, plus source and
        /// measure fields. It fills no patient, malfunction or adverse-event data.
        /// </summary>
        public static KenkyuuSotiHoukokusyo KenkyuuSoti()
        {
            GlobalVariableManager.SubSystem = GlobalVariableManager.SubSystemType.XMLSakusei;
            var r = new KenkyuuSotiHoukokusyo
            {
                HoukokuKaisu = 1, HoukokuBi = Day, HoukokuBetsu = 1,
                IppouNyusyuBi = Day.AddDays(-20), SaishinNyusyuBi = Day.AddDays(-10), ZikaiYoteiBi = Day.AddDays(30),
                KikiFuguaiZyokyo = 1, YugaiZisyoZyokyo = 2,
                Tantousya = "山田太郎", Houzin = "治験機器株式会社", Busyo = "安全管理部", Zyusyo = "東京都千代田区1-1",
                Denwa = "03-1234-5678", Fax = "03-1234-5679", Email = "anzen@example.com",
                TikenShikibetsuKigou = "ABC-123", TikenGaiyo = "治験の概要", KikiSyosai = "機器の詳細",
                Bunrui1 = 1, Bunrui2 = 2, Bunrui3 = 1, Bikou = "備考",
                HoukokusyoKubun = 1, HoukokusyoKubunRiyu = "理由", TikensyaKubun = 2, KikiTeikyousya = "提供者",
                Syutten = "出典", SotizissiKoku = "米国", SotiKubun = "回収", ZiyuNyuryoku = "自由入力",
                KoremadenoTaiou = "これまでの対応", KongonoTaiou = "今後の対応",
            };
            r.TikenKikiList.Add(new TikenKiki { Tuban = 1, Ruibetsu = "機械器具", IppanMeisyo = "一般名称", ClassBunrui = 2 });
            r.TikenKeikakuTodokedebiList.Add(new TikenKeikakuTodokedebi { Tuban = 1, KeikakuTodokedeBi = Day.AddYears(-1) });
            r.HoukokusyaList.Add(new Houkokusya { Tuban = 1, Houkokusya_Zyusyo = "東京都千代田区1-1", Houkokusya_Houjinmei = "治験機器株式会社", Houkokusya_Shimei = "代表取締役 鈴木一郎" });
            return r;
        }
    }
}
