/*
 * Round-trip tests for the report model: a report is written to XML with CreateXML, read back
 * through HoukokusyoFactory.GetHoukokusyo, and compared property by property. Differences walks
 * both object graphs by reflection and returns one path per mismatch, so an empty result means
 * equal. SaveAndOpen owns the temporary file for one save-and-open cycle and can rewrite its text
 * in between. The last test checks the factory's two failure modes: null for a file opened as
 * another report type, and a FuguaiException for a broken file.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using Kyoutsuu.Model;
using Kyoutsuu.Util;
using Xunit;

namespace Kyoutsuu.Tests
{
    public class XmlRoundTripTests
    {
        /// <summary>Every public property of the two objects, list rows included, that differs (an empty text is no text).</summary>
        internal static string[] Differences(object expected, object actual, string path = "")
        {
            // Lists are compared by count first, then row by row with the index added to the path,
            // so a count mismatch yields one entry and no row entries.
            if (expected is IList list)
            {
                var other = (IList)actual;
                if (list.Count != other.Count) return new[] { path + ".Count" };
                return Enumerable.Range(0, list.Count).SelectMany(i => Differences(list[i], other[i], path + "[" + i + "]")).ToArray();
            }
            // This runs before the null check, so null and "" count as equal.
            if (expected is string || actual is string)
                return (string)expected == (string)actual || string.IsNullOrEmpty((string)expected) && string.IsNullOrEmpty((string)actual)
                    ? new string[0] : new[] { path + ": " + expected + " <> " + actual };
            if (expected == null || expected.GetType().IsValueType)
                return Equals(expected, actual) ? new string[0] : new[] { path + ": " + expected + " <> " + actual };
            return expected.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetGetMethod() != null && p.GetIndexParameters().Length == 0 && p.Name != "FileName" && p.Name != "YuukouMukouFlag")
                .SelectMany(p => Differences(p.GetValue(expected), p.GetValue(actual), path + "." + p.Name)).ToArray();
        }

        static Houkokusyo SaveAndOpen(Houkokusyo report, HoukokusyoFactory.HoukokusyoType type, Func<string, string> edit = null)
        {
            // A fresh GUID name keeps each test's file separate.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                Assert.True(report.CreateXML(path));
                // The edit callback changes the saved text before it is read back.
                if (edit != null) File.WriteAllText(path, edit(File.ReadAllText(path)));
                return HoukokusyoFactory.GetHoukokusyo(path, type);
            }
            finally
            {
                // Deleting in finally removes the file even when the assertion or the factory
                // throws.
                File.Delete(path);
            }
        }

        [Fact]
        public void CaseReport_SavedAndOpened_ComesBackEqual()
        {
            KobetsuHoukokusyo report = Reports.Kobetsu();
            report.ShikibetsuBangou = "2026-0001";
            Assert.Empty(Differences(report, SaveAndOpen(report, HoukokusyoFactory.HoukokusyoType.KobetuSyourei)));
        }

        [Fact]
        public void CaseReport_ValueThatIsNoNumber_IsReportedOnceOnOpening()
        {
            Houkokusyo opened = SaveAndOpen(Reports.Kobetsu(), HoukokusyoFactory.HoukokusyoType.KobetuSyourei,
                xml => xml.Replace("<KikiGenzyo>1</KikiGenzyo>", "<KikiGenzyo>x</KikiGenzyo>"));
            opened.ValidateData(false, false, false);
            // Single also fails if the bad value is reported twice.
            Assert.Single(opened.GetErrorInfo(), e => e.Target == HoukokusyoInputItem.Item.TikenKikiGenzyo);
        }

        [Fact]
        public void ResearchReport_SavedAndOpened_ComesBackEqual()
        {
            KenkyuuSotiHoukokusyo report = Reports.KenkyuuSoti();
            report.ShikibetsuBangou = "2026-0002";
            Assert.Empty(Differences(report, SaveAndOpen(report, HoukokusyoFactory.HoukokusyoType.KenkyuSoti)));
        }

        [Fact]
        public void OtherTypeGivesNull_BrokenFileGivesTheFactorysError()
        {
            // A case report opened as a research report gives null rather than an exception.
            Assert.Null(SaveAndOpen(Reports.Kobetsu(), HoukokusyoFactory.HoukokusyoType.KenkyuSoti));

            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(path, "<Report xmlns='TikenKikiFuguaiHoukoku.Kyoutsuu.Model.XML.KobetsuHoukokusyoInputDataXML'><Unknown /></Report>");
            try
            {
                var e = Assert.Throws<FuguaiException>(() => HoukokusyoFactory.GetHoukokusyo(path, HoukokusyoFactory.HoukokusyoType.KobetuSyourei));
                Assert.Equal(FuguaiException.FuguaiExceptionType.XML_VALIDATION_ERROR, e.GetFuguaiExceptionType());
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
