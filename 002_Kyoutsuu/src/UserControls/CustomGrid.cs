using Kyoutsuu.Model;
using Kyoutsuu.Util;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Kyoutsuu.UserControls
{
	/// <summary>
	/// カスタムグリッドクラス
	/// </summary>
	public partial class CustomGrid : UltraGrid
	{
		#region (フィールド)定数
		/// <summary>
		/// ファイル操作処理異常
		/// </summary>
		public const string E_FAILED_FILE_OPERATION = "ファイル操作処理で異常が発生しました。";
		/// <summary>
		/// エラー表示のキャプション
		/// </summary>
		public const string E_CAPTION = "Error";
		#endregion

		// 背景色
		/// <summary>
		/// 標準行背景色
		/// </summary>
		public static Color DefaultRowsColor = Color.White;

		/// <summary>
		/// 選択行背景色
		/// </summary>
		public static Color SelecedRowsColor = SystemColors.Highlight;

		/// <summary>
		/// 編集済みセル背景色
		/// </summary>
		public static Color EditedCellColor = Color.Pink;

		/// <summary>
		/// セル文字色（標準行）
		/// </summary>
		public static Color DefaultCellForeColor = Color.Black;

		/// <summary>
		/// セル文字色（選択行）
		/// </summary>
		public static Color SelectedCellForeColor = Color.White;

		/// <summary>
		/// 編集可能なセルのハッシュリスト
		/// </summary>
		private Hashtable allowEditCellsHash = new Hashtable();

		//CSV出力でセルの値を操作できるイベントのデリゲート
		public delegate void CsvCellExported(ref string field, UltraGridCell e);
		/// <summary>
		/// Public delegate fields rather than events, so assigning replaces any earlier handler;
		/// null means no hook.
		/// </summary>
		public CsvCellExported CSVCellExported;

		//CSV出力で行の値を操作できるイベントのデリゲート
		public delegate void CsvRowExporting(ref bool cancel, UltraGridRow e);
		public CsvRowExporting CSVRowExporting;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CustomGrid()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Excel出力
		/// </summary>
		/// <param name="fileName">ファイル名</param>
		public void ExportEXCEL(string fileName)
		{
			UltraGridExcelExporter exporter = new UltraGridExcelExporter();
			exporter.ExportStarted += new ExportStartedEventHandler(this.UltraGridExcelExporter_ExportStarted);
			// Exports to the file path directly; the returned workbook is not used further.
			Workbook book = exporter.Export(this, fileName);
			exporter.Dispose();
			exporter = null;
		}

		/// <summary>
		/// Excel出力の前処理
		/// </summary>
		/// <param name="sender">情報送信者</param>
		/// <param name="e">Excel出力情報</param>
		private void UltraGridExcelExporter_ExportStarted(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.ExportStartedEventArgs e)
		{
			// Fit to one page wide; 0 pages vertically leaves the page count in height unlimited.
			e.Workbook.Worksheets[0].PrintOptions.MaxPagesHorizontally = 1;
			e.Workbook.Worksheets[0].PrintOptions.MaxPagesVertically = 0;
			
			//横印刷
			e.Workbook.Worksheets[0].PrintOptions.Orientation = Infragistics.Documents.Excel.Orientation.Landscape;
			//水平間のセンタリング印刷
			e.Workbook.Worksheets[0].PrintOptions.CenterHorizontally = true;
			// FitToPages is required for the MaxPages settings above to take effect.
			e.Workbook.Worksheets[0].PrintOptions.ScalingType = ScalingType.FitToPages;
		}

		/// <summary>
		/// すべての行をチェックする
		/// </summary>
		/// <param name="columnKey">列キー</param>
		public void CheckAll(string columnKey)
		{
			ChangeCheckStatus(columnKey, true);
		}

		/// <summary>
		/// すべてのチェックを外す
		/// </summary>
		/// <param name="columnKey">列キー</param>
		public void ClearAllCheck(string columnKey)
		{
			ChangeCheckStatus(columnKey, false);
		}

		/// <summary>
		/// すべての行のチェックを入替
		/// </summary>
		/// <param name="columnKey">列キー</param>
		/// <param name="checkState">チェック状態（true：チェック入れる、false：チェックを外す）</param>
		private void ChangeCheckStatus(string columnKey, bool checkState)
		{
			// Rows hidden by a filter keep their current check value; only visible rows are
			// changed.
			foreach (UltraGridRow row in Rows)
			{
				// フィルタリングで除外されている場合
				if (row.IsFilteredOut)
				{
					// 何もしない
				}
				else row.Cells[columnKey].Value = checkState;
			}
		}

		/// <summary>
		/// 項目表示設定でグリッドの列表示を制御する
		/// </summary>
		/// <param name="settteiInformation">項目表示設定のインスタンス</param>
		public void SetColumnVisibleSettings(HyoujiKoumokuSettei settteiInformation)
		{
			foreach (string key in settteiInformation.Keys)
			{
				// Every key in the settings must exist as a column in band 0, or the column
				// indexer fails.
				this.DisplayLayout.Bands[0].Columns[key].Hidden
					= !(settteiInformation[key]);
			}
		}

		/// <summary>
		/// 項目表示設定でグリッドの列表示を制御する
		/// </summary>
		/// <param name="settteiInformation">項目表示設定の回数別のインスタンス</param>
		public void SetColumnVisibleSettingsKaisuuBetu(HyoujiKoumokuSetteiKaisuuBetu settteiInformation)
		{
			foreach (string key in settteiInformation.Keys)
			{
				this.DisplayLayout.Bands[0].Columns[key].Hidden
					= !(settteiInformation[key]);
			}
		}
		/// <summary>
		/// 項目表示設定でグリッドの列表示を制御する
		/// </summary>
		/// <param name="settteiInformation">項目表示設定(受付一覧)の回数別のインスタンス</param>
		public void SetColumnVisibleSettingsKaisuuBetu(HyoujiKoumokuSetteiUketsukeIchiran settteiInformation)
		{
			foreach (string key in settteiInformation.Keys)
			{
				this.DisplayLayout.Bands[0].Columns[key].Hidden
					= !(settteiInformation[key]);
			}
		}

		/// <summary>
		/// チェックした行の背景色を変換
		/// </summary>
		/// <param name="columnKey">列キー</param>
		public void SetRowBackColor(string columnKey)
		{
			foreach (UltraGridRow row in Rows)
			{
				// The cast requires the column value to be a non-null bool; a DBNull or null cell
				// throws here.
				if ((bool)row.Cells[columnKey].Value)
				{
					row.Appearance.BackColor = SelecedRowsColor;
					row.Appearance.ForeColor = SelectedCellForeColor;
				}
				else
				{
					// デフォルト色設定
					row.Appearance.BackColor = DefaultRowsColor;
					// DefaultForeColor here is the inherited Control property, not the
					// DefaultCellForeColor field.
					row.Appearance.ForeColor = DefaultForeColor;
				}
			}
		}

		/// <summary>
		/// チェックされた行の背景色を変更する
		/// </summary>
		/// <param name="index">行IDX</param>
		public void SetCheckedRowBackColor(int index)
		{
			// A negative index is not rejected by this check.
			if (Rows.Count <= index) return;

			UltraGridRow row = Rows[index];

			row.Appearance.BackColor = SelecedRowsColor;
			row.Appearance.ForeColor = SelectedCellForeColor;
		}

		/// <summary>
		/// チェックを外された行の背景色を変更する
		/// </summary>
		/// <param name="index">行IDX</param>
		public void SetUnCheckedRowBackColor(int index)
		{
			if (Rows.Count <= index) return;

			UltraGridRow row = Rows[index];

			row.Appearance.BackColor = DefaultRowsColor;
			row.Appearance.ForeColor = DefaultForeColor;
		}

		/// <summary>
		/// リストのセルの背景色を変更する
		/// </summary>
		/// /// <param name="list">セルリスト</param>
		public void SetEditedCellsBackColor(List<UltraGridCell> list)
		{
			foreach (UltraGridCell cell in list)
			{
				cell.Appearance.BackColor = EditedCellColor;
			}
		}

		/// <summary>
		/// 行を削除する
		/// </summary>
		/// <param name="rows">行リスト</param>
		public void DeleteRows(List<UltraGridRow> rows)
		{
			foreach (UltraGridRow row in rows)
			{
				row.Delete(false);
			}
		}

		/// <summary>
		/// 指定した行のみ選択状態にする。
		/// </summary>
		/// <param name="targetRowIndex">行番号</param>
		public void selectedRow(int targetRowIndex)
		{
			this.Selected.Cells.Clear();
			this.Selected.Columns.Clear();
			this.Selected.Rows.Clear();

			if (this.Rows.Count <= targetRowIndex) return;

			this.Rows[targetRowIndex].Selected = true;
			// Clearing ActiveRow first makes the assignment below always count as a change of
			// active row.
			this.ActiveRow = null;
			this.ActiveRow = this.Rows[targetRowIndex];
		}

		/// <summary>
		/// CSV出力
		/// </summary>
		/// <param name="CSVFileName">出力パス</param>
		/// <param name="hiddenColumnKeys">出力されなくなる列</param>
		public bool ExportCSV(string CSVFileName,List<string> hiddenColumnKeys)
		{
			// Output is Shift_JIS, so characters it cannot encode are replaced rather than kept.
			var encoding = Encoding.GetEncoding("Shift_JIS");
			StreamWriter sw = null;

			try
			{
				sw = new StreamWriter(CSVFileName, false, encoding);
				UltraGridBand band = this.DisplayLayout.Bands[0];

				// Tracks whether a comma is needed; it counts written columns, not column
				// positions in the band.
				int columnVisiblePosition = 1;

				foreach (UltraGridColumn column in band.Columns)
				{
					//hiddenColumnsに含まれる場合は飛ばして次へ
					if (hiddenColumnKeys.Contains(column.Key))
					{
						continue;
					}

					//見えない場合は飛ばして次へ
					if (column.Hidden == true)
					{
						continue;
					}

					// Header filtering must match the cell filtering below, or headers and values
					// fall out of line.
					if (columnVisiblePosition != 1)
						sw.Write(',');

					string s = column.Header.Caption;
					
					// Doubles embedded quotes and wraps every field in quotes, e.g. ab"c becomes
					// "ab""c".
					s = s.Replace("\"", "\"\"");
					s = "\"" + s + "\"";

					sw.Write(s);
					columnVisiblePosition++;
				}

				sw.Write("\r\n");

				foreach (UltraGridRow row in Rows)
				{
					// エクスポート対象外IDXの場合はスキップ
					if (row.VisibleIndex == -1)
					{
						continue;
					}

					//デリゲートにイベントを登録していた場合はイベントが実行される
					bool cancel = false;
					if (CSVRowExporting != null)
					{
						CSVRowExporting(ref cancel, row);
					}

					//cancel＝trueの行はCSVファイルに書き出さない
					if (cancel)
					{
						continue;
					}

					columnVisiblePosition = 1;
					foreach (UltraGridCell cell in row.Cells)
					{

						//hiddenColumnsに含まれる場合は飛ばして次へ
						if (hiddenColumnKeys.Contains(cell.Column.Key))
						{
							continue;
						}

						//見えない場合は飛ばして次へ
						if (cell.Column.Hidden == true)
						{
							continue;
						}

						if (columnVisiblePosition != 1)
							sw.Write(',');

						// A null cell value is written as empty text; the cell hook runs before quoting, so it
						// supplies raw text.
						var field = cell.Value == null ? string.Empty : cell.Value.ToString();

						//デリゲートにイベントを登録していた場合はイベントが実行される
						if (CSVCellExported != null)
						{
							CSVCellExported(ref field, cell);
						}

						field = field.Replace("\"", "\"\"");
						field = "\"" + field + "\"";

						sw.Write(field);
						columnVisiblePosition++;
					}
					sw.Write("\r\n");
				}
			}
			catch (Exception e)
			{
				// Rethrowing with throw e resets the stack trace; the finally block still closes
				// the file.
				throw e;
			}
			finally
			{
				// Writer閉じる
				if (sw != null)
				{
					sw.Close();
				}
			}
			// Returns true only after success; a failure throws and never returns false.
			return true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
