/*
 * A WinForms user control that turns its input controls into typed report values and back. Radio
 * groups and checkboxes map to integer codes, with ConstantManager.NOT_SELECT meaning nothing is
 * chosen. Date controls map null to the ConstantManager.DBNULL_DATETIME value. Text boxes pass
 * their strings through unchanged. The constructor binds the combo lists and connects each
 * UcHoukokusya row to ucHouzin and txtZyusyo. Two flow panels hold repeating UcFuguai and
 * UcYugaiZisyo rows: the Set methods rebuild the rows from a list, and the Get methods read them
 * back numbered in panel order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using Kyoutsuu.Code;
using Kyoutsuu.Model;
using Kyoutsuu.Util;

namespace Kyoutsuu.UserControls
{
    public partial class UcKobetsuSyoureiHoukoku : UserControl
    {
        #region プロパティ

        /// <summary>
        /// Maps the three radio buttons to a code. The getter tests them in order and returns the
        /// first checked one's code, or NOT_SELECT if none is checked.
        /// </summary>
        public int HoukokuKubun
        {
            get
            {
                int result;

                if (rbtHoukokuKubun7niti.Checked)
                {
                    result = HoukokuKubunCode.Seventh.Code;
                }
                else if (rbtHoukokuKubun15niti.Checked)
                {
                    result = HoukokuKubunCode.Fifteenth.Code;
                }
                else if (rbtHoukokuKubun30niti.Checked)
                {
                    result = HoukokuKubunCode.Thirtieth.Code;
                }
                else
                {
                    result = ConstantManager.NOT_SELECT;
                }

                return result;
            }
            // A known code checks its button. Any other value, NOT_SELECT included, unchecks all
            // three, so the getter then returns NOT_SELECT again.
            set
            {
                if (value == HoukokuKubunCode.Seventh.Code)
                {
                    rbtHoukokuKubun7niti.Checked = true;
                }
                else if (value == HoukokuKubunCode.Fifteenth.Code)
                {
                    rbtHoukokuKubun15niti.Checked = true;
                }
                else if (value == HoukokuKubunCode.Thirtieth.Code)
                {
                    rbtHoukokuKubun30niti.Checked = true;
                }
                else
                {
                    // All three are cleared explicitly so that an unknown value leaves no stale
                    // choice on screen.
                    rbtHoukokuKubun7niti.Checked = false;
                    rbtHoukokuKubun15niti.Checked = false;
                    rbtHoukokuKubun30niti.Checked = false;
                }
            }
        }

        /// <summary>
        /// Two independent checkboxes are folded into one code. Both checked gives Both, one
        /// checked gives that one's code, and neither gives NOT_SELECT.
        /// </summary>
        public int HoukokuBetsu
        {
            get
            {
                int result = ConstantManager.NOT_SELECT;

                // The both-checked case must be tested before the single cases, or it would be
                // reported as Fuguai alone.
                if (chkHoukokuBetsuFuguai.Checked && chkHoukokuBetsuYugaiZisyo.Checked)
                {
                    result = KobetsuHoukokuBetsuCode.Both.Code;
                }
                else if (chkHoukokuBetsuFuguai.Checked)
                {
                    result = KobetsuHoukokuBetsuCode.Fuguai.Code;
                }
                else if (chkHoukokuBetsuYugaiZisyo.Checked)
                {
                    result = KobetsuHoukokuBetsuCode.Yugaizisyo.Code;
                }

                return result;
            }
            // This is the reverse of the getter: Both checks both boxes, and any unrecognised
            // value clears both.
            set
            {
                if (value == KobetsuHoukokuBetsuCode.Fuguai.Code)
                {
                    chkHoukokuBetsuFuguai.Checked = true;
                    chkHoukokuBetsuYugaiZisyo.Checked = false;
                }
                else if (value == KobetsuHoukokuBetsuCode.Yugaizisyo.Code)
                {
                    chkHoukokuBetsuFuguai.Checked = false;
                    chkHoukokuBetsuYugaiZisyo.Checked = true;
                }
                else if (value == KobetsuHoukokuBetsuCode.Both.Code)
                {
                    chkHoukokuBetsuFuguai.Checked = true;
                    chkHoukokuBetsuYugaiZisyo.Checked = true;
                }
                else
                {
                    chkHoukokuBetsuFuguai.Checked = false;
                    chkHoukokuBetsuYugaiZisyo.Checked = false;
                }
            }
        }

        /// <summary>
        /// Two-choice radio group. The getter returns NOT_SELECT when neither button is checked.
        /// </summary>
        public int Hasseibasyo
        {
            get
            {
                int result;

                if (rbtHasseibasyoKokunai.Checked)
                {
                    result = HasseibasyoCode.Kokunai.Code;
                }
                else if (rbtHasseibasyoGaikoku.Checked)
                {
                    result = HasseibasyoCode.Gaikoku.Code;
                }
                else
                {
                    result = ConstantManager.NOT_SELECT;
                }

                return result;
            }
            // A value other than the two known codes clears both buttons, so the group reads back
            // as NOT_SELECT.
            set
            {
                if (value == HasseibasyoCode.Kokunai.Code)
                {
                    rbtHasseibasyoKokunai.Checked = true;
                }
                else if (value == HasseibasyoCode.Gaikoku.Code)
                {
                    rbtHasseibasyoGaikoku.Checked = true;
                }
                else
                {
                    rbtHasseibasyoKokunai.Checked = false;
                    rbtHasseibasyoGaikoku.Checked = false; ;
                }
            }
        }

        public string GaikokuMei
        {
            get
            {
                return txtGaikokuMei.Text;
            }
            set
            {
                txtGaikokuMei.Text = value;
            }
        }

        /// <summary>
        /// Three-choice radio group, read in the same order and with the same NOT_SELECT fallback
        /// as HoukokuKubun.
        /// </summary>
        public int KikiFuguaiZyokyo
        {
            get
            {
                int result;

                if (rbtKikiFuguaiZyokyoAri.Checked)
                {
                    result = KikiFuguaiZyokyoCode.Ari.Code;
                }
                else if (rbtKikiFuguaiZyokyoNasi.Checked)
                {
                    result = KikiFuguaiZyokyoCode.Nashi.Code;
                }
                else if (rbtKikiFuguaiZyokyoFumei.Checked)
                {
                    result = KikiFuguaiZyokyoCode.Fumei.Code;
                }
                else
                {
                    result = ConstantManager.NOT_SELECT;
                }

                return result;
            }
            // A known code checks its matching button, and any other value unchecks all three.
            set
            {
                if (value == KikiFuguaiZyokyoCode.Ari.Code)
                {
                    rbtKikiFuguaiZyokyoAri.Checked = true;
                }
                else if (value == KikiFuguaiZyokyoCode.Nashi.Code)
                {
                    rbtKikiFuguaiZyokyoNasi.Checked = true;
                }
                else if (value == KikiFuguaiZyokyoCode.Fumei.Code)
                {
                    rbtKikiFuguaiZyokyoFumei.Checked = true;
                }
                else
                {
                    rbtKikiFuguaiZyokyoAri.Checked = false;
                    rbtKikiFuguaiZyokyoNasi.Checked = false;
                    rbtKikiFuguaiZyokyoFumei.Checked = false;
                }
            }
        }

        /// <summary>
        /// Returns the control's date, or DBNULL_DATETIME when the control is empty or holds a
        /// value that is not a DateTime. Callers therefore never receive null.
        /// </summary>
        public DateTime IppouNyusyuBi
        {
            get
            {
                DateTime result;

                // The null test has to come first, because GetType() on a null Value would throw.
                if (uclIppouNyusyuBi.Value == null)
                {
                    result = ConstantManager.DBNULL_DATETIME;
                }
                else if (uclIppouNyusyuBi.Value.GetType().Equals(typeof(DateTime)))
                {
                    result = (DateTime)uclIppouNyusyuBi.Value;
                }
                else
                {
                    result = ConstantManager.DBNULL_DATETIME;
                }

                return result;
            }
            // The sentinel is written as null so the control shows blank. Any other date is stored
            // as it is, which makes set followed by get a round trip.
            set
            {
                if (value == ConstantManager.DBNULL_DATETIME)
                {
                    uclIppouNyusyuBi.Value = null;
                }
                else
                {
                    uclIppouNyusyuBi.Value = value;
                }
            }
        }

        /// <summary>
        /// Uses the same null-or-non-DateTime to DBNULL_DATETIME mapping as IppouNyusyuBi, applied
        /// to uclSaishinNyusyuBi.
        /// </summary>
        public DateTime SaishinNyusyuBi
        {
            get
            {
                DateTime result;

                if (uclSaishinNyusyuBi.Value == null)
                {
                    result = ConstantManager.DBNULL_DATETIME;
                }
                else if (uclSaishinNyusyuBi.Value.GetType().Equals(typeof(DateTime)))
                {
                    result = (DateTime)uclSaishinNyusyuBi.Value;
                }
                else
                {
                    result = ConstantManager.DBNULL_DATETIME;
                }

                return result;
            }
            // Stores DBNULL_DATETIME as null so the control appears empty.
            set
            {
                if (value == ConstantManager.DBNULL_DATETIME)
                {
                    uclSaishinNyusyuBi.Value = null;
                }
                else
                {
                    uclSaishinNyusyuBi.Value = value;
                }
            }
        }

        /// <summary>
        /// Uses the same sentinel mapping as the other date properties, applied to uclZikaiYoteiBi.
        /// </summary>
        public DateTime ZikaiYoteiBi
        {
            get
            {
                DateTime result;

                if (uclZikaiYoteiBi.Value == null)
                {
                    result = ConstantManager.DBNULL_DATETIME;
                }
                else if (uclZikaiYoteiBi.Value.GetType().Equals(typeof(DateTime)))
                {
                    result = (DateTime)uclZikaiYoteiBi.Value;
                }
                else
                {
                    result = ConstantManager.DBNULL_DATETIME;
                }

                return result;
            }
            // Stores DBNULL_DATETIME as null and any other date as it is.
            set
            {
                if (value == ConstantManager.DBNULL_DATETIME)
                {
                    uclZikaiYoteiBi.Value = null;
                }
                else
                {
                    uclZikaiYoteiBi.Value = value;
                }
            }
        }

        /// <summary>
        /// Three-choice radio group that returns the Ari, Nashi or Fumei code, or NOT_SELECT when
        /// none is checked.
        /// </summary>
        public int YugaiZisyoZyokyo
        {
            get
            {
                int result;

                if (rbtYugaiZisyoZyokyoAri.Checked)
                {
                    result = YugaiZisyoZyokyoCode.Ari.Code;
                }
                else if (rbtYugaiZisyoZyokyoNasi.Checked)
                {
                    result = YugaiZisyoZyokyoCode.Nashi.Code;
                }
                else if (rbtYugaiZisyoZyokyoFumei.Checked)
                {
                    result = YugaiZisyoZyokyoCode.Fumei.Code;
                }
                else
                {
                    result = ConstantManager.NOT_SELECT;
                }

                return result;
            }
            // An unrecognised value clears all three buttons.
            set
            {
                if (value == YugaiZisyoZyokyoCode.Ari.Code)
                {
                    rbtYugaiZisyoZyokyoAri.Checked = true;
                }
                else if (value == YugaiZisyoZyokyoCode.Nashi.Code)
                {
                    rbtYugaiZisyoZyokyoNasi.Checked = true;
                }
                else if (value == YugaiZisyoZyokyoCode.Fumei.Code)
                {
                    rbtYugaiZisyoZyokyoFumei.Checked = true;
                }
                else
                {
                    rbtYugaiZisyoZyokyoAri.Checked = false;
                    rbtYugaiZisyoZyokyoNasi.Checked = false;
                    rbtYugaiZisyoZyokyoFumei.Checked = false;
                }
            }
        }

        public string Tantousya
        {
            get
            {
                return txtTantousya.Text;
            }
            set
            {
                txtTantousya.Text = value;
            }
        }

        /// <summary>
        /// Delegates to the nested ucHouzin control rather than a text box. This is the same
        /// control the constructor hands to each UcHoukokusya row.
        /// </summary>
        public string Houzin
        {
            get
            {
                return ucHouzin.Houzin;
            }
            set
            {
                ucHouzin.Houzin = value;
            }
        }

        public string Busyo
        {
            get
            {
                return txtBusyo.Text;
            }
            set
            {
                txtBusyo.Text = value;
            }
        }

        public string Zyusyo
        {
            get
            {
                return txtZyusyo.Text;
            }
            set
            {
                txtZyusyo.Text = value;
            }
        }

        public string Denwa
        {
            get
            {
                return txtDenwa.Text;
            }
            set
            {
                txtDenwa.Text = value;
            }
        }

        public string Fax
        {
            get
            {
                return txtFax.Text;
            }
            set
            {
                txtFax.Text = value;
            }
        }

        public string Email
        {
            get
            {
                return txtEmail.Text;
            }
            set
            {
                txtEmail.Text = value;
            }
        }

        public string HikensyaRyakumei
        {
            get
            {
                return txtHikensyaRyakumei.Text;
            }
            set
            {
                txtHikensyaRyakumei.Text = value;
            }
        }

        public string Nenrei
        {
            get
            {
                return txtNenrei.Text;
            }
            set
            {
                txtNenrei.Text = value;
            }
        }

        /// <summary>
        /// The getter casts the selected item to KeyValuePair&lt;int, string&gt; and returns its
        /// Key. It therefore requires an item to be selected and the bound list to hold pairs of
        /// that type.
        /// </summary>
        public int Seibetsu
        {
            get
            {
                return ((KeyValuePair<int, string>)cmbSeibetsu.SelectedItem).Key;
            }
            set
            {
                // This works through SelectedValue because the constructor sets ValueMember to
                // "Key", which matches against each pair's int key.
                cmbSeibetsu.SelectedValue = value;
            }
        }

        public string Taizyu
        {
            get
            {
                return txtTaizyu.Text;
            }
            set
            {
                txtTaizyu.Text = value;
            }
        }

        public string Sincho
        {
            get
            {
                return txtSincho.Text;
            }
            set
            {
                txtSincho.Text = value;
            }
        }

        #endregion

        public bool _ValueChangedEventEnable = false;

        #region デフォルトコンストラクタ

        /// <summary>
        /// Builds the designer controls, clears the date fields and binds the combo lists. It then
        /// connects the reporter rows to this control's company and address inputs.
        /// </summary>
        public UcKobetsuSyoureiHoukoku()
        {
            // Must run first, because every later step reads or writes controls that it creates.
            InitializeComponent();

            #region コンボ系

            // Each date control starts blank, through the property setters' sentinel-to-null
            // mapping.
            IppouNyusyuBi = ConstantManager.DBNULL_DATETIME;
            SaishinNyusyuBi = ConstantManager.DBNULL_DATETIME;
            ZikaiYoteiBi = ConstantManager.DBNULL_DATETIME;
            HoukokuBi = ConstantManager.DBNULL_DATETIME;

            // DisplayMember "Value" and ValueMember "Key" name the properties of each list item.
            // The Seibetsu getter's cast relies on those items being KeyValuePair<int, string>.
            cmbSeibetsu.DataSource = ListFactory.GetList(ListFactory.ListType.Seibetsu);
            cmbSeibetsu.DisplayMember = "Value";
            cmbSeibetsu.ValueMember = "Key";

            cmbHikensyaZyokyoSentaku.DataSource = ListFactory.GetList(ListFactory.ListType.HikensyaZyokyo);
            cmbHikensyaZyokyoSentaku.DisplayMember = "Value";
            cmbHikensyaZyokyoSentaku.ValueMember = "Key";

            cmbHoukokusyoKubun.DataSource = ListFactory.GetList(ListFactory.ListType.HoukokusyoKubun);
            cmbHoukokusyoKubun.DisplayMember = "Value";
            cmbHoukokusyoKubun.ValueMember = "Key";

            cmbTikensyaKubun.DataSource = ListFactory.GetList(ListFactory.ListType.TikensyaKubun);
            cmbTikensyaKubun.DisplayMember = "Value";
            cmbTikensyaKubun.ValueMember = "Key";
            #endregion


            #region フレームワーク系コントロール用のイベント付与

            // Only controls whose type is exactly UcHoukokusya are wired, because GetType().Equals
            // excludes subclasses. Each one receives ucHouzin and txtZyusyo.
            for (int i = 0; i < flpHoukokusyaZyoho.Controls.Count; i++)
            {
                if (flpHoukokusyaZyoho.Controls[i].GetType().Equals(typeof(UcHoukokusya)))
                {
                    ((UcHoukokusya)flpHoukokusyaZyoho.Controls[i]).SetTantousyaHoujinmei(ucHouzin);
                    ((UcHoukokusya)flpHoukokusyaZyoho.Controls[i]).SetTantousyaZyusyo(txtZyusyo);
                }
            }
            #endregion
        }

        #endregion


        #region パブリック メソッド

        /// <summary>
        /// Reads one Fuguai from each row in panel order and overwrites its Tuban with the row
        /// position. For example, three rows yield Tuban 1, 2 and 3, whatever values they held
        /// before. Every control in flpFuguai must be a UcFuguai, or the cast throws.
        /// </summary>
        public List<Fuguai> GetFuguaiList()
        {
            List<Fuguai> result = new List<Fuguai>();

            ControlCollection ctrls = flpFuguai.Controls;

            for (int i = 0; i < flpFuguai.Controls.Count; i++)
            {
                Fuguai fuguai = ((UcFuguai)flpFuguai.Controls[i]).Fuguai;
                // Numbering comes from the current on-screen order, so reordered rows come back
                // renumbered.
                fuguai.Tuban = i + 1;
                result.Add(fuguai);
            }

            return result;
        }

        /// <summary>
        /// Replaces all rows with one row per entry, always leaving at least one blank row. For
        /// example, a list of three gives one initial row plus two added rows, then each row is
        /// filled. The move and delete buttons are enabled only when there is more than one entry.
        /// </summary>
        public void SetFuguaiList(List<Fuguai> fuguaiList)
        {
            // Clearing first means earlier rows never mix with the new list.
            flpFuguai.Controls.Clear();
            // A starting row is added before the null check, so the panel is never left empty.
            UcFuguai tmpFuguai = new UcFuguai();
            tmpFuguai.ValueChanged += dataChangedEvent;
            flpFuguai.Controls.Add(tmpFuguai);
            // The buttons start disabled, which is how a null, empty or single-entry list leaves
            // them.
            btnDeleteHikensyaZyokyo.Enabled = false;
            btnUpwardHikensyaZyokyo.Enabled = false;
            btnDownwardHikensyaZyokyo.Enabled = false;

            // A null list leaves one blank row with the buttons disabled.
            if (fuguaiList == null)
            {
                return;
            }

            // Adds rows until the row count equals the list count. An empty list adds none, so the
            // single blank row remains.
            while (fuguaiList.Count > flpFuguai.Controls.Count)
            {
                var fuguai = new UcFuguai();
                // Every added row reports changes through dataChangedEvent, just like the starting
                // row.
                fuguai.ValueChanged += dataChangedEvent; ;
                flpFuguai.Controls.Add(fuguai);
            }

            for (int i = 0; i < fuguaiList.Count; i++)
            {
                ((UcFuguai)flpFuguai.Controls[i]).Fuguai = fuguaiList[i];
            }
            // With two or more entries there is something to reorder or remove, so the buttons are
            // turned on.
            if (fuguaiList.Count > 1)
            {
                btnDeleteHikensyaZyokyo.Enabled = true;
                btnUpwardHikensyaZyokyo.Enabled = true;
                btnDownwardHikensyaZyokyo.Enabled = true;
            }
        }

        /// <summary>
        /// Reads one Yugaizisyo per UcYugaiZisyo row in panel order and sets Tuban to the row
        /// position. For example, two rows give Tuban 1 and 2.
        /// </summary>
        public List<Yugaizisyo> GetYugaiZisyoList()
        {
            List<Yugaizisyo> result = new List<Yugaizisyo>();

            ControlCollection ctrls = flpYugaiZisyo.Controls;

            for (int i = 0; i < flpYugaiZisyo.Controls.Count; i++)
            {
                Yugaizisyo yugaizisyo = ((UcYugaiZisyo)flpYugaiZisyo.Controls[i]).YugaiZisyo;
                yugaizisyo.Tuban = i + 1;
                result.Add(yugaizisyo);
            }

            return result;
        }

        /// <summary>
        /// Rebuilds the rows in the same way as SetFuguaiList: clear, add one blank row, then grow
        /// to the list size and fill. This method does not disable the buttons first, so a null,
        /// empty or single-entry list leaves them in whatever state they already had.
        /// </summary>
        public void SetYugaiZisyoList(List<Yugaizisyo> yugaiZisyoList)
        {
            flpYugaiZisyo.Controls.Clear();
            var tmpYugaiZisyo = new UcYugaiZisyo();
            tmpYugaiZisyo.ValueChanged += dataChangedEvent;
            flpYugaiZisyo.Controls.Add(tmpYugaiZisyo);

            // A null list leaves the panel with just the one blank row.
            if (yugaiZisyoList == null)
            {
                return;
            }

            // Grows the panel one row at a time until it holds one row per list entry. Each new
            // row is wired to dataChangedEvent.
            while (yugaiZisyoList.Count > flpYugaiZisyo.Controls.Count)
            {
                UcYugaiZisyo yugaiZisyo = new UcYugaiZisyo();
                yugaiZisyo.ValueChanged += dataChangedEvent;
                flpYugaiZisyo.Controls.Add(yugaiZisyo);
            }
            for (int i = 0; i < yugaiZisyoList.Count; i++)
            {
                ((UcYugaiZisyo)flpYugaiZisyo.Controls[i]).YugaiZisyo = yugaiZisyoList[i];
            }
            // Turns on the same three buttons that SetFuguaiList manages, whenever there are two
            // or more entries.
            if (yugaiZisyoList.Count > 1)
            {
                btnDeleteHikensyaZyokyo.Enabled = true;
                btnUpwardHikensyaZyokyo.Enabled = true;
                btnDownwardHikensyaZyokyo.Enabled = true;
            }
        }

        #endregion
    }
}
