/*
 * Runs the report classes on filled models and looks for values among the items of the produced
 * document. Items runs the report and flattens every page into one list. Ticked finds the single
 * label whose text starts with the given option and tells whether a Shape sits at its place,
 * within 0.01 inch vertically and 0.05 horizontally. The reports mark a chosen option with that
 * Shape.
 */
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports.Document;
using Kyoutsuu.Model;
using Kyoutsuu.Report;
using Xunit;

namespace Kyoutsuu.Tests
{
    public class ReportTests
    {
        static List<DocumentItem> Items(GrapeCity.ActiveReports.SectionReport report)
        {
            report.Run(false);
            return report.Document.Pages.SelectMany(p => p).ToList();
        }

        static bool Ticked(List<DocumentItem> items, string option)
        {
            DocumentItem label = items.Single(i => i.Kind == "Label" && i.Text != null && i.Text.StartsWith(option));
            return items.Any(i => i.Kind == "Shape" && System.Math.Abs(i.Bounds.Y - label.Bounds.Y) < 0.01
                && System.Math.Abs(i.Bounds.X - label.Bounds.X) < 0.05);
        }

        [Fact]
        public void CaseReport_HoldsTheModelsValues()
        {
            KobetsuHoukokusyo model = Reports.Kobetsu();
            model.ShikibetsuBangou = "2026-0003";
            var items = Items(new KobetuSyoureiReport(model));
            var texts = items.Select(i => i.Text).ToList();

            Assert.Contains("2026-0003", texts);
            // Dates print as year, month and day separated by full-width spaces.
            Assert.Contains(model.IppouNyusyuBi.ToString("yyyy年　MM月　dd日"), texts);
            Assert.Contains("破損", texts);
            // Hasseibasyo 2 with GaikokuMei set in Reports.Kobetsu ticks the second option and
            // leaves the first unticked.
            Assert.True(Ticked(items, "②外国(米国)"));
            Assert.False(Ticked(items, "①国内"));
        }

        [Fact]
        public void ResearchReport_HoldsTheModelsValues()
        {
            KenkyuuSotiHoukokusyo model = Reports.KenkyuuSoti();
            model.ShikibetsuBangou = "2026-0004";
            var texts = Items(new KenkyuSotiReportAdjust(model)).Select(i => i.Text).ToList();

            Assert.Contains("2026-0004", texts);
            Assert.Contains(model.ZikaiYoteiBi.ToString("yyyy年　MM月　dd日"), texts);
            // The device row's Ruibetsu, IppanMeisyo and ClassBunrui 2 print as one text ending in
            // II.
            Assert.Contains("機械器具　一般名称　II", texts);
        }
    }
}
