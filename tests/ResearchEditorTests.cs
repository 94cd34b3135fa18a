using System.Reflection;
using System.Windows.Forms;
using Kyoutsuu.Model;
using Kyoutsuu.UserControls;
using Kyoutsuu.Util;
using XMLSakusei.Forms;
using Xunit;

namespace Kyoutsuu.Tests
{
    public class ResearchEditorTests
    {
        static FrmKenkyuuSakusei Open(string path, bool followUp)
        {
            var form = new FrmKenkyuuSakusei(path, followUp);
            form.Show();
            Ui.Pump();
            return form;
        }

        [Fact]
        public void FollowUp_RaisesTheCount_AndEmptiesTheThreeDates()
        {
            KenkyuuSotiHoukokusyo saved = Reports.KenkyuuSoti();
            var form = Open(CaseEditorTests.Saved(saved), true);

            Assert.Equal("2", Ui.Find<Control>(form, "txtHoukokuKaisu").Text);
            var editor = Ui.Find<UcKenkyuuSoti>(form, "ucKenkyuuSoti");
            Assert.Equal(ConstantManager.DBNULL_DATETIME, editor.HoukokuBi);
            Assert.Equal(ConstantManager.DBNULL_DATETIME, editor.ZikaiYoteiBi);
            Assert.Equal(ConstantManager.DBNULL_DATETIME, editor.SaishinNyusyuBi);
            Assert.Equal(saved.IppouNyusyuBi, editor.IppouNyusyuBi);
            form.Close();
        }

        [Fact]
        public void Resume_ShowsTheSavedReport_AndTheXmlWrittenFromItReopensEqual()
        {
            KenkyuuSotiHoukokusyo saved = Reports.KenkyuuSoti();
            var form = Open(CaseEditorTests.Saved(saved), false);

            var args = new object[] { new KenkyuuSotiHoukokusyo() };
            typeof(FrmKenkyuuSakusei).GetMethod("GetHoukokusyoFromControl", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
            var shown = (KenkyuuSotiHoukokusyo)args[0];
            Assert.Empty(XmlRoundTripTests.Differences(saved, shown));
            Houkokusyo reopened = HoukokusyoFactory.GetHoukokusyo(CaseEditorTests.Saved(shown), HoukokusyoFactory.HoukokusyoType.KenkyuSoti);
            Assert.Empty(XmlRoundTripTests.Differences(saved, reopened));
            form.Close();
        }
    }
}
