/*
 * Runs the model's own validation with all three flags false and turns each error into
 * "Target#Index", so a test compares exact lists. A filled model must give none, and one missing
 * field exactly one.
 */
using System.Linq;
using Kyoutsuu.Model;
using Kyoutsuu.Util;
using Xunit;

namespace Kyoutsuu.Tests
{
    public class ValidationTests
    {
        static string[] Errors(Houkokusyo report)
        {
            report.ValidateData(false, false, false);
            return report.GetErrorInfo().Select(e => e.Target + "#" + e.Index).ToArray();
        }

        [Fact]
        public void CaseReport_FilledPasses_MissingMalfunctionNameIsTheOnlyError()
        {
            KobetsuHoukokusyo report = Reports.Kobetsu();
            Assert.Empty(Errors(report));

            // Only the name is left out of the new row, so its Tuban 2 is the only error, shown as
            // the index.
            report.FuguaiList.Add(new Fuguai { Tuban = 2, Fuguai_Kitimiti = 1, HasseiBi = report.HoukokuBi });
            Assert.Equal(new[] { HoukokusyoInputItem.Item.Fuguaimei + "#2" }, Errors(report));
        }

        [Fact]
        public void ResearchReport_FilledPasses_MissingContactIsTheOnlyError()
        {
            KenkyuuSotiHoukokusyo report = Reports.KenkyuuSoti();
            Assert.Empty(Errors(report));

            report.Tantousya = null;
            // A single field of the report header is reported with index 1.
            Assert.Equal(new[] { HoukokusyoInputItem.Item.Tantousya + "#1" }, Errors(report));
        }
    }
}
