/*
 * Shows a list of attached files and lets the user add, remove and open them, keeping a
 * List<TenpuFile> and the ListBox rows in step. SetTenpuFileList or the add handler fills both
 * sides, and each TenpuFile's ListBoxIndex records which row shows it. Deletion marks stored files
 * with state Delete and index -1 but drops newly added ones from the list, then shifts later
 * indices down, so GetTenpuFileList hands back the list with its pending changes. Opening a file
 * starts its local path directly; for a bare name it fetches the bytes, writes them under the temp
 * folder and starts that copy. MODE.VIEW hides the add and delete buttons.
 */
using Kyoutsuu.Log;
using Kyoutsuu.Model;
using Kyoutsuu.Util;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Kyoutsuu.UserControls
{
    /// <summary>
    /// 添付ファイルリスト(ListBox)ユーザコントロール
    /// </summary>
    public partial class UcTenpuFileListBox : UserControl
    {
        #region フィールド
        /// <summary>
        /// ファイル書き出し時のエラーコード取得用(ファイルが見つかりません)
        /// </summary>
        static private int ERROR_FILE_NOT_FOUND = 2;

        /// <summary>
        /// 添付ファイルリスト
        /// </summary>
        List<TenpuFile> TenpuFileList;

        /// <summary>
        /// モード（編集モード、参照モード）
        /// </summary>
        public enum MODE
        {
            /// <summary>
            /// EDIT is 0, so it is the value of Mode whenever no mode has been set, as in the
            /// parameterless constructor.
            /// </summary>
            EDIT = 0,
            VIEW
        };
        /// <summary>
        /// Set by the mode constructor and by SetTenpuFileList; VIEW hides the add and delete
        /// buttons.
        /// </summary>
        private MODE Mode;
        #endregion

        #region public メソッド
        /// <summary>
        /// TenpuFileリストへの参照を呼び出し元に返す
        /// </summary>
        /// <returns></returns>
        public List<TenpuFile> GetTenpuFileList()
        {
            // Returns the same list object the control edits, so the caller sees items marked
            // Delete (with index -1) alongside kept and newly added ones.
            return TenpuFileList;
        }

        /// <summary>
        /// TenpuFileリストをListBoxに追加する
        /// </summary>
        /// <param name="tenpuFileList"></param>
        public void SetTenpuFileList(List<TenpuFile> tenpuFileList, MODE mode = MODE.EDIT)
        {
            if (tenpuFileList != null)
            {
                // Keeps the caller's list itself, not a copy, so later adds and deletes change
                // that list.
                TenpuFileList = tenpuFileList;
            }
            else
            {
                TenpuFileList = new List<TenpuFile>();
            }

            lstTenpFile.Items.Clear();

            for (int i = 0; i < TenpuFileList.Count; i++)
            {
                // Indices are assigned in list order, which is the order the delete handler relies
                // on when it shifts later indices down.
                TenpuFileList[i].ListBoxIndex = i;
                lstTenpFile.Items.Add(TenpuFileList[i].TenpuSyoruiFileMei);
            }

            Mode = mode;

            // Visibility is only turned off here; a later call with EDIT leaves the buttons as
            // they were.
            if (Mode == MODE.VIEW)
            {
                btnDeleteTenpuFile.Visible = false;
                btnAddTenpuFile.Visible = false;
            }

            // View and delete are enabled only when there is at least one row; an empty or null
            // list disables both.
            if (TenpuFileList.Count > 0)
            {
                btnDeleteTenpuFile.Enabled = true;
                btnViewTenpuFile.Enabled = true;
            }
            else
            {
                btnDeleteTenpuFile.Enabled = false;
                btnViewTenpuFile.Enabled = false;
            }
        }
        #endregion

        #region イベントハンドラ
        // 標準の値変更時処理(ユーザーコントロールは標準一つだけ）
        public event EventHandler ValueChanged;
        /// <summary>
        /// The attribute only guides the designer; as a bool field it starts false, so ValueChanged
        /// is raised only after a caller sets this to true.
        /// </summary>
        [DefaultValue(false)]
        public bool ValueChangedEventEnable;
        #endregion

        #region 初期化
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcTenpuFileListBox(MODE mode = MODE.EDIT)
        {
            // Called with no arguments, C# picks the parameterless constructor below over this
            // one, so this one runs only when a mode is passed.
            InitializeComponent();

            TenpuFileList = new List<TenpuFile>();

            Mode = mode;

            if (Mode == MODE.VIEW)
            {
                btnDeleteTenpuFile.Visible = false;
                btnAddTenpuFile.Visible = false;
            }

            // Both start disabled because the list starts empty.
            btnDeleteTenpuFile.Enabled = false;
            btnViewTenpuFile.Enabled = false;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcTenpuFileListBox()
        {
            InitializeComponent();

            TenpuFileList = new List<TenpuFile>();

            // Mode is not set here, so it stays EDIT and all buttons stay visible.
            btnDeleteTenpuFile.Enabled = false;
            btnViewTenpuFile.Enabled = false;
        }
        #endregion

        #region ユーザーコントロール処理
        #region 添付ファイル追加処理
        /// <summary>
        /// 添付ファイル追加処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddTenpuFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.FileName = "";
            ofd.InitialDirectory = System.Environment.GetFolderPath(WindowsFileDialog.InitFolderDesktop);  //デスクトップ
            ofd.Filter = "すべてのファイル(*.*)|*.*";
            ofd.Title = "ファイルを選択してください";
            ofd.RestoreDirectory = true;

            // Several files can be picked at once; each becomes its own TenpuFile and its own row.
            ofd.Multiselect = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                foreach (string filePath in ofd.FileNames)
                {
                    var tenpufile = new TenpuFile();
                    // Stores the full path; the view handler treats a name with a directory part
                    // as a local file to open directly.
                    tenpufile.TenpuSyoruiFileMei = filePath;
                    tenpufile.State = TenpuFile.FileState.Add;

                    // Taken before the row is added, so it equals the new row's index; with two
                    // rows already shown, the next file gets 2.
                    tenpufile.ListBoxIndex = lstTenpFile.Items.Count;

                    TenpuFileList.Add(tenpufile);

                    lstTenpFile.Items.Add(filePath);
                }

                btnDeleteTenpuFile.Enabled = true;
                btnViewTenpuFile.Enabled = true;

                // 値変更時のイベント処理(標準一つだけ）
                if (ValueChangedEventEnable)
                {
                    // Raised once per dialog, however many files were chosen.
                    ValueChanged(this, e);
                }
            }
        }
        #endregion

        #region 添付ファイル削除処理
        /// <summary>
        /// 添付ファイル削除処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteTenpuFile_Click(object sender, EventArgs e)
        {
            int selectedRow = lstTenpFile.SelectedIndex;

            // ファイルが選択されているかを確認
            if (selectedRow == ConstantManager.NOT_SELECT)
            {
                FuguaiMessage.showError(FuguaiMessage.E_NOT_SELECT_FILE);
                return;
            }

            // ファイルを削除するか確認
            DialogResult result = FuguaiMessage.showQuestion(FuguaiMessage.W_DELETE_FILE);

            if (result == DialogResult.Yes)
            {
                //添付ファイルの状態を変更
                int i = 0;

                // Finds the TenpuFile shown on the selected row. A stored file (DoNothing) is kept
                // but marked Delete with index -1, and i is stepped past it; a newly added file is
                // removed from the list, which already moves the next item to position i.
                for (; i < TenpuFileList.Count; i++)
                {
                    if (TenpuFileList[i].ListBoxIndex == selectedRow)
                    {
                        if (TenpuFileList[i].State == TenpuFile.FileState.DoNothing)
                        {
                            TenpuFileList[i].State = TenpuFile.FileState.Delete;
                            TenpuFileList[i].ListBoxIndex = -1;
                            i++;
                            break;
                        }
                        else if (TenpuFileList[i].State == TenpuFile.FileState.Add)
                        {
                            TenpuFileList.Remove(TenpuFileList[i]);
                            break;
                        }
                    }
                }

                // Items after position i move up one row, so their indices drop by one; marked
                // items with -1 are skipped. Example: A(0), B(1, added), C(2); deleting row 1
                // removes B and C becomes 1; deleting row 0 instead marks A with -1, and B and C
                // become 0 and 1.
                for (; i < TenpuFileList.Count; i++)
                {
                    if (TenpuFileList[i].ListBoxIndex > 0)
                    {
                        TenpuFileList[i].ListBoxIndex--;
                    }
                }

                // 行を削除
                lstTenpFile.Items.RemoveAt(selectedRow);

                // リストボックス中に何かが残っていればボタンを押せるように
                if (lstTenpFile.Items.Count == 0)
                {
                    // Once the last row is gone there is nothing to view or delete.
                    btnDeleteTenpuFile.Enabled = false;
                    btnViewTenpuFile.Enabled = false;
                }

                // 値変更時のイベント処理(標準一つだけ）
                if (ValueChangedEventEnable)
                {
                    // Raised only after a confirmed deletion; any answer other than Yes returns
                    // with no change.
                    ValueChanged(this, e);
                }
            }
            else
            {
                return;
            }

        }
        #endregion

        #region 添付ファイルの表示
        /// <summary>
        /// 添付ファイルの表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewTenpuFile_Click(object sender, EventArgs e)
        {
            try
            {
                //先に選択状態の取得を行い挙動を決定する。
                int selectedRow = lstTenpFile.SelectedIndex;

                // ファイルが選択されているかを確認
                if (selectedRow == ConstantManager.NOT_SELECT)
                {
                    FuguaiMessage.showError(FuguaiMessage.E_NOT_SELECT_FILE);
                    return;
                }

                TenpuFile tenpuFile = null;

                //リストを検索しindexを比較、ヒットしたらtenpuFileに代入して抜ける
                foreach (TenpuFile tenpu in TenpuFileList)
                {
                    // Matches by ListBoxIndex rather than list position, because items marked
                    // Delete stay in the list and would offset positions.
                    if (tenpu.ListBoxIndex == selectedRow)
                    {
                        tenpuFile = tenpu;
                        break;
                    }
                }

                if(tenpuFile == null)
                {
                    //ヒットしなかった場合は、エラー表示して処理を終了
                    FuguaiMessage.showError(FuguaiMessage.E_NOT_SELECT_FILE);
                    return;
                }

                // An empty directory part means a bare file name rather than a path chosen in the
                // add dialog; that case fetches the stored bytes instead of opening a local path.
                string directory = Path.GetDirectoryName(tenpuFile.TenpuSyoruiFileMei);

                if (!directory.Equals(string.Empty))
                {
                    try
                    {
                        // Opens the file with the application the shell associates with it.
                        System.Diagnostics.Process.Start(tenpuFile.TenpuSyoruiFileMei);
                    }
                    catch (Win32Exception err)
                    {
                        // Error code 2 means the path does not point to an existing file; any
                        // other Win32 failure gets the general file-operation message.
                        if (err.NativeErrorCode == ERROR_FILE_NOT_FOUND)
                        {
                            FuguaiMessage.showError(FuguaiMessage.E_NOT_EXIST_FILE);
                        }
                        else
                        {
                            FuguaiMessage.showError(FuguaiMessage.E_FAILED_FILE_OPERATION);
                        }
                        return;
                    }
                    catch (Exception)
                    {
                        FuguaiMessage.showError(FuguaiMessage.E_FAILED_FILE_OPERATION);
                        return;
                    }
                }
                else
                {
                    //DBから引っ張ってくる
                    if (!tenpuFile.GetFileData())
                    {
                        //失敗したら終了
                        FuguaiMessage.showError(FuguaiMessage.E_FAILED_DATA_GET);
                        // GetFileData reports failure by returning false, and nothing is written
                        // in that case.
                        return;
                    }

                    //読み出す先の指定
                    string tempPath = Path.GetTempPath() + ConfigurationManager.AppSettings["TenpuFilePath"];

                    //フォルダが存在しない時
                    if (!Directory.Exists(tempPath))
                    {
                        //フォルダを作成
                        Directory.CreateDirectory(tempPath);
                    }

                    //一時ファイルのパスを取得
                    string tmpFilePath = tempPath + tenpuFile.TenpuSyoruiFileMei;

                    //ファイルに書き込み
                    try
                    {
                        // FileMode.Create overwrites a copy left from an earlier view of a file
                        // with the same name.
                        using (FileStream fs = new FileStream(tmpFilePath, FileMode.Create, System.IO.FileAccess.Write))
                        {
                            // Writes the whole byte array filled by GetFileData, then the copy is
                            // opened like a local file.
                            fs.Write(tenpuFile.TenpuSyoruiFile, 0, tenpuFile.TenpuSyoruiFile.Length);
                        }

                        System.Diagnostics.Process.Start(tmpFilePath);
                    }
                    catch (Win32Exception err)
                    {
                        if (err.NativeErrorCode == ERROR_FILE_NOT_FOUND)
                        {
                            FuguaiMessage.showError(FuguaiMessage.E_NOT_EXIST_FILE);
                        }
                        else
                        {
                            FuguaiMessage.showError(FuguaiMessage.E_FAILED_FILE_OPERATION);
                        }
                        return;
                    }
                    catch (Exception)
                    {
                        FuguaiMessage.showError(FuguaiMessage.E_FAILED_FILE_OPERATION);
                        return;
                    }
                }
            }
            catch (Exception err)
            {
                // Any failure not caught by the inner handlers, such as from folder creation,
                // shows a message built from the button's text and logs the stack trace.
                FuguaiMessage.showError(string.Format(FuguaiMessage.E_UNEXPECTED_ERROR, btnViewTenpuFile.Text));
                Logger.Error(err.StackTrace);
                return;
            }
        }
        #endregion
        #endregion
    }
}
