/*
 * Shared screen helpers. Two methods remove checked row controls from a FlowLayoutPanel after the
 * user confirms. Three walk a control tree recursively and reset colours by control type. One
 * sorts error records into error and warning message lists. Both delete methods run the same
 * sequence: count the checked rows, refuse when none or all are checked, ask for confirmation,
 * then remove rows backwards between SuspendLayout and ResumeLayout; they return true only when
 * rows were removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win;
using System.Windows.Forms;
using Kyoutsuu.InformationModel;
using Kyoutsuu.UserControls;
using Kyoutsuu.Util;
using Infragistics.Win.UltraWinSchedule;
using System.Drawing;

namespace Kyoutsuu.Util
{
	/// <summary>
	/// ユーザコントロールの共同メソッドクラス
	/// </summary>
	public class UserControlCommonMethod
	{
		/// <summary>
		/// 治験計画届出日管理の情報リストから、チェック済み治験計画届出日情報行を削除
		/// </summary>
		/// <param name="flpKeikakuTodokedeBi">治験計画届出日FlowLayoutPanelオブジェクト</param>
		/// <returns>成功フラグ</returns>
		public static bool DeleteKeikakuTodokedeBi(FlowLayoutPanel flpKeikakuTodokedeBi)
		{
			//削除数
			int count = 0;
			DialogResult result;

			//チェック済みの行を集計
			foreach (UcKeikakuTodokedeBi checkTextBox in flpKeikakuTodokedeBi.Controls)
			{
				// Every child of the panel must be a UcKeikakuTodokedeBi, because the foreach
				// casts each control and a control of any other type throws InvalidCastException.
				if (checkTextBox.getCheckedState)
				{
					count++;
				}
			}

			//未選択の場合、エラー表示して処理中断
			if (count == 0)
			{
				FuguaiMessage.showError(String.Format(FuguaiMessage.E_NOT_SELECT, "治験計画届出日"));
				return false;
			}
			//全てが選択されている場合、エラー表示して処理中断
			else if (count == flpKeikakuTodokedeBi.Controls.Count)
			{
				// Deleting every row is refused so at least one row remains; with three rows all
				// checked, count 3 equals Controls.Count 3 and nothing is removed.
				FuguaiMessage.showError(String.Format(FuguaiMessage.E_ALL_CHECKED, "治験計画届出日"));
				return false;
			}

			//削除確認表示
			result = FuguaiMessage.showQuestion(FuguaiMessage.W_DELETE_NYURYOKURAN);

			//削除確認でYesの場合
			if (result == DialogResult.Yes)
			{
				//更新停止
				flpKeikakuTodokedeBi.SuspendLayout();

				//全ての行を走査
				Control.ControlCollection controls = flpKeikakuTodokedeBi.Controls;

				// Walks from the last index down because Remove shifts later controls left; going
				// forwards, removing index 0 would move the next control into index 0 and the loop
				// would skip it. Example: [A checked, B checked, C] visits C, then B (removed),
				// then A (removed).
				for(int i = controls.Count - 1; i >= 0; i--)
				{
					UcKeikakuTodokedeBi uc = (UcKeikakuTodokedeBi)controls[i];

					//チェック済みの行を削除
					if (uc.getCheckedState)
					{
						flpKeikakuTodokedeBi.Controls.Remove(uc);
					}
				}

				//更新再開
				flpKeikakuTodokedeBi.ResumeLayout();

				return true;
			}
			else
			{
				// Any answer other than Yes leaves the panel untouched and reports false, as the
				// validation failures do.
				return false;
			}
		}

		/// <summary>
		/// 報告者管理の情報リストから、チェック済み報告者行を削除
		/// </summary>
		/// <param name="flpHoukokusyaZyoho">報告者FlowLayoutPanelオブジェクト</param>
		/// <returns>成功フラグ</returns>
		public static bool DeleteHoukokusya(FlowLayoutPanel flpHoukokusyaZyoho)
		{
			//削除数
			int count = 0;
			DialogResult result;

			//チェック済みの行を集計
			foreach (UcHoukokusya checkTextBox in flpHoukokusyaZyoho.Controls)
			{
				// Same rules as DeleteKeikakuTodokedeBi, but every child must be a UcHoukokusya
				// and the checked state comes from its CheckedState.
				if (checkTextBox.CheckedState)
				{
					count++;
				}
			}

			//未選択の場合、エラー表示して処理中断
			if (count == 0)
			{
				FuguaiMessage.showError(String.Format(FuguaiMessage.E_NOT_SELECT, "報告者情報"));
				return false;
			}
			//全てが選択されている場合、エラー表示して処理中断
			else if (count == flpHoukokusyaZyoho.Controls.Count)
			{
				FuguaiMessage.showError(String.Format(FuguaiMessage.E_ALL_CHECKED, "報告者情報"));
				return false;
			}

			//削除確認表示
			result = FuguaiMessage.showQuestion(FuguaiMessage.W_DELETE_NYURYOKURAN);

			//削除確認でYesの場合
			if (result == DialogResult.Yes)
			{
				//更新停止
				flpHoukokusyaZyoho.SuspendLayout();

				//全ての行を走査
				Control.ControlCollection controls = flpHoukokusyaZyoho.Controls;

				for (int i = controls.Count - 1; i >= 0; i--)
				{
					UcHoukokusya uc = (UcHoukokusya)controls[i];

					//チェック済みの行を削除
					if (uc.CheckedState)
					{
						flpHoukokusyaZyoho.Controls.Remove(uc);
					}
				}

				//更新再開
				flpHoukokusyaZyoho.ResumeLayout();

				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Label Color Default
		/// </summary>
		/// <param name="parentCtr">画面</param>
		public static void SetLabelColorDefault(Control parentCtr)
		{
			// Recursion enters any control with children before testing the control itself, so
			// labels nested at any depth are reset too.
			foreach (Control control in parentCtr.Controls)
			{
				// If control contains more controls
				if (control.HasChildren)
				{
					SetLabelColorDefault(control);
				}

				if (control is Label)
				{
					control.BackColor = Control.DefaultBackColor;
				}
			}
		}

		/// <summary>
		/// ボタンの背景色を画面の背景色(薄緑 153, 255, 204)にする
		/// </summary>
		/// <param name="parentCtr">画面</param>
		public static void SetButtonColor(Control parentCtr)
		{
			foreach (Control control in parentCtr.Controls)
			{
				if (control.HasChildren)
				{
					SetButtonColor(control);
				}

				if (control is Button)
				{
					control.BackColor = Color.FromArgb(153, 255, 204);
				}
			}
		}

		/// <summary>
		/// BackColor Default
		/// </summary>
		/// <param name="parentCtr">画面</param>
		public static void SetBackColorDefault(Control parentCtr)
		{
			foreach (Control control in parentCtr.Controls)
			{
				// If control contains more controls
				if (control.HasChildren)
				{
					SetBackColorDefault(control);
				}

				// The checks run in this else-if order and a control takes the first matching
				// branch; Panel subclasses such as FlowLayoutPanel match here.
				if (control is Panel)
				{
					control.BackColor = Control.DefaultBackColor;
				}
				else if (control is TextBox)
				{
					control.BackColor = Color.White;
				}
				else if (control is UltraCalendarCombo)
				{
					UltraCalendarCombo ultraCalendarCombo = (UltraCalendarCombo)control;
					// A new Appearance replaces the combo's whole Appearance object, so any other
					// appearance settings it carried are dropped, not just the back colour.
					Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
					appearance.BackColor = Color.White;
					ultraCalendarCombo.Appearance = appearance;
				}
				else if (control is CheckBox)
				{
					control.BackColor = Control.DefaultBackColor;
				}

				else { }
			}
		}

		/// <summary>
		/// エラー情報リストを分ける
		/// </summary>
		/// <param name="errorInfoList">エラー情報リスト</param>
		/// <param name="errMsgList">エラーメッセージリスト</param>
		/// <param name="wrnMsgList">警告メッセージリスト</param>
		public static void ErrorInfoDivide(List<ErrorInformation> errorInfoList, ref List<string> errMsgList, ref List<string> wrnMsgList)
		{
			// The lists are appended to, not replaced, so they must be non-null and keep their
			// earlier entries; statuses other than Error, Mandatory and Warning add nothing.
			foreach (ErrorInformation errorInfo in errorInfoList)
			{
				//エラー
				if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
					|| errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
				{
					errMsgList.Add(errorInfo.ErrorMessage);
				}
				//警告
				else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
				{
					wrnMsgList.Add(errorInfo.ErrorMessage);
				}
				else { }
			}
		}
		
	}
}
