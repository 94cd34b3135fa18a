/*
 * Releases nothing of its own and passes disposal to the base SectionReport.
 */
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using Kyoutsuu.Report;

namespace Kyoutsuu.Report
{
    public partial class KobetuSyoureiReport : SectionReport
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
            // Runs whether disposing is true or false.
            base.Dispose(disposing);
        }
    }
}
