/*
 * Serves as a menu window that opens report-editing windows of two kinds, FrmKobetsuSakusei and
 * FrmKenkyuuSakusei, either blank or from XML files chosen in a multi-select dialog. Every window
 * it opens goes through ShowForm, which raises DisplayedFromNumber, and form_FormClosed lowers it
 * again; the button handlers check that count against the configured limit before opening
 * anything. The menu cannot be closed while that count is above zero. Each button handler sets
 * ButtonProcessing on entry, and Application_Idle clears it, so only one click is acted on until
 * the UI goes idle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Kyoutsuu.Util;
using XMLSakusei.Forms;

namespace XMLSakusei
{
    public partial class FrmFuguaiSakusei : Form
    {

        //ダブルクリック防止フラグ
        private Boolean ButtonProcessing = false;

        //表示中のフォーム数
        private int DisplayedFromNumber;

        /// <summary>
        /// Sets the global subsystem, starts the open-window count at zero, and hooks the static
        /// Application.Idle event so the click guard is cleared whenever the application's message
        /// queue empties.
        /// </summary>
        public FrmFuguaiSakusei()
        {
            InitializeComponent();

            //サブシステムを指定しておく
            GlobalVariableManager.SubSystem = GlobalVariableManager.SubSystemType.XMLSakusei;

            DisplayedFromNumber = 0;

            Application.Idle += new EventHandler(Application_Idle);
        }

        //症例報告新規ボタンの処理
        private void KobetsuShinki_Click(object sender, EventArgs e)
        {
            //ダブルクリック防止
            if (ButtonProcessing)
            {
                // A second click queued before the UI went idle is dropped here. Only
                // Application_Idle resets the flag, never the handler itself.
                return;
            } else {
                ButtonProcessing = true;
            }

            //表示フォーム数を制限
            if (DisplayedFromNumber + 1 > ConstantManager.GetMaxSimultaneousFormCount())
            {
                //注意メッセージ
                FuguaiMessage.showWarning(FuguaiMessage.W_OVER_FORMCOUNT);
                // Refuses if one more window would pass the limit. For example, with a limit of 5
                // and 5 open, 5+1 > 5 blocks, while 4 open is allowed. The guard flag stays set
                // until the next idle.
                return;
            }

            //フォームを新規表示
            FrmKobetsuSakusei kobetsusakusei = new FrmKobetsuSakusei();
            // ShowForm both shows the window and raises the count, so the count follows actual
            // creation.
            ShowForm(kobetsusakusei);
        }

        //症例報告追加報告ボタンの処理
        private void KobetsuTsuikaHoukoku_Click(object sender, EventArgs e)
        {
            //ダブルクリック防止
            if (ButtonProcessing)
            {
                return;
            }
            else
            {
                ButtonProcessing = true;
            }

            String[] args;

            // ファイル選択画面を表示し、追加報告を作りたい報告XMLを選択
            WindowsFileDialog windialog = new WindowsFileDialog();
            // The dialog can return several files, and each one becomes its own editing window.
            if (windialog.ShowLoadMultiXMLDialog() == DialogResult.OK)
            {
                args = windialog.FileNames;
            }
            else
            {
                // Cancelling the dialog opens nothing.
                return;
            }

            //表示フォーム数を制限
            if (DisplayedFromNumber + args.Length > ConstantManager.GetMaxSimultaneousFormCount())
            {
                //注意メッセージ
                FuguaiMessage.showWarning(FuguaiMessage.W_OVER_FORMCOUNT);
                // The whole selection is checked at once, so a selection that would overflow opens
                // none of its files. For example, with a limit of 5, 3 open and 3 files chosen,
                // 3+3 > 5 rejects all three.
                return;
            }


            //フォームを新規表示
            foreach (String arg in args)
            {
                // Passing true here is what separates this path from KobetsuYobidashi_Click, which
                // calls the same constructor with false.
                FrmKobetsuSakusei kobetsusakusei = new FrmKobetsuSakusei(arg, true);
                ShowForm(kobetsusakusei);
            }
        }

        //症例報告呼出ボタンの処理
        private void KobetsuYobidashi_Click(object sender, EventArgs e)
        {
            //ダブルクリック防止
            if (ButtonProcessing)
            {
                return;
            }
            else
            {
                ButtonProcessing = true;
            }
            String[] args;

            // ファイル選択画面を表示し、保存したい報告に対しての過去に作成したXMLもしくは一時保存XMLを選択
            WindowsFileDialog windialog = new WindowsFileDialog();
            if (windialog.ShowLoadMultiXMLDialog() == DialogResult.OK)
            {
                args = windialog.FileNames;
            }
            else
            {
                return;
            }

            //表示フォーム数を制限
            if (DisplayedFromNumber + args.Length > ConstantManager.GetMaxSimultaneousFormCount())
            {
                //注意メッセージ
                FuguaiMessage.showWarning(FuguaiMessage.W_OVER_FORMCOUNT);
                return;
            }

            //フォームを新規表示
            foreach (String arg in args)
            {
                // Same flow as the follow-up button, differing only in the false argument.
                FrmKobetsuSakusei kobetsusakusei = new FrmKobetsuSakusei(arg, false);
                ShowForm(kobetsusakusei);
            }
        }

        //研究措置報告新規ボタンの処理
        private void KenkyuuShinki_Click(object sender, EventArgs e)
        {
            //ダブルクリック防止
            if (ButtonProcessing)
            {
                return;
            }
            else
            {
                ButtonProcessing = true;
            }

            //表示フォーム数を制限
            if (DisplayedFromNumber + 1 > ConstantManager.GetMaxSimultaneousFormCount())
            {
                //注意メッセージ
                FuguaiMessage.showWarning(FuguaiMessage.W_OVER_FORMCOUNT);
                return;
            }

            //フォームを新規表示
            FrmKenkyuuSakusei kenkyuusakusei = new FrmKenkyuuSakusei();
            // Mirrors KobetsuShinki_Click for FrmKenkyuuSakusei, sharing the same count and limit.
            ShowForm(kenkyuusakusei);
        }

        //研究措置報告追加報告ボタンの処理
        private void KenkyuuTsuikaHoukoku_Click(object sender, EventArgs e)
        {
            //ダブルクリック防止
            if (ButtonProcessing)
            {
                return;
            }
            else
            {
                ButtonProcessing = true;
            }

            String[] args;

            // ファイル選択画面を表示し、追加報告を作りたい報告XMLを選択
            WindowsFileDialog windialog = new WindowsFileDialog();
            if (windialog.ShowLoadMultiXMLDialog() == DialogResult.OK)
            {
                args = windialog.FileNames;
            }
            else
            {
                return;
            }

            //表示フォーム数を制限
            if (DisplayedFromNumber + args.Length > ConstantManager.GetMaxSimultaneousFormCount())
            {
                //注意メッセージ
                FuguaiMessage.showWarning(FuguaiMessage.W_OVER_FORMCOUNT);
                return;
            }

            //フォームを新規表示
            foreach (String arg in args)
            {
                // Passes true, as the individual-case follow-up path does.
                FrmKenkyuuSakusei kenkyuusakusei = new FrmKenkyuuSakusei(arg, true);
                ShowForm(kenkyuusakusei);
            }
        }

        //研究措置報告呼出ボタンの処理
        private void KenkyuuYobidashi_Click(object sender, EventArgs e)
        {
            //ダブルクリック防止
            if (ButtonProcessing)
            {
                return;
            }
            else
            {
                ButtonProcessing = true;
            }

            String[] args;

            // ファイル選択画面を表示し、保存したい報告に対しての過去に作成したXMLもしくは一時保存XMLを選択
            WindowsFileDialog windialog = new WindowsFileDialog();
            if (windialog.ShowLoadMultiXMLDialog() == DialogResult.OK)
            {
                args = windialog.FileNames;
            }
            else
            {
                return;
            }

            //表示フォーム数を制限
            if (DisplayedFromNumber + args.Length > ConstantManager.GetMaxSimultaneousFormCount())
            {
                //注意メッセージ
                FuguaiMessage.showWarning(FuguaiMessage.W_OVER_FORMCOUNT);
                return;
            }

            //フォームを新規表示
            foreach (String arg in args)
            {
                // Passes false, matching KobetsuYobidashi_Click.
                FrmKenkyuuSakusei kenkyuusakusei = new FrmKenkyuuSakusei(arg, false);
                ShowForm(kenkyuusakusei);
            }
        }

        //フォームの表示処理
        private void ShowForm(Form form)
        {
            // The close handler is attached before Show, so every increment below is paired with
            // the decrement in form_FormClosed.
            form.FormClosed += new FormClosedEventHandler(form_FormClosed);
            form.Show();
            DisplayedFromNumber++;
        }

        //FormClosedイベントの処理
        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form closeForm = (Form)sender;
            // The closed window is disposed here. Lowering the count frees room under the limit
            // and, once it reaches zero, allows the menu itself to close.
            closeForm.Dispose();
            closeForm = null;

            DisplayedFromNumber--;
        }

        //閉じるボタンの処理
        private void btnExit_Click(object sender, EventArgs e)
        {
            //ダブルクリック防止
            if (ButtonProcessing)
            {
                return;
            }
            else
            {
                // Close still passes through FrmHuguaiSakusei_FormClosing, which may cancel it.
                ButtonProcessing = true;
            }

            //フォームを閉じる
            Close();
        }

        //FormClosingイベントの処理
        private void FrmHuguaiSakusei_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close request, including one from the title-bar button, is cancelled while a
            // window counted by DisplayedFromNumber is still open.
            if (DisplayedFromNumber > 0)
            {
                //報告書を開いている場合は閉じられない
                FuguaiMessage.showWarning(FuguaiMessage.E_CLOSE_FORM);
                e.Cancel = true;
            }
        }

        //Applicationアイドル時の処理
        private void Application_Idle(object sender, EventArgs e)
        {
            //ドラッグ操作による、イベントキューに溜まったクリックイベントを破棄
            ButtonProcessing = false;
        }

        //フォームの読込時処理
        private void FrmFuguaiSakusei_Load(object sender, EventArgs e)
        {
            //画面背景色を変更
            this.BackColor = Color.FromArgb(153, 255, 204);
            // Runs after the background colour is set, applying the shared button colouring to
            // this form's buttons.
            UserControlCommonMethod.SetButtonColor(this);
        }
    }
}
