/*
 * Edits a Fuguai record through a name text box, a radio pair for 既知/未知 and an Infragistics date
 * combo, plus a separate check box that is read through GetCheckedState. The Fuguai property
 * copies between the record and the controls through three private properties. The radio pair maps
 * an empty selection to NOT_SELECT and the date maps it to DBNULL_DATETIME. The handlers that
 * raise ValueChanged are attached only in Load, so the constructor's date reset and any values set
 * before Load raise nothing. Colour setters let a host form highlight individual labels and
 * inputs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;

using Kyoutsuu.Code;
using Kyoutsuu.Model;
using Kyoutsuu.Util;

namespace Kyoutsuu.UserControls {
    /// <summary>不具合</summary>
    public partial class UcFuguai :UserControl {

        /// <summary>コンストラクタ</summary>
        public UcFuguai() {
            InitializeComponent();

            // The designer leaves Value as an empty string. Going through the Hasseibi setter
            // turns it into null, so the combo starts with no date.
            this.Hasseibi = ConstantManager.DBNULL_DATETIME;
        }

        #region プロパティ

        #region チェック状態
        /// <summary>チェック状態取得</summary>      
        public bool GetCheckedState {
            get {
                return this.checkBox.Checked;
            }
        }
        #endregion

        #region 不具合

        /// <summary>不具合</summary>
        public Fuguai Fuguai {
            get {
                // Each read builds a new Fuguai from the controls, so changing the returned object
                // does not affect the screen until it is assigned back.
                Fuguai _Fuguai = new Fuguai();
                _Fuguai.Fuguaimei = this.Fuguaimei;
                _Fuguai.Fuguai_Kitimiti = this.Kitimiti;
                _Fuguai.HasseiBi = this.Hasseibi;

                return _Fuguai;
            }
            set {
                // value must not be null. Each field is written to a control, so after Load
                // ValueChanged can fire once for each field that actually changes.
                this.Fuguaimei = value.Fuguaimei;
                this.Kitimiti = value.Fuguai_Kitimiti;
                this.Hasseibi = value.HasseiBi;
            }
        }

        /// <summary>不具合名</summary>
        /// <returns>
        /// String：不具合名
        /// String.Emptyの場合は、未選択を表す
        /// </returns>
        private string Fuguaimei {
            get {
                return this.txtFuguaimei.Text;
            }
            set {
                this.txtFuguaimei.Text = value;
            }
        }

        /// <summary>既知/未知</summary>
        private int Kitimiti {
            get {
                int _Kitimiti;

                // Only the two radio buttons are tested. If neither is checked, for example after
                // the clear button, the result is NOT_SELECT.
                if (this.rbtFuguaiKiti.Checked) {
                    _Kitimiti = kitimitiCode.Kiti.Code;
                } else if (this.rbtFuguaiMiti.Checked) {
                    _Kitimiti = kitimitiCode.Miti.Code;
                } else {
                    _Kitimiti = ConstantManager.NOT_SELECT;
                }

                return _Kitimiti;
            }
            set {
                // Checking one button unchecks the other, because both sit in pnlFuguai_Kitimiti.
                if (value == kitimitiCode.Kiti.Code) {
                    this.rbtFuguaiKiti.Checked = true;
                } else if (value == kitimitiCode.Miti.Code) {
                    this.rbtFuguaiMiti.Checked = true;
                } else {
                    // Any code other than the two known ones clears the pair. Both buttons are set
                    // to false explicitly, because unchecking one radio button does not affect the
                    // other.
                    this.rbtFuguaiKiti.Checked = false;
                    this.rbtFuguaiMiti.Checked = false;
                }
            }
        }

        /// <summary>発生日</summary>
        private DateTime Hasseibi {
            get {
                DateTime _Hasseibi = new DateTime();

                // Value is an object, and both null and a non-DateTime, such as the designer's
                // empty string, read back as DBNULL_DATETIME. Callers therefore always get a
                // DateTime.
                if (this.uclHasseiBi.Value == null) {
                    _Hasseibi = ConstantManager.DBNULL_DATETIME;

                } else if (this.uclHasseiBi.Value.GetType().Equals(typeof(DateTime))) {
                    _Hasseibi = (DateTime)this.uclHasseiBi.Value;

                } else {
                    _Hasseibi = ConstantManager.DBNULL_DATETIME;
                }

                return _Hasseibi;
            }
            set {
                // DBNULL_DATETIME round-trips: writing it clears the combo, and reading the
                // cleared combo returns it again.
                if (value == ConstantManager.DBNULL_DATETIME) {
                    this.uclHasseiBi.Value = null;
                } else {
                    this.uclHasseiBi.Value = value;
                }
            }
        }

        #endregion

        #endregion

        #region イベント

        /// <summary>UcFuguaiのロードイベント</summary>
        private void UcFuguai_Load(object sender, EventArgs e) {

            this.txtFuguaimei.TextChanged += new EventHandler(dataChangedEvent);
            this.rbtFuguaiKiti.CheckedChanged += new EventHandler(dataChangedEvent);
            this.rbtFuguaiMiti.CheckedChanged += new EventHandler(dataChangedEvent);
            // Four inputs feed the same handler. The separate check box is not among them, so
            // ticking it raises no ValueChanged.
            this.uclHasseiBi.TextChanged += new EventHandler(dataChangedEvent);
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

        /// <summary>不具合名ラベルの色設定</summary>
        /// <param name="color">設定色</param>
        public void SetLabelColorFuguaimei(Color color) {
            this.lblFuguaimei.BackColor = color;
        }

        /// <summary>既知/未知ラベルの色設定</summary>
        /// <param name="color">設定色</param>
        public void SetLabelColorFuguai_Kitimiti(Color color) {
            this.lblFuguai_Kitimiti.BackColor = color;
        }

        /// <summary>発生日ラベルの色設定</summary>
        /// <param name="color">設定色</param>
        public void SetLabelColorHasseiBi(Color color) {
            this.lblHasseiBi.BackColor = color;
        }

        /// <summary>不具合名テキストボックスの色設定</summary>
        /// <param name="color">設定色</param>
        public void SetBackColorFuguaimei(Color color) {
            this.txtFuguaimei.BackColor = color;
        }

        /// <summary>既知未知ラジオボタンのパネルの色設定</summary>
        /// <param name="color">設定色</param>
        public void SetBackColorFuguai_Kitimiti(Color color) {
            this.pnlFuguai_Kitimiti.BackColor = color;
        }

        /// <summary>発生日コンボボックスの色設定</summary>
        /// <param name="color">設定色</param>
        public void SetBackColorHasseiBi(Color color) {
            // A new Appearance replaces the combo's current one, so BackColor is the only
            // appearance setting left after this call.
            this.uclHasseiBi.Appearance = new Infragistics.Win.Appearance() {
                BackColor = color
            };
        }

        /// <summary>チェックボックスの色設定</summary>
        /// <param name="color">設定色</param>
        public void SetBackColorCheckBox(Color color) {
            this.checkBox.BackColor = color;
        }

        #endregion

        #region 既知未知クリア
        private void btnClearKitiMiti_Click(object sender, EventArgs e) {
            // Unchecking the button that was checked raises its CheckedChanged, so after Load
            // ValueChanged fires. Kitimiti then reads NOT_SELECT.
            this.rbtFuguaiKiti.Checked = false;
            this.rbtFuguaiMiti.Checked = false;
        }
        #endregion
    }
}
