/*
 * A WinForms user control edits one record made of a name, a two-way radio choice, two dates, four
 * code-list selections and two multi-line texts, and converts it to and from a Yugaizisyo model.
 * The constructor binds the combo lists and blanks both dates, and Load then routes every input's
 * change event into the single public ValueChanged event. The YugaiZisyo property reads or writes
 * the whole record through private per-field properties, which translate between control state and
 * model values such as the DBNULL_DATETIME date sentinel and ConstantManager.NOT_SELECT. Public
 * colour methods let the host highlight individual labels and inputs, and GetCheckedState exposes
 * the separate check box at the left edge.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Kyoutsuu.Util;
using Kyoutsuu.Code;
using Kyoutsuu.Model;

namespace Kyoutsuu.UserControls
{
    public partial class UcYugaiZisyo : UserControl
    {
        public UcYugaiZisyo()
        {
            InitializeComponent();

            // Going through the property setters turns the sentinel into a null Value, so both
            // date combos start empty and the designer's string "" Value is replaced.
            this.HatsugenBi = ConstantManager.DBNULL_DATETIME;
            this.SyuryoBi = ConstantManager.DBNULL_DATETIME;

            // Each combo shows the pair's Value text and keys SelectedValue on its int Key; the
            // getters below cast SelectedItem to KeyValuePair<int, string>, so every bound list
            // must hold exactly that item type.
            this.cmbZyutokusei.DataSource = ListFactory.GetList(ListFactory.ListType.Zyutokusei);
            this.cmbZyutokusei.DisplayMember = "Value";
            this.cmbZyutokusei.ValueMember = "Key";

            this.cmbTenki.DataSource = ListFactory.GetList(ListFactory.ListType.Tenki);
            this.cmbTenki.DisplayMember = "Value";
            this.cmbTenki.ValueMember = "Key";

            this.cmbTantouDocSentaku.DataSource = ListFactory.GetList(ListFactory.ListType.IngaKankeiHyouka);
            this.cmbTantouDocSentaku.DisplayMember = "Value";
            this.cmbTantouDocSentaku.ValueMember = "Key";

            // The two cause-evaluation combos share one list type but get separate GetList calls;
            // if both were bound to the same list instance they would share one CurrencyManager,
            // and choosing in one would move the other.
            this.cmbHoukokusyaSentaku.DataSource = ListFactory.GetList(ListFactory.ListType.IngaKankeiHyouka);
            this.cmbHoukokusyaSentaku.DisplayMember = "Value";
            this.cmbHoukokusyaSentaku.ValueMember = "Key";
        }

        /// <summary>
        /// Change handlers are attached here rather than in the constructor, so the constructor's
        /// default dates and DataSource bindings do not raise ValueChanged. Values set through
        /// YugaiZisyo before Load also raise nothing.
        /// </summary>
        private void UcYugaiZisyo_Load(object sender, EventArgs e)
        {
            this.txtYugaiZisyoMei.TextChanged += new System.EventHandler(dataChangedEvent);
            // Both radio buttons are hooked, so switching from one to the other unchecks the first
            // and checks the second, raising ValueChanged twice for one click.
            this.rbtYugaiZisyoKiti.CheckedChanged += new System.EventHandler(dataChangedEvent);
            this.rbtYugaiZisyoMiti.CheckedChanged += new System.EventHandler(dataChangedEvent);
            // The date combos are watched through TextChanged, so clearing or typing a date raises
            // the event as the displayed text changes.
            this.uclHatsugenBi.TextChanged += new System.EventHandler(dataChangedEvent);
            this.uclSyuryoBi.TextChanged += new System.EventHandler(dataChangedEvent);
            this.cmbZyutokusei.SelectedValueChanged += new System.EventHandler(dataChangedEvent);
            this.cmbTenki.SelectedValueChanged += new System.EventHandler(dataChangedEvent);
            this.cmbTantouDocSentaku.SelectedValueChanged += new System.EventHandler(dataChangedEvent);
            this.txtTantouDocHyoka.TextChanged += new System.EventHandler(dataChangedEvent);
            this.cmbHoukokusyaSentaku.SelectedValueChanged += new System.EventHandler(dataChangedEvent);
            this.txtHoukokusyaHyoka.TextChanged += new System.EventHandler(dataChangedEvent);
        }

        /// <summary>
        /// Hosts subscribe here to learn of any edit; the sender is always this control rather than
        /// the inner control that changed, and the original EventArgs are passed on.
        /// </summary>
        public event EventHandler ValueChanged;
        private void dataChangedEvent(object sender, EventArgs e)
        {
            // This is raised for every wired change, including changes made through the YugaiZisyo
            // setter and the clear button once the control has loaded, so the host cannot tell
            // user edits from programmatic ones.
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Read-only; nothing in this control reacts to the check box, so any meaning it has is
        /// given by the host.
        /// </summary>
        public bool GetCheckedState
        {
            get
            {
                return this.checkBox.Checked;
            }
        }

        public Yugaizisyo YugaiZisyo
        {
            get
            {
                // A new model object is built on every read, so changing the returned object does
                // not touch the controls; read the property again after edits.
                Yugaizisyo yugaizisyo = new Yugaizisyo();
                yugaizisyo.YugaiZisyoMei = this.YugaiZisyoMei;
                yugaizisyo.Yugai_kitimiti = this.Kitimiti;
                yugaizisyo.HatsugenBi = this.HatsugenBi;
                yugaizisyo.SyuryoBi = this.SyuryoBi;
                yugaizisyo.Zyutokusei = this.Zyutokusei;
                yugaizisyo.Tenki = this.Tenki;
                yugaizisyo.TantouDocSelect = this.TantouDocSentaku;
                yugaizisyo.TantouDocHyoka = this.TantouDocHyoka;
                yugaizisyo.HoukokusyaSelect = this.HoukokusyaSentaku;
                yugaizisyo.HoukokusyaHyoka = this.HoukokusyaHyoka;
                return yugaizisyo;
            }

            set
            {
                // The setter reads every member of value without a null check, so assigning null
                // throws. After Load each assignment that changes a control raises ValueChanged,
                // so one assignment can raise several events.
                this.YugaiZisyoMei = value.YugaiZisyoMei;
                this.Kitimiti = value.Yugai_kitimiti;
                this.HatsugenBi = value.HatsugenBi;
                this.SyuryoBi = value.SyuryoBi;
                this.Zyutokusei = value.Zyutokusei;
                this.Tenki = value.Tenki;
                this.TantouDocSentaku = value.TantouDocSelect;
                this.TantouDocHyoka = value.TantouDocHyoka;
                this.HoukokusyaSentaku = value.HoukokusyaSelect;
                this.HoukokusyaHyoka = value.HoukokusyaHyoka;
            }
        }

        private string YugaiZisyoMei
        {
            get
            {
                return this.txtYugaiZisyoMei.Text;
            }

            set
            {
                this.txtYugaiZisyoMei.Text = value;
            }
        }

        private int Kitimiti
        {
            get
            {
                int yugaiZisyoKitimiti;
                // At most one button can be checked because both share the pnlYugai_kitimiti
                // container; neither checked yields NOT_SELECT.
                if (this.rbtYugaiZisyoKiti.Checked)
                {
                    yugaiZisyoKitimiti = kitimitiCode.Kiti.Code;
                }
                else if (this.rbtYugaiZisyoMiti.Checked)
                {
                    yugaiZisyoKitimiti = kitimitiCode.Miti.Code;
                }
                else
                {
                    yugaiZisyoKitimiti = ConstantManager.NOT_SELECT;
                }

                return yugaiZisyoKitimiti;
            }

            set
            {
                // Checking one button automatically unchecks the other through the shared
                // container, so only the fallback branch has to clear both.
                if (value == kitimitiCode.Kiti.Code)
                {
                    this.rbtYugaiZisyoKiti.Checked = true;
                }
                else if (value == kitimitiCode.Miti.Code)
                {
                    this.rbtYugaiZisyoMiti.Checked = true;
                }
                else
                {
                    // Any value matching neither code, for example NOT_SELECT, leaves both buttons
                    // unchecked, which the getter reads back as NOT_SELECT.
                    this.rbtYugaiZisyoKiti.Checked = false;
                    this.rbtYugaiZisyoMiti.Checked = false;
                }
            }
        }

        private DateTime HatsugenBi
        {
            get
            {
                DateTime HathugenBi;
                // The combo's Value may be null, a DateTime or another type such as the designer's
                // initial empty string; anything but a DateTime reads as the sentinel.
                if(this.uclHatsugenBi.Value == null)
                {
                    HathugenBi = ConstantManager.DBNULL_DATETIME;
                }
                else if (this.uclHatsugenBi.Value.GetType().Equals(typeof(DateTime)))
                {
                    HathugenBi = (DateTime)this.uclHatsugenBi.Value;
                }
                else
                {
                    HathugenBi = ConstantManager.DBNULL_DATETIME;
                }

                return HathugenBi;
            }

            set
            {
                // The sentinel is stored as null so the combo shows its empty NullDateLabel; a
                // round trip of DBNULL_DATETIME through set and get returns DBNULL_DATETIME.
                if (value == ConstantManager.DBNULL_DATETIME)
                {
                    this.uclHatsugenBi.Value = null;
                }
                else
                {
                    this.uclHatsugenBi.Value = value;
                }
            }
        }

        /// <summary>
        /// Same mapping as HatsugenBi, applied to the end-date combo.
        /// </summary>
        private DateTime SyuryoBi
        {
            get
            {
                DateTime SyuryoBi;
                if (this.uclSyuryoBi.Value == null)
                {
                    SyuryoBi = ConstantManager.DBNULL_DATETIME;
                }
                else if(this.uclSyuryoBi.Value.GetType().Equals(typeof(DateTime)))
                {
                    SyuryoBi = (DateTime)this.uclSyuryoBi.Value;
                }
                else
                {
                    SyuryoBi = ConstantManager.DBNULL_DATETIME;
                }

                return SyuryoBi;
            }

            set
            {
                if (value == ConstantManager.DBNULL_DATETIME)
                {
                    this.uclSyuryoBi.Value = null;
                }
                else
                {
                    this.uclSyuryoBi.Value = value;
                }
            }
        }

        private int Zyutokusei
        {
            get
            {
                // The Key is taken from the selected pair itself; unboxing needs a selected item,
                // so a null SelectedItem throws here.
                return ((KeyValuePair<int, string>)this.cmbZyutokusei.SelectedItem).Key;
            }

            set
            {
                // SelectedValue is matched against the Key of each item because ValueMember is
                // "Key".
                this.cmbZyutokusei.SelectedValue = value;
            }
        }
        
        private int Tenki
        {
            get
            {
                // Same cast and key lookup as Zyutokusei, on the outcome list.
                return ((KeyValuePair<int, string>)this.cmbTenki.SelectedItem).Key;
            }

            set
            {
                this.cmbTenki.SelectedValue = value;
            }
        }

        private int TantouDocSentaku
        {
            get
            {
                // Reads from the IngaKankeiHyouka list, the same code set as HoukokusyaSentaku, so
                // both values are comparable keys.
                return ((KeyValuePair<int, string>)this.cmbTantouDocSentaku.SelectedItem).Key;
            }

            set
            {
                this.cmbTantouDocSentaku.SelectedValue = value;
            }
        }

        private string TantouDocHyoka
        {
            get
            {
                return this.txtTantouDocHyoka.Text;
            }

            set
            {
                this.txtTantouDocHyoka.Text = value;
            }
        }

        private int HoukokusyaSentaku
        {
            get
            {
                // Same key lookup as TantouDocSentaku, on the reporter's copy of the
                // IngaKankeiHyouka list.
                return ((KeyValuePair<int, string>)this.cmbHoukokusyaSentaku.SelectedItem).Key;
            }

            set
            {
                this.cmbHoukokusyaSentaku.SelectedValue = value;
            }
        }

        private string HoukokusyaHyoka
        {
            get
            {
                return this.txtHoukokusyaHyoka.Text;
            }

            set
            {
                this.txtHoukokusyaHyoka.Text = value;
            }
        }

        /// <summary>
        /// 有害事象・感染症名ラベルの背景色を指定します
        /// </summary>
        /// <param name="color"></param>
        public void SetLabelColorYugaiZisyoMei(Color color)
        {
            this.lblYugaiZisyoMei.BackColor = color;
        }

        /// <summary>
        /// 有害事象・感染症の既知未知ラベルの背景色を指定します
        /// </summary>
        /// <param name="color"></param>
        public void SetLabelColorYugai_kitimiti(Color color)
        {
            this.lblYugai_kitimiti.BackColor = color;
        }

        /// <summary>
        /// 発現日ラベルの背景色を指定します
        /// </summary>
        /// <param name="color"></param>
        public void SetLabelColorHatsugenBi(Color color)
        {
            this.lblHatsugenBi.BackColor = color;
        }

        /// <summary>
        /// 終了日ラベルの背景色を指定します
        /// </summary>
        /// <param name="color"></param>
        public void SetLabelColorSyuryoBi(Color color)
        {
            this.lblSyuryoBi.BackColor = color;
        }

        /// <summary>
        /// 重篤性ラベルの背景色を指定します
        /// </summary>
        /// <param name="color"></param>
        public void SetLabelColorZyutokusei(Color color)
        {
            this.lblZyutokusei.BackColor = color;
        }

        /// <summary>
        /// 転帰ラベルの背景色を指定します
        /// </summary>
        /// <param name="color"></param>
        public void SetLabelColorTenki(Color color)
        {
            this.lblTenki.BackColor = color;
        }

        /// <summary>
        /// Colours the label beside the attending doctor's evaluation combo.
        /// </summary>
        public void SetLabelColorTantouDocSelect(Color color)
        {
            this.lblTantouDocSelect.BackColor = color;
        }

        /// <summary>
        /// Colours the label beside the reporter's evaluation combo.
        /// </summary>
        public void SetLabelColorHoukokusyaSelect(Color color)
        {
            this.lblHoukokusyaSelect.BackColor = color;
        }

        /// <summary>
        /// 有害事象・感染症名テキストボックスの背景色を指定します
        /// </summary>
        /// <param name="color"></param>
        public void SetBackColorYugaiZisyoMei(Color color)
        {
            this.txtYugaiZisyoMei.BackColor = color;
        }

        /// <summary>
        /// 既知未知ラジオボタンのパネルの背景色を指定します
        /// </summary>
        /// <param name="color"></param>
        public void SetBackColorYugai_kitimiti(Color color)
        {
            // The panel, not the radio buttons, is coloured, so the highlight covers the clear
            // button's area too.
            this.pnlYugai_kitimiti.BackColor = color;
        }

        /// <summary>
        /// 発現日の背景色を指定します
        /// </summary>
        /// <param name="color"></param>
        public void SetBackColorHatsugenBi(Color color)
        {
            // A fresh Appearance replaces the current one on each call, so any other appearance
            // settings previously applied to this combo are dropped.
            this.uclHatsugenBi.Appearance = new Infragistics.Win.Appearance()
            {
                BackColor = color
            };
        }

        /// <summary>
        /// 終了日の背景色を指定します
        /// </summary>
        /// <param name="color"></param>
        public void SetBackColorSyuryoBi(Color color)
        {
            this.uclSyuryoBi.Appearance = new Infragistics.Win.Appearance()
            {
                BackColor = color
            };
        }

        /// <summary>
        /// 重篤性コンボボックスのパネルの背景色を指定します
        /// </summary>
        /// <param name="color"></param>
        public void SetBackColorZyutokusei(Color color)
        {
            // The panel is coloured because the DropDownList combo sits inset a few pixels inside
            // it, so the colour shows as a frame around the combo.
            this.pnlZyutokusei.BackColor = color;
        }

        /// <summary>
        /// 転帰コンボボックスのパネルの背景色を指定します
        /// </summary>
        /// <param name="color"></param>
        public void SetBackColorTenki(Color color)
        {
            this.pnlTenki.BackColor = color;
        }

        /// <summary>
        /// Colours the frame panel around the combo, for the same inset reason as
        /// SetBackColorZyutokusei.
        /// </summary>
        public void SetBackColorTantouDocSelect(Color color)
        {
            this.pnlTantouDocSelect.BackColor = color;
        }

        public void SetBackColorTantouDocHyoka(Color color)
        {
            // Colours the multi-line text box itself, unlike the combo setters, which colour a
            // surrounding panel.
            this.txtTantouDocHyoka.BackColor = color;
        }

        /// <summary>
        /// Colours the frame panel around the reporter's combo.
        /// </summary>
        public void SetBackColorHoukokusyaSelect(Color color)
        {
            this.pnlHoukokusyaSelect.BackColor = color;
        }

        public void SetBackColorHoukokusyaHyoka(Color color)
        {
            this.txtHoukokusyaHyoka.BackColor = color;
        }

        public void SetBackColorCheckBox(Color color)
        {
            // Sets the background of the check box control at the control's left edge.
            this.checkBox.BackColor = color;
        }

        /// <summary>
        /// Unchecking both buttons here is the way back to the NOT_SELECT state from the UI, since
        /// clicking a checked radio button does not uncheck it; after Load only the button that was
        /// checked raises CheckedChanged, giving one ValueChanged.
        /// </summary>
        private void btnClearKitiMiti_Click(object sender, EventArgs e)
        {
            this.rbtYugaiZisyoKiti.Checked = false;
            this.rbtYugaiZisyoMiti.Checked = false;
        }
    }
}
