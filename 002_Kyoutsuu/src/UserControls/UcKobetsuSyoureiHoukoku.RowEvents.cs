/*
 * Wires this report control's inputs so that any edit raises the control's own ValueChanged event,
 * and handles the buttons that reorder, add and delete rows in its flow panels. setUpdateEvent
 * attaches the shared dataChangedEvent handler to every fixed input, while the add handlers attach
 * it to each row they create, so dynamically added rows report changes too. All notifications pass
 * through the ValueChangedEventEnable check before ValueChanged is raised with this control as
 * sender. The move handlers require exactly one checked row across the fault and adverse-event
 * panels, then shift that row one place and renumber tab order to match.
 */
using System;
using System.Windows.Forms;
using Kyoutsuu.Util;

namespace Kyoutsuu.UserControls
{
    public partial class UcKobetsuSyoureiHoukoku : UserControl
    {
        /// <summary>
        /// Raised with this control as sender, never the inner control that changed; the original
        /// EventArgs are passed through. It is raised only while ValueChangedEventEnable is true.
        /// </summary>
        public event EventHandler ValueChanged;
        /// <summary>
        /// 各入力項目の値変更イベントを設定
        /// </summary>
        private void setUpdateEvent()
        {
            // 再発防止に向けた計画及び実施状況(届出区分)
            this.rbtHoukokuKubun7niti.CheckedChanged += new EventHandler(this.dataChangedEvent);
            this.rbtHoukokuKubun15niti.CheckedChanged += new EventHandler(this.dataChangedEvent);
            this.rbtHoukokuKubun30niti.CheckedChanged += new EventHandler(this.dataChangedEvent);
            // 別紙報告(チェックボックス、）
            this.chkHoukokuBetsuFuguai.CheckedChanged += new EventHandler(this.dataChangedEvent);
            // Unlike the radio groups above, these check boxes are independent, and each one
            // toggled raises a single notification.
            this.chkHoukokuBetsuYugaiZisyo.CheckedChanged += new EventHandler(this.dataChangedEvent);
            // 報告様式 1.（2）発生場所
            this.rbtHasseibasyoKokunai.CheckedChanged += new EventHandler(this.dataChangedEvent);
            this.rbtHasseibasyoGaikoku.CheckedChanged += new EventHandler(this.dataChangedEvent);
            // 報告様式 1.（2）発生場所_国名
            this.txtGaikokuMei.TextChanged += new EventHandler(this.dataChangedEvent);

            // 報告様式 1.（3）、（4）、（5） 日付
            this.uclIppouNyusyuBi.TextChanged += new EventHandler(this.dataChangedEvent);
            // The date controls are watched through TextChanged, so every edit of their text
            // counts as a change, not only a finished date.
            this.uclSaishinNyusyuBi.TextChanged += new EventHandler(this.dataChangedEvent);
            this.uclZikaiYoteiBi.TextChanged += new EventHandler(this.dataChangedEvent);

            // 報告様式　発現状況 (ラベル)機器関連不具合　状況
            this.rbtKikiFuguaiZyokyoAri.CheckedChanged += new EventHandler(this.dataChangedEvent);
            // Three states per group: present, absent and unknown; each one is wired so that a
            // change from any state is seen.
            this.rbtKikiFuguaiZyokyoNasi.CheckedChanged += new EventHandler(this.dataChangedEvent);
            this.rbtKikiFuguaiZyokyoFumei.CheckedChanged += new EventHandler(this.dataChangedEvent);

            // 報告様式　発現状況 (ラベル)有害事象の発現状況
            this.rbtYugaiZisyoZyokyoAri.CheckedChanged += new EventHandler(this.dataChangedEvent);
            this.rbtYugaiZisyoZyokyoNasi.CheckedChanged += new EventHandler(this.dataChangedEvent);
            this.rbtYugaiZisyoZyokyoFumei.CheckedChanged += new EventHandler(this.dataChangedEvent);

            // 報告者情報
            this.txtTantousya.TextChanged += new EventHandler(this.dataChangedEvent);
            // These are composite user controls, so their own ValueChanged is used instead of a
            // text or check event.
            this.ucHouzin.ValueChanged += new EventHandler(this.dataChangedEvent);
            this.txtBusyo.TextChanged += new EventHandler(this.dataChangedEvent);
            this.txtZyusyo.TextChanged += new EventHandler(this.dataChangedEvent);
            this.txtDenwa.TextChanged += new EventHandler(this.dataChangedEvent);
            this.txtFax.TextChanged += new EventHandler(this.dataChangedEvent);
            this.txtEmail.TextChanged += new EventHandler(this.dataChangedEvent);
            // 不具合または有害事象
            this.ucFuguai1.ValueChanged += new EventHandler(this.dataChangedEvent);
            // 有害事象
            this.ucYugaiZisyo1.ValueChanged += new EventHandler(this.dataChangedEvent);
            // 不具合・有害事象の発現状況（経過）
            this.txtHatsugenZyokyoKeika.TextChanged += new EventHandler(this.dataChangedEvent);

            // 被験者
            this.txtHikensyaRyakumei.TextChanged += new EventHandler(this.dataChangedEvent);
            this.txtNenrei.TextChanged += new EventHandler(this.dataChangedEvent);
            // SelectedValueChanged is used for the combo box, so a change of the selected item is
            // reported.
            this.cmbSeibetsu.SelectedValueChanged += new EventHandler(this.dataChangedEvent);
            this.txtTaizyu.TextChanged += new EventHandler(this.dataChangedEvent);
            this.txtSincho.TextChanged += new EventHandler(this.dataChangedEvent);

            // 機器・治療法の情報
            this.ucTikenKikiZyoho1.ValueChanged += new EventHandler(this.dataChangedEvent);
            // 計画届出日
            this.ucKeikakuTodokedeBi.ValueChanged += new EventHandler(this.dataChangedEvent);

            // 治験の概要
            this.txtTikenGaiyo.TextChanged += new EventHandler(this.dataChangedEvent);
            // 機器の詳細
            this.txtKikiSyosai.TextChanged += new EventHandler(this.dataChangedEvent);
            // 報告様式 2.（6）分類 1.重篤性の分類
            this.rbtBunrui1Koudo.CheckedChanged += new EventHandler(this.dataChangedEvent);
            this.rbtBunrui1Kanri.CheckedChanged += new EventHandler(this.dataChangedEvent);
            this.rbtBunrui1Ippan.CheckedChanged += new EventHandler(this.dataChangedEvent);
            // 報告様式 2.（6）分類 2.不具合の性高不能による分類
            this.rbtBunrui2SeibutuYurai.CheckedChanged += new EventHandler(this.dataChangedEvent);
            this.rbtBunrui2Tokutei.CheckedChanged += new EventHandler(this.dataChangedEvent);
            this.rbtBunrui2Sonota.CheckedChanged += new EventHandler(this.dataChangedEvent);
            // 報告様式 2.（6）分類 3.該当区分
            this.rbtBunrui3Tankai.CheckedChanged += new EventHandler(this.dataChangedEvent);
            // This group has two choices only, both wired.
            this.rbtBunrui3Hanpuku.CheckedChanged += new EventHandler(this.dataChangedEvent);

            // 報告様式 2.（6）分類 1.の他　機器の使用状況
            this.rbtKikiSiyouZyokyoMisiyou.CheckedChanged += new EventHandler(this.dataChangedEvent);
            this.rbtKikiSiyouZyokyoSyokai.CheckedChanged += new EventHandler(this.dataChangedEvent);
            this.rbtKikiSiyouZyokyoKaisu.CheckedChanged += new EventHandler(this.dataChangedEvent);
            this.rbtKikiSiyouZyokyoFumei.CheckedChanged += new EventHandler(this.dataChangedEvent);
            // The count and elapsed-time boxes raise TextChanged on every keystroke, whichever
            // usage radio button is selected.
            this.txtSiyouKaisu.TextChanged += new EventHandler(this.dataChangedEvent);
            this.txtSiyouKaisigoTsuki.TextChanged += new EventHandler(this.dataChangedEvent);
            this.txtSiyouKaisigoNichi.TextChanged += new EventHandler(this.dataChangedEvent);
            this.txtSiyouKaisigoJikan.TextChanged += new EventHandler(this.dataChangedEvent);

            // 報告様式 2.（6）分類 1.の他　機器の現状
            this.rbtKikiGenzyoKaisyu.CheckedChanged += new EventHandler(this.dataChangedEvent);
            this.rbtKikiGenzyoMikaisyu.CheckedChanged += new EventHandler(this.dataChangedEvent);
            // 報告様式 2.（6）分類 1.の他　機器の現状_回収可能
            this.chkGenpinKubunHaiki.CheckedChanged += new EventHandler(this.dataChangedEvent);
            this.chkGenpinKubunIzan.CheckedChanged += new EventHandler(this.dataChangedEvent);
            this.chkGenpinKubunKaisyuuYotei.CheckedChanged += new EventHandler(this.dataChangedEvent);
            // All four of these check boxes are wired independently, since more than one may be
            // ticked.
            this.chkGenpinKubunKaisyuuHunou.CheckedChanged += new EventHandler(this.dataChangedEvent);
            // 報告様式 2.（6）分類 1.の他　機器の現状_予定の計画
            this.txtHeiyoRyohou.TextChanged += new EventHandler(this.dataChangedEvent);

            // その他留意事項
            this.txtBikou.TextChanged += new EventHandler(this.dataChangedEvent);

            // 報告様式 3.（1）届出要否　Ｃ報告外推論により自動設定データ
            this.cmbHoukokusyoKubun.SelectedValueChanged += new EventHandler(this.dataChangedEvent);
            // 報告様式 3.（1）届出要否　Ｃ担当DOCが変更した場合に記録するデータ
            this.txtHoukokusyoKubunRiyu.TextChanged += new EventHandler(this.dataChangedEvent);

            // 報告様式 3.（2）治験責任医師の判定　Ｃ報告外推論により自動設定データ
            this.cmbTikensyaKubun.SelectedValueChanged += new EventHandler(this.dataChangedEvent);

            // 機器提供者
            this.txtKikiTeikyousya.TextChanged += new EventHandler(this.dataChangedEvent);

            // 報告様式 3.（3）調査結果等
            this.txtChosaKekka.TextChanged += new EventHandler(this.dataChangedEvent);
            // 報告様式 3.（4）担当医師等の意見
            this.txtTantoDocIken.TextChanged += new EventHandler(this.dataChangedEvent);
            // 報告様式 3.（5）報告者（Auの代表研究者または治験責任医師）の意見
            this.txtHoukokuSyaIken.TextChanged += new EventHandler(this.dataChangedEvent);
            // 報告様式 3.（3）これまで講じた措置
            this.txtKoremadenoTaiou.TextChanged += new EventHandler(this.dataChangedEvent);

            // 報告様式 3.（6）今後講じる措置
            this.txtKongonoTaiou.TextChanged += new EventHandler(this.dataChangedEvent);

            // 報告様式 別紙
            this.uclHoukokuBi.TextChanged += new EventHandler(this.dataChangedEvent);
            // Only the rows that exist when this runs are wired here; rows added later by the add
            // buttons are wired in their click handlers.
            this.ucHoukokusya.ValueChanged += new EventHandler(this.dataChangedEvent);

        }

        /// <summary>
        /// 上方へ発現状況移動ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpwardHikensyaZyokyo_Click(object sender, EventArgs e)
        {
            // The first pass only counts checked rows in both panels; the later pass finds the row
            // to move. Rows in flpFuguai are read as UcFuguai and rows in flpYugaiZisyo as
            // UcYugaiZisyo.
            int cntFuguai = 0;
            foreach (UcFuguai item in flpFuguai.Controls)
            {
                if (item.GetCheckedState)
                {
                    cntFuguai++;
                }
            }

            int cntYugaiZisyo = 0;
            foreach (UcYugaiZisyo item in flpYugaiZisyo.Controls)
            {
                if (item.GetCheckedState)
                {
                    cntYugaiZisyo++;
                }
            }

            // Exactly one checked row in total is needed: zero shows the not-selected error, two
            // or more (e.g. one in each panel) show the only-one error, and nothing is moved in
            // either case.
            if (cntFuguai + cntYugaiZisyo == 0)
            {
                FuguaiMessage.showError(string.Format(FuguaiMessage.E_NOT_SELECT, "不具合または有害事象"));
            }
            else if (cntFuguai + cntYugaiZisyo > 1)
            {
                FuguaiMessage.showError(FuguaiMessage.E_ONLY_ONE_SELECT_HIKENSYA);
            }
            else
            {
                // Layout of the parent is suspended while the child order changes; every exit path
                // below resumes it so it is not left suspended.
                Parent.SuspendLayout();

                if (cntFuguai == 1)
                {
                    foreach (UcFuguai item in flpFuguai.Controls)
                    {
                        if (item.GetCheckedState)
                        {
                            // In a FlowLayoutPanel the child index sets the display order, so
                            // lowering it by one moves the row up. Example: rows A, B, C with C
                            // checked at index 2 become A, C, B.
                            int index = flpFuguai.Controls.GetChildIndex(item);
                            if (index > 0)
                            {
                                // 一番上ではない場合は上へ移動
                                flpFuguai.Controls.SetChildIndex(item, index - 1);

                                // タブインデックスも移動
                                for (int i = 0; i < flpFuguai.Controls.Count; i++)
                                {
                                    // Tab order is rebuilt from 0 to Count-1 so it follows the new
                                    // display order; in the example A, C, B get 0, 1, 2.
                                    flpFuguai.Controls[i].TabIndex = i;
                                }
                            }
                            else
                            {
                                // The row is already first: layout is resumed before the error is
                                // shown and the method returns, so no ValueChanged is raised for a
                                // move that did not happen.
                                Parent.ResumeLayout();
                                FuguaiMessage.showError(FuguaiMessage.E_IS_TOP);
                                return;
                            }
                            // There is only one checked row, so the scan ends at the first match
                            // after it is moved.
                            break;
                        }
                    }
                }
                else
                {
                    // Reached only when the single checked row is in the adverse-event panel,
                    // because cntFuguai is 0 here.
                    foreach (UcYugaiZisyo item in flpYugaiZisyo.Controls)
                    {
                        if (item.GetCheckedState)
                        {
                            int index = flpYugaiZisyo.Controls.GetChildIndex(item);
                            if (index > 0)
                            {
                                // 一番上ではない場合は上へ移動
                                flpYugaiZisyo.Controls.SetChildIndex(item, index - 1);

                                // タブインデックスも移動
                                for (int i = 0; i < flpYugaiZisyo.Controls.Count; i++)
                                {
                                    flpYugaiZisyo.Controls[i].TabIndex = i;
                                }
                            }
                            else
                            {
                                Parent.ResumeLayout();
                                FuguaiMessage.showError(FuguaiMessage.E_IS_TOP);
                                return;
                            }
                            break;
                        }
                    }
                }

                // Reached only after a successful move, since the top-row case returns earlier.
                Parent.ResumeLayout();

                // A successful reorder is reported as a change of the control's value, like a
                // field edit.
                if (this.ValueChangedEventEnable)
                {
                    this.ValueChanged(this, e);
                }
            }
        }

        /// <summary>
        /// 下方へ発現状況移動ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DownwardHikensyaZyokyo_Click(object sender, EventArgs e)
        {
            // Same selection check as the upward move: rows are counted in both panels before
            // anything is moved.
            int cntFuguai = 0;
            foreach (UcFuguai item in flpFuguai.Controls)
            {
                if (item.GetCheckedState)
                {
                    cntFuguai++;
                }
            }

            int cntYugaiZisyo = 0;
            foreach (UcYugaiZisyo item in flpYugaiZisyo.Controls)
            {
                if (item.GetCheckedState)
                {
                    cntYugaiZisyo++;
                }
            }

            // Zero checked rows or more than one checked row show an error and leave both panels
            // unchanged.
            if (cntFuguai + cntYugaiZisyo == 0)
            {
                FuguaiMessage.showError(string.Format(FuguaiMessage.E_NOT_SELECT, "不具合または有害事象"));
            }
            else if (cntFuguai + cntYugaiZisyo > 1)
            {
                FuguaiMessage.showError(FuguaiMessage.E_ONLY_ONE_SELECT_HIKENSYA);
            }
            else
            {
                // Parent layout is suspended here and resumed on both the success path and the
                // bottom-row error path.
                Parent.SuspendLayout();

                if (cntFuguai == 1)
                {
                    foreach (UcFuguai item in flpFuguai.Controls)
                    {
                        if (item.GetCheckedState)
                        {
                            int index = flpFuguai.Controls.GetChildIndex(item);
                            // The last row has index Count-1; example with three rows: a checked
                            // row at index 2 fails this test and shows the bottom error, one at
                            // index 1 moves to 2.
                            if (index < flpFuguai.Controls.Count - 1)
                            {
                                // 一番下ではない場合は下へ移動
                                flpFuguai.Controls.SetChildIndex(item, index + 1);
                            }
                            else
                            {
                                // Layout is resumed before returning so the early exit leaves the
                                // parent in its normal layout state, and ValueChanged is not
                                // raised.
                                Parent.ResumeLayout();
                                FuguaiMessage.showError(FuguaiMessage.E_IS_BOTTOM);
                                return;
                            }
                            break;
                        }
                    }

                    // タブインデックス再設定
                    for (int i = 0; i < flpFuguai.Controls.Count; i++)
                    {
                        // Here the tab order is rebuilt after the loop; the bottom-row case has
                        // already returned, so this runs only after a move.
                        flpFuguai.Controls[i].TabIndex = i;
                    }
                }
                else
                {
                    // Used when the single checked row lies in the adverse-event panel.
                    foreach (UcYugaiZisyo item in flpYugaiZisyo.Controls)
                    {
                        if (item.GetCheckedState)
                        {
                            int index = flpYugaiZisyo.Controls.GetChildIndex(item);
                            if (index < flpYugaiZisyo.Controls.Count - 1)
                            {
                                // 一番下ではない場合は下へ移動
                                flpYugaiZisyo.Controls.SetChildIndex(item, index + 1);
                            }
                            else
                            {
                                Parent.ResumeLayout();
                                FuguaiMessage.showError(FuguaiMessage.E_IS_BOTTOM);
                                return;
                            }
                            break;
                        }
                    }

                    // タブインデックス再設定
                    for (int i = 0; i < flpYugaiZisyo.Controls.Count; i++)
                    {
                        // Tab indexes 0 to Count-1 again follow the display order of the
                        // adverse-event rows.
                        flpYugaiZisyo.Controls[i].TabIndex = i;
                    }
                }
                // Reached only after one row has been moved down.
                Parent.ResumeLayout();

                if (this.ValueChangedEventEnable)
                {
                    this.ValueChanged(this, e);
                }
            }
        }

        /// <summary>
        /// 計画届出日追加ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddKeikakuTodokedeBi_Click(object sender, EventArgs e)
        {
            // The new row's ValueChanged is subscribed before it is added, so edits inside it
            // reach this control's ValueChanged through dataChangedEvent.
            Parent.SuspendLayout();

            UcKeikakuTodokedeBi ucKeikakuTodokedeBi = new UcKeikakuTodokedeBi();
            ucKeikakuTodokedeBi.ValueChanged += this.dataChangedEvent;
            this.flpKeikakuTodokedeBi.Controls.Add(ucKeikakuTodokedeBi);

            Parent.ResumeLayout();

            // With a row just added there is more than one row, so deleting becomes possible
            // again.
            this.btnDeleteKeikakuTodokedeBi.Enabled = true;

            if (this.ValueChangedEventEnable)
            {
                // Adding a row counts as a change even though the new row is still empty.
                this.ValueChanged(this, e);
            }
        }

        /// <summary>
        /// 計画届出日削除ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteKeikakuTodokedeBi_Click(object sender, EventArgs e)
        {
            // The shared helper decides what is removed from the panel; a change is reported only
            // when it returns true.
            if (Util.UserControlCommonMethod.DeleteKeikakuTodokedeBi(flpKeikakuTodokedeBi))
            {
                if (this.ValueChangedEventEnable)
                {
                    this.ValueChanged(this, e);
                }
            }

            // コントロールに誰もいなくなったら
            if (flpKeikakuTodokedeBi.Controls.Count == 1)
            {
                this.btnDeleteKeikakuTodokedeBi.Enabled = false;
            }
        }

        /// <summary>
        /// 報告者追加ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddHoukokusya_Click(object sender, EventArgs e)
        {
            // Only this panel's layout is suspended here, not the parent's as in the move and date
            // handlers.
            flpHoukokusyaZyoho.SuspendLayout();

            UcHoukokusya ucHoukokusya = new UcHoukokusya();
            ucHoukokusya.ValueChanged += this.dataChangedEvent;
            this.flpHoukokusyaZyoho.Controls.Add(ucHoukokusya);
            // The new row is handed this control's corporation and address controls after it has
            // been added to the panel.
            ucHoukokusya.SetTantousyaHoujinmei(this.ucHouzin);
            ucHoukokusya.SetTantousyaZyusyo(this.txtZyusyo);

            flpHoukokusyaZyoho.ResumeLayout();

            // Deleting is enabled whenever a reporter row has just been added.
            this.btnDeleteHoukokusya.Enabled = true;

            if (this.ValueChangedEventEnable)
            {
                // The added reporter row is reported as a value change.
                this.ValueChanged(this, e);
            }
        }

        /// <summary>
        /// 報告者削除ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteHoukokusya_Click(object sender, EventArgs e)
        {
            // As with the date rows, ValueChanged is raised only when the shared delete helper
            // returns true.
            if (Util.UserControlCommonMethod.DeleteHoukokusya(flpHoukokusyaZyoho))
            {
                if (this.ValueChangedEventEnable)
                {
                    this.ValueChanged(this, e);
                }
            }
            // コントロールに誰もいなくなったら
            if (flpHoukokusyaZyoho.Controls.Count == 1)
            {
                // Focus is moved to the add button before the delete button is disabled, so
                // keyboard focus stays on an enabled button once only one child remains.
                btnAddHoukokusya.Focus();
                this.btnDeleteHoukokusya.Enabled = false;
            }
        }

        /// <summary>
        /// Single handler for every watched input and added row; it drops the original sender and
        /// re-raises ValueChanged with this control, so subscribers see one source. When
        /// ValueChangedEventEnable is false, edits are not reported.
        /// </summary>
        private void dataChangedEvent(object sender, EventArgs e)
        {
            if (this.ValueChangedEventEnable)
            {
                this.ValueChanged(this, e);
            }
        }
    }
}
