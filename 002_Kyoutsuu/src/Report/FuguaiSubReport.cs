/*
 * Builds a subreport with a single detail section. At ReportStart it creates one row per Fuguai in
 * the list given to the constructor, passing the row index, name, known/unknown code name and
 * formatted date to SubReportRow.Add.
 */
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports.SectionReportModel;
using Kyoutsuu.Code;
using Kyoutsuu.Model;

namespace Kyoutsuu.Report
{
    /// <summary>
    /// 症例報告書の機器不具合欄（１行に１件）
    /// </summary>
    public class FuguaiSubReport : GrapeCity.ActiveReports.SectionReport
    {
        private Detail detail;

        //機器不具合リスト
        private List<Fuguai> FuguaiList;

        public FuguaiSubReport(List<Fuguai> fuguaiList)
        {
            InitializeComponent();
            this.FuguaiList = fuguaiList;
        }

        private void InitializeComponent()
        {
            this.detail = new Detail { Name = "detail" };
            this.Sections.Add(this.detail);
            this.ReportStart += new EventHandler(this.FuguaiSubReport_ReportStart);
        }

        /// <summary>
        /// ReportStartイベント：不具合ごとに 名称・既知未知・発生日 の行を作る
        /// </summary>
        private void FuguaiSubReport_ReportStart(object sender, EventArgs e)
        {
            // Clearing first keeps a second run of the report from adding rows on top of the
            // previous run's controls; an empty list leaves the section empty.
            this.detail.Controls.Clear();
            for (int i = 0; i < FuguaiList.Count; i++)
            {
                Fuguai fuguai = FuguaiList[i];
                SubReportRow.Add(this.detail, i, fuguai.Fuguaimei, SubReportRow.CodeName(kitimitiCode.CodeDictionary, fuguai.Fuguai_Kitimiti),
                    SubReportRow.FormatDate(fuguai.HasseiBi));
            }
        }
    }
}
