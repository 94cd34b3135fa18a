/*
 * Runs a single-window editor for one individual case report. Load either creates an empty
 * KobetsuHoukokusyo or reads one from an XML file, copies it into the header boxes and the
 * embedded user control, and records a validation result that Shown then displays. The XML, print
 * and clear buttons share the Houkokusyo field: the output paths first copy the controls back into
 * it, validate it, mark problem fields through SetErrDisp and let the user stop or continue. Mode
 * and XMLFilePath decide how Load and Clear treat the file, and a successful XML write switches
 * the form to edit mode on the new file. IsDataChanged, set by change handlers attached only after
 * loading, makes closing ask for confirmation, and ButtonProcessing, cleared on Application.Idle,
 * drops repeated clicks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;

using Kyoutsuu;
using Kyoutsuu.DBConnection;
using Kyoutsuu.UserControls;
using Kyoutsuu.UserControls.Forms;
using Kyoutsuu.InformationModel;
using Kyoutsuu.Log;
using Kyoutsuu.Model;
using Kyoutsuu.Report;
using Kyoutsuu.Util;
using Kyoutsuu.Forms;

namespace XMLSakusei.Forms
{
    /// <summary>
    /// フォーム：治験症例報告個別入力
    /// </summary>
    public partial class FrmKobetsuSakusei : Form
    {
        #region 変数定義

        /// <summary>
        /// フォームの開き方
        /// </summary>
        private enum FormMode : int
        {
            ShinkiTouroku = 0,                  // 新規作成として開く
            TsuikaHoukoku = 1,                  // 追加報告として開く
            TotyuuKara = 2                      // 作成途中からファイルを開く
        }


        // フォームタイトル文言
        private static string FORM_TITLE = "治験製品不具合・感染症症例報告書  ";

        private FormMode Mode;                                    // フォームの開き方
        /// <summary>
        /// Shared by loading, Clear, XML output and printing; the output paths overwrite it from
        /// the controls before they use it.
        /// </summary>
        private KobetsuHoukokusyo Houkokusyo;                     // 出力対象報告書
        /// <summary>
        /// Null in new-report mode, and then Clear resets to an empty report; when set, Clear
        /// rereads this file. It is replaced by the saved path after a successful XML write.
        /// </summary>
        private string XMLFilePath = null;                        // XMLファイルパス
        /// <summary>
        /// Set by dataChangedEvent and cleared by setUpdateEvent, a successful XML write and a
        /// Clear that rereads a file; FormClosing asks for confirmation while it is true.
        /// </summary>
        private bool IsDataChanged;                               // データ変更有無
        /// <summary>
        /// Set in Load and read in Shown; true means ValidateData reported problems, which Shown
        /// turns into warnings and a dialog.
        /// </summary>
        private bool ValidateResultInLoading = false;             // 画面ロード時のvalidation結果
        /// <summary>
        /// Set by each button handler on entry and cleared by Application_Idle, so clicks that
        /// queue up while a handler runs are ignored.
        /// </summary>
        private bool ButtonProcessing;                            // ボタン処理中one Click防止用フラグ

        #endregion

        #region コンストラクタ

        /// <summary>
        /// デフォルトConstructor
        /// </summary>
        public FrmKobetsuSakusei()
        {
            // No file is involved, so Load starts from an empty report.
            Mode = FormMode.ShinkiTouroku;
            this.CommonInit();
        }

        /// <summary>
        /// XMLファイルパス指定Constructor
        /// </summary>
        public FrmKobetsuSakusei(string filePath, bool isTsuikaHoukoku)
        {
            // Load checks that this file exists and parses it as an individual case report; if
            // either step fails, the form falls back to an empty new report.
            this.XMLFilePath = filePath;

            // The flag only chooses how Load treats the file: as the base of a follow-up report
            // (dates cleared, count raised) or as a draft to keep editing unchanged.
            if (isTsuikaHoukoku)
            {
                Mode = FormMode.TsuikaHoukoku;
            }
            else
            {
                Mode = FormMode.TotyuuKara;
            }
            this.CommonInit();
        }


        /// <summary>
        /// 共通初期化処理
        /// </summary>
        private void CommonInit()
        {
            // Must run before anything touches the controls; both constructors reach here after
            // setting Mode.
            InitializeComponent();

            this.lblWarning.Visible = false;

            // Application_Idle clears ButtonProcessing once the message queue is empty, which ends
            // the repeated-click guard for every button handler.
            Application.Idle += new EventHandler(this.Application_Idle);
        }
        #endregion

        #region イベント

        /// <summary>
        /// FrmKobetsuTouroku_Load時の処理
        /// </summary>
        private void FrmKobetsuTouroku_Load(object sender, EventArgs e)
        {
            // 背景色を設定する：薄緑
            this.BackColor = Color.FromArgb(153, 255, 204);

            // ボタンの背景色を薄緑(153, 255, 204)に変更
            UserControlCommonMethod.SetButtonColor(this);

            try
            {

                // Each branch leaves Houkokusyo non-null and the controls filled. The file
                // branches throw FuguaiException for a missing file or a wrong report type, and
                // the catch blocks below turn that into an empty new report.
                switch (Mode)
                {
                    case FormMode.ShinkiTouroku:
                        this.Text = FORM_TITLE + "新規作成";
                        this.Houkokusyo = new KobetsuHoukokusyo();
                        break;
                    case FormMode.TsuikaHoukoku:
                        this.Text = FORM_TITLE + "追加報告";
                        //指定されているファイルのチェック
                        if (!File.Exists(this.XMLFilePath))
                        {
                            throw new FuguaiException(FuguaiMessage.E_NOT_EXIST_XML_FILE, FuguaiException.FuguaiExceptionType.FILE_NOT_FOUND_EXCEPTION);
                        }

                        // The factory result is cast with as, so a file parsed as another report
                        // type yields null, which the next check reports as the wrong type.
                        Houkokusyo = HoukokusyoFactory.GetHoukokusyo(
                                                                this.XMLFilePath,
                                                                HoukokusyoFactory.HoukokusyoType.KobetuSyourei
                                                            ) as KobetsuHoukokusyo;

                        if (Houkokusyo == null)
                        {
                            throw new FuguaiException(FuguaiMessage.E_XML_NOT_CORRECT, FuguaiException.FuguaiExceptionType.XML_NOT_CORRECT_TYPE);
                        }

                        // For a follow-up report, the next planned date and the latest received
                        // date of the previous report are dropped, so they must be entered anew.
                        if (!(Houkokusyo.ZikaiYoteiBi == ConstantManager.DBNULL_DATETIME))
                        {
                            Houkokusyo.ZikaiYoteiBi = ConstantManager.DBNULL_DATETIME;
                        }
                        if (!(Houkokusyo.SaishinNyusyuBi == ConstantManager.DBNULL_DATETIME))
                        {
                            Houkokusyo.SaishinNyusyuBi = ConstantManager.DBNULL_DATETIME;
                        }
                        // The report date is set to now only for validation, so a blank date is
                        // not flagged here; it is cleared again before display.
                        Houkokusyo.HoukokuBi = DateTime.Now;



                        // A true result means problems were found; Shown reads it to display them
                        // once the window is visible.
                        ValidateResultInLoading = Houkokusyo.ValidateData(false, false, false);

                        //表示する前に報告日を消し、報告回数に+１する
                        Houkokusyo.HoukokuBi = ConstantManager.DBNULL_DATETIME;
                        SetHoukokusyoToControl(Houkokusyo);
                        // The count is raised after the controls are filled, so the box shows the
                        // stored count plus one; for example, 2 becomes 3. A missing count stays
                        // blank. Change tracking is attached later, so neither this step nor
                        // filling the controls sets IsDataChanged.
                        if (!(Houkokusyo.HoukokuKaisu == ConstantManager.DBNULL_INT))
                        {
                            Houkokusyo.HoukokuKaisu = Houkokusyo.HoukokuKaisu + 1;
                            this.txtHoukokuKaisu.Text = Houkokusyo.HoukokuKaisu.ToString();
                        }

                        break;

                    case FormMode.TotyuuKara:
                        this.Text = FORM_TITLE + "編集";

                        //指定されているファイルのチェック
                        if (!File.Exists(this.XMLFilePath))
                        {
                            throw new FuguaiException(FuguaiMessage.E_NOT_EXIST_XML_FILE, FuguaiException.FuguaiExceptionType.FILE_NOT_FOUND_EXCEPTION);
                        }

                        Houkokusyo = HoukokusyoFactory.GetHoukokusyo(
                                                            this.XMLFilePath,
                                                            HoukokusyoFactory.HoukokusyoType.KobetuSyourei
                                                        ) as KobetsuHoukokusyo;

                        if (Houkokusyo == null)
                        {
                            throw new FuguaiException(FuguaiMessage.E_XML_NOT_CORRECT, FuguaiException.FuguaiExceptionType.XML_NOT_CORRECT_TYPE);
                        }

                        // In edit mode, the file's values, including its dates and count, are
                        // shown unchanged.
                        ValidateResultInLoading = Houkokusyo.ValidateData(false, false, false);

                        SetHoukokusyoToControl(Houkokusyo);
                        break;
                }
                // Change tracking is attached only after the controls are filled, so loading the
                // report does not mark the data as changed. When loading fails it is attached in
                // the fallback below, so a form that fell back to new-report mode still asks before closing.
                setUpdateEvent();
            }
            catch (FuguaiException fe)
            {
                // Each known failure type shows its own message; any other FuguaiException type
                // shows the generic message and logs the stack trace.
                if (fe.GetFuguaiExceptionType() == FuguaiException.FuguaiExceptionType.FILE_NOT_FOUND_EXCEPTION)
                {
                    // 指定されたファイルが存在しない場合：エラーメッセージ表示
                    FuguaiMessage.showError(fe.Message);
                }
                else if (fe.GetFuguaiExceptionType() == FuguaiException.FuguaiExceptionType.XML_VALIDATION_ERROR)
                {
                    // 指定されたファイルが読み込みできない場合：エラーメッセージ表示
                    FuguaiMessage.showError(fe.Message);
                }
                else if (fe.GetFuguaiExceptionType() == FuguaiException.FuguaiExceptionType.XML_NOT_CORRECT_TYPE)
                {
                    // XMLスキーマが研究措置報告書ではない場合：エラーメッセージ表示
                    FuguaiMessage.showError(string.Format(fe.Message, "研究措置報告書"));
                }
                else
                {
                    FuguaiMessage.showError(string.Format(FuguaiMessage.E_UNEXPECTED_ERROR, this.Text + "画面表示"));
                    Logger.Error(fe.StackTrace);
                }

                // 画面ロード時の処理が失敗した場合：新規作成状態で画面表示
                this.Mode = FormMode.ShinkiTouroku;
                // Whatever failed, the form continues as a blank new report. Clearing XMLFilePath
                // makes Clear reset to an empty report instead of rereading the file.
                this.Text = FORM_TITLE + "新規作成";
                this.XMLFilePath = null;
                this.Houkokusyo = new KobetsuHoukokusyo();
                setUpdateEvent();

            }
            catch (Exception ex)
            {
                FuguaiMessage.showError(string.Format(FuguaiMessage.E_UNEXPECTED_ERROR, this.Text + "画面表示"));
                Logger.Error(ex.StackTrace);

                // 画面ロード時の処理が失敗した場合：新規作成状態で画面表示
                this.Mode = FormMode.ShinkiTouroku;
                this.Text = FORM_TITLE + "新規作成";
                this.XMLFilePath = null;
                this.Houkokusyo = new KobetsuHoukokusyo();
                setUpdateEvent();
            }

        }

        /// <summary>
        /// Form表示後のイベント処理
        /// </summary>
        private void FrmKobetsuTouroku_Shown(object sender, EventArgs e)
        {
            try
            {
                // Runs in Shown rather than in Load, so the warning dialog appears over a visible,
                // filled form.
                if (this.ValidateResultInLoading)
                {
                    List<ErrorInformation> errInfo = this.Houkokusyo.GetErrorInfo();

                    //エラー理由を修正要に変更
                    foreach (ErrorInformation item in errInfo)
                    {
                        // Every problem is downgraded to a warning, so the form only highlights
                        // fields and never blocks on them.
                        item.ChangeStatus(ErrorInformation.ErrorStatus.Warning);
                    }

                    // エラー内容表示
                    SetErrDisp(errInfo);

                    // エラーダイアログの表示
                    var frmErrDialog = new FrmErrDialog(FrmErrDialog.GamenMode.XMLSakuseiLoad);
                    frmErrDialog.SetDisplayErrorMessage(errInfo);
                    frmErrDialog.ShowDialog(this);

                }
            }
            catch (Exception ex)
            {
                FuguaiMessage.showError(string.Format(FuguaiMessage.E_UNEXPECTED_ERROR, this.Text + "画面表示"));
                Logger.Error(ex.StackTrace);
            }

        }

        /// <summary>
        /// クリアボタン押下時の処理
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // one Click防止対応
                if (this.ButtonProcessing)
                {
                    return;
                }
                // Stays set until Application_Idle runs, so a second queued click is dropped.
                this.ButtonProcessing = true;

                // 画面表示を初期化
                this.SuspendLayout();
                this.lblWarning.Visible = false;
                // Earlier highlights are cleared before the reset; Clear does not validate, so no
                // new highlights appear here.
                UserControlCommonMethod.SetLabelColorDefault(this);
                this.ResumeLayout();

                // With a path, the form returns to the file's content; without one, it returns to
                // an empty report.
                if (this.XMLFilePath != null)
                {
                    // XMLファイルパスが設定されている場合（編集中/作成済み）

                    // ファイルの存在チェック
                    if (!File.Exists(this.XMLFilePath))
                    {
                        throw new FuguaiException(FuguaiMessage.E_NOT_EXIST_XML_FILE, FuguaiException.FuguaiExceptionType.FILE_NOT_FOUND_EXCEPTION);
                    }

                    // Rereading replaces the Houkokusyo object, so edits held only in the previous
                    // object are discarded.
                    Houkokusyo = HoukokusyoFactory.GetHoukokusyo(
                                                        this.XMLFilePath,
                                                        HoukokusyoFactory.HoukokusyoType.KobetuSyourei
                                                    ) as KobetsuHoukokusyo;
                    if (Houkokusyo == null)
                    {
                        throw new FuguaiException(FuguaiMessage.E_XML_NOT_CORRECT, FuguaiException.FuguaiExceptionType.XML_NOT_CORRECT_TYPE);
                    }

                    SetHoukokusyoToControl(Houkokusyo);

                    // Because the file is reread, the count is again the stored value plus one
                    // rather than growing with each Clear. The dates are cleared on the control,
                    // which is where the next output reads them.
                    if (this.Mode == FormMode.TsuikaHoukoku)
                    {
                        if (!(Houkokusyo.HoukokuKaisu == ConstantManager.DBNULL_INT))
                        {
                            Houkokusyo.HoukokuKaisu = Houkokusyo.HoukokuKaisu + 1;
                            this.txtHoukokuKaisu.Text = Houkokusyo.HoukokuKaisu.ToString();
                        }

                        // 次回予定日、最新入手日、報告日は今度訂正報告作成するごとに変更するため、
                        // 前回作成の値は引き継ぎしないように、NULL値を設定する
                        ucKobetsuSyoureiHoukoku.ZikaiYoteiBi = ConstantManager.DBNULL_DATETIME;
                        ucKobetsuSyoureiHoukoku.SaishinNyusyuBi = ConstantManager.DBNULL_DATETIME;
                        ucKobetsuSyoureiHoukoku.HoukokuBi = ConstantManager.DBNULL_DATETIME;
                    }

                    // Reset after the refill, because the refill fires the text and value change
                    // handlers.
                    IsDataChanged = false;

                }
                else
                {
                    //XMLファイルパスが設定されていない場合（未編集）
                    // 出力対象報告書をnewした状態の報告書にする(画面項目を初期状態にする）
                    SetHoukokusyoToControl(new KobetsuHoukokusyo());
                }


            }
            catch (FuguaiException fe)
            {
                // Same messages as in Load, but no fallback follows, so Mode and XMLFilePath keep
                // their values.
                if (fe.GetFuguaiExceptionType() == FuguaiException.FuguaiExceptionType.FILE_NOT_FOUND_EXCEPTION)
                {
                    // 指定されたファイルが存在しない場合：エラーメッセージ表示
                    FuguaiMessage.showError(fe.Message);
                }
                else if (fe.GetFuguaiExceptionType() == FuguaiException.FuguaiExceptionType.XML_VALIDATION_ERROR)
                {
                    // 指定されたファイルが読み込みできない場合：エラーメッセージ表示
                    FuguaiMessage.showError(fe.Message);
                }
                else if (fe.GetFuguaiExceptionType() == FuguaiException.FuguaiExceptionType.XML_NOT_CORRECT_TYPE)
                {
                    //XMLスキーマが研究措置報告書ではない場合：エラーメッセージ表示
                    FuguaiMessage.showError(string.Format(fe.Message, "研究措置報告書"));
                }
                else
                {
                    FuguaiMessage.showError(string.Format(FuguaiMessage.E_UNEXPECTED_ERROR, this.btnClear.Text));
                    Logger.Error(fe.StackTrace);
                }
            }
            catch (Exception ex)
            {
                FuguaiMessage.showError(string.Format(FuguaiMessage.E_UNEXPECTED_ERROR, this.btnClear.Text));
                Logger.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// XML作成ボタン押下
        /// XML作成処理
        /// </summary>
        private void btnXMLSakusei_Click(object sender, EventArgs e)
        {
            try
            {
                // one Click防止対応
                if (this.ButtonProcessing)
                {
                    return;
                }
                this.ButtonProcessing = true;

                // XML作成前チェック
                GetHoukokusyoFromControl(ref Houkokusyo);

                //ValidateChk
                SuspendLayout();
                this.lblWarning.Visible = false;
                // Old highlights are cleared so that SetErrDisp shows only the results of this
                // validation.
                UserControlCommonMethod.SetLabelColorDefault(this);
                ResumeLayout();

                // True means problems were found. The user sees them as warnings and may continue;
                // a No from the dialog stops without writing a file.
                if (Houkokusyo.ValidateData(false, false, false))
                {
                    List<ErrorInformation> errInfo = this.Houkokusyo.GetErrorInfo();

                    //エラー理由を修正要に変更
                    foreach (ErrorInformation item in errInfo)
                    {
                        item.ChangeStatus(ErrorInformation.ErrorStatus.Warning);
                    }

                    // エラー内容表示
                    SetErrDisp(errInfo);

                    // エラーダイアログの表示
                    var frmErrDialog = new FrmErrDialog(FrmErrDialog.GamenMode.XMLSakuseiOutput);
                    frmErrDialog.SetDisplayErrorMessage(errInfo);
                    // 続行する場合（ダイアログでOKのみ押下）はfalseのまま、キャンセルしたらTrueを返す
                    if (frmErrDialog.ShowDialog(this, false) == DialogResult.No)
                    {
                        // 処理中断
                        return;
                    }
                }

                //XMLファイル名指定の準備
                string fileName = "";

                // A first report (count 1 or blank) is named by trial symbol and report date; a
                // later one is named by identification number and a three-digit count.
                if (Houkokusyo.HoukokuKaisu == 1 || Houkokusyo.HoukokuKaisu == ConstantManager.DBNULL_INT)
                {
                    string strShikibetsu;
                    if (Houkokusyo.TikenShikibetsuKigou == null || Houkokusyo.TikenShikibetsuKigou == "")
                    {
                        strShikibetsu = "治験識別記号";
                    }
                    else
                    {
                        // 禁則文字を置換する
                        strShikibetsu = Houkokusyo.TikenShikibetsuKigou;
                        // Removes characters that Windows forbids in file names; for example, the
                        // symbol "AB/12:C" becomes "AB12C". The backslash is removed separately on
                        // the next line.
                        strShikibetsu = System.Text.RegularExpressions.Regex.Replace(strShikibetsu, @"[/:*?""<>|]", "");
                        strShikibetsu = strShikibetsu.Replace(@"\", "");

                    }

                    string strHoukokubi;
                    if (Houkokusyo.HoukokuBi == ConstantManager.DBNULL_DATETIME)
                    {
                        // Without a report date the current day is used, which gives a name of the
                        // form F-AB12C-yyyyMMdd-1.
                        strHoukokubi = DateTime.Now.ToString("yyyyMMdd");
                    }
                    else
                    {
                        strHoukokubi = Houkokusyo.HoukokuBi.ToString("yyyyMMdd");
                    }
                    fileName = string.Format("F-{0}-{1}-1", strShikibetsu, strHoukokubi);
                }
                else
                {
                    string strShikibetsu;
                    if (Houkokusyo.ShikibetsuBangou == null || Houkokusyo.ShikibetsuBangou == "")
                    {
                        strShikibetsu = "識別番号";
                    }
                    else
                    {
                        strShikibetsu = Houkokusyo.ShikibetsuBangou;

                    }

                    // The count is zero-padded to three digits: number 1234-5678 with count 3
                    // gives F-1234-5678-003, and count 12 gives F-1234-5678-012.
                    fileName = string.Format("F-{0}-{1:000}", strShikibetsu, Houkokusyo.HoukokuKaisu);
                }

                // The generated name is only a suggestion for the save dialog; the path actually
                // written is FileBrowser.FileName.
                var FileBrowser = new WindowsFileDialog(fileName);

                // Stays false for any dialog result other than OK or Cancel, and the output is
                // then reported as failed.
                bool createResult = false;
                // XML作成処理
                DialogResult ret = FileBrowser.ShowSaveXMLDialog();

                // キャンセルはそのまま終了
                if (ret == DialogResult.Cancel)
                {
                    return; // キャンセル(XML作成しない)
                }
                else if (ret == DialogResult.OK)
                {
                    // XML作成
                    createResult = Houkokusyo.CreateXML(FileBrowser.FileName);
                }
                else // 不測の事態
                {
                }


                if (createResult)
                {
                    FuguaiMessage.showInfomationOK(FuguaiMessage.I_XML_OUTPUT_KANRYOU);

                    // From here the form is in edit mode on the written file, so Clear rereads
                    // that file without raising the count again.
                    this.XMLFilePath = FileBrowser.FileName;
                    this.Mode = FormMode.TotyuuKara;
                    this.IsDataChanged = false;
                }
                else
                {
                    FuguaiMessage.showInfomationOK(FuguaiMessage.E_XML_OUTPUT_FAILED);
                }
            }
            catch (Exception ex)
            {
                FuguaiMessage.showError(string.Format(FuguaiMessage.E_UNEXPECTED_ERROR, this.btnXMLSakusei.Text));
                Logger.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// 印刷ボタン押下処理
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // one Click防止対応
                if (this.ButtonProcessing)
                {
                    return;
                }
                this.ButtonProcessing = true;

                // 出力対象のチェック
                GetHoukokusyoFromControl(ref Houkokusyo);

                //validateCheck
                SuspendLayout();
                this.lblWarning.Visible = false;
                UserControlCommonMethod.SetLabelColorDefault(this);
                ResumeLayout();

                // Same warning flow as XML creation, using the print variant of the dialog;
                // choosing to continue prints even when warnings exist.
                if (Houkokusyo.ValidateData(false, false, false))
                {
                    List<ErrorInformation> errInfo = this.Houkokusyo.GetErrorInfo();

                    //エラー理由を修正要に変更
                    foreach (ErrorInformation item in errInfo)
                    {
                        item.ChangeStatus(ErrorInformation.ErrorStatus.Warning);
                    }

                    // エラー内容表示
                    SetErrDisp(errInfo);

                    // エラーダイアログの表示
                    var frmErrDialog = new FrmErrDialog(FrmErrDialog.GamenMode.XMLSakuseiPrint);
                    frmErrDialog.SetDisplayErrorMessage(errInfo);
                    // 続行する場合（ダイアログでOKのみ押下）はfalseのまま、キャンセルしたらTrueを返す
                    if (frmErrDialog.ShowDialog(this, false) == DialogResult.No )
                    {
                        // 処理中断
                        return;
                    }
                }

                // 印刷
                var report = new KobetuSyoureiReport(Houkokusyo);
                // The report is built from the just-validated Houkokusyo before the preview opens;
                // the preview is modal and owned by this form.
                report.Run(false);

                using (var frm = new FrmPrintPreview())
                {
                    frm.setDocument(report.Document);
                    frm.Owner = this;
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            catch (Exception ex)
            {
                FuguaiMessage.showError(string.Format(FuguaiMessage.E_UNEXPECTED_ERROR, this.btnPrint.Text));
                Logger.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// 閉じるボタン押下処理
        /// </summary>
        private void btnTojiru_Click(object sender, EventArgs e)
        {
            // one Click防止対応
            if (this.ButtonProcessing)
            {
                return;
            }
            // If FormClosing cancels the close, Application_Idle clears the flag again, so the
            // buttons keep working.
            this.ButtonProcessing = true;

            //画面を閉じる
            this.Close();
        }

        /// <summary>
        /// Application：Idle
        /// ボタンのクリック処理が一通り完了した後（クリックイベントがメッセージキューから無くなったタイミング）に
        /// ボタンクリック処理中フラグをクリアする
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            // Idle fires only after pending messages are handled, so clicks that queued during a
            // long handler reach their handlers while the flag is still set and are dropped.
            this.ButtonProcessing = false;
        }


        /// <summary>
        /// FrmKobetsuTouroku_FormClosing:閉じるボタン押下に割り込みかけ、アラートを表示する
        /// </summary>
        private void FrmKobetsuTouroku_FormClosing(object sender, FormClosingEventArgs e)
        {
            // フォーム終了時（×マークを押下、「閉じる」ボタンを押下）処理
            if (IsDataChanged)
            {


                // Only Yes lets the window close; any other answer cancels closing and keeps the
                // unsaved edits.
                DialogResult ret = FuguaiMessage.showQuestion(FuguaiMessage.W_NOT_DATA_SAVE_XML);
                if (ret == DialogResult.Yes)
                {
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion

        #region 画面入力値設定/取得
        /// <summary>
        /// 出力対象報告書をフォームに反映する
        /// </summary>
        private void SetHoukokusyoToControl(KobetsuHoukokusyo houkokusyo)
        {
            this.SuspendLayout();

            this.txtShikibetsuBango.Text = houkokusyo.ShikibetsuBangou ?? ""; // Mono's MaskedTextBox does not take null

            // A missing count (DBNULL_INT) is shown as an empty box instead of the sentinel
            // number.
            if (!(houkokusyo.HoukokuKaisu == ConstantManager.DBNULL_INT))
            {
                this.txtHoukokuKaisu.Text = houkokusyo.HoukokuKaisu.ToString();
            }
            else
            {
                this.txtHoukokuKaisu.Text = "";
            }

            // All remaining fields come from the user control; the two header boxes above are the
            // only fields this form sets itself.
            this.ucKobetsuSyoureiHoukoku.SetKobetsuHoukokusyo(houkokusyo);

            this.ResumeLayout();
        }

        /// <summary>
        /// 出力対象報告書を画面から取得する
        /// </summary>
        private void GetHoukokusyoFromControl(ref KobetsuHoukokusyo houkokusyo)
        {
            //引数として受け取ったhoukokusyoは、Viewer or 印刷→ok、作成→okの場合のみ保存する

            //識別番号
            if (this.txtShikibetsuBango.Text == ConstantManager.SHIKIBETSUBANGOU_NOT_INPUT)
            {
                // Text equal to SHIKIBETSUBANGOU_NOT_INPUT is stored as an empty identification
                // number; any other text is stored as it appears in the box.
                houkokusyo.ShikibetsuBangou = "";
            }
            else
            {
                houkokusyo.ShikibetsuBangou = this.txtShikibetsuBango.Text;
            }

            int intHoukokuKaisuDefault;
            // Blank input and input that does not parse both become DBNULL_INT. Input that does
            // not parse is also cleared from the box, which marks the data as changed once
            // tracking is attached.
            if (this.txtHoukokuKaisu.Text == "")
            {
                intHoukokuKaisuDefault = ConstantManager.DBNULL_INT;
            }
            else if (!int.TryParse(this.txtHoukokuKaisu.Text, out intHoukokuKaisuDefault))
            {
                intHoukokuKaisuDefault = ConstantManager.DBNULL_INT;
                this.txtHoukokuKaisu.Text = "";
            }
            else
            {
            }

            //報告回数
            houkokusyo.HoukokuKaisu = intHoukokuKaisuDefault;

            //製品不具合状況
            ucKobetsuSyoureiHoukoku.GetKobetsuHoukokusyo(ref houkokusyo);

        }
        #endregion

        #region 入力エラー項目表示

        /// <summary>
        /// エラーリストから画面にエラー表示を行う
        /// </summary>
        private void SetErrDisp(List<ErrorInformation> errorInfoList)
        {
            SuspendLayout();
            // 警告ラベルを表示する
            lblWarning.Visible = true;
            // The warning label is shown on every call, even with an empty list. Only the two
            // header items colour labels here; every item is also passed on to the user control.
            lblWarning.BackColor = ConstantManager.BACK_COLOR_WARNING;

            foreach (ErrorInformation errInfo in errorInfoList)
            {
                switch (errInfo.Target)
                {
                    case HoukokusyoInputItem.Item.ShikibetsuBangou:     // 識別番号
                        lblShikibetsuBangou.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        break;
                    case HoukokusyoInputItem.Item.HoukokuKaisu:         // 報告回数
                        lblHoukokuKaisu.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        break;
                    default:
                        break;
                }
            }
            this.ucKobetsuSyoureiHoukoku.SetErrDisp(errorInfoList);

            ResumeLayout();
        }

        #endregion

        #region 更新有無

        /// <summary>
        /// データ更新有無チェックイベントの定義を行う
        /// </summary>
        private void setUpdateEvent()
        {
            // Runs once on each Load path, either at the end of the try block or in a fallback
            // catch, after the controls hold their loaded values.
            txtShikibetsuBango.TextChanged += dataChangedEvent;
            txtHoukokuKaisu.TextChanged += dataChangedEvent;
            ucKobetsuSyoureiHoukoku.ValueChanged += dataChangedEvent;
            // Turns on the user control's own change checking, as its flag says; IsDataChanged is
            // reset last, so attaching the handlers never counts as an edit.
            ucKobetsuSyoureiHoukoku.ValueChangedEventEnable = true;   // ユーザーコントロールの変更有無チェックを有効にする
            IsDataChanged = false;
        }
        /// <summary>
        /// データの変更検知用イベント
        /// </summary>
        private void dataChangedEvent(object sender, EventArgs e)
        {
            // Only ever sets the flag; it is cleared by setUpdateEvent, a successful XML write and
            // a file reload in Clear.
            this.IsDataChanged = true;
        }

        #endregion

    }
}
