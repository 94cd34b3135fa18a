/*
 * Combines a check box with a drop-down list of ClassBunrui entries and exposes the check state
 * and the selected entry's integer key as properties. The list is bound in the constructor, but
 * the selection handler is attached only in Load, so the constructor's initial selection raises no
 * ValueChanged. Check box clicks are re-raised as CheckedChanged and selection changes as
 * ValueChanged, each with this control as sender.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Kyoutsuu.Util;
using Kyoutsuu.Model;

namespace Kyoutsuu.UserControls {
    /// <summary>区分</summary>
    public partial class UcClassBunrui :UserControl {

        /// <summary>コンストラクタ</summary>
        public UcClassBunrui() {
            InitializeComponent();

            //区分（リスト作成）
            this.cmbClassBunrui.DataSource = ListFactory.GetList(ListFactory.ListType.ClassBunrui);
            // The items are KeyValuePair<int, string> entries, so the pair's Value is shown and
            // SelectedValue works on its int Key. The ClassBunrui getter casts to this same item
            // type.
            this.cmbClassBunrui.DisplayMember = "Value";
            this.cmbClassBunrui.ValueMember = "Key";

            // The list starts on NOT_SELECT, which is also what the ClassBunrui getter returns
            // when nothing is selected.
            this.cmbClassBunrui.SelectedValue = ConstantManager.NOT_SELECT;
        }

        #region プロパティ

        /// <summary>チェック状態</summary>
        /// <returns>
        /// True  ：チェック
        /// False ：未チェック
        /// </returns>
        public bool CheckedState {
            get {
                return this.chkClassBunrui.Checked;
            }
            set {
                // Setting Checked from code does not raise CheckedChanged, because that event is
                // fed by the check box's Click and not by its Checked change.
                this.chkClassBunrui.Checked = value;
            }
        }

        /// <summary>区分</summary>
        public int ClassBunrui {
            get {
                int _ClassBunrui;
                // The key is read from SelectedItem. When no item is selected the getter falls
                // back to NOT_SELECT; for example, a selected item with Key 3 returns 3.
                if (this.cmbClassBunrui.SelectedItem != null) {
                    _ClassBunrui = ((KeyValuePair<int, string>)this.cmbClassBunrui.SelectedItem).Key;
                } else {
                    _ClassBunrui = ConstantManager.NOT_SELECT;
                }

                return _ClassBunrui;
            }
            set {
                this.cmbClassBunrui.SelectedValue = value;
            }
        }   

        #endregion

        #region イベント

        /// <summary>チェックボックスを選択を行う。</summary>
        public event EventHandler CheckedChanged;
        /// <summary>
        /// The original EventArgs are passed on, but the sender is this user control rather than
        /// the inner check box.
        /// </summary>
        private void chkClassBunrui_Click(object sender, EventArgs e) {
            if (this.CheckedChanged != null) {
                this.CheckedChanged(this, e);
            }
        }

        /// <summary>
        /// UcClassbunruiのロードイベント。
        /// </summary>
        private void UcClassBunrui_Load(object sender, EventArgs e) {
            this.cmbClassBunrui.SelectedValueChanged +=
                new EventHandler(this.dataChangedEvent);
        }

        /// <summary>値変更イベント</summary>
        public event EventHandler ValueChanged;
        private void dataChangedEvent(object sender, EventArgs e) {
            if (this.ValueChanged != null) {
                this.ValueChanged(this, e);
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 外部からのラベルの色設定。
        /// </summary>
        /// <param name="color">設定色</param>
        public void SetLabelColor(Color color) {
            this.label.BackColor = color;
        }

        /// <summary>
        /// 外部からのパネルの色設定。
        /// </summary>
        /// <param name="color">設定色</param>
        public void SetBackColor(Color color) {
            this.panel.BackColor = color;
        }

        /// <summary>
        /// 外部からのチェックボックスの色設定。
        /// </summary>
        /// <param name="color">設定色</param>
        public void SetCheckBoxColor(Color color) {
            this.chkClassBunrui.BackColor = color;
        }

        #endregion

    }
}
