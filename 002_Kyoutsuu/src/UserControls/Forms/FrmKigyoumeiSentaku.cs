/*
 * Lets the user pick a name from a list read once from a database, narrowing the combo box
 * drop-down as text is typed. Load fetches the names through KigyoDao.SelectYukouOnly into
 * KigyouMeiList. After that, the text, drop-down and search-mode events rebuild the items by
 * forward or partial match on normalized strings and color the text by whether it exactly equals a
 * listed name. A failed load is reported and the form closed in Shown. After the form closes with
 * OK, the caller reads the chosen text with GetSelectedHouzinName.
 */
#region using
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using Kyoutsuu.Util;
using Kyoutsuu.DBConnection;
using Kyoutsuu.DAO;
using Kyoutsuu.Log;
using Microsoft.VisualBasic;
#endregion

namespace Kyoutsuu.UserControls.Forms
{
    public partial class FrmKigyoumeiSentaku : Form
    {
        #region static fields
        /// <summary>
        /// Text color when the entry is empty or exactly equals a listed name; NOT_MATCH_FULL is
        /// used otherwise.
        /// </summary>
        private static Color MATCH_FULL = Color.Black;
        private static Color NOT_MATCH_FULL = Color.Red;
        private static string FORWARD_MATCH = "前方一致";
        private static string PART_MATCH = "部分一致";
        #endregion

        #region fields
        /// <summary>
        /// Filled once in Load; every filter and color check reads it.
        /// </summary>
        private List<string> KigyouMeiList;

        private SearchModeType SearchMode;
        public enum SearchModeType
        {
            Is_ForwardMatch,
            Is_PartMatch
        };
        private bool SuccessLoad = true;
        #endregion
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="inputString"></param>
        public FrmKigyoumeiSentaku(string inputString)
        {
            InitializeComponent();
            // The initial text is set before Load, so the first drop-down list and color are
            // computed from it.
            this.cmbKensaku.Text = inputString;
        }

        /// <summary>
        /// 画面ロード処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmKigyoumeiSentaku_Load(object sender, EventArgs e)
        {
            try
            {
                //企業DBより、有効データの企業名を取得。
                String kigyoDB = DBConnectionString.OtherSystemDB;
                DataTable data;
                // The using block disposes the connection once the rows are fetched; names are
                // read from the returned DataTable afterwards.
                using (DatabaseAccess DBLink = new DatabaseAccess(false, kigyoDB))
                {
                    KigyoDao Kigyo = new KigyoDao(DBLink);
                    data = Kigyo.SelectYukouOnly();
                }

                this.KigyouMeiList = new List<string>();
                foreach (DataRow row in data.Rows)
                {
                    KigyouMeiList.Add(DBUtil.GetSysString(row[KigyoDao.KigyouMei])); 
                }

                SearchMode = SearchModeType.Is_ForwardMatch;
                chkSerchMode.CheckState = CheckState.Unchecked;
                chkSerchMode.Text = FORWARD_MATCH;
                ChangeSeartchTextForeColor();
                //ドロップダウンリストを更新する
                UpdateDropDownList();
                SuccessLoad = true;
            }
            catch (Exception Ex)
            {
                // Only the stack trace is logged here; Shown later reports the error after the
                // form appears and then closes it.
                Logger.Error(Ex.StackTrace);
                SuccessLoad = false;
            }
        }

        private void FrmKigyoumeiSentaku_Shown(object sender, EventArgs e)
        {
            if (SuccessLoad)
            {
                //なにもせず
            } else
            {
                //異常終了
                FuguaiMessage.showError(String.Format(FuguaiMessage.E_UNEXPECTED_ERROR, this.Text + "画面表示"));
                this.Close();
            }
        }

        private void ChangeSeartchTextForeColor()
        {
            // Exact, case-sensitive comparison with the raw list, unlike the normalized drop-down
            // filter: typing abc when the list holds ABC lists that name but leaves the text red.
            if (this.KigyouMeiList.IndexOf(this.cmbKensaku.Text) != -1)
            {
                this.cmbKensaku.ForeColor = MATCH_FULL;
            }
            else if (this.cmbKensaku.Text.Equals(String.Empty))
            {
                this.cmbKensaku.ForeColor = MATCH_FULL;
            }
            else
            {
                this.cmbKensaku.ForeColor = NOT_MATCH_FULL;
            }
            this.cmbKensaku.Refresh();
        }

        private void UpdateDropDownList()
        {            
            // The caret position is saved before the items are cleared and refilled, and restored
            // afterwards so the user keeps typing at the same point.
            int SelectionStart = this.cmbKensaku.SelectionStart;
            this.cmbKensaku.Items.Clear();
            // Empty text lists every name; otherwise the current mode picks the filter.
            if (!this.cmbKensaku.Text.Equals(string.Empty))
            {
                if (this.SearchMode == SearchModeType.Is_ForwardMatch)
                {
                    this.createForwardMatchList();
                }
                else if (this.SearchMode == SearchModeType.Is_PartMatch)
                {
                    this.createPartMatchList();
                }
            }
            else
            {
                //DataSourceで追加しないのは、オートコンプリートと共用していないので、データ量が少ないので、問題なしと判断
                this.cmbKensaku.Items.AddRange(this.KigyouMeiList.ToArray());
            } 
            this.cmbKensaku.SelectionStart = SelectionStart;
            this.cmbKensaku.Refresh();
        }

        //入力値で前方一致検索して、前方一致検索リストを作成する
        private void createForwardMatchList()
        {
            string KigyouMei = string.Empty;
            // Both sides are normalized the same way, but the original list string is added, so a
            // chosen item equals a listed name exactly.
            string SearchString = this.convertToUpperAndWide(this.cmbKensaku.Text);
            for (int count = 0; count < this.KigyouMeiList.Count; count++)
            {                
                KigyouMei = this.convertToUpperAndWide(this.KigyouMeiList[count]);
                if (KigyouMei.StartsWith(SearchString))
                {
                    this.cmbKensaku.Items.Add(this.KigyouMeiList[count]);
                }
            }
        }

        //入力値で部分一致検索して、部分一致検索リストを作成する
        private void createPartMatchList()
        {
            string KigyouMei = string.Empty;
            string SearchString = this.convertToUpperAndWide(this.cmbKensaku.Text);
            for (int count = 0; count < this.KigyouMeiList.Count; count++)
            {
                KigyouMei = this.convertToUpperAndWide(this.KigyouMeiList[count]);
                // Partial mode keeps a name when the normalized input appears anywhere in it, not
                // only at the start.
                if (KigyouMei.IndexOf(SearchString) != -1)
                {
                    this.cmbKensaku.Items.Add(this.KigyouMeiList[count]);
                }
            }
        }

        //大文字で全角へ揃える
        private string convertToUpperAndWide(string target)
        {
            //大文字
            string replaced = target.ToUpperInvariant();
            //全角
            replaced = Strings.StrConv(replaced, VbStrConv.Wide, 1041);
            //全角スペースを除去
            replaced = replaced.Replace("　", "");
            // Example: ab c becomes AB C, then full-width, then loses its full-width space, giving
            // three full-width letters ＡＢＣ; since the wide conversion turns half-width spaces
            // full-width, all spaces are dropped.
            return replaced;
        }

        /// <summary>
        /// OKボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The designer gives these buttons no DialogResult, so each handler sets it before
            // closing.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// キャンセルボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 前方一致チェックボックスのチェック状態変更時、検索結果を更新する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSerchMode_CheckStateChanged(object sender, EventArgs e)
        {
            // Checked means partial match; the button caption shows the current mode, and the list
            // is rebuilt at once.
            if (this.chkSerchMode.CheckState == CheckState.Checked)
            {
                SearchMode = SearchModeType.Is_PartMatch;
                this.chkSerchMode.Text = PART_MATCH;
            }
            else
            {
                SearchMode = SearchModeType.Is_ForwardMatch;
                this.chkSerchMode.Text = FORWARD_MATCH;
            }
            UpdateDropDownList();
        }

        private void cmbKensaku_DropDown(object sender, EventArgs e)
        {
            UpdateDropDownList();
        }

        private void cmbKensaku_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeSeartchTextForeColor();
        }

        private void cmbKensaku_TextUpdate(object sender, EventArgs e)
        {
            // The open drop-down is closed first, then the text is recolored and the items
            // filtered on each keystroke; the DropDown handler rebuilds the items again when the
            // list is next opened.
            this.cmbKensaku.DroppedDown = false;
            ChangeSeartchTextForeColor();
            UpdateDropDownList();
        }
        public string GetSelectedHouzinName()
        {
            // Returns whatever text is in the box, which need not be a listed name; red text marks
            // that case.
            return this.cmbKensaku.Text;
        }
    }
}
