/*
 * Shows a modal list of validation errors and warnings, with buttons, title and heading chosen by
 * the screen mode given at construction. A caller constructs the dialog with a GamenMode and fills
 * the text area through SetDisplayErrorMessage or RichTextBoxText. It then calls one of the
 * ShowDialog overloads, which store the error, warning and mandatory flags before the base dialog
 * starts. The Load handler runs inside that call and reads the mode and flags to pick the visible
 * buttons, the title and the heading. The text area colors each ERROR and WARNINNG marker when
 * text is assigned, and the designer's buttons close the dialog with Yes, OK or No.
 */
#region using
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Kyoutsuu.InformationModel;
using Kyoutsuu.Util;
#endregion

namespace Kyoutsuu.UserControls.Forms
{
    public partial class FrmErrDialog : Form
    {
        /// <summary>
        /// Marker text that SetDisplayErrorMessage puts in front of each error line and that the
        /// RichTextBoxText setter searches for to color; WARNINNG plays the same role for warnings.
        /// </summary>
        public static String ERROR = "エラー";
        public static String WARNINNG = "警告";
        /// <summary>
        /// Selects the button set, title and heading built in FrmErrDialog_Load; the three
        /// XMLSakusei values use fixed headings and never read the flags.
        /// </summary>
        public enum GamenMode{
            UketukeIchiran = 0,
            HoukokusyoTouroku = 1,
            HoukokusyoHensyuu = 2,
            HoukokusyoHyokaHensyu = 3,
            HoukokusyoSashikae = 4,
            XMLSakuseiLoad = 5,         //XMLSakuseiから警告表示でXMLを開く場合
            XMLSakuseiOutput = 6,       //XMLSakuseiからXMLを出力する場合
            XMLSakuseiPrint = 7,        //XMLSakuseiから印刷する場合
        };

        /// <summary>
        /// Fixed by the constructor and read by both the RichTextBoxText setter and the Load
        /// handler.
        /// </summary>
        private GamenMode Mode;
        /// <summary>
        /// These flags are set by the ShowDialog overloads just before the base dialog opens, so
        /// the Load handler sees that call's values; only the three Houkokusyo editing modes read
        /// them.
        /// </summary>
        private bool HasError;
        private bool HasWarning;
        private bool HasMandatory;

        /// <summary>
        /// A heading set here survives only in UketukeIchiran mode, because every other mode
        /// overwrites label1.Text in the Load handler, which runs later inside ShowDialog.
        /// </summary>
        public string LabelText
        {
            private get { return this.label1.Text;  }
            set { this.label1.Text = value; }
        }

        public string RichTextBoxText
        {
            private get { return this.richTextBox.Text; }
            set
            {
                this.richTextBox.Text = value;

                // Mode:UketsukeIchiranは作成していない
                if (Mode == GamenMode.UketukeIchiran) { }
                else
                {
                    // Find moves the selection onto each hit, so the caret and selection are saved
                    // here and restored after each search pass.
                    int Pointer = richTextBox.SelectionStart;
                    int ColorLength = richTextBox.SelectionLength;

                    int Index = 0;
                    // Each Find call selects the next occurrence of the marker at or after Index,
                    // and that occurrence is then colored. Index++ starts the next search one
                    // character past the hit so the same hit is not found again, and Find returns
                    // -1 when none remain. Any occurrence is colored, including one inside message
                    // text. Example: with markers at 0 and 15, both are colored, and the search
                    // from 16 returns -1.
                    while (true)
                    {
                        // エラーを探す
                        Index = richTextBox.Find(ERROR, Index, RichTextBoxFinds.None);
                        if (Index < 0) { break; }
                        richTextBox.SelectionColor = ConstantManager.BACK_COLOR_ERROR;
                        Index++;
                    }

                    // 色付け範囲を戻す
                    richTextBox.Select(Pointer, ColorLength);

                    Pointer = this.richTextBox.SelectionStart;
                    ColorLength = this.richTextBox.SelectionLength;

                    Index = 0;

                    //警告を探す
                    while (true)
                    {
                        // Same pass as for errors, using the warning marker and color.
                        Index = this.richTextBox.Find(WARNINNG, Index, RichTextBoxFinds.None);
                        if (Index < 0) { break; }
                        this.richTextBox.SelectionColor = ConstantManager.BACK_COLOR_WARNING;
                        Index++;
                    }

                    // 色付け範囲を戻す
                    this.richTextBox.Select(Pointer, ColorLength);
                }
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmErrDialog(GamenMode mode)
        {
            InitializeComponent();

            // Because Mode is set here, any text assigned after construction is colored according
            // to the mode.
            this.Mode = mode;
            this.HasError = false;
            this.HasWarning = false;
            this.HasMandatory = false;
        }

        /// <summary>
        /// 「質問あり」で表示
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        public new DialogResult ShowDialog(Form form,bool hasError)
        {
            // Declared with new rather than override, so these overloads run only when called
            // through a FrmErrDialog reference; this one clears the warning and mandatory flags.
            this.HasError = hasError;
            this.HasWarning = false;
            this.HasMandatory = false;
            return base.ShowDialog(form);
        }

        /// <summary>
        /// Sets all three flags for the Houkokusyo modes; the Load handler combines them into
        /// buttons, title and heading.
        /// </summary>
        public new DialogResult ShowDialog(Form form,bool hasError, bool hasWarning, bool hasMandatory)
        {
            this.HasError = hasError;
            this.HasWarning = hasWarning;
            this.HasMandatory = hasMandatory;
            return base.ShowDialog(form);
        }

        /// <summary>
        /// Runs inside base.ShowDialog, after the overload has stored the flags and before the
        /// dialog appears.
        /// </summary>
        private void FrmErrDialog_Load(object sender, EventArgs e)
        {
            switch (this.Mode)
            {
                // Only OK is shown, and label1 keeps whatever LabelText set.
                case GamenMode.UketukeIchiran:
                    this.SetButtonVisibleOnlyOK(true);
                    break;
                case GamenMode.HoukokusyoTouroku:
                    // Errors or missing mandatory items leave OK as the only choice; with only
                    // warnings, or no flag at all, Yes and Cancel let the user proceed or go back.
                    if ( this.HasError || this.HasMandatory)
                    {
                        this.SetButtonVisibleOnlyOK(true);
                    }
                    else
                    {
                        SetButtonVisibleOnlyOK(false);
                    }

                    if ( this.HasError || this.HasMandatory )
                    {
                        if (this.HasWarning)
                        {
                            // エラー・警告表示
                            this.Text = "エラー・警告";
                        }
                        else
                        {
                            // エラー表示
                            this.Text = "エラー";
                        }
                    }
                    else
                    {
                        // 警告表示
                        this.Text = "警告";
                    }
                    // Heading lines build up in the order mandatory, error, warning, joined by
                    // CRLF. Example: with all three flags set, the heading is E_HISSU_CHECK,
                    // E_DATOUSEI_ERROR and E_DATOUSEI_WARNING on three lines. With only HasWarning
                    // it is E_DATOUSEI_CHECK alone, and with no flag it stays empty.
                    this.label1.Text = "";

                    if (this.HasMandatory)
                    {
                        this.label1.Text = FuguaiMessage.E_HISSU_CHECK;
                    }
                    
                    if ( this.HasError )
                    {
                        if ( this.label1.Text == "")
                        {
                            this.label1.Text = FuguaiMessage.E_DATOUSEI_ERROR;
                        }
                        else
                        {
                            this.label1.Text += "\r\n" + FuguaiMessage.E_DATOUSEI_ERROR;
                        }
                    }
                    if (this.HasWarning)
                    {
                        // With warnings only, the whole heading becomes E_DATOUSEI_CHECK instead
                        // of having E_DATOUSEI_WARNING appended.
                        if (!( this.HasMandatory ) && !( this.HasError ))
                        {
                            this.label1.Text = FuguaiMessage.E_DATOUSEI_CHECK;
                        }
                        else
                        {
                            this.label1.Text += "\r\n" + FuguaiMessage.E_DATOUSEI_WARNING;
                        }
                    }
                    break;
                // Same buttons, title and heading logic as HoukokusyoTouroku.
                case GamenMode.HoukokusyoHensyuu:
                    if ( this.HasError || this.HasMandatory)
                    {
                        this.SetButtonVisibleOnlyOK(true);
                    }
                    else
                    {
                        SetButtonVisibleOnlyOK(false);
                    }

                    if ( this.HasError || this.HasMandatory )
                    {
                        if (this.HasWarning)
                        {
                            // エラー・警告表示
                            this.Text = "エラー・警告";
                        }
                        else
                        {
                            // エラー表示
                            this.Text = "エラー";
                        }
                    }
                    else
                    {
                        // 警告表示
                        this.Text = "警告";
                    }
                    label1.Text = "";

                    if (this.HasMandatory)
                    {
                        this.label1.Text = FuguaiMessage.E_HISSU_CHECK;
                    }
                    
                    if ( this.HasError )
                    {
                        if ( this.label1.Text == "")
                        {
                            this.label1.Text = FuguaiMessage.E_DATOUSEI_ERROR;
                        }
                        else
                        {
                            this.label1.Text += "\r\n" + FuguaiMessage.E_DATOUSEI_ERROR;
                        }
                    }
                    if (this.HasWarning)
                    {
                        if (!( this.HasMandatory ) && !( this.HasError ))
                        {
                            this.label1.Text = FuguaiMessage.E_DATOUSEI_CHECK;
                        }
                        else
                        {
                            this.label1.Text += "\r\n" + FuguaiMessage.E_DATOUSEI_WARNING;
                        }
                    }
                    break;
                // Same as the two modes above except that the Yes button is relabeled; the Length
                // test below gives the same heading as their empty-string test.
                case GamenMode.HoukokusyoHyokaHensyu:
                    
                    this.btnYes.Text = "更新";

                    if ( this.HasError || this.HasMandatory)
                    {
                        this.SetButtonVisibleOnlyOK(true);
                    }
                    else
                    {
                        SetButtonVisibleOnlyOK(false);
                    }

                    if ( this.HasError || this.HasMandatory )
                    {
                        if (this.HasWarning)
                        {
                            // エラー・警告表示
                            this.Text = "エラー・警告";
                        }
                        else
                        {
                            // エラー表示
                            this.Text = "エラー";
                        }
                    }
                    else
                    {
                        // 警告表示
                        this.Text = "警告";
                    }
                    label1.Text = "";

                    if (this.HasMandatory)
                    {
                        this.label1.Text = FuguaiMessage.E_HISSU_CHECK;
                    }
                    
                    if ( this.HasError )
                    {
                        if ( this.label1.Text.Length > 0)
                        {
                            this.label1.Text += "\r\n";
                        }
                        this.label1.Text += FuguaiMessage.E_DATOUSEI_ERROR;
                        
                    }
                    if (this.HasWarning)
                    {
                        if (!( this.HasMandatory ) && !( this.HasError ))
                        {
                            this.label1.Text = FuguaiMessage.E_DATOUSEI_CHECK;
                        }
                        else
                        {
                            this.label1.Text += "\r\n" + FuguaiMessage.E_DATOUSEI_WARNING;
                        }
                    }
                    break;
                // Puts a formatted message naming the error log folder in front of the existing
                // text, recolors the markers, then turns that header black.
                case GamenMode.HoukokusyoSashikae:
                    SetButtonVisibleOnlyOK(true);
                    this.label1.Text = "読込んだXMLファイルの情報に誤りがあります。";

                    // 色付け範囲を保存
                    int Pointer = this.richTextBox.SelectionStart;
                    int ColorLength = this.richTextBox.SelectionLength;
                    
                    string ErrorMessage = String.Format
                        (FuguaiMessage.I_XMLTORIKMOMI_ERRORLOG, ConstantManager.GetErrorLogFolder());

                    this.richTextBox.Text = ErrorMessage + "\r\n\r\n" + this.richTextBox.Text;

                    this.richTextBox.SelectionStart = 0;
                    this.richTextBox.SelectionLength = this.richTextBox.Text.Length;
                    this.richTextBox.SelectionColor = System.Drawing.Color.Black;
                    // Reassigning through the property reruns the marker coloring over the
                    // combined text; the header region is then set black so any marker inside it
                    // stays uncolored.
                    this.RichTextBoxText = this.richTextBox.Text;

                    this.richTextBox.SelectionStart = 0;
                    this.richTextBox.SelectionLength = ErrorMessage.Length;
                    this.richTextBox.SelectionColor = System.Drawing.Color.Black;

                    // 色付け範囲を戻す
                    this.richTextBox.Select(Pointer,ColorLength);

                    break;

                // Shows OK only, with a fixed warning heading and title.
                case GamenMode.XMLSakuseiLoad:
            
                    this.btnYes.Text = "作成";
                    this.SetButtonVisibleOnlyOK(true);
                    this.label1.Text = "読込んだXMLファイルの妥当性チェックで警告が発生しています。";
                    this.Text = "警告";
                    break;

                // Yes and Cancel are shown so the user either creates the XML despite the warnings
                // or goes back; XMLSakuseiPrint does the same for printing.
                case GamenMode.XMLSakuseiOutput:
                    this.btnYes.Text = "作成";
                    this.SetButtonVisibleOnlyOK(false);
                    this.label1.Text = "妥当性チェックで警告が発生しています。" + Environment.NewLine + "修正せずにXMLファイルを作成しますか？";
                    this.Text = "警告";
                    break;

                case GamenMode.XMLSakuseiPrint:
                    this.btnYes.Text = "印刷";
                    this.SetButtonVisibleOnlyOK(false);
                    this.label1.Text = "妥当性チェックで警告が発生しています。" + Environment.NewLine + "修正せずに印刷を行いますか？";
                    this.Text = "警告";
                    break;
            }
        }

        /// <summary>
        /// Switches between two button sets: OK alone, which closes with OK, or Yes and Cancel,
        /// which close with Yes and No.
        /// </summary>
        private void SetButtonVisibleOnlyOK(bool isOKOnly)
        {
            if (isOKOnly)
            {
                this.btnOk.Visible = true;
                this.btnYes.Visible = false;
                this.btnCancel.Visible = false;
            }
            else
            {
                this.btnOk.Visible = false;
                this.btnYes.Visible = true;
                this.btnCancel.Visible = true;
            }
        }

        /// <summary>
        /// Splits the list into error and warning strings through
        /// UserControlCommonMethod.ErrorInfoDivide and writes each on its own line, prefixed by its
        /// marker and a space, errors first. The result goes through RichTextBoxText so the markers
        /// are colored. Example: one error A and one warning B give two lines, the ERROR marker
        /// with A, then the WARNINNG marker with B. An empty list gives empty text.
        /// </summary>
        public void SetDisplayErrorMessage (List<ErrorInformation> errorInfoList)
        {
            // リストを振り分ける
            List<string> ErrorList = new List<string> ();
            List<string> WarningList= new List<string>();

            UserControlCommonMethod.ErrorInfoDivide(errorInfoList, ref ErrorList, ref WarningList);

            //リストの件数が 0 なら何もしない
            StringBuilder Builder = new StringBuilder();
            if ( ErrorList.Count > 0)
            {
                foreach( string Line in ErrorList)
                {
                    Builder.Append(ERROR + " " + Line + Environment.NewLine);
                }
            }
            if ( WarningList.Count > 0)
            {
                foreach( string Line in WarningList)
                {
                    Builder.Append(WARNINNG + " " + Line + Environment.NewLine);
                }

            }
            
            this.RichTextBoxText = Builder.ToString();
        }
    }
}
