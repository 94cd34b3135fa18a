/*
 * Drives the case-report editor form the way a user would. Each test writes a model to a temporary
 * XML file, opens the form on that file, and checks its controls, its dialogs or the report it
 * reads back. Saved writes through the model's own CreateXML. Open shows the form and pumps
 * pending messages so loading has finished before any control is read. FromControls calls the
 * form's private GetHoukokusyoFromControl by reflection to get the report the form would write.
 * Dialogs are answered through Ui.Answering, which also returns their texts for the asserts, and
 * every test closes its form at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Kyoutsuu.Model;
using Kyoutsuu.UserControls;
using Kyoutsuu.Util;
using XMLSakusei.Forms;
using Xunit;

namespace Kyoutsuu.Tests
{
    public class CaseEditorTests
    {
        internal static string Saved(Houkokusyo report)
        {
            // A new GUID on each call keeps files apart, including the two saves made in the
            // Resume test.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // CreateXML reports success as a bool, so a failed write fails the test here instead
            // of later, when the form opens the file.
            Assert.True(report.CreateXML(path));
            return path;
        }

        static FrmKobetsuSakusei Open(FrmKobetsuSakusei form)
        {
            form.Show();
            Ui.Pump();
            return form;
        }

        static UcKobetsuSyoureiHoukoku Editor(Form form)
        {
            // Ui.Find uses Single, so this throws unless exactly one control with this name exists
            // anywhere under the form.
            return Ui.Find<UcKobetsuSyoureiHoukoku>(form, "ucKobetsuSyoureiHoukoku");
        }

        /// <summary>The report as the form reads it from its controls before writing the XML.</summary>
        static KobetsuHoukokusyo FromControls(FrmKobetsuSakusei form)
        {
            var args = new object[] { new KobetsuHoukokusyo() };
            // After the call, args[0] holds the filled report in both cases: the method filling
            // the passed object, or a ref parameter that Invoke writes back into the array.
            typeof(FrmKobetsuSakusei).GetMethod("GetHoukokusyoFromControl", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
            return (KobetsuHoukokusyo)args[0];
        }

        [Fact]
        public void FollowUp_RaisesTheCount_AndEmptiesTheThreeDates()
        {
            KobetsuHoukokusyo saved = Reports.Kobetsu();
            // With true the form starts a follow-up. The saved count 1 from Reports.Kobetsu shows
            // as 2, the three dates below are emptied, and IppouNyusyuBi is carried over.
            var form = Open(new FrmKobetsuSakusei(Saved(saved), true));

            Assert.Equal("2", Ui.Find<Control>(form, "txtHoukokuKaisu").Text);
            UcKobetsuSyoureiHoukoku editor = Editor(form);
            // An emptied date field reads as DBNULL_DATETIME through the editor's properties.
            Assert.Equal(ConstantManager.DBNULL_DATETIME, editor.HoukokuBi);
            Assert.Equal(ConstantManager.DBNULL_DATETIME, editor.ZikaiYoteiBi);
            Assert.Equal(ConstantManager.DBNULL_DATETIME, editor.SaishinNyusyuBi);
            Assert.Equal(saved.IppouNyusyuBi, editor.IppouNyusyuBi);
            form.Close();
        }

        [Fact]
        public void Resume_ShowsTheSavedReport_AndTheXmlWrittenFromItReopensEqual()
        {
            KobetsuHoukokusyo saved = Reports.Kobetsu();
            var form = Open(new FrmKobetsuSakusei(Saved(saved), false));

            KobetsuHoukokusyo shown = FromControls(form);
            // Two checks cover both paths: the controls give back the saved values, and the XML
            // written from them reads back equal to the saved model.
            Assert.Empty(XmlRoundTripTests.Differences(saved, shown));
            Houkokusyo reopened = HoukokusyoFactory.GetHoukokusyo(Saved(shown), HoukokusyoFactory.HoukokusyoType.KobetuSyourei);
            Assert.Empty(XmlRoundTripTests.Differences(saved, reopened));
            form.Close();
        }

        [Fact]
        public void MalfunctionAndAdverseEventRows_AreAddedAndDeleted()
        {
            var form = Open(new FrmKobetsuSakusei());
            UcKobetsuSyoureiHoukoku editor = Editor(form);
            var fuguai = Ui.Find<FlowLayoutPanel>(editor, "flpFuguai");
            var yugai = Ui.Find<FlowLayoutPanel>(editor, "flpYugaiZisyo");
            var choice = Ui.Find<ComboBox>(editor, "cmbHikensyaZyokyoSentaku");
            var add = Ui.Find<Button>(editor, "btnAddHikensyaZyokyo");

            choice.SelectedValue = ConstantManager.FUGUAI_KEY;
            add.PerformClick();
            choice.SelectedValue = ConstantManager.YUGAIZISYO_KEY;
            add.PerformClick();
            add.PerformClick();
            // A new form already holds one row in each panel, so one click for malfunctions gives
            // 2 and two clicks for adverse events give 3.
            Assert.Equal(2, fuguai.Controls.Count);
            Assert.Equal(3, yugai.Controls.Count);

            Control moved = yugai.Controls[2];
            Ui.Find<CheckBox>(moved, "checkBox").Checked = true;
            Ui.Find<Button>(editor, "btnUpwardHikensyaZyokyo").PerformClick();
            // Up moves the ticked last row from index 2 to 1, and the tab indices are renumbered
            // 0, 1, 2 to follow the new order.
            Assert.Same(moved, yugai.Controls[1]);
            Assert.Equal(new[] { 0, 1, 2 }, yugai.Controls.Cast<Control>().Select(c => c.TabIndex));

            Ui.Find<CheckBox>(fuguai.Controls[1], "checkBox").Checked = true;
            Ui.Answering(DialogResult.Yes, () => Ui.Find<Button>(editor, "btnDeleteHikensyaZyokyo").PerformClick());
            Assert.Equal(1, fuguai.Controls.Count);
            // The moved adverse-event row is still ticked, so one delete removes a ticked row from
            // each panel: 2 to 1 and 3 to 2.
            Assert.Equal(2, yugai.Controls.Count);
            Ui.Answering(DialogResult.Yes, () => form.Close());
        }

        [Fact]
        public void FileOfTheOtherType_GivesANewReport_WhoseEditsAreAskedForOnClosing()
        {
            FrmKobetsuSakusei form = null;
            // A file of the research type shows exactly one dialog and leaves the form on a new
            // report, which its title shows.
            Assert.Single(Ui.Answering(DialogResult.OK, () => form = Open(new FrmKobetsuSakusei(Saved(Reports.KenkyuuSoti()), false))));
            Assert.EndsWith("新規作成", form.Text);

            Ui.Find<Control>(form, "txtHoukokuKaisu").Text = "1";
            // After an edit, answering No to the closing prompt keeps the form open; the Yes that
            // follows lets it close.
            Assert.Single(Ui.Answering(DialogResult.No, () => form.Close()));
            Assert.False(form.IsDisposed);
            Ui.Answering(DialogResult.Yes, () => form.Close());
        }

        [Fact]
        public void XmlButton_MissingMandatoryField_IsColouredAndListed()
        {
            KobetsuHoukokusyo saved = Reports.Kobetsu();
            saved.Tantousya = null;
            FrmKobetsuSakusei form = null;
            string[] onOpening = Ui.Answering(DialogResult.OK, () => form = Open(new FrmKobetsuSakusei(Saved(saved), false)));
            // Opening a file whose contact name is null already lists that field in a dialog.
            Assert.Contains(onOpening, d => d.Contains("担当者氏名"));

            string[] dialogs = Ui.Answering(DialogResult.No, () => Ui.Find<Button>(form, "btnXMLSakusei").PerformClick());
            Assert.Contains(dialogs, d => d.Contains("担当者氏名"));
            // Only the label of the missing field takes the warning colour; a filled field such as
            // lblBusyo keeps the default.
            Assert.Equal(ConstantManager.BACK_COLOR_WARNING, Ui.Find<Label>(form, "lblTantousya").BackColor);
            Assert.Equal(Control.DefaultBackColor, Ui.Find<Label>(form, "lblBusyo").BackColor);
            form.Close();
        }
    }
}
