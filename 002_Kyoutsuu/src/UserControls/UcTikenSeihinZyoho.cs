/*
 * A WinForms user control that edits one trial identifier plus a variable number of product rows,
 * each row being a category box in flpRuibetsu and a general-name box in flpIppanMeisyo at the
 * same index. Rows are added and removed in pairs, so index i in both panels always refers to the
 * same row. Their check marks are mirrored by SetCheckState. SetTikenSeihin rebuilds the rows from
 * model objects and GetTikenSeihin reads them back in on-screen order. Edits, additions and
 * deletions are reported to the owner through the ValueChanged event, and the Set*Color methods
 * take 1-based row numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Kyoutsuu.Model;
using Kyoutsuu.Util;

namespace Kyoutsuu.UserControls
{
    public partial class UcTikenSeihinZyoho : UserControl
    {
        public UcTikenSeihinZyoho()
        {
            InitializeComponent();
        }

        public bool CheckState { get; set; }

        /// <summary>
        /// Only gates dataChangedEvent; the add and delete buttons raise ValueChanged whether this
        /// is set or not.
        /// </summary>
        [DefaultValue(false)]
        public bool ValueChangeEventEnable { get; set; }

        /// <summary>
        /// Reads and writes the identifier text box directly; the designer limits it to 20
        /// characters.
        /// </summary>
        public string TikenShikibetsuKigou
        {
            get { return this.txtTikenShikibetsuKigou.Text; }
            set { this.txtTikenShikibetsuKigou.Text = value; }
        }

        /// <summary>
        /// Builds one model object per row, numbering Tuban from 1, so three rows give Tuban 1, 2,
        /// 3. The row count is taken from the category panel and the same index is used in the name
        /// panel, which relies on both panels holding the same number of rows. A child that is not
        /// a UcCheckTextBox leaves that field unset on the model.
        /// </summary>
        public List<TikenSeihin> GetTikenSeihin()
        {
            List<TikenSeihin> tikenSeihinList = new List<TikenSeihin>();
            //コントロール数を取得
            int controllerCount = this.flpRuibetsu.Controls.Count;

            //リスト化
            Control.ControlCollection ruibetsu = this.flpRuibetsu.Controls;
            Control.ControlCollection ippanmeisyo = this.flpIppanMeisyo.Controls;

            //カウント数回繰り返し
            for (int i = 0; i < controllerCount; i++)
            {
                TikenSeihin bean = new TikenSeihin();
                bean.Tuban = i + 1;

                //類別、一般的名称
                if (ruibetsu[i].GetType().Equals(typeof(UcCheckTextBox)))
                {
                    bean.Ruibetsu = ((UcCheckTextBox)ruibetsu[i]).TextBoxValue;
                }

                if (ippanmeisyo[i].GetType().Equals(typeof(UcCheckTextBox)))
                {
                    bean.IppanMeisyo = ((UcCheckTextBox)ippanmeisyo[i]).TextBoxValue;
                }

                tikenSeihinList.Add(bean);
            }

            return tikenSeihinList;

        }

        /// <summary>
        /// Clearing both panels and adding one row means the control always ends with at least one
        /// row, even for a null or empty list. The delete button is disabled right after that first
        /// add because AddKakuSeihinZyoho always enables it.
        /// </summary>
        public void SetTikenSeihin(List<TikenSeihin> TikenSeihinList)
        {
            flpRuibetsu.Controls.Clear();
            flpIppanMeisyo.Controls.Clear();
            //治験製品情報を1行分追加し、削除ボタンを押せないようにする
            AddKakuSeihinZyoho();
            btnDeleteKakuSeihinZyoho.Enabled = false;
            if (TikenSeihinList != null)
            {
                // Grows the rows to match the list. For a list of 3: one row after the first add,
                // then two more adds give 3 rows.
                while (TikenSeihinList.Count > this.flpRuibetsu.Controls.Count)
                {
                    AddKakuSeihinZyoho();
                }

                // Values are copied by index into both panels, so list item i fills row i of each.
                for (int i = 0; i < TikenSeihinList.Count; i++)
                {
                    //データバインド
                    if (flpRuibetsu.Controls[i].GetType().Equals(typeof(UcCheckTextBox)))
                    {
                        ((UcCheckTextBox)flpRuibetsu.Controls[i]).TextBoxValue = TikenSeihinList[i].Ruibetsu;
                    }

                    if (flpIppanMeisyo.Controls[i].GetType().Equals(typeof(UcCheckTextBox)))
                    {
                        ((UcCheckTextBox)flpIppanMeisyo.Controls[i]).TextBoxValue = TikenSeihinList[i].IppanMeisyo;
                    }
                }

                //複数行あった場合
                if (TikenSeihinList.Count > 1)
                {
                    //削除ボタンを押せるようにする
                    btnDeleteKakuSeihinZyoho.Enabled = true;
                }
            }


        }

        /// <summary>
        /// ロード時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcTikenSeihinZyoho_Load(object sender, EventArgs e)
        {
            // Connects the designer-created first-row boxes and the identifier box to the change
            // notifier; rows created later are connected in AddKakuSeihinZyoho instead.
            this.txtTikenShikibetsuKigou.TextChanged += new System.EventHandler(this.dataChangedEvent);
            this.chkRuibetsu.ValueChanged += new System.EventHandler(this.dataChangedEvent);
            this.chkIppanMeisyo.ValueChanged += new System.EventHandler(this.dataChangedEvent);
        }

        /// <summary>
        /// 追加ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddKakuSeihinZyoho_Click(object sender, EventArgs e)
        {
            //治験製品情報を追加
            AddKakuSeihinZyoho();
            //親のData変更イベントを発生させる
            ValueChanged(this, e);
        }
        /// <summary>
        /// 削除ボタンのクリックイベント
        /// コントロール名：btnDeleteKakuSeihinZyoho
        /// 機能説明：治験製品情報のチェックされた行を削除する
        /// パラメータ説明：object sender、EventArgs e
        /// 戻り値：なし
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void btnDeleteKakuSeihinZyoho_Click(object sender, EventArgs e)
        {
            // Because check marks are mirrored across the pair, counting checks in the category
            // panel alone gives the number of checked rows. The foreach cast assumes every child
            // of that panel is a UcCheckTextBox.
            int cnt = 0;
            DialogResult res;
            //チェックされた行数をカウント
            foreach (UcCheckTextBox uc in this.flpRuibetsu.Controls)
            {
                if (uc.CheckedState)
                {
                    cnt++;
                }
            }

            //0だった場合、エラー処理へ
            if (cnt == 0)
            {
                // With nothing checked there is nothing to delete, so an error is shown and no
                // rows change.
                FuguaiMessage.showError(string.Format(FuguaiMessage.E_NOT_SELECT, "治験製品の情報"));
            }
            //すべてチェックされていた場合、作成不可
            else if (cnt == this.flpRuibetsu.Controls.Count)
            {
                // Deleting every row is refused so that at least one row always remains.
                FuguaiMessage.showError(string.Format(FuguaiMessage.E_ALL_CHECKED, "治験製品情報"));
            }
            else
            {

                //確認メッセージ表示
                res = FuguaiMessage.showQuestion(FuguaiMessage.W_DELETE_NYURYOKURAN);

                //「はい」選択時、削除処理
                if (res == DialogResult.Yes)
                {
                    //再描写を停止
                    this.Parent.SuspendLayout();
                    // Walks from the last index down so that removing a row does not shift the
                    // indexes still to be visited. Example: 3 rows with rows 0 and 2 checked
                    // removes index 2, keeps index 1, then removes index 0, leaving 1 row.
                    Control.ControlCollection conColle = this.flpRuibetsu.Controls;
                    //リストの数だけ繰り返し処理
                    for (int i = conColle.Count - 1; i >= 0; i--)
                    {
                        //コントロールのチェック時は、類別、一般的名称両コントロールも削除
                        if (((UcCheckTextBox)conColle[i]).CheckedState)
                        {
                            // The same index is removed from both panels to keep the category and
                            // name boxes paired.
                            this.flpRuibetsu.Controls.RemoveAt(i);
                            this.flpIppanMeisyo.Controls.RemoveAt(i);
                        }
                    }
                    //再描写を再開
                    this.Parent.ResumeLayout();

                    //残り1行になったときはボタンを使用不可にする。
                    if (flpRuibetsu.Controls.Count == 1)
                    {
                        // With a single row left, delete is disabled to match the rule that the
                        // last row cannot be removed.
                        this.btnDeleteKakuSeihinZyoho.Enabled = false;
                    }

                    //親のData変更イベントを発生させる
                    ValueChanged(this, e);
                }
            }
        }

        /// <summary>
        /// 治験製品情報を１行分追加する
        /// </summary>
        private void AddKakuSeihinZyoho()
        {
            //再描写を停止
            this.SuspendLayout();
            //類別、一般的名称のUcCheckTextBoxを生成
            UcCheckTextBox ruibetsu = new UcCheckTextBox();
            // The length limits match those the designer sets on the first row, 100 for category
            // and 145 for general name.
            UcCheckTextBox ippanmeisyo = new UcCheckTextBox();

            //文字制限付与
            ruibetsu.TextBoxMaxLength = 100;
            ippanmeisyo.TextBoxMaxLength = 145;

            //同期用イベント設定
            ruibetsu.CheckedChanged += new EventHandler(this.CheckedChangedRuibetsu);
            // Each box is wired to the handler for its own panel, so a check in either box marks
            // the whole row.
            ippanmeisyo.CheckedChanged += new EventHandler(this.CheckedChangedIppanMeisyo);

            //入力チェック用設定
            ruibetsu.ValueChanged += new System.EventHandler(this.dataChangedEvent);
            // New boxes report edits through the same gated notifier as the designer-created ones.
            ippanmeisyo.ValueChanged += new System.EventHandler(this.dataChangedEvent);

            //追加
            this.flpRuibetsu.Controls.Add(ruibetsu);
            // Both boxes are added together so that their indexes stay equal in the two panels.
            this.flpIppanMeisyo.Controls.Add(ippanmeisyo);

            //削除ボタンを有効にする。
            btnDeleteKakuSeihinZyoho.Enabled = true;
            //再描写を再開
            this.ResumeLayout();
        }
        /// <summary>
        /// UcCheckTextBox内にある、chkTitleのチェック状態が変更されるとここに呼ばれる
        /// 同じ行にある一般的名称欄のチェック状態と同期をとる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckedChangedRuibetsu(object sender, EventArgs e)
        {
            // The row number is the sender's position in the category panel, and it is used to set
            // the pair in both panels.
            UcCheckTextBox checkbox = (UcCheckTextBox)sender;

            //値が変化した行の番号を取得
            int index = this.flpRuibetsu.Controls.IndexOf(checkbox);

            SetCheckState(checkbox.CheckedState, index);

        }

        /// <summary>
        /// UcCheckTextBox内にある、chkTitleのチェック状態が変更されるとここに呼ばれる
        /// 同じ行にある類別欄のチェック状態と同期をとる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckedChangedIppanMeisyo(object sender, EventArgs e)
        {
            // The same mirroring as for category boxes, with the row found by the sender's
            // position in the general-name panel.
            UcCheckTextBox checkbox = (UcCheckTextBox)sender;

            //値が変化した行の番号を取得
            int index = this.flpIppanMeisyo.Controls.IndexOf(checkbox);

            SetCheckState(checkbox.CheckedState, index);

        }


        /// <summary>
        /// 指定行のチェック状態を変更する。
        /// </summary>
        /// <param name="state"></param>
        /// <param name="index"></param>
        private void SetCheckState(bool state, int index)
        {
            // Applies one check state to both boxes of a row; index must be a valid 0-based row in
            // both panels.
            Control.ControlCollection kaimoku = this.flpRuibetsu.Controls;
            UcCheckTextBox ucKaiSeihin = (UcCheckTextBox)kaimoku[index];
            //項目のコントロールのチェック状態を変更する
            ucKaiSeihin.CheckedState = state;

            Control.ControlCollection jikoumoku = this.flpIppanMeisyo.Controls;
            UcCheckTextBox ucJikOumoku = (UcCheckTextBox)jikoumoku[index];
            //項目のコントロールのチェック状態を変更する
            ucJikOumoku.CheckedState = state;

        }

        /// <summary>
        /// Raised directly by the add and delete handlers and by dataChangedEvent when
        /// ValueChangeEventEnable is true.
        /// </summary>
        public event EventHandler ValueChanged;

        private void dataChangedEvent(object sender, EventArgs e)
        {
            if (this.ValueChangeEventEnable)
            {
                //親のData変更イベントを発生させる
                ValueChanged(this, e);
            }
        }

        public void SetLabelColorTikenShikibetsuKigou(Color color)
        {
            this.lblTikenShikibetsuKigou.BackColor = color;
        }

        /// <summary>
        /// index is 1-based: with 2 rows, index 2 colors Controls[1] and index 3 returns without
        /// changing anything. The section label lblRuibetsu is colored only when the row box was
        /// found and colored.
        /// </summary>
        public void SetLabelColorRuibetsu(Color color, int index)
        {
            if (this.flpRuibetsu.Controls.Count < index)
            {
                return;
            }

            if (this.flpRuibetsu.Controls[index - 1].GetType().Equals(typeof(UcCheckTextBox)))
            {
                UcCheckTextBox textBox = (UcCheckTextBox)this.flpRuibetsu.Controls[index - 1];
                textBox.SetLabelColor(color);
            }
            else
            {
                return;
            }
            this.lblRuibetsu.BackColor = color;
        }

        /// <summary>
        /// Same 1-based rule as SetLabelColorRuibetsu; the section label lblIppanMeisyo is colored
        /// only after the row box has been colored.
        /// </summary>
        public void SetLabelColorIppanMeisyo(Color color, int index)
        {
            if (this.flpIppanMeisyo.Controls.Count < index)
            {
                return;
            }

            if (this.flpIppanMeisyo.Controls[index - 1].GetType().Equals(typeof(UcCheckTextBox)))
            {
                UcCheckTextBox textBox = (UcCheckTextBox)this.flpIppanMeisyo.Controls[index - 1];
                textBox.SetLabelColor(color);
            }
            else
            {
                return;
            }
            this.lblIppanMeisyo.BackColor = color;
        }

        public void SetBackColorTikenShikibetsuKigou(Color color)
        {
            this.txtTikenShikibetsuKigou.BackColor = color;
        }

        /// <summary>
        /// Colors only the text area of the given 1-based row and leaves the section label
        /// unchanged.
        /// </summary>
        public void SetBackColorRuibetsu(Color color, int index)
        {
            if (this.flpRuibetsu.Controls.Count < index)
            {
                return;
            }

            if (this.flpRuibetsu.Controls[index - 1].GetType().Equals(typeof(UcCheckTextBox)))
            {
                UcCheckTextBox textBox = (UcCheckTextBox)this.flpRuibetsu.Controls[index - 1];
                textBox.SetBackColor(color);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Same as SetBackColorRuibetsu but for the general-name box of the given 1-based row.
        /// </summary>
        public void SetBackColorIppanMeisyo(Color color, int index)
        {
            if (this.flpIppanMeisyo.Controls.Count < index)
            {
                return;
            }

            if (this.flpIppanMeisyo.Controls[index - 1].GetType().Equals(typeof(UcCheckTextBox)))
            {
                UcCheckTextBox textBox = (UcCheckTextBox)this.flpIppanMeisyo.Controls[index - 1];
                textBox.SetBackColor(color);
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Colors the check boxes of both halves of the given 1-based row. Nothing is colored
        /// unless the row exists in both panels and both children are UcCheckTextBox.
        /// </summary>
        public void SetBackColorCheckBox(Color color, int index)
        {
            if (this.flpRuibetsu.Controls.Count < index)
            {
                return;
            }

            if (this.flpIppanMeisyo.Controls.Count < index)
            {
                return;
            }

            UcCheckTextBox textBoxRuibetsu;
            if (this.flpRuibetsu.Controls[index - 1].GetType().Equals(typeof(UcCheckTextBox)))
            {
                textBoxRuibetsu = (UcCheckTextBox)this.flpRuibetsu.Controls[index - 1];
            }
            else
            {
                return;
            }

            UcCheckTextBox textBoxIppanMeisyo;
            if (this.flpIppanMeisyo.Controls[index - 1].GetType().Equals(typeof(UcCheckTextBox)))
            {
                textBoxIppanMeisyo = (UcCheckTextBox)this.flpIppanMeisyo.Controls[index - 1];
            }
            else
            {
                return;
            }

            textBoxRuibetsu.SetCheckBoxColor(color);
            textBoxIppanMeisyo.SetCheckBoxColor(color);

        }
    }
}
