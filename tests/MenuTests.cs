/*
 * Checks that the menu form opens no more editors than the configured limit and refuses to close
 * while any editor is open.
 */
using System.Linq;
using System.Windows.Forms;
using XMLSakusei;
using XMLSakusei.Forms;
using Xunit;

namespace Kyoutsuu.Tests
{
    public class MenuTests
    {
        static int OpenEditors()
        {
            return Application.OpenForms.OfType<FrmKobetsuSakusei>().Count();
        }

        [Fact]
        public void Menu_OpensEditorsUpToTheLimit_AndStaysOpenWhileOneIs()
        {
            var menu = new FrmFuguaiSakusei();
            menu.Show();
            Button shinki = Ui.Find<Button>(menu, "KobetsuShinki");
            for (int i = 0; i < 3; i++)
            {
                shinki.PerformClick();
                Ui.Pump();
            }
            // Three clicks, each followed by a Pump, give 3 editors, the limit that
            // ConstantManagerTests expects from the test configuration.
            Assert.Equal(3, OpenEditors());

            // A fourth click only shows one warning and opens nothing.
            string[] warning = Ui.Answering(DialogResult.OK, () => shinki.PerformClick());
            Assert.Single(warning);
            Assert.Equal(3, OpenEditors());

            Ui.Answering(DialogResult.OK, () => menu.Close());
            Assert.True(menu.Visible);

            // ToList copies the editors first, because closing a form changes
            // Application.OpenForms during the loop.
            foreach (var editor in Application.OpenForms.OfType<FrmKobetsuSakusei>().ToList()) editor.Close();
            Ui.Pump();
            menu.Close();
            Assert.True(menu.IsDisposed);
        }
    }
}
