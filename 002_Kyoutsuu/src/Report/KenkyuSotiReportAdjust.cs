/*
 * Prints a 研究・措置報告書 as a two-column list. At ReportStart the model's values become heading/value
 * pairs, and each pair gets a Label and a TextBox in the detail section. Code values become names
 * through SubReportRow.CodeName with each code's dictionary, and dates through
 * SubReportRow.FormatDate. The list has 33 fixed rows plus one row per device, plan date and
 * reporter.
 */
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports.SectionReportModel;
using Kyoutsuu.Code;
using Kyoutsuu.Model;

namespace Kyoutsuu.Report
{
    /// <summary>
    /// 研究・措置報告書のレポートクラスです（項目ごとに見出しと値を１行に並べる）
    /// </summary>
    public class KenkyuSotiReportAdjust : GrapeCity.ActiveReports.SectionReport
    {
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;

        //研究・措置報告書モデルクラス
        private KenkyuuSotiHoukokusyo Houkokusyo;

        /// <summary>
        /// 研究・措置報告書モデルデータからコンストラクトするコンストラクタ
        /// </summary>
        /// <param name="rpt">モデルデータ</param>
        public KenkyuSotiReportAdjust(KenkyuuSotiHoukokusyo rpt)
        {
            InitializeComponent();
            this.Houkokusyo = rpt;
        }

        private void InitializeComponent()
        {
            this.pageHeader = new PageHeader { Name = "pageHeader", Height = 0.4F };
            this.pageHeader.Controls.Add(new Label { Name = "lblTitle", Location = new System.Drawing.PointF(0.2F, 0.1F), Width = 7.3F, Height = 0.2F, Text = "研究・措置報告書" });
            this.detail = new Detail { Name = "detail" };
            this.pageFooter = new PageFooter { Name = "pageFooter", Height = 0.2F };
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.ReportStart += new EventHandler(this.KenkyuSotiReport_ReportStart);
        }

        /// <summary>
        /// ReportStartイベント：モデルの値を見出しと並べて配置する
        /// </summary>
        private void KenkyuSotiReport_ReportStart(object sender, EventArgs e)
        {
            KenkyuuSotiHoukokusyo h = Houkokusyo;
            // The report count prints blank, not "0", when it is zero or below.
            var items = new List<KeyValuePair<string, string>>
            {
                Item("識別番号", h.ShikibetsuBangou),
                Item("報告回数", h.HoukokuKaisu > 0 ? h.HoukokuKaisu.ToString() : ""),
                Item("報告の別", SubReportRow.CodeName(KenkyuHoukokuBetsuCode.CodeDictionary, h.HoukokuBetsu)),
                Item("第一報入手日", SubReportRow.FormatDate(h.IppouNyusyuBi)),
                Item("最新情報入手日", SubReportRow.FormatDate(h.SaishinNyusyuBi)),
                Item("次回報告予定日", SubReportRow.FormatDate(h.ZikaiYoteiBi)),
                Item("治験機器の不具合状況", SubReportRow.CodeName(KikiFuguaiZyokyoCode.CodeDictionary, h.KikiFuguaiZyokyo)),
                Item("被験者等の有害事象発現状況", SubReportRow.CodeName(YugaiZisyoZyokyoCode.CodeDictionary, h.YugaiZisyoZyokyo)),
                Item("担当者氏名", h.Tantousya),
                Item("法人名", h.Houzin),
                Item("部署", h.Busyo),
                Item("住所", h.Zyusyo),
                Item("Tel", h.Denwa),
                Item("Fax", h.Fax),
                Item("E-mail", h.Email),
                Item("治験識別記号", h.TikenShikibetsuKigou),
            };
            // Each list must be non-null, because foreach on null throws NullReferenceException;
            // an empty list adds no rows.
            foreach (TikenKiki kiki in h.TikenKikiList)
            {
                items.Add(Item("治験機器情報", string.Join("　", kiki.Ruibetsu, kiki.IppanMeisyo, SubReportRow.CodeName(ClassBunruiCode.CodeDictionary, kiki.ClassBunrui))));
            }
            foreach (TikenKeikakuTodokedebi keikaku in h.TikenKeikakuTodokedebiList)
            {
                items.Add(Item("治験計画届出日", SubReportRow.FormatDate(keikaku.KeikakuTodokedeBi)));
            }
            // These fixed rows come after the device and plan-date rows, so they move down as
            // those lists grow.
            items.AddRange(new[]
            {
                Item("治験の概要", h.TikenGaiyo),
                Item("治験機器の詳細", h.KikiSyosai),
                Item("治験機器の分類1", SubReportRow.CodeName(Bunrui1Code.CodeDictionary, h.Bunrui1)),
                Item("治験機器の分類2", SubReportRow.CodeName(Bunrui2Code.CodeDictionary, h.Bunrui2)),
                Item("治験機器の分類3", SubReportRow.CodeName(Bunrui3Code.CodeDictionary, h.Bunrui3)),
                Item("研究報告の出典", h.Syutten),
                Item("措置実施国", h.SotizissiKoku),
                Item("措置区分", h.SotiKubun),
                Item("研究報告又は措置内容", h.ZiyuNyuryoku),
                Item("これまでの対応", h.KoremadenoTaiou),
                Item("今後の対応", h.KongonoTaiou),
                Item("報告書区分", SubReportRow.CodeName(HoukokusyoKubunCode.CodeDictionary, h.HoukokusyoKubun)),
                Item("報告対象外もしくは取下げの理由", h.HoukokusyoKubunRiyu),
                Item("治験者区分", SubReportRow.CodeName(TikensyaKubunCode.CodeDictionary, h.TikensyaKubun)),
                Item("機器提供者の氏名", h.KikiTeikyousya),
                Item("備考(自由記載欄)", h.Bikou),
                Item("報告日", SubReportRow.FormatDate(h.HoukokuBi)),
            });
            foreach (Houkokusya houkokusya in h.HoukokusyaList)
            {
                items.Add(Item("報告者情報", string.Join("　", houkokusya.Houkokusya_Zyusyo, houkokusya.Houkokusya_Houjinmei, houkokusya.Houkokusya_Shimei)));
            }

            // Cleared so that a rerun does not add a second set of controls.
            this.detail.Controls.Clear();
            // Row i sits at Y = 0.2 × i inches. With one device, one plan date and one reporter
            // there are 36 rows, and the last one is at 7.0.
            for (int i = 0; i < items.Count; i++)
            {
                // Names carry the index so that every control's name differs. Headings sit at X
                // 0.2 and are 2.3 inches wide; values sit at X 2.5 and are 5 inches wide.
                this.detail.Controls.Add(new Label { Name = "label" + i, Location = new System.Drawing.PointF(0.2F, 0.2F * i), Width = 2.3F, Height = 0.2F, Text = items[i].Key });
                this.detail.Controls.Add(new TextBox { Name = "txt" + i, Location = new System.Drawing.PointF(2.5F, 0.2F * i), Width = 5F, Height = 0.2F, Text = items[i].Value });
            }
        }

        private static KeyValuePair<string, string> Item(string heading, string value)
        {
            return new KeyValuePair<string, string>(heading, value);
        }
    }
}
