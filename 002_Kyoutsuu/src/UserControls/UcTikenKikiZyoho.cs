/*
 * Edits a variable-length list of device rows next to a single identifier text box. Each row is
 * three controls at the same index in three parallel flow panels: a classification text box, a
 * general-name text box and a class selector. AddKakuKikiZyoho and the delete button grow and
 * shrink all three panels together. The CheckedChanged handlers copy a row's check mark to its two
 * siblings, so the first panel's check state stands for the whole row. GetTikenKiki reads the rows
 * out as TikenKiki models numbered from 1, and SetTikenKiki rebuilds them from such a list. Child
 * edits reach callers through ValueChanged, gated by ValueChangeEventEnable, while add and delete
 * raise it directly.
 */
using Kyoutsuu.Model;
using Kyoutsuu.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Kyoutsuu.UserControls
{
    public partial class UcTikenKikiZyoho : UserControl
    {

        public bool CheckState { get; set; }

        /// <summary>
        /// 一時的に変更イベントを無効にするフラグ
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool ValueChangeEventEnable { get; set; }

        /// <summary>
        /// Reads and writes the text box directly, so setting a different value raises TextChanged.
        /// After Load, and with ValueChangeEventEnable true, that also raises ValueChanged. The
        /// designer limits the box to 20 characters.
        /// </summary>
        public string TikenShikibetsuKigou
        {
            get { return this.txtTikenShikibetsuKigou.Text; }
            set { this.txtTikenShikibetsuKigou.Text = value; }
        }

        /// <summary>
        /// The designer builds one starting row (chkRuibetsu, chkIppanMeisyo, chkClassBunrui) with
        /// its CheckedChanged handlers already attached.
        /// </summary>
        public UcTikenKikiZyoho()
        {
            InitializeComponent();
        }

        private void UcTikenKikiZyoho_Load(object sender, EventArgs e)
        {
            // The designer-made controls get their value handlers here rather than in the
            // designer. Rows made by AddKakuKikiZyoho attach their own, so each child is
            // subscribed once.
            txtTikenShikibetsuKigou.TextChanged += dataChangedEvent;
            chkRuibetsu.ValueChanged += dataChangedEvent;
            chkIppanMeisyo.ValueChanged += dataChangedEvent;
            chkClassBunrui.ValueChanged += dataChangedEvent;
        }

        public List<TikenKiki> GetTikenKiki()
        {
            List<TikenKiki> ListTikenKiki = new List<TikenKiki>();
            // The row count comes from the first panel only. The other two panels are indexed with
            // the same i, which relies on all three panels staying the same length.
            int count = this.flpRuibetsu.Controls.Count;
            Control.ControlCollection ruibetsu = this.flpRuibetsu.Controls;
            Control.ControlCollection ippanMeisyo = this.flpIppanMeisyo.Controls;
            Control.ControlCollection classBunrui = this.flpClassBunrui.Controls;
            for (int i = 0; i < count; i++)
            {
                // Each field is filled only when the control at that index has exactly the
                // expected type; otherwise the field keeps whatever a new TikenKiki starts with.
                TikenKiki model = new TikenKiki();
                // Row numbers are 1-based, so three rows yield Tuban 1, 2 and 3. The SetLabelColor
                // and SetBackColor methods use the same numbering.
                model.Tuban = i + 1;

                // 類別
                if (ruibetsu[i].GetType().Equals(typeof(UcCheckTextBox)))
                {
                    model.Ruibetsu = ((UcCheckTextBox)ruibetsu[i]).TextBoxValue;
                }
                // 一般的名称
                if (ippanMeisyo[i].GetType().Equals(typeof(UcCheckTextBox)))
                {
                    model.IppanMeisyo = ((UcCheckTextBox)ippanMeisyo[i]).TextBoxValue;
                }
                // クラス分類
                if (classBunrui[i].GetType().Equals(typeof(UcClassBunrui)))
                {
                    model.ClassBunrui = ((UcClassBunrui)classBunrui[i]).ClassBunrui;
                }

                ListTikenKiki.Add(model);
            }

            return ListTikenKiki;
        }

        public void SetTikenKiki(List<TikenKiki> TikenKikiList)
        {
            // All rows, including the designer's first one, are discarded and rebuilt, so the
            // result always has at least one row.
            this.flpRuibetsu.Controls.Clear();
            this.flpIppanMeisyo.Controls.Clear();
            this.flpClassBunrui.Controls.Clear();
            AddKakuKikiZyoho();
            // AddKakuKikiZyoho enables the delete button, so it is turned off again afterwards: a
            // lone row cannot be deleted.
            this.btnDeleteKakuKikiZyoho.Enabled = false;

            // A null list leaves one empty row. An empty list ends the same way, since the loops
            // below then do nothing.
            if (TikenKikiList == null)
            {
                return;
            }
            // Grows the panels to match the list. For example, a list of 3 adds two rows to the
            // one already present.
            while (TikenKikiList.Count > this.flpRuibetsu.Controls.Count)
            {
                AddKakuKikiZyoho();
            }
            for (int i = 0; i < TikenKikiList.Count; i++)
            {
                // 類別
                if (this.flpRuibetsu.Controls[i].GetType().Equals(typeof(UcCheckTextBox)))
                {
                    ((UcCheckTextBox)this.flpRuibetsu.Controls[i]).TextBoxValue = TikenKikiList[i].Ruibetsu;
                }
                // 一般的名称
                if (this.flpIppanMeisyo.Controls[i].GetType().Equals(typeof(UcCheckTextBox)))
                {
                    ((UcCheckTextBox)this.flpIppanMeisyo.Controls[i]).TextBoxValue = TikenKikiList[i].IppanMeisyo;
                }
                // クラス分類
                if (this.flpClassBunrui.Controls[i].GetType().Equals(typeof(UcClassBunrui)))
                {
                    ((UcClassBunrui)this.flpClassBunrui.Controls[i]).ClassBunrui = TikenKikiList[i].ClassBunrui;
                }
            }
            // Delete is enabled only when more than one row exists: with 3 entries it is on, with
            // 0 or 1 it stays off.
            if (TikenKikiList.Count > 1)
            {
                this.btnDeleteKakuKikiZyoho.Enabled = true;
            }
        }

        private void btnAddKakuKikiZyoho_Click(object sender, EventArgs e)
        {
            // Raises ValueChanged directly, bypassing the ValueChangeEventEnable gate that
            // dataChangedEvent applies.
            AddKakuKikiZyoho();
            ValueChanged(this, e);
        }

        private void btnDeleteKakuKikiZyoho_Click(object sender, EventArgs e)
        {
            // Counting only the first panel is enough because SetCheckState mirrors each row's
            // check into all three panels. The foreach casts every child of that panel to
            // UcCheckTextBox.
            int checkCount = 0;
            foreach (UcCheckTextBox item in this.flpRuibetsu.Controls)
            {
                if (item.CheckedState)
                {
                    checkCount++;
                }
            }

            // 未チェック
            if (checkCount == 0)
            {
                FuguaiMessage.showError(string.Format(FuguaiMessage.E_NOT_SELECT, "治験機器の情報"));
                return;
            }
            // すべてチェックされている
            if (checkCount == this.flpRuibetsu.Controls.Count)
            {
                // At least one row must remain, so checking every row is refused; for example, 2
                // of 2 checked shows this error.
                FuguaiMessage.showError(string.Format(FuguaiMessage.E_ALL_CHECKED, "治験機器情報"));
                return;
            }

            // Rows are removed only after the user answers Yes. Any other answer leaves everything
            // as it was and raises no event.
            DialogResult result = FuguaiMessage.showQuestion(FuguaiMessage.W_DELETE_NYURYOKURAN);
            if (result == DialogResult.Yes)
            {
                // The parent's layout is suspended while three controls per checked row are
                // removed, and it is resumed once at the end.
                this.Parent.SuspendLayout();
                Control.ControlCollection ruibetsu = this.flpRuibetsu.Controls;
                // Walks backwards so that each RemoveAt leaves the indexes still to be visited
                // unchanged. The same index is removed from all three panels to keep rows aligned.
                // For example, with rows 0 and 2 checked out of 3, index 2 goes first, then index
                // 0, leaving the former row 1.
                for (int i = ruibetsu.Count - 1; i >= 0; i--)
                {
                    if (((UcCheckTextBox)ruibetsu[i]).CheckedState)
                    {
                        this.flpRuibetsu.Controls.RemoveAt(i);
                        this.flpIppanMeisyo.Controls.RemoveAt(i);
                        this.flpClassBunrui.Controls.RemoveAt(i);
                    }
                }
                this.Parent.ResumeLayout();

                // Re-disables delete once a single row is left, matching the state SetTikenKiki
                // produces.
                if (this.flpRuibetsu.Controls.Count == 1)
                {
                    this.btnDeleteKakuKikiZyoho.Enabled = false;
                }

                // Like the add button, this raises ValueChanged regardless of
                // ValueChangeEventEnable.
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Appends one row by adding one new control to each panel. The text boxes get the same
        /// limits as the designer row (100 and 145 characters). Check handlers keep the row's
        /// checks in step, and value handlers feed ValueChanged. This control's layout is suspended
        /// while the three controls are added.
        /// </summary>
        private void AddKakuKikiZyoho()
        {
            this.SuspendLayout();
            UcCheckTextBox ucRuibetsu = new UcCheckTextBox();
            ucRuibetsu.TextBoxMaxLength = 100;
            UcCheckTextBox ucIppanMeisyo = new UcCheckTextBox();
            ucIppanMeisyo.TextBoxMaxLength = 145;
            UcClassBunrui ucClassBunrui = new UcClassBunrui();

            ucRuibetsu.CheckedChanged += CheckedChangedRuibetsu;
            ucIppanMeisyo.CheckedChanged += CheckedChangedIppanMeisyo;
            ucClassBunrui.CheckedChanged += CheckedChangedClassBunrui;

            ucRuibetsu.ValueChanged += dataChangedEvent;
            ucIppanMeisyo.ValueChanged += dataChangedEvent;
            ucClassBunrui.ValueChanged += dataChangedEvent;
            
            this.flpRuibetsu.Controls.Add(ucRuibetsu);
            this.flpIppanMeisyo.Controls.Add(ucIppanMeisyo);
            this.flpClassBunrui.Controls.Add(ucClassBunrui);
            
            // Always enables delete, even for a first row. Callers that need it off, such as
            // SetTikenKiki, must reset it afterwards.
            btnDeleteKakuKikiZyoho.Enabled = true;
            this.ResumeLayout();
        }

        /// <summary>
        /// Each of the three CheckedChanged handlers finds the sender's position in its own panel,
        /// which is the same row in the other two panels. It then mirrors the sender's state across
        /// that row.
        /// </summary>
        private void CheckedChangedRuibetsu(object sender, EventArgs e)
        {
            UcCheckTextBox source = (UcCheckTextBox)sender;
            int index = flpRuibetsu.Controls.IndexOf(source);
            SetCheckState(source.CheckedState, index);
        }

        private void CheckedChangedIppanMeisyo(object sender, EventArgs e)
        {
            UcCheckTextBox source = (UcCheckTextBox)sender;
            int index = flpIppanMeisyo.Controls.IndexOf(source);
            SetCheckState(source.CheckedState, index);
        }

        private void CheckedChangedClassBunrui(object sender, EventArgs e)
        {
            UcClassBunrui source = (UcClassBunrui)sender;
            int index = flpClassBunrui.Controls.IndexOf(source);
            SetCheckState(source.CheckedState, index);
        }

        /// <summary>
        /// Sets the check on all three controls of the row at this 0-based index, including the
        /// control that raised the event. Each control is cast directly, so every panel must hold
        /// the expected type at that index.
        /// </summary>
        private void SetCheckState(bool state, int index)
        {
            Control.ControlCollection ruibetsu = this.flpRuibetsu.Controls;
            UcCheckTextBox objRuibetsu = (UcCheckTextBox)ruibetsu[index];
            objRuibetsu.CheckedState = state;
            Control.ControlCollection ippanMeisyo = this.flpIppanMeisyo.Controls;
            UcCheckTextBox objIppanMeisyo = (UcCheckTextBox)ippanMeisyo[index];
            objIppanMeisyo.CheckedState = state;
            Control.ControlCollection classBunrui = this.flpClassBunrui.Controls;
            UcClassBunrui objClassBunrui = (UcClassBunrui)classBunrui[index];
            objClassBunrui.CheckedState = state;
        }

        #region データ変更イベント関連

        /// <summary>
        /// 値変更イベントのハンドラ
        /// </summary>
        public event System.EventHandler ValueChanged;

        #endregion

        /// <summary>
        /// データ変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataChangedEvent(object sender, EventArgs e)
        {
            // When the flag is false, child edits stop here, while add and delete still raise
            // ValueChanged on their own. Handlers receive this control as sender, not the child
            // that changed.
            if (ValueChangeEventEnable)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// 治験識別記号の背景色変更
        /// </summary>
        /// <param name="color">変更したい背景色</param>
        public void SetLabelColorTikenShikibetsuKigou(System.Drawing.Color color)
        {
            // Only the caption label changes; SetBackColorTikenShikibetsuKigou colours the text
            // box itself.
            lblTikenShikibetsuKigou.BackColor = color;
        }

        /// <summary>
        /// 類別の背景色変更
        /// </summary>
        /// <param name="color">変更したい背景色</param>
        /// <param name="index">index番目のコードを操作</param>
        public void SetLabelColorRuibetsu(System.Drawing.Color color, int index)
        {
            // The index is 1-based: rows run from 1 to Count, and a number above Count is ignored.
            // For example, with 2 rows, index 2 colours the control at position 1 and index 3 does
            // nothing.
            if (this.flpRuibetsu.Controls.Count < index)
            {
                return;
            }

            if (this.flpRuibetsu.Controls[index - 1].GetType().Equals(typeof(UcCheckTextBox)))
            {
                UcCheckTextBox obj = (UcCheckTextBox)this.flpRuibetsu.Controls[index - 1];
                obj.SetLabelColor(color);
            }
            else
            {
                return;
            }
            // The shared caption is coloured only after a row was found and coloured. Because one
            // caption serves every row, it keeps the last colour set through any row.
            lblRuibetsu.BackColor = color;
        }

        /// <summary>
        /// 一般的名称の背景色変更
        /// </summary>
        /// <param name="color">変更したい背景色</param>
        /// <param name="index">index番目のコードを操作</param>
        public void SetLabelColorIppanMeisyo(System.Drawing.Color color, int index)
        {
            if (this.flpIppanMeisyo.Controls.Count < index)
            {
                return;
            }

            if (this.flpIppanMeisyo.Controls[index - 1].GetType().Equals(typeof(UcCheckTextBox)))
            {
                UcCheckTextBox obj = (UcCheckTextBox)this.flpIppanMeisyo.Controls[index - 1];
                obj.SetLabelColor(color);
            }
            else
            {
                return;
            }
            // Same 1-based lookup as SetLabelColorRuibetsu; the caption changes only when the row
            // exists with the expected type.
            lblIppanMeisyo.BackColor = color;
        }

        /// <summary>
        /// クラス分類の背景色変更
        /// </summary>
        /// <param name="color">変更したい背景色</param>
        /// <param name="index">index番目のコードを操作</param>
        public void SetLabelColorClassBunrui(System.Drawing.Color color, int index)
        {
            if (this.flpClassBunrui.Controls.Count < index)
            {
                return;
            }

            if (this.flpClassBunrui.Controls[index - 1].GetType().Equals(typeof(UcClassBunrui)))
            {
                UcClassBunrui obj = (UcClassBunrui)this.flpClassBunrui.Controls[index - 1];
                obj.SetLabelColor(color);
            }
            else
            {
                return;
            }
            lblClassBunrui.BackColor = color;
        }

        /// <summary>
        /// 治験識別記号の背景色変更
        /// </summary>
        /// <param name="color">変更したい背景色</param>
        public void SetBackColorTikenShikibetsuKigou(System.Drawing.Color color)
        {
            txtTikenShikibetsuKigou.BackColor = color;
        }

        /// <summary>
        /// 類別の背景色変更
        /// </summary>
        /// <param name="color">変更したい背景色</param>
        /// <param name="index">index番目のコードを操作</param>
        public void SetBackColorRuibetsu(System.Drawing.Color color, int index)
        {
            // Unlike the SetLabelColor methods, only the row's own control changes and the caption
            // label is left alone.
            if (this.flpRuibetsu.Controls.Count < index)
            {
                return;
            }

            if (this.flpRuibetsu.Controls[index - 1].GetType().Equals(typeof(UcCheckTextBox)))
            {
                UcCheckTextBox obj = (UcCheckTextBox)this.flpRuibetsu.Controls[index - 1];
                obj.SetBackColor(color);
            }
        }

        /// <summary>
        /// 一般的名称の背景色変更
        /// </summary>
        /// <param name="color">変更したい背景色</param>
        /// <param name="index">index番目のコードを操作</param>
        public void SetBackColorIppanMeisyo(System.Drawing.Color color, int index)
        {
            if (this.flpIppanMeisyo.Controls.Count < index)
            {
                return;
            }

            if (this.flpIppanMeisyo.Controls[index - 1].GetType().Equals(typeof(UcCheckTextBox)))
            {
                UcCheckTextBox obj = (UcCheckTextBox)this.flpIppanMeisyo.Controls[index - 1];
                obj.SetBackColor(color);
            }
        }

        /// <summary>
        /// クラス分類の背景色変更
        /// </summary>
        /// <param name="color">変更したい背景色</param>
        /// <param name="index">index番目のコードを操作</param>
        public void SetBackColorClassBunrui(System.Drawing.Color color, int index)
        {
            if (this.flpClassBunrui.Controls.Count < index)
            {
                return;
            }

            if (this.flpClassBunrui.Controls[index - 1].GetType().Equals(typeof(UcClassBunrui)))
            {
                UcClassBunrui obj = (UcClassBunrui)this.flpClassBunrui.Controls[index - 1];
                obj.SetBackColor(color);
            }
        }

        /// <summary>
        /// Colours the check boxes of all three controls in one row, using the same 1-based index.
        /// Each panel is first checked for length and type, so either all three change or none do.
        /// </summary>
        public void SetBackColorCheckBox(System.Drawing.Color color, int index)
        {
            if (this.flpRuibetsu.Controls.Count < index)
            {
                return;
            }
            if (this.flpIppanMeisyo.Controls.Count < index)
            {
                return;
            }
            if (this.flpClassBunrui.Controls.Count < index)
            {
                return;
            }

            UcCheckTextBox objRuibetsu;
            if (this.flpRuibetsu.Controls[index - 1].GetType().Equals(typeof(UcCheckTextBox)))
            {
                objRuibetsu = (UcCheckTextBox)this.flpRuibetsu.Controls[index - 1];
            }
            else
            {
                return;
            }
            UcCheckTextBox objIppanMeisyo;
            if (this.flpIppanMeisyo.Controls[index - 1].GetType().Equals(typeof(UcCheckTextBox)))
            {
                objIppanMeisyo = (UcCheckTextBox)this.flpIppanMeisyo.Controls[index - 1];
            }
            else
            {
                return;
            }
            UcClassBunrui objClassBunrui;
            if (this.flpClassBunrui.Controls[index - 1].GetType().Equals(typeof(UcClassBunrui)))
            {
                objClassBunrui = (UcClassBunrui)this.flpClassBunrui.Controls[index - 1];
            }
            else
            {
                return;
            }

            objRuibetsu.SetCheckBoxColor(color);
            objIppanMeisyo.SetCheckBoxColor(color);
            objClassBunrui.SetCheckBoxColor(color);
        }
    }
}
