/*
 * Wraps the WinForms save and open dialogs with a suggested file name, the desktop as the starting
 * folder and one filter per file kind (Excel, PDF, CSV, XML). Each Save method stores the expected
 * extension and a type label in instance fields before showing the dialog. The shared FileOk
 * handler reads those fields to warn when the chosen name has a different extension. After any
 * Show method the caller reads DialogResult and FileName, or FileNames for the multi-select XML
 * open, which hold what the most recent dialog set.
 */
using System;
using System.Windows.Forms;

namespace Kyoutsuu.Util
{
	/// <summary>
	/// ファイル発行ダイアログ管理クラス
	/// </summary>
	public class WindowsFileDialog
	{
		#region フィールド

		/// <summary>
		/// PDF作成時の拡張子
		/// </summary>
		static private string PDF_EXTENSION = ".pdf";

		/// <summary>
		/// Excel作成時の拡張子
		/// </summary>
		static private string EXCEL_EXTENSION = ".xls";

		/// <summary>
		/// CSV作成時の拡張子
		/// </summary>
		static private string CSV_EXTENSION = ".csv";

		/// <summary>
		/// XML作成時の拡張子
		/// </summary>
		static private string XML_EXTENSION = ".xml";

		/// <summary>
		/// PDFファイル種別
		/// </summary>
		static private string PDF_FILE = "PDF";

		/// <summary>
		/// Excelファイル種別
		/// </summary>
		static private string EXCEL_FILE = "EXCEL";

		/// <summary>
		/// CSVファイル種別
		/// </summary>
		static private string CSV_FILE = "CSV";

		/// <summary>
		/// XMLファイル種別
		/// </summary>
		static private string XML_FILE = "XML";
		#endregion

		#region プロパティ
		/// <summary>
		/// 生成した拡張子
		/// </summary>
		private string Extension = String.Empty;

		/// <summary>
		/// Label substituted into the mismatch warning; each Save method sets it together with
		/// Extension, and the open dialogs leave both unset.
		/// </summary>
		private string FileType = String.Empty;

		/// <summary>
		/// Base of the suggested name; every Show method appends its extension, so the default "*"
		/// suggests names like "*.xls".
		/// </summary>
		private string initFileName = null;

		/// <summary>
		/// 初期フォルダ位置
		/// </summary>
		public static Environment.SpecialFolder InitFolderDesktop = Environment.SpecialFolder.Desktop;
		#endregion

		#region プロパティの公開
		/// <summary>
		/// ダイアログの閉じる方法（ボタンの押下情報）
		/// </summary>
		public DialogResult DialogResult
		{
			// Starts as Cancel and is overwritten by every Show method with what the dialog
			// returned.
			get;
			private set;
		}

		/// <summary>
		/// ドキュメントファイル名
		/// </summary>
		public string FileName
		{
			// Copied from the dialog even when the result is Cancel; the multi-select open leaves
			// it unchanged.
			get;
			private set;
		}

		/// <summary>
		/// 複数のドキュメントファイル名
		/// </summary>
		public string[] FileNames
		{
			// Only ShowLoadMultiXMLDialog assigns this; until then it is null, since no
			// constructor sets it.
			get;
			private set;
		}
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ（フォームエディタモード）
		/// </summary>
		public WindowsFileDialog()
		{
			DialogResult = DialogResult.Cancel;
			FileName = String.Empty;
			// The parameterless form always suggests "*" plus the extension.
			initFileName = "*";
		}

		/// <summary>
		/// 初期ファイル名有り
		/// </summary>
		/// <param name="initName">初期化するファイル名</param>
		public WindowsFileDialog(string initName)
		{
			DialogResult = DialogResult.Cancel;
			FileName = String.Empty;

			if (initName == null)
			{
				initFileName = "*";
			}
			else
			{
				initFileName = initName;
			}
		}

		/// <summary>
		/// 初期ファイル名有り
		/// </summary>
		/// <param name="initName">初期化するファイル名</param>
		/// <param name="strDate">日付部分（yyyyMMdd等）</param>
		public WindowsFileDialog(string initName, string strDate)
		{
			DialogResult = DialogResult.Cancel;
			FileName = String.Empty;

			if (initName == null)
			{
				initFileName = "*";
			}
			else
			{
				// A null date part discards initName as well and falls back to "*"; otherwise the
				// two are joined with no separator, so "A" and "B" give "AB" and the Excel dialog
				// suggests "AB.xls".
				if (strDate == null)
				{
					initFileName = "*";
				}
				else
				{
					initFileName = initName + strDate;
				}
			}
		}
		#endregion

		#region metod
		/// <summary>
		/// Excel出力ダイアログ表示
		/// </summary>
		/// <returns>ユーザ処理結果（OK：保存、Cancel：キャンセル）</returns>
		public DialogResult ShowSaveExcelDialog()
		{
			// Extension and FileType must be set before ShowDialog, because the FileOk handler
			// reads them while the dialog is open.
			Extension = EXCEL_EXTENSION;
			FileType = EXCEL_FILE;
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.FileName = initFileName + EXCEL_EXTENSION;
			// InitFolderDesktop is static, so changing it moves the starting folder for every
			// later dialog of every instance.
			saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(InitFolderDesktop);
			saveFileDialog.Filter = "EXCELファイル(*.xls)|*.xls;";
			saveFileDialog.Title = FuguaiMessage.SAVE_FILE_CAPTION;
			// RestoreDirectory makes the dialog put the process's current directory back when it
			// closes, so the call leaves it unchanged.
			saveFileDialog.RestoreDirectory = true;
			saveFileDialog.OverwritePrompt = true;
			saveFileDialog.CheckPathExists = true;
			// The handler is attached to a new dialog object on each call, so subscriptions do not
			// pile up across calls.
			saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
			DialogResult = saveFileDialog.ShowDialog();
			// Copied even when the result is Cancel, so callers must check DialogResult before
			// using FileName; it is read before Dispose.
			FileName = saveFileDialog.FileName;
			saveFileDialog.Dispose();
			saveFileDialog = null;

			return DialogResult;
		}

		/// <summary>
		/// PDF出力ダイアログ表示
		/// </summary>
		/// <returns>ユーザ処理結果（OK：保存、Cancel：キャンセル）</returns>
		public DialogResult ShowSavePDFDialog()
		{
			Extension = PDF_EXTENSION;
			FileType = PDF_FILE;
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.FileName = initFileName + PDF_EXTENSION;
			saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(InitFolderDesktop);
			saveFileDialog.Filter = "PDFファイル(*.pdf)|*.pdf;";
			saveFileDialog.Title = FuguaiMessage.SAVE_FILE_CAPTION;
			saveFileDialog.RestoreDirectory = true;
			saveFileDialog.OverwritePrompt = true;
			saveFileDialog.CheckPathExists = true;
			saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
			DialogResult = saveFileDialog.ShowDialog();
			FileName = saveFileDialog.FileName;
			saveFileDialog.Dispose();
			saveFileDialog = null;

			return DialogResult;
		}

		/// <summary>
		/// CSV出力ダイアログ表示
		/// </summary>
		/// <returns>ユーザ処理結果（OK：保存、Cancel：キャンセル）</returns>
		public DialogResult ShowSaveCSVDialog()
		{
			Extension = CSV_EXTENSION;
			FileType = CSV_FILE;
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.FileName = initFileName + CSV_EXTENSION;
			saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(InitFolderDesktop);
			saveFileDialog.Filter = "CSVファイル(*.csv)|*.csv;";
			saveFileDialog.Title = FuguaiMessage.SAVE_FILE_CAPTION;
			saveFileDialog.RestoreDirectory = true;
			saveFileDialog.OverwritePrompt = true;
			saveFileDialog.CheckPathExists = true;
			saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
			DialogResult = saveFileDialog.ShowDialog();
			FileName = saveFileDialog.FileName;
			saveFileDialog.Dispose();
			saveFileDialog = null;

			return DialogResult;
		}

		/// <summary>
		/// XML出力ダイアログ表示(保存)
		/// </summary>
		/// <returns>ユーザ処理結果（OK：保存、Cancel：キャンセル）</returns>
		public DialogResult ShowSaveXMLDialog()
		{
			Extension = XML_EXTENSION;
			FileType = XML_FILE;
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.FileName = initFileName + XML_EXTENSION;
			saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(InitFolderDesktop);
			saveFileDialog.Filter = "XMLファイル(*.xml)|*.xml;";
			saveFileDialog.Title = FuguaiMessage.SAVE_FILE_CAPTION;
			saveFileDialog.RestoreDirectory = true;
			saveFileDialog.OverwritePrompt = true;
			saveFileDialog.CheckPathExists = true;
			saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
			DialogResult = saveFileDialog.ShowDialog();
			FileName = saveFileDialog.FileName;
			saveFileDialog.Dispose();
			saveFileDialog = null;

			return DialogResult;
		}

		/// <summary>
		/// 保存ダイアログFileOkイベントハンドラ
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">処理キャンセルフラグ</param>
		private void saveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			SaveFileDialog saveFileDialog = sender as SaveFileDialog;

			// A sender that is not a SaveFileDialog is ignored and the name is accepted.
			if (saveFileDialog == null)
			{
			}
			else
			{
				// Compares the lowercased extension with the expected one: "REPORT.XLS" passes
				// silently, while "report.txt" or a name with no extension in the Excel dialog
				// triggers the question. Answering No sets Cancel, which keeps the dialog open;
				// Yes accepts the name unchanged.
				if (System.IO.Path.GetExtension(saveFileDialog.FileName).ToLower() != Extension)
				{
					string message = String.Format(FuguaiMessage.W_VALID_SAVE_FILE_TYPE, FileType);
					if (FuguaiMessage.showQuestion(message) == DialogResult.No)
					{
						e.Cancel = true;
					}
				}
			}
		}

		/// <summary>
		/// XML出力ダイアログ表示(読み込み)
		/// </summary>
		/// <returns>ユーザ処理結果（OK：保存、Cancel：キャンセル）</returns>
		public DialogResult ShowLoadXMLDialog()
		{
			// The open dialogs set neither Extension nor FileType and attach no FileOk handler, so
			// no extension check runs on the chosen file.
			OpenFileDialog openfileDialog = new OpenFileDialog();
			openfileDialog.FileName = initFileName + XML_EXTENSION;
			openfileDialog.InitialDirectory = System.Environment.GetFolderPath(InitFolderDesktop);
			openfileDialog.Filter = "XMLファイル(*.xml)|*.xml";
			openfileDialog.Title = FuguaiMessage.OPEN_FILE_CAPTION;
			openfileDialog.RestoreDirectory = true;
			openfileDialog.Multiselect = false;
			openfileDialog.CheckPathExists = true;
			DialogResult = openfileDialog.ShowDialog();
			FileName = openfileDialog.FileName;
			openfileDialog.Dispose();
			openfileDialog = null;

			return DialogResult;
		}

		/// <summary>
		/// XML出力ダイアログ表示(複数選択読み込み)
		/// </summary>
		/// <returns>ユーザ処理結果（OK：保存、Cancel：キャンセル）</returns>
		public DialogResult ShowLoadMultiXMLDialog()
		{
			OpenFileDialog openfileDialog = new OpenFileDialog();
			openfileDialog.FileName = initFileName + XML_EXTENSION;
			openfileDialog.InitialDirectory = System.Environment.GetFolderPath(InitFolderDesktop);
			openfileDialog.Filter = "XMLファイル(*.xml)|*.xml";
			openfileDialog.Title = FuguaiMessage.OPEN_FILE_CAPTION;
			openfileDialog.RestoreDirectory = true;
			// With Multiselect the result goes to FileNames; FileName is not copied here.
			openfileDialog.Multiselect = true;
			openfileDialog.CheckPathExists = true;
			DialogResult = openfileDialog.ShowDialog();
			FileNames = openfileDialog.FileNames;
			openfileDialog.Dispose();
			openfileDialog = null;

			return DialogResult;
		}
		#endregion
	}
}
