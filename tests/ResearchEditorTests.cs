/*
 * Tests of the research-report editor open FrmKenkyuuSakusei on a file written by
 * CaseEditorTests.Saved, in follow-up or resume mode. They drive the form through named controls,
 * private members reached by reflection, and scripted dialog answers. Ui.Answering runs an action
 * while giving a fixed answer, and Assert.Single on its result expects one item from that action.
 * Each test closes its form at the end.
 */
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

            // In follow-up mode the count field must read "2" and IppouNyusyuBi must keep its
            // saved value, while only the three dates below read as the empty-date sentinel.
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
            // Reading args[0] after Invoke works whether the method fills the passed object or
            // replaces it through a ref parameter, since reflection copies ref results back into
            // the array.
            typeof(FrmKenkyuuSakusei).GetMethod("GetHoukokusyoFromControl", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
            var shown = (KenkyuuSotiHoukokusyo)args[0];
            // The form's contents are compared with the saved report, then written out and
            // reopened through HoukokusyoFactory and compared again, so both loading and saving
            // must keep every field Differences checks.
            Assert.Empty(XmlRoundTripTests.Differences(saved, shown));
            Houkokusyo reopened = HoukokusyoFactory.GetHoukokusyo(CaseEditorTests.Saved(shown), HoukokusyoFactory.HoukokusyoType.KenkyuSoti);
            Assert.Empty(XmlRoundTripTests.Differences(saved, reopened));
            form.Close();
        }

        [Fact]
        public void DeviceDeleteAnsweredNo_IsNoChange_DeletedReporter_And_FileOfTheOtherType_AreAskedForOnClosing()
        {
            KenkyuuSotiHoukokusyo saved = Reports.KenkyuuSoti();
            saved.HoukokusyaList.Add(new Houkokusya { Tuban = 2, Houkokusya_Zyusyo = "大阪府大阪市1-1", Houkokusya_Houjinmei = "治験機器株式会社", Houkokusya_Shimei = "佐藤花子" });
            saved.TikenKikiList.Add(new TikenKiki { Tuban = 2, Ruibetsu = "機械器具", IppanMeisyo = "一般名称２", ClassBunrui = 1 });
            var form = Open(CaseEditorTests.Saved(saved), false);
            var devices = Ui.Find<FlowLayoutPanel>(form, "flpRuibetsu");
            ((UcCheckTextBox)devices.Controls[1]).CheckedState = true;
            Ui.Answering(DialogResult.No, () => Ui.Find<Button>(form, "btnDeleteKakuKikiZyoho").PerformClick());
            Assert.Equal(2, devices.Controls.Count);
            Assert.False((bool)typeof(FrmKenkyuuSakusei).GetField("IsDataChanged", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
            var reporters = Ui.Find<FlowLayoutPanel>(form, "flpHoukokusyaZyoho");
            // Deleting the second reporter with Yes is a change, so closing must then prompt once.
            Ui.Find<CheckBox>(reporters.Controls[1], "checkBox").Checked = true;
            Ui.Answering(DialogResult.Yes, () => Ui.Find<Button>(form, "btnDeleteHoukokusya").PerformClick());
            Assert.Equal(1, reporters.Controls.Count);
            Assert.Single(Ui.Answering(DialogResult.Yes, () => form.Close()));

            FrmKenkyuuSakusei other = null;
            // A file of the individual-report type prompts once, answered OK, and the form opens
            // with a title ending in 新規作成. After the count is edited, closing prompts once.
            Assert.Single(Ui.Answering(DialogResult.OK, () => other = Open(CaseEditorTests.Saved(Reports.Kobetsu()), false)));
            Assert.EndsWith("新規作成", other.Text);
            Ui.Find<Control>(other, "txtHoukokuKaisu").Text = "1";
            Assert.Single(Ui.Answering(DialogResult.Yes, () => other.Close()));
        }
    }
}
