/*
 * Builds the report's adverse-event area. When the report starts, each event becomes one row of
 * eight equal columns in the detail section. Dates are formatted, and code values are turned into
 * names through their code dictionaries.
 */
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports.SectionReportModel;
using Kyoutsuu.Code;
using Kyoutsuu.Model;

namespace Kyoutsuu.Report
{
    /// <summary>
    /// 症例報告書の有害事象欄（１行に１件）
    /// </summary>
    public class YugaiZisyoSubReport : GrapeCity.ActiveReports.SectionReport
    {
        private Detail detail;

        //有害事象リスト
        private List<Yugaizisyo> YugaizisyoList;

        public YugaiZisyoSubReport(List<Yugaizisyo> yugaizisyoList)
        {
            InitializeComponent();
            // The list is only read when ReportStart fires, and an empty list prints no rows.
            this.YugaizisyoList = yugaizisyoList;
        }

        private void InitializeComponent()
        {
            this.detail = new Detail { Name = "detail" };
            this.Sections.Add(this.detail);
            this.ReportStart += new EventHandler(this.YugaiZisyoSubReport_ReportStart);
        }

        /// <summary>
        /// ReportStartイベント：有害事象ごとに 名称・既知未知・発現日・消失日・重篤性・転帰・担当医と報告者の評価 の行を作る
        /// </summary>
        private void YugaiZisyoSubReport_ReportStart(object sender, EventArgs e)
        {
            // Clearing first keeps a rerun from stacking a second set of boxes.
            this.detail.Controls.Clear();
            for (int i = 0; i < YugaizisyoList.Count; i++)
            {
                Yugaizisyo yugai = YugaizisyoList[i];
                // The argument order is the column order, and eight columns make each 7.3 / 8 =
                // 0.9125 inch wide. The last two cells join the selected code's name and the
                // evaluation text with a space, so an unknown code leaves a leading space.
                SubReportRow.Add(this.detail, i, yugai.YugaiZisyoMei, SubReportRow.CodeName(kitimitiCode.CodeDictionary, yugai.Yugai_kitimiti),
                    SubReportRow.FormatDate(yugai.HatsugenBi), SubReportRow.FormatDate(yugai.SyuryoBi),
                    SubReportRow.CodeName(ZyutokuseiCode.CodeDictionary, yugai.Zyutokusei), SubReportRow.CodeName(TenkiCode.CodeDictionary, yugai.Tenki),
                    SubReportRow.CodeName(TantouDocSelectCode.CodeDictionary, yugai.TantouDocSelect) + " " + yugai.TantouDocHyoka,
                    SubReportRow.CodeName(HoukokusyaSelectCode.CodeDictionary, yugai.HoukokusyaSelect) + " " + yugai.HoukokusyaHyoka);
            }
        }
    }
}
