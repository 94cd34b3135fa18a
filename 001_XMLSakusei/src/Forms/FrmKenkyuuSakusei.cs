/*
 * Edits one report, titled by FORM_TITLE, in one of three modes: a blank new report, an additional
 * report loaded from a saved XML file with its report count raised by one, or a saved XML reopened
 * as is. On load, the chosen file is read through HoukokusyoFactory, checked with ValidateData and
 * copied into the header boxes and the embedded UcKenkyuuSoti control. Any load failure falls back
 * to a blank new report. The XML and print buttons copy the fields back into the shared Houkokusyo
 * object and validate it, then either write an XML file whose default name depends on the report
 * count or show a print preview. IsDataChanged drives the prompt on closing, and ButtonProcessing
 * ignores further button clicks until the application next goes idle.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Forms;
using Kyoutsuu.InformationModel;
using Kyoutsuu.Log;
using Kyoutsuu.Model;
using Kyoutsuu.Report;
using Kyoutsuu.UserControls;
using Kyoutsuu.UserControls.Forms;
using Kyoutsuu.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace XMLSakusei.Forms
{
    /// <summary>
    /// Keeps one KenkyuuSotiHoukokusyo in the Houkokusyo field for the whole session.
    /// SetHoukokusyoToControl copies object to screen and GetHoukokusyoFromControl copies screen to
    /// object, and every button relies on one of them to bring the two in line.
    /// </summary>
    public class FrmKenkyuuSakusei : Form
    {
        /// <summary>モード</summary>
        private enum FormMode
        {
            /// <summary>
            /// Blank report. XMLFilePath stays null, so Clear empties the fields instead of
            /// reloading a file.
            /// </summary>
            ShinkiTouroku,
            /// <summary>
            /// Loads a saved XML and prepares the next report in the series: the count goes up by
            /// one and the next-planned, latest-received and report dates start empty.
            /// </summary>
            TsuikaHoukoku,
            /// <summary>
            /// Loads a saved XML unchanged for further editing. The form also switches to this mode
            /// after a successful XML save.
            /// </summary>
            TotyuuKara,
        }

        /// <summary>画面のタイトル名称</summary>
        private static string FORM_TITLE = "治験製品の研究報告／外国における製造等の中止、回収、廃棄等の措置　調査報告書  ";

        /// <summary>フォームのモード</summary>
        private FormMode Mode;

        /// <summary>報告書</summary>
        private KenkyuuSotiHoukokusyo Houkokusyo;

        /// <summary>データ変更があったか否か</summary>
        private bool IsDataChanged;

        /// <summary>処理実行中フラグ</summary>
        private bool ButtonProcessing;

        /// <summary>XMLファイルパス</summary>
        private string XMLFilePath = null;

        /// <summary>画面表示時にエラーがあるか</summary>
        private bool ValidateResultInLoading = false;

        /// <summary>コンポーネント</summary>
        private IContainer components = null;

        private Panel panel1;
        private Label lblWarning;
        private MaskedTextBox txtHoukokuKaisu;
        private Label lblHoukokuKaisu;
        private MaskedTextBox txtShikibetsuBango;
        private Label lblShikibetsuBangou;
        private Panel panel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private UcKenkyuuSoti ucKenkyuuSoti;
        private Button btnClear;
        private Button btnPrint;
        private Button btnTojiru;
        private Button btnXMLSakusei;
        private Panel panel4;

        /// <summary>
        /// 新規登録の場合
        /// </summary>
        public FrmKenkyuuSakusei()
        {
            this.Mode = FormMode.ShinkiTouroku;
            this.CommonInit();
        }

        /// <summary>
        /// 途中経過参照・追加報告
        /// </summary>
        /// <param name="filePath"></param>
        public FrmKenkyuuSakusei(string filePath, bool isTsuikaHoukoku)
        {
            //  読み込むXMLファイルパスをセット
            XMLFilePath = filePath;
            //  追加報告の場合
            if (isTsuikaHoukoku)
            {
                // The flag only picks the mode. Whether the file exists is checked later, in the
                // Load handler.
                Mode = FormMode.TsuikaHoukoku;
            }
            //  途中経過の場合
            else
            {
                Mode = FormMode.TotyuuKara;
            }
            this.CommonInit();
        }

        /// <summary>共通の初期化処理</summary>
        private void CommonInit()
        {
            // Builds the controls first, because the next line touches lblWarning, which
            // InitializeComponent creates.
            InitializeComponent();
            lblWarning.Visible = false;
            // Application.Idle is application-wide. Its handler clears ButtonProcessing once
            // pending messages are handled, and that is what allows the buttons to act again after
            // each click.
            Application.Idle += new EventHandler(Application_Idle);     //  アイドル状態に移行するタイミングのイベント
        }

        /// <summary>
        /// フォームロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmKenkyuuTouroku_Load(object sender, EventArgs e)
        {
            BackColor = Color.FromArgb(153, 255, 204);
            UserControlCommonMethod.SetButtonColor(this);

            //  モードによって動作を切り替える
            try
            {
                //  新規登録の場合
                if (Mode == FormMode.ShinkiTouroku)
                {
                    //  タイトルを変更
                    this.Text = FORM_TITLE + "新規作成";

                    //  報告書インスタンスを生成
                    Houkokusyo = new KenkyuuSotiHoukokusyo();
                }
                //  追加報告の場合
                else if (Mode == FormMode.TsuikaHoukoku)
                {
                    //  タイトルを変更
                    this.Text = FORM_TITLE + "追加報告";

                    //  ファイルパスチェック
                    if (!System.IO.File.Exists(XMLFilePath))
                    {
                        // Exceptions thrown in this block are caught below, where the form falls
                        // back to a blank new report instead of closing.
                        throw new FuguaiException(FuguaiMessage.E_NOT_EXIST_XML_FILE, FuguaiException.FuguaiExceptionType.FILE_NOT_FOUND_EXCEPTION);
                    }

                    //  報告書インスタンスを取得
                    Houkokusyo = (KenkyuuSotiHoukokusyo)HoukokusyoFactory.GetHoukokusyo(XMLFilePath, HoukokusyoFactory.HoukokusyoType.KenkyuSoti);
                    // A null result from the factory is treated as a file of the wrong report
                    // type.
                    if (Houkokusyo == null)
                    {
                        throw new FuguaiException(FuguaiMessage.E_XML_NOT_CORRECT, FuguaiException.FuguaiExceptionType.XML_NOT_CORRECT_TYPE);
                    }

                    //  報告日ほか、報告書XMLに値が入ってはいけない項目を未入力にする(ValidateDataで値セットがなされている項目を空にする項目から除いている)
                    Houkokusyo.ZikaiYoteiBi = ConstantManager.DBNULL_DATETIME;//[2023.02-1.2]
                    Houkokusyo.SaishinNyusyuBi = ConstantManager.DBNULL_DATETIME;//[2023.02-1.2]
                    // A report date is present only while ValidateData runs. It is reset to the
                    // empty value before SetHoukokusyoToControl, so the check sees a filled date
                    // but the form shows none.
                    Houkokusyo.HoukokuBi = DateTime.Now;
                    // A true result goes with errors being present, as GetErrorInfo is read after
                    // a true result elsewhere. It is stored and acted on in the Shown handler,
                    // once the form is visible.
                    ValidateResultInLoading = Houkokusyo.ValidateData(false, false, false);
                    Houkokusyo.HoukokuBi = ConstantManager.DBNULL_DATETIME;

                    //  画面にセット
                    SetHoukokusyoToControl(Houkokusyo);

                    //  報告回数
                    if (Houkokusyo.HoukokuKaisu != ConstantManager.DBNULL_INT)
                    {
                        // Example: a file saved with count 2 opens as count 3. An unset count
                        // (DBNULL_INT) stays unset and the box stays empty. The box is written
                        // again because SetHoukokusyoToControl ran before the increment.
                        Houkokusyo.HoukokuKaisu++;
                        txtHoukokuKaisu.Text = Houkokusyo.HoukokuKaisu.ToString();
                    }
                }
                //  途中経過参照の場合
                else if (Mode == FormMode.TotyuuKara)
                {
                    //  タイトルを変更
                    this.Text = FORM_TITLE + "編集";

                    //  ファイルパスチェック
                    if (!System.IO.File.Exists(XMLFilePath))
                    {
                        throw new FuguaiException(FuguaiMessage.E_NOT_EXIST_XML_FILE, FuguaiException.FuguaiExceptionType.FILE_NOT_FOUND_EXCEPTION);
                    }

                    //  報告書インスタンスを取得
                    Houkokusyo = (KenkyuuSotiHoukokusyo)HoukokusyoFactory.GetHoukokusyo(XMLFilePath, HoukokusyoFactory.HoukokusyoType.KenkyuSoti);
                    if (Houkokusyo == null)
                    {
                        throw new FuguaiException(FuguaiMessage.E_XML_NOT_CORRECT, FuguaiException.FuguaiExceptionType.XML_NOT_CORRECT_TYPE);
                    }

                    //  保存済みXMLの不備チェック
                    ValidateResultInLoading = Houkokusyo.ValidateData(false, false, false);

                    //  画面にセット
                    SetHoukokusyoToControl(Houkokusyo);

                }

                //  データ変更イベントをセット
                setUpdateEvent();
            }
            catch (FuguaiException fe)
            {
                // Every branch here ends in the same fallback to a blank new report; only the
                // message differs.
                if (fe.GetFuguaiExceptionType() == FuguaiException.FuguaiExceptionType.FILE_NOT_FOUND_EXCEPTION)
                {
                    FuguaiMessage.showError(fe.Message);
                }
                else if (fe.GetFuguaiExceptionType() == FuguaiException.FuguaiExceptionType.XML_VALIDATION_ERROR)
                {
                    FuguaiMessage.showError(fe.Message);
                }
                else if (fe.GetFuguaiExceptionType() == FuguaiException.FuguaiExceptionType.XML_NOT_CORRECT_TYPE)
                {
                    FuguaiMessage.showError(string.Format(fe.Message, "個別症例報告書"));
                }
                else
                {
                    // Any other custom exception type is handled as unexpected: a generic message
                    // naming the form title, plus the stack trace in the log.
                    FuguaiMessage.showError(string.Format(FuguaiMessage.E_UNEXPECTED_ERROR, this.Text + "画面表示"));
                    Logger.Error(fe.StackTrace);
                }

                //  新規モードに変更
                this.Mode = FormMode.ShinkiTouroku;

                //  [標題]タイトルを変更
                this.Text = FORM_TITLE + "新規作成";

                //  ファイルパスをクリアする
                XMLFilePath = null;

                //  報告書インスタンスを生成
                Houkokusyo = new KenkyuuSotiHoukokusyo();

                //  データ変更イベントをセット
                setUpdateEvent();
            }
            catch (Exception ex)
            {
                //  [標題]エラーメッセージ
                FuguaiMessage.showError(string.Format(FuguaiMessage.E_UNEXPECTED_ERROR, this.Text + "画面表示"));
                // Same fallback as for the custom exception, so the form still opens usable after
                // an unexpected failure.
                Logger.Error(ex.StackTrace);

                //  新規モードに変更
                this.Mode = FormMode.ShinkiTouroku;

                //  [標題]タイトルを変更
                this.Text = FORM_TITLE + "新規作成";

                //  ファイルパスをクリアする
                XMLFilePath = null;

                //  報告書インスタンスを生成
                Houkokusyo = new KenkyuuSotiHoukokusyo();

                //  データ変更イベントをセット
                setUpdateEvent();
            }

        }

        /// <summary>
        /// フォームが最初に表示された後発生するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmKenkyuuTouroku_Shown(object sender, EventArgs e)
        {
            //  例外処理
            try
            {
                //  画面表示時のバリデーション実行結果がエラーの場合
                if (ValidateResultInLoading)
                {
                    //  取得したエラーメッセージ情報の取得
                    List<ErrorInformation> errorInfoList = Houkokusyo.GetErrorInfo();

                    //  全て強調表示とする
                    foreach (ErrorInformation errorInfo in errorInfoList)
                    {
                        // Every error found on load becomes a warning, so it is highlighted but
                        // blocks nothing.
                        errorInfo.ChangeStatus(ErrorInformation.ErrorStatus.Warning);
                    }

                    //  エラーメッセージを画面に表示
                    SetErrDisp(errorInfoList);

                    //  エラーダイアログを起動
                    FrmErrDialog errDialog;
                    // Modal over this form. Its result is not read, so the user can only
                    // acknowledge the list.
                    errDialog = new FrmErrDialog(FrmErrDialog.GamenMode.XMLSakuseiLoad);
                    errDialog.SetDisplayErrorMessage(errorInfoList);
                    errDialog.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                //  エラーメッセージ
                FuguaiMessage.showError(string.Format(FuguaiMessage.E_UNEXPECTED_ERROR, this.Text + "画面表示"));
                //  エラーログ出力
                Logger.Error(ex.StackTrace);
            }

        }

        /// <summary>
        /// 画面に保持される情報をコントロールに表示させる処理
        /// </summary>
        private void SetHoukokusyoToControl(KenkyuuSotiHoukokusyo houkokusyo)
        {
            // Layout is suspended while several controls change and redone once at ResumeLayout.
            SuspendLayout();

            //  識別番号
            txtShikibetsuBango.Text = houkokusyo.ShikibetsuBangou ?? ""; // Mono's MaskedTextBox does not take null

            //  報告回数
            if (houkokusyo.HoukokuKaisu != ConstantManager.DBNULL_INT)
            {
                // DBNULL_INT marks an unset count and shows as an empty box rather than a number.
                txtHoukokuKaisu.Text = houkokusyo.HoukokuKaisu.ToString();
            }
            else
            {
                txtHoukokuKaisu.Text = "";
            }

            //  研究班用入力項目
            ucKenkyuuSoti.SetKenkyuuSotiHoukokusyo(houkokusyo);

            ResumeLayout();
        }

        /// <summary>エラー項目の表示を切り替える</summary>
        private void SetErrDisp(List<ErrorInformation> errorInfoList)
        {
            SuspendLayout();
            // The banner is shown whenever this method runs, even for an empty list. Callers here
            // call it only after ValidateData returned true.
            lblWarning.Visible = true;
            lblWarning.BackColor = ConstantManager.BACK_COLOR_WARNING;

            //  エラー情報が存在しているコントロールの背景色を変更
            foreach (ErrorInformation errorInfo in errorInfoList)
            {
                // Only the two header fields owned by this form are marked here. Any other target
                // falls to default and is handled by ucKenkyuuSoti below.
                switch (errorInfo.Target)
                {
                    //  識別番号
                    case HoukokusyoInputItem.Item.ShikibetsuBangou:
                        lblShikibetsuBangou.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        break;

                    //  報告回数
                    case HoukokusyoInputItem.Item.HoukokuKaisu:
                        lblHoukokuKaisu.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        break;

                    default:
                        break;

                }
            }

            // The embedded control receives the full list and marks its own fields.
            ucKenkyuuSoti.SetErrDisp(errorInfoList);

            ResumeLayout();
        }

        /// <summary>
        /// データ変更時のイベントを登録する
        /// </summary>
        private void setUpdateEvent()
        {
            //  識別番号
            txtShikibetsuBango.TextChanged += new EventHandler(dataChangedEvent);
            //  報告回数
            txtHoukokuKaisu.TextChanged += new EventHandler(dataChangedEvent);

            //  研究班入力部分の値変更イベント
            ucKenkyuuSoti.ValueChanged += new EventHandler(dataChangedEvent);
            //  研究班入力部分の値変更イベント有効化
            ucKenkyuuSoti.ValueChangedEventEnable = true;

            //  フラグの初期化
            IsDataChanged = false;
        }

        /// <summary>
        /// データが変更されたときに呼ばれるイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataChangedEvent(object sender, EventArgs e)
        {
            //  データ入力中チェックフラグをtrueにする
            IsDataChanged = true;
        }

        /// <summary>
        /// 画面を閉じるときのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmKenkyuuTouroku_FormClosing(object sender, FormClosingEventArgs e)
        {
            //  データ入力中チェックフラグがtrueの場合
            if (IsDataChanged)
            {
                // Yes lets the close go ahead and drops the edits; any other answer cancels it. No
                // prompt appears when nothing changed since load, a file reload by Clear, or the
                // last successful save.
                DialogResult result = FuguaiMessage.showQuestion(FuguaiMessage.W_NOT_DATA_SAVE_XML);
                if (result == DialogResult.Yes)
                {
                    //  処理なし
                }
                else
                {
                    // Cancelling keeps the form open with its fields untouched.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// XML作成ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnXMLSakusei_Click(object sender, EventArgs e)
        {
            //  例外処理
            try
            {
                //  処理中フラグ判定
                if (ButtonProcessing) { return; }
                //  処理中フラグをON
                ButtonProcessing = true;

                //  報告書インスタンスに情報をセットする
                GetHoukokusyoFromControl(ref Houkokusyo);

                //  画面の入力項目の色をデフォルト色に変更
                SuspendLayout();
                lblWarning.Visible = false;
                UserControlCommonMethod.SetLabelColorDefault(this);
                ResumeLayout();

                //  入力チェック
                //  必須チェック・型チェック
                if (Houkokusyo.ValidateData(false, false, false))
                {
                    //  取得したエラーメッセージ情報の取得
                    List<ErrorInformation> errorInfoList = Houkokusyo.GetErrorInfo();

                    //  全て強調表示とする
                    foreach (ErrorInformation errorInfo in errorInfoList)
                    {
                        errorInfo.ChangeStatus(ErrorInformation.ErrorStatus.Warning);
                    }

                    //  エラーメッセージを画面に表示
                    SetErrDisp(errorInfoList);

                    //  エラーダイアログを起動
                    FrmErrDialog errDialog;
                    errDialog = new FrmErrDialog(FrmErrDialog.GamenMode.XMLSakuseiOutput);
                    errDialog.SetDisplayErrorMessage(errorInfoList);
                    if (errDialog.ShowDialog(this, false) == DialogResult.No)
                    {
                        return;
                    }

                }

                //XML名の作成
                string fileName = "";
                // Count 1 or unset uses first-report naming, built from the trial identification
                // code and a date and ending in -1. Any other count is named from the
                // identification number and the count.
                if (Houkokusyo.HoukokuKaisu == 1 || Houkokusyo.HoukokuKaisu == ConstantManager.DBNULL_INT)
                {
                    string kigou;
                    //識別記号の無効文字を除去、変換。同じルールの一部処理を[XML-001]で追加修正。
                    if (Houkokusyo.TikenShikibetsuKigou == null || Houkokusyo.TikenShikibetsuKigou == "")
                    {
                        kigou = "治験識別記号";
                    }
                    else
                    {
                        kigou = Houkokusyo.TikenShikibetsuKigou;
                        // Removes the characters / : * ? " < > | here and the backslash on the
                        // next line, which Windows does not allow in file names. Example: AB/C:1
                        // becomes ABC1.
                        kigou = Regex.Replace(kigou, @"[/:*?""<>|]", "");
                        kigou = kigou.Replace("\\", "");
                    }

                    string houkokubi;
                    //報告日が無い場合は実行日
                    if (Houkokusyo.HoukokuBi == ConstantManager.DBNULL_DATETIME)
                    {
                        // With no report date set, today's date is used, formatted as eight digits
                        // yyyyMMdd.
                        houkokubi = DateTime.Now.ToString("yyyyMMdd");
                    }
                    else
                    {
                        houkokubi = Houkokusyo.HoukokuBi.ToString("yyyyMMdd");
                    }
                    // Result shape: F-ABC1-yyyyMMdd-1, with the code cleaned as above.
                    fileName = string.Format("F-{0}-{1}-1", kigou, houkokubi);
                }
                else
                {
                    string ninteiNo;
                    if (Houkokusyo.ShikibetsuBangou == null || Houkokusyo.ShikibetsuBangou == "")
                    {
                        ninteiNo = "識別番号";
                    }
                    else
                    {
                        ninteiNo = Houkokusyo.ShikibetsuBangou;
                    }
                    // {1:000} pads the count to three digits: 3 gives F-<number>-003 and 12 gives
                    // F-<number>-012. The 999 mask on txtHoukokuKaisu keeps the count within three
                    // digits.
                    fileName = string.Format("F-{0}-{1:000}", ninteiNo, Houkokusyo.HoukokuKaisu);
                }
                // The built name is only proposed in the save dialog; the user may change it.
                WindowsFileDialog dialog = new WindowsFileDialog(fileName);

                //  処理終了
                bool isPerformedSave = false;
                // Cancel returns without a message. Any result other than OK or Cancel leaves
                // isPerformedSave false and reaches the failure message.
                DialogResult savecheckREsult = dialog.ShowSaveXMLDialog();
                if (savecheckREsult == DialogResult.Cancel)
                {
                    //  キャンセルボタンクリック時
                    return;
                }
                else if (savecheckREsult == DialogResult.OK)
                {
                    // CreateXML reports success through its return value. A false result shows the
                    // failure message below.
                    isPerformedSave = Houkokusyo.CreateXML(dialog.FileName);
                }


                //  処理が終了した場合
                if (isPerformedSave)
                {
                    //  終了メッセージ出力
                    FuguaiMessage.showInfomationOK(FuguaiMessage.I_XML_OUTPUT_KANRYOU);

                    //  XMLファイルパスを更新する
                    XMLFilePath = dialog.FileName;

                    //  画面モードを途中経過モードに切り替え
                    this.Mode = FormMode.TotyuuKara;

                    // The file on disk now matches the form, so no edits are pending. Together
                    // with the new path and the TotyuuKara mode set above, this makes Clear reload
                    // the file just saved.
                    IsDataChanged = false;
                }
                else
                {
                    //  エラーメッセージ出力
                    FuguaiMessage.showInfomationOK(FuguaiMessage.E_XML_OUTPUT_FAILED);
                }
            }
            catch (Exception ex)
            {
                //  [標題]エラーメッセージ
                FuguaiMessage.showError(string.Format(FuguaiMessage.E_UNEXPECTED_ERROR, btnXMLSakusei.Text));

                //  エラーログ出力
                Logger.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// 報告書にコントロールの情報をセットする
        /// </summary>
        /// <param name="houkokusyo">報告書</param>
        private void GetHoukokusyoFromControl(ref KenkyuuSotiHoukokusyo houkokusyo)
        {
            //  識別番号
            if (txtShikibetsuBango.Text == ConstantManager.SHIKIBETSUBANGOU_NOT_INPUT)
            {
                // Text equal to SHIKIBETSUBANGOU_NOT_INPUT is stored as an empty string, so the
                // file-name step treats the number as unset.
                houkokusyo.ShikibetsuBangou = "";
            }
            else
            {
                houkokusyo.ShikibetsuBangou = txtShikibetsuBango.Text;
            }

            //  報告回数
            int hoHoukokuKaisu;
            // An empty box maps to DBNULL_INT, the unset marker used throughout this form.
            if (txtHoukokuKaisu.Text == "")
            {
                hoHoukokuKaisu = ConstantManager.DBNULL_INT;
            }
            else
            {
                // Text that does not parse is also treated as unset, and the box is cleared to
                // match.
                if (!int.TryParse(txtHoukokuKaisu.Text, out hoHoukokuKaisu))
                {
                    hoHoukokuKaisu = ConstantManager.DBNULL_INT;
                    txtHoukokuKaisu.Text = "";
                }
            }
            // Overwrites the count on the shared object unconditionally, so the value in the box
            // wins over the one raised on load.
            houkokusyo.HoukokuKaisu = hoHoukokuKaisu;

            //  研究班用入力項目
            ucKenkyuuSoti.GetkenkyuuSotiHoukokusyo(ref houkokusyo);
        }

        /// <summary>
        /// フォームの印刷ボタンクリック時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            //  例外処理
            try
            {
                //  処理中フラグ判定
                if (ButtonProcessing) { return; }
                //  処理中フォラグをON
                ButtonProcessing = true;

                //  報告書インスタンスに情報をセットする
                GetHoukokusyoFromControl(ref Houkokusyo);

                //  画面の入力項目の色をデフォルト色に変更
                SuspendLayout();
                lblWarning.Visible = false;
                UserControlCommonMethod.SetLabelColorDefault(this);
                ResumeLayout();

                //  入力チェック
                //  必須チェック・型チェック
                if (Houkokusyo.ValidateData(false, false, false))
                {
                    //  取得したエラーメッセージ情報の取得
                    List<ErrorInformation> errorInfoList = Houkokusyo.GetErrorInfo();

                    //  全て強調表示とする
                    foreach (ErrorInformation errorInfo in errorInfoList)
                    {
                        errorInfo.ChangeStatus(ErrorInformation.ErrorStatus.Warning);
                    }

                    //  エラーメッセージを画面に表示
                    SetErrDisp(errorInfoList);

                    //  エラーダイアログを起動
                    FrmErrDialog errDialog;
                    errDialog = new FrmErrDialog(FrmErrDialog.GamenMode.XMLSakuseiPrint);
                    errDialog.SetDisplayErrorMessage(errorInfoList);
                    if (errDialog.ShowDialog(this, false) == DialogResult.No)
                    {
                        return;
                    }
                }

                //報告書をもとにレポートをインスタンス化
                KenkyuSotiReportAdjust report = new KenkyuSotiReportAdjust(Houkokusyo);
                // The report is built from the object's current values before the preview receives
                // its document.
                report.Run(false);

                // Modal preview owned by this form. The using block disposes it after the preview
                // closes.
                using (FrmPrintPreview frmPrintPreview = new FrmPrintPreview())
                {
                    frmPrintPreview.setDocument(report.Document);
                    frmPrintPreview.Owner = this;
                    frmPrintPreview.ShowDialog();
                    frmPrintPreview.Dispose();
                }
            }
            catch (Exception ex)
            {
                //  [標題]エラーメッセージ
                FuguaiMessage.showError(string.Format(FuguaiMessage.E_UNEXPECTED_ERROR, btnPrint.Text));

                //  エラーログ出力
                Logger.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// クリアボタンクリック時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            //  例外処理
            try
            {
                //  処理中フラグ判定
                if (ButtonProcessing) { return; }
                //  処理中フォラグをON
                ButtonProcessing = true;

                //  画面の入力項目の色をデフォルト色に変更
                SuspendLayout();
                lblWarning.Visible = false;
                UserControlCommonMethod.SetLabelColorDefault(this);
                ResumeLayout();

                //  報告書インスタンスを初期化
                if (XMLFilePath != null)//[新規作成]で読込んだXMLはXMLFilePathがnullのため再読込しない
                {
                    //  ファイルパスチェック
                    if (!System.IO.File.Exists(XMLFilePath))
                    {
                        // Clear reloads from disk. A file deleted or moved since opening is
                        // reported here, and the fields on screen are left as they were. Refilling
                        // the controls fires the change handlers attached on load, which is why
                        // IsDataChanged is reset after a successful reload.
                        throw new FuguaiException(FuguaiMessage.E_NOT_EXIST_XML_FILE, FuguaiException.FuguaiExceptionType.FILE_NOT_FOUND_EXCEPTION);
                    }

                    //  報告書インスタンスを取得
                    Houkokusyo = (KenkyuuSotiHoukokusyo)HoukokusyoFactory.GetHoukokusyo(XMLFilePath, HoukokusyoFactory.HoukokusyoType.KenkyuSoti);
                    if (Houkokusyo == null)
                    {
                        throw new FuguaiException(FuguaiMessage.E_XML_NOT_CORRECT, FuguaiException.FuguaiExceptionType.XML_NOT_CORRECT_TYPE);
                    }

                    //  画面にセット
                    SetHoukokusyoToControl(Houkokusyo);

                    //  追加報告モードのとき
                    if (Mode == FormMode.TsuikaHoukoku)
                    {
                        //  報告回数
                        if (Houkokusyo.HoukokuKaisu != ConstantManager.DBNULL_INT)
                        {
                            // Same increment as on load. A saved count of 2 shows as 3 again, not
                            // 4, because the count is read from the file each time.
                            Houkokusyo.HoukokuKaisu++;
                            txtHoukokuKaisu.Text = Houkokusyo.HoukokuKaisu.ToString();
                        }

                        //  次回予定日、最新入手日、報告日（今回報告日）をクリア
                        ucKenkyuuSoti.ZikaiYoteiBi = ConstantManager.DBNULL_DATETIME;
                        ucKenkyuuSoti.SaishinNyusyuBi = ConstantManager.DBNULL_DATETIME;
                        ucKenkyuuSoti.HoukokuBi = ConstantManager.DBNULL_DATETIME;
                    }

                    //  フラグの初期化
                    IsDataChanged = false;
                }
                else
                {
                    //  報告書インスタンスを初期化
                    SetHoukokusyoToControl(new KenkyuuSotiHoukokusyo());
                }
            }
            catch (FuguaiException fe)
            {
                // Unlike on load, there is no fallback here: after the message the form keeps its
                // current mode and path.
                if (fe.GetFuguaiExceptionType() == FuguaiException.FuguaiExceptionType.FILE_NOT_FOUND_EXCEPTION)
                {
                    FuguaiMessage.showError(fe.Message);
                }
                else if (fe.GetFuguaiExceptionType() == FuguaiException.FuguaiExceptionType.XML_VALIDATION_ERROR)
                {
                    FuguaiMessage.showError(fe.Message);
                }
                else if (fe.GetFuguaiExceptionType() == FuguaiException.FuguaiExceptionType.XML_NOT_CORRECT_TYPE)
                {
                    FuguaiMessage.showError(string.Format(fe.Message, "個別症例報告書"));
                }
                else
                {
                    FuguaiMessage.showError(string.Format(FuguaiMessage.E_UNEXPECTED_ERROR, btnClear.Text));
                    Logger.Error(fe.StackTrace);
                }
            }
            catch (Exception ex)
            {
                //  [標題]エラーメッセージ
                FuguaiMessage.showError(string.Format(FuguaiMessage.E_UNEXPECTED_ERROR, btnClear.Text));

                //  エラーログ出力
                Logger.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// フォームの閉じるボタンクリック時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTojiru_Click(object sender, EventArgs e)
        {
            //  処理中フラグ判定
            if (ButtonProcessing) { return; }
            //  処理中フォラグをON
            ButtonProcessing = true;

            //  画面を閉じる
            Close();
        }

        /// <summary>
        /// アイドル状態に移行するタイミングで発生するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_Idle(object sender, EventArgs e)
        {
            // Runs when the message queue empties. Clicks handled while an earlier button handler
            // was still busy find ButtonProcessing true and return without acting.
            ButtonProcessing = false;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true; base.Dispose handles the rest,
            // including the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 画面部品の初期化
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.lblWarning = new Label();
            this.txtHoukokuKaisu = new MaskedTextBox();
            this.lblHoukokuKaisu = new Label();
            this.txtShikibetsuBango = new MaskedTextBox();
            this.lblShikibetsuBangou = new Label();
            this.panel2 = new Panel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.ucKenkyuuSoti = new UcKenkyuuSoti();
            this.btnClear = new Button();
            this.btnPrint = new Button();
            this.btnTojiru = new Button();
            this.btnXMLSakusei = new Button();
            this.panel4 = new Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblWarning);
            this.panel1.Controls.Add(this.txtHoukokuKaisu);
            this.panel1.Controls.Add(this.lblHoukokuKaisu);
            this.panel1.Controls.Add(this.txtShikibetsuBango);
            this.panel1.Controls.Add(this.lblShikibetsuBangou);
            this.panel1.Location = new Point(2, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1000, 28);
            this.panel1.TabIndex = 2;
            // 
            // lblWarning
            // 
            this.lblWarning.BackColor = Color.FromArgb(237, 109, 68);
            this.lblWarning.Font = new Font("MS UI Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblWarning.Location = new Point(432, 2);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new Size(100, 23);
            this.lblWarning.TabIndex = 5;
            this.lblWarning.Text = "警告有り";
            this.lblWarning.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtHoukokuKaisu
            // 
            this.txtHoukokuKaisu.ImeMode = ImeMode.Off;
            this.txtHoukokuKaisu.Location = new Point(314, 5);
            this.txtHoukokuKaisu.Mask = "999";
            this.txtHoukokuKaisu.Name = "txtHoukokuKaisu";
            this.txtHoukokuKaisu.Size = new Size(100, 19);
            this.txtHoukokuKaisu.TabIndex = 3;
            // 
            // lblHoukokuKaisu
            // 
            this.lblHoukokuKaisu.Font = new Font("MS UI Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblHoukokuKaisu.Location = new Point(233, 3);
            this.lblHoukokuKaisu.Margin = new Padding(3);
            this.lblHoukokuKaisu.Name = "lblHoukokuKaisu";
            this.lblHoukokuKaisu.Size = new Size(75, 21);
            this.lblHoukokuKaisu.TabIndex = 2;
            this.lblHoukokuKaisu.Text = "報告回数：";
            this.lblHoukokuKaisu.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtShikibetsuBango
            // 
            this.txtShikibetsuBango.Location = new Point(91, 5);
            this.txtShikibetsuBango.Mask = "0000-0000";
            this.txtShikibetsuBango.Name = "txtShikibetsuBango";
            this.txtShikibetsuBango.Size = new Size(111, 19);
            this.txtShikibetsuBango.TabIndex = 1;
            // 
            // lblShikibetsuBangou
            // 
            this.lblShikibetsuBangou.Font = new Font("MS UI Gothic", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblShikibetsuBangou.Location = new Point(10, 3);
            this.lblShikibetsuBangou.Margin = new Padding(3);
            this.lblShikibetsuBangou.Name = "lblShikibetsuBangou";
            this.lblShikibetsuBangou.Size = new Size(75, 21);
            this.lblShikibetsuBangou.TabIndex = 0;
            this.lblShikibetsuBangou.Text = "識別番号：";
            this.lblShikibetsuBangou.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)));
            this.panel2.AutoScroll = true;
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Location = new Point(2, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1000, 641);
            this.panel2.TabIndex = 3;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Controls.Add(this.ucKenkyuuSoti);
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new Point(11, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(951, 1629);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // ucKenkyuuSoti
            // 
            this.ucKenkyuuSoti.AutoSize = true;
            this.ucKenkyuuSoti.Bikou = "";
            this.ucKenkyuuSoti.Busyo = "";
            this.ucKenkyuuSoti.Denwa = "";
            this.ucKenkyuuSoti.Email = "";
            this.ucKenkyuuSoti.Fax = "";
            this.ucKenkyuuSoti.HoukokuBetsu = -1;
            this.ucKenkyuuSoti.HoukokuBi = new DateTime(0L);
            this.ucKenkyuuSoti.HoukokusyoKubun = -1;
            this.ucKenkyuuSoti.HoukokusyoKubunRiyu = "";
            this.ucKenkyuuSoti.Houzin = "";
            this.ucKenkyuuSoti.IppouNyusyuBi = new DateTime(0L);
            this.ucKenkyuuSoti.KikiFuguaiZyokyo = -1;
            this.ucKenkyuuSoti.KikiSyosai = "";
            this.ucKenkyuuSoti.KikiTeikyousya = "";
            this.ucKenkyuuSoti.KongonoTaiou = "";
            this.ucKenkyuuSoti.KoremadenoTaiou = "";
            this.ucKenkyuuSoti.Location = new Point(3, 3);
            this.ucKenkyuuSoti.Name = "ucKenkyuuSoti";
            this.ucKenkyuuSoti.SaishinNyusyuBi = new DateTime(0L);
            this.ucKenkyuuSoti.SentakuVisible = false;
            this.ucKenkyuuSoti.Size = new Size(943, 1621);
            this.ucKenkyuuSoti.SotiKubun = "";
            this.ucKenkyuuSoti.SotizissiKoku = "";
            this.ucKenkyuuSoti.Syutten = "";
            this.ucKenkyuuSoti.TabIndex = 0;
            this.ucKenkyuuSoti.Tantousya = "";
            this.ucKenkyuuSoti.TikenGaiyo = "";
            this.ucKenkyuuSoti.TikenShikibetsuKigou = "";
            this.ucKenkyuuSoti.TikensyaKubun = -1;
            this.ucKenkyuuSoti.YugaiZisyoZyokyo = -1;
            this.ucKenkyuuSoti.ZikaiYoteiBi = new DateTime(0L);
            this.ucKenkyuuSoti.ZiyuNyuryoku = "";
            this.ucKenkyuuSoti.Zyusyo = "";
            // 
            // btnClear
            // 
            this.btnClear.Location = new Point(750, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(120, 40);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnPrint.Location = new Point(129, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(120, 40);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "印刷";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnTojiru
            // 
            this.btnTojiru.Location = new Point(876, 3);
            this.btnTojiru.Name = "btnTojiru";
            this.btnTojiru.Size = new Size(120, 40);
            this.btnTojiru.TabIndex = 3;
            this.btnTojiru.Text = "閉じる";
            this.btnTojiru.UseVisualStyleBackColor = true;
            this.btnTojiru.Click += new EventHandler(this.btnTojiru_Click);
            // 
            // btnXMLSakusei
            // 
            this.btnXMLSakusei.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnXMLSakusei.Location = new Point(3, 3);
            this.btnXMLSakusei.Name = "btnXMLSakusei";
            this.btnXMLSakusei.Size = new Size(120, 40);
            this.btnXMLSakusei.TabIndex = 0;
            this.btnXMLSakusei.Text = "XML作成";
            this.btnXMLSakusei.UseVisualStyleBackColor = true;
            this.btnXMLSakusei.Click += new EventHandler(this.btnXMLSakusei_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnXMLSakusei);
            this.panel4.Controls.Add(this.btnPrint);
            this.panel4.Controls.Add(this.btnTojiru);
            this.panel4.Controls.Add(this.btnClear);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(0, 684);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(1008, 46);
            this.panel4.TabIndex = 13;
            // 
            // FrmKenkyuuSakusei
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1008, 730);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new Size(1024, 60000);
            this.MinimumSize = new Size(1024, 768);
            this.Name = "FrmKenkyuuSakusei";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmKenkyuuTouroku";
            this.FormClosing += new FormClosingEventHandler(this.FrmKenkyuuTouroku_FormClosing);
            this.Load += new EventHandler(this.FrmKenkyuuTouroku_Load);
            this.Shown += new EventHandler(this.FrmKenkyuuTouroku_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
