using System;
using System.Windows.Forms;

namespace XMLSakusei
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Kyoutsuu.Log.Logger writes through log4net, configured in App.config.
            log4net.Config.XmlConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmFuguaiSakusei());
        }
    }
}
