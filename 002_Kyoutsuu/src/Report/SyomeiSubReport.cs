/*
 * Builds the report's signature area. When the report starts, each reporter becomes one row of
 * three equal columns in the detail section: address, corporate name and name.
 */
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports.SectionReportModel;
using Kyoutsuu.Model;

namespace Kyoutsuu.Report
{
    /// <summary>
    /// 症例報告書の署名欄（１行に１件）
    /// </summary>
    public class SyomeiSubReport : GrapeCity.ActiveReports.SectionReport
    {
        private Detail detail;

        //報告者リスト
        private List<Houkokusya> HoukokusyaList;

        public SyomeiSubReport(List<Houkokusya> houkokusyaList)
        {
            InitializeComponent();
            // The list is only read when ReportStart fires. A null list makes that handler throw
            // on Count, and an empty one prints no rows.
            this.HoukokusyaList = houkokusyaList;
        }

        private void InitializeComponent()
        {
            this.detail = new Detail { Name = "detail" };
            this.Sections.Add(this.detail);
            this.ReportStart += new EventHandler(this.SyomeiSubReport_ReportStart);
        }

        /// <summary>
        /// ReportStartイベント：報告者ごとに 住所・氏名（法人名）・氏名 の行を作る
        /// </summary>
        private void SyomeiSubReport_ReportStart(object sender, EventArgs e)
        {
            // Clearing first keeps a second run from adding a duplicate set of boxes.
            this.detail.Controls.Clear();
            for (int i = 0; i < HoukokusyaList.Count; i++)
            {
                Houkokusya houkokusya = HoukokusyaList[i];
                SubReportRow.Add(this.detail, i, houkokusya.Houkokusya_Zyusyo, houkokusya.Houkokusya_Houjinmei, houkokusya.Houkokusya_Shimei);
            }
        }
    }
}
