/*
 * Edits a Houkokusya record through three text boxes for 住所, 法人名 and 氏名, along with a check box
 * exposed as CheckedState. The host can pass in a UcHouzin and a TextBox from elsewhere on the
 * screen, and the copy button then pulls 法人名 and 住所 from them into this control. Text changes in
 * the three boxes are re-raised as ValueChanged once Load has attached the handlers, so values set
 * before Load raise nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Kyoutsuu.Model;

namespace Kyoutsuu.UserControls {
    /// <summary>報告者</summary>
    public partial class UcHoukokusya :UserControl {

        /// <summary>
        /// Both references stay null until their Set methods are called, and the copy button skips
        /// whichever one is still null. This control only reads from them.
        /// </summary>
        UcHouzin TantousyaHoujinmei = null;
        TextBox TantousyaZyusyo = null;

        /// <summary>コンストラクタ</summary>
        public UcHoukokusya() {
            InitializeComponent();
        }

        #region プロパティ

        /// <summary>チェック状態</summary>
        /// <returns>
        /// True  ：チェック
        /// False ：未チェック
        /// </returns>
        public bool CheckedState {
            get {
                return this.checkBox.Checked;
            }
            set {
                this.checkBox.Checked = value;
            }
        }

        /// <summary>報告者</summary>
        public Houkokusya Houkokusya {
            get {
                // A new Houkokusya is built from the current text on every read, so later edits to
                // the boxes do not show in an object that was already returned.
                Houkokusya _Houkokusya = new Houkokusya();
                _Houkokusya.Houkokusya_Zyusyo = this.HoukokusyaZyusyo;
                _Houkokusya.Houkokusya_Houjinmei = this.HoukokusyaHoujinmei;
                _Houkokusya.Houkokusya_Shimei = this.HoukokusyaShimei;

                return _Houkokusya;
            }
            set {
                // value must not be null. Each field goes through its public property, so after
                // Load ValueChanged can fire once for each box whose text changes.
                this.HoukokusyaZyusyo = value.Houkokusya_Zyusyo;
                this.HoukokusyaHoujinmei = value.Houkokusya_Houjinmei;
                this.HoukokusyaShimei = value.Houkokusya_Shimei;
            }
        }

        /// <summary>報告者住所</summary>
        public string HoukokusyaZyusyo {
            get {
                return this.txtHoukokusyaZyusyo.Text;
            }
            set {
                // MaxLength (60 here and 100 for the other two boxes in the designer) limits
                // typing only, so a longer string set from code is kept whole.
                this.txtHoukokusyaZyusyo.Text = value;
            }
        }

        /// <summary>報告者法人名</summary>
        public string HoukokusyaHoujinmei {
            get {
                return this.txtHoukokusyaHoujinmei.Text;
            }
            set {
                this.txtHoukokusyaHoujinmei.Text = value;
            }
        }

        /// <summary>報告者氏名</summary>
        public string HoukokusyaShimei {
            get {
                return this.txtHoukokusyaShimei.Text;
            }
            set {
                this.txtHoukokusyaShimei.Text = value;
            }
        }

        #endregion

        #region イベント

        /// <summary>
        /// UcHoukokusyaのロードイベント。
        /// </summary>
        private void UcHoukokusya_Load(object sender, EventArgs e) {

            this.txtHoukokusyaZyusyo.TextChanged +=
                new EventHandler(this.dataChangedEvent);

            this.txtHoukokusyaHoujinmei.TextChanged +=
                new EventHandler(this.dataChangedEvent);

            // All three boxes share one handler, so subscribers learn that something changed but
            // not which field changed.
            this.txtHoukokusyaShimei.TextChanged +=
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
        /// 外部からの報告者住所ラベルの色設定。
        /// </summary>
        /// <param name="color">設定色</param>
        public void SetLabelColorHoukokusya_Zyusyo(Color color) {
            this.lblHoukokusya_Zyusyo.BackColor = color;
        }

        /// <summary>
        /// 外部からの報告者法人名ラベルの色設定。
        /// </summary>
        /// <param name="color">設定色</param>
        public void SetLabelColorHoukokusya_Houjinmei(Color color) {
            this.lblHoukokusya_Houjinmei.BackColor = color;
        }

        /// <summary>
        /// 外部からの報告者氏名ラベルの色設定。
        /// </summary>
        /// <param name="color">設定色</param>
        public void SetLabelColorHoukokusya_Shimei(Color color) {
            this.lblHoukokusya_Shimei.BackColor = color;
        }

        /// <summary>
        /// 外部からの報告者住所テキストボックスの色設定。
        /// </summary>
        /// <param name="color">設定色</param>
        public void SetBackColorHoukokusya_Zyusyo(Color color) {
            this.txtHoukokusyaZyusyo.BackColor = color;
        }

        /// <summary>
        /// 外部からの報告者法人名テキストボックスの色設定。
        /// </summary>
        /// <param name="color">設定色</param>
        public void SetBackColorHoukokusya_Houjinmei(Color color) {
            this.txtHoukokusyaHoujinmei.BackColor = color;
        }

        /// <summary>
        /// 外部からの報告者氏名テキストボックスの色設定。
        /// </summary>
        /// <param name="color">設定色</param>
        public void SetBackColorHoukokusya_Shimei(Color color) {
            this.txtHoukokusyaShimei.BackColor = color;
        }

        /// <summary>
        /// 外部からのチェックボックスの色設定。
        /// </summary>
        /// <param name="color">設定色</param>
        public void SetCheckBoxColor(Color color) {
            this.checkBox.BackColor = color;
        }

        #endregion

        /// <summary>
        /// 担当者コントロールのセット
        /// </summary>
        public void SetTantousyaHoujinmei(UcHouzin ucHoujin) {
            // This must be called before the user presses the copy button. Passing null turns off
            // copying of 法人名 again.
            TantousyaHoujinmei = ucHoujin;
        }

        /// <summary>
        /// 担当者コントロールのセット
        /// </summary>
        /// <param name="txtZyusyo"></param>
        public void SetTantousyaZyusyo(TextBox txtZyusyo) {
            // Until this is called, the copy button leaves the 住所 box untouched.
            TantousyaZyusyo = txtZyusyo;
        }

        private void btnCopyFromTantousya_Click(object sender, EventArgs e) {
            // Only 法人名 and 住所 are copied, and 氏名 keeps whatever was typed. Writing a box raises
            // its TextChanged, so after Load a copy is reported through ValueChanged. For example,
            // if only SetTantousyaZyusyo was called, only the 住所 box changes.
            if (TantousyaHoujinmei != null) {
                txtHoukokusyaHoujinmei.Text = TantousyaHoujinmei.Houzin;
            }
            if (TantousyaZyusyo != null) {
                txtHoukokusyaZyusyo.Text = TantousyaZyusyo.Text;

            }

        }
    }
}
