using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Kyoutsuu.Code;
using Kyoutsuu.Util;
using Kyoutsuu.Model;
using Kyoutsuu.InformationModel;

namespace Kyoutsuu.UserControls
{
    public partial class UcKenkyuuSoti : UserControl
    {
        /// <summary>
        /// Builds the control with every date empty and both combo boxes bound to their code lists.
        /// It also links the reporter row placed in the designer to the person-in-charge
        /// corporation and address inputs. No change handlers are attached here; that waits for
        /// Load.
        /// </summary>
        public UcKenkyuuSoti()
        {
            // Must run first, because every later step in this constructor reads or writes the
            // designer-created fields.
            InitializeComponent();

            // 各DateTimePikcerの初期値をDBNULLにする
            this.IppouNyusyuBi = ConstantManager.DBNULL_DATETIME;
            this.SaishinNyusyuBi = ConstantManager.DBNULL_DATETIME;
            this.ZikaiYoteiBi = ConstantManager.DBNULL_DATETIME;
            this.HoukokuBi = ConstantManager.DBNULL_DATETIME;

            // コンボボックスにデータをセットする
            cmbHoukokusyoKubun.DataSource = ListFactory.GetList(ListFactory.ListType.HoukokusyoKubun);
            // The list items must expose Key and Value members. The HoukokusyoKubun setter depends
            // on ValueMember being "Key" so that SelectedValue can find an item by its integer
            // code. Its getter goes further and unboxes SelectedItem as KeyValuePair<int, string>.
            cmbHoukokusyoKubun.DisplayMember = "Value";
            cmbHoukokusyoKubun.ValueMember = "Key";

            // Uses the same Key/Value binding as the report-kind combo, so TikensyaKubun has the
            // same rules for its items.
            cmbTikensyaKubun.DataSource = ListFactory.GetList(ListFactory.ListType.TikensyaKubun);
            cmbTikensyaKubun.DisplayMember = "Value";
            cmbTikensyaKubun.ValueMember = "Key";

            // デザイナで配置済みの報告者欄に担当者の法人名・住所を引き継ぐ
            for (int i = 0; i < this.flpHoukokusyaZyoho.Controls.Count; i++)
            {
                // The exact type is compared, so a subclass of UcHoukokusya would not be wired. At
                // this point the panel holds only the row placed in the designer.
                // SetHoukokusyaList and btnAddHoukokusya_Click repeat the same two calls for every
                // row they create.
                if (flpHoukokusyaZyoho.Controls[i].GetType().Equals(typeof(UcHoukokusya)))
                {
                    ((UcHoukokusya)flpHoukokusyaZyoho.Controls[i]).SetTantousyaHoujinmei(ucHouzin);
                    ((UcHoukokusya)flpHoukokusyaZyoho.Controls[i]).SetTantousyaZyusyo(txtZyusyo);
                }
            }

        }

        // 報告の別
        public int HoukokuBetsu
        {
            // Maps a report-kind code onto the two radio buttons. Checking one button clears the
            // other, because WinForms radio buttons that share a parent panel uncheck their
            // siblings automatically.
            set
            {
                // Codes are compared with ==, so only the exact Kenkyu or Soti code selects a
                // button. Any other integer, including NOT_SELECT, falls through to the branch
                // that clears both.
                if (value == KenkyuHoukokuBetsuCode.Kenkyu.Code)
                {
                    rbtHoukokuBetsuKenkyu.Checked = true;
                }
                else if (value == KenkyuHoukokuBetsuCode.Soti.Code)
                {
                    rbtHoukokuBetsuSoti.Checked = true;
                }
                else
                {
                    // Both buttons are cleared explicitly. Setting one radio button to false never
                    // affects its sibling, so clearing only one could leave the other still
                    // checked.
                    rbtHoukokuBetsuKenkyu.Checked = false;
                    rbtHoukokuBetsuSoti.Checked = false;
                }
            }
            // Reads the buttons in a fixed order and returns the code of the first one checked.
            // NOT_SELECT is returned when neither is checked, so a value written by the setter
            // reads back unchanged. For example, setting an unknown code and reading it back gives
            // NOT_SELECT.
            get
            {
                if (rbtHoukokuBetsuKenkyu.Checked)
                {
                    return KenkyuHoukokuBetsuCode.Kenkyu.Code;
                }
                else if (rbtHoukokuBetsuSoti.Checked)
                {
                    return KenkyuHoukokuBetsuCode.Soti.Code;
                }
                else
                {
                    // This is the same value the clear button produces, because
                    // btnClearHoukokuBetu_Click unchecks both buttons.
                    return ConstantManager.NOT_SELECT;
                }
            }
        }

        // 第一報入手日起動時はDBNullを入れること。
        public DateTime IppouNyusyuBi
        {
            set
            {
                if (value == ConstantManager.DBNULL_DATETIME)
                {
                    uclIppouNyusyuBi.Value = null;
                }
                else
                {
                    // Stores the date as a boxed DateTime in the combo's Value, which is the form
                    // the getter checks for.
                    uclIppouNyusyuBi.Value = value;
                }
            }
            get
            {
                // This starting value is always overwritten by one of the three branches below.
                DateTime retRes = default(DateTime);
                // コントロールから値を取得
                if (uclIppouNyusyuBi.Value == null)
                {
                    retRes = ConstantManager.DBNULL_DATETIME;
                }
                else if (uclIppouNyusyuBi.Value.GetType().Equals(typeof(DateTime)))
                {
                    // The unboxing cast is safe only because the branch above has already checked
                    // for an exact DateTime.
                    retRes = (DateTime)uclIppouNyusyuBi.Value;
                }
                else
                {
                    // Any other object stored in Value is treated as empty instead of throwing.
                    retRes = ConstantManager.DBNULL_DATETIME;
                }
                return retRes;
            }
        }

        // 最新情報入手日起動時はDBNullを入れること。
        public DateTime SaishinNyusyuBi
        {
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
            get
            {
                DateTime retRes = default(DateTime);
                // コントロールから値を取得
                if (uclSaishinNyusyuBi.Value == null)
                {
                    retRes = ConstantManager.DBNULL_DATETIME;
                }
                else if (uclSaishinNyusyuBi.Value.GetType().Equals(typeof(DateTime)))
                {
                    retRes = (DateTime)uclSaishinNyusyuBi.Value;
                }
                else
                {
                    retRes = ConstantManager.DBNULL_DATETIME;
                }
                return retRes;
            }
        }

        // 次回予定日起動時はDBNullを入れること。
        public DateTime ZikaiYoteiBi
        {
            // Same mapping as the other date properties, applied to the next-report-date combo.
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
            get
            {
                DateTime retRes = default(DateTime);
                // コントロールから値を取得
                if (uclZikaiYoteiBi.Value == null)
                {
                    retRes = ConstantManager.DBNULL_DATETIME;
                }
                else if (uclZikaiYoteiBi.Value.GetType().Equals(typeof(DateTime)))
                {
                    retRes = (DateTime)uclZikaiYoteiBi.Value;
                }
                else
                {
                    // Also covers a Value left over from the designer, which is a string and not a
                    // DateTime.
                    retRes = ConstantManager.DBNULL_DATETIME;
                }
                return retRes;
            }
        }

        // 治験機器の不具合状況
        public int KikiFuguaiZyokyo
        {
            // Maps the three device-fault codes (Ari, Nashi, Fumei) onto the three radio buttons
            // in pnlKikiFuguaiZyokyo. Checking one clears the other two because they share that
            // panel.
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
                    // Reached for any code outside the three known ones. All three buttons are
                    // cleared so the getter returns NOT_SELECT.
                    rbtKikiFuguaiZyokyoAri.Checked = false;
                    rbtKikiFuguaiZyokyoNasi.Checked = false;
                    rbtKikiFuguaiZyokyoFumei.Checked = false;
                }
            }
            // Returns the code of the first checked button in the order Ari, Nashi, Fumei. Because
            // the buttons share one panel, at most one is checked through normal use, so the order
            // matters only as a fixed tie-break.
            get
            {
                if (rbtKikiFuguaiZyokyoAri.Checked)
                {
                    return KikiFuguaiZyokyoCode.Ari.Code;
                }
                else if (rbtKikiFuguaiZyokyoNasi.Checked)
                {
                    return KikiFuguaiZyokyoCode.Nashi.Code;
                }
                else if (rbtKikiFuguaiZyokyoFumei.Checked)
                {
                    return KikiFuguaiZyokyoCode.Fumei.Code;
                }
                else
                {
                    // Matches the state left by btnClearFuguai_Click and by the setter's fallback
                    // branch.
                    return ConstantManager.NOT_SELECT;
                }
            }
        }

        // 被験者等の有害事象発現状況
        public int YugaiZisyoZyokyo
        {
            // Maps the adverse-event codes (Ari, Nashi, Fumei) onto the radio buttons in
            // pnlYugaiZisyoZyokyo, with the same sibling-clearing behaviour as the device-fault
            // group.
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
                    // Any unknown code leaves the group with nothing selected, so the getter reads
                    // back NOT_SELECT.
                    rbtYugaiZisyoZyokyoAri.Checked = false;
                    rbtYugaiZisyoZyokyoNasi.Checked = false;
                    rbtYugaiZisyoZyokyoFumei.Checked = false;
                }
            }
            // Same first-checked-wins order as the device-fault getter, returning NOT_SELECT when
            // no button is checked.
            get
            {
                if (rbtYugaiZisyoZyokyoAri.Checked)
                {
                    return YugaiZisyoZyokyoCode.Ari.Code;
                }
                else if (rbtYugaiZisyoZyokyoNasi.Checked)
                {
                    return YugaiZisyoZyokyoCode.Nashi.Code;
                }
                else if (rbtYugaiZisyoZyokyoFumei.Checked)
                {
                    return YugaiZisyoZyokyoCode.Fumei.Code;
                }
                else
                {
                    return ConstantManager.NOT_SELECT;
                }
            }
        }

        // 担当者連絡先
        // 担当者氏名
        public string Tantousya
        {
            // Writing null to a TextBox's Text leaves an empty string, so every plain text
            // property in this control reads back "" and never null.
            set
            {
                this.txtTantousya.Text = value;
            }
            // txtTantousya has MaxLength 50 in the designer. That limit applies to typing, not to
            // text set through this property.
            get
            {
                return this.txtTantousya.Text;
            }
        }

        // 法人
        public string Houzin
        {
            // Forwards to the UcHouzin child. The same UcHouzin instance is handed to every
            // reporter row through SetTantousyaHoujinmei, so the reporter rows are linked to this
            // value.
            set
            {
                this.ucHouzin.Houzin = value;
            }
            get
            {
                return this.ucHouzin.Houzin;
            }
        }

        // 部署
        public string Busyo
        {
            // txtBusyo has MaxLength 100 in the designer; this property passes text through
            // unchanged.
            set
            {
                this.txtBusyo.Text = value;
            }
            get
            {
                return this.txtBusyo.Text;
            }
        }

        // 住所
        public string Zyusyo
        {
            // txtZyusyo is also handed to each reporter row through SetTantousyaZyusyo, so this
            // box is shared with the reporter rows as well as read here.
            set
            {
                this.txtZyusyo.Text = value;
            }
            get
            {
                return this.txtZyusyo.Text;
            }
        }

        // 電話
        public string Denwa
        {
            // Plain pass-through to txtDenwa, whose designer MaxLength is 50.
            set
            {
                this.txtDenwa.Text = value;
            }
            get
            {
                return this.txtDenwa.Text;
            }
        }

        // FAX
        public string Fax
        {
            // Plain pass-through to txtFax, whose designer MaxLength is 50.
            set
            {
                this.txtFax.Text = value;
            }
            get
            {
                return this.txtFax.Text;
            }
        }

        // メールアドレス
        public string Email
        {
            // Plain pass-through to txtEmail, whose designer MaxLength is 255. No format check is
            // made here; SetErrDisp can only colour lblEmail after a check done elsewhere.
            set
            {
                this.txtEmail.Text = value;
            }
            get
            {
                return this.txtEmail.Text;
            }
        }

        // 治験機器情報
        // 治験機器識別記号
        public string TikenShikibetsuKigou
        {
            // Forwards to the device-information child control, which owns both the identifier
            // text and the device rows.
            set
            {
                this.ucTikenKikiZyoho1.TikenShikibetsuKigou = value;
            }
            get
            {
                return this.ucTikenKikiZyoho1.TikenShikibetsuKigou;
            }
        }

        // Listを返す……治験機器
        public List<TikenKiki> GetTikenKikiList()
        {
            // The list of devices is built entirely by UcTikenKikiZyoho. This control neither
            // renumbers nor filters it.
            return ucTikenKikiZyoho1.GetTikenKiki();
        }

        // Listセット……治験機器
        public void SetTikenKikiList(List<TikenKiki> tikenKikiList)
        {
            // Rebuilding the device rows is left to the child control; this control does not check
            // the list first, including for null.
            ucTikenKikiZyoho1.SetTikenKiki(tikenKikiList);
        }

        // Listを返す
        public List<TikenKeikakuTodokedebi> GetTikenKeikakuTodokedebiList()
        {
            // Builds one TikenKeikakuTodokedebi per row, in display order, and numbers each one
            // through its Tuban.
            List<TikenKeikakuTodokedebi> retRes = new List<TikenKeikakuTodokedebi>();

            Control.ControlCollection cc = flpKeikakuTodokedeBi.Controls;

            // Every child of flpKeikakuTodokedeBi is cast to UcKeikakuTodokedeBi without a type
            // check, so the panel is expected to hold only those rows. The Set method and the Add
            // button only ever add that type.
            for (int i = 0; i < flpKeikakuTodokedeBi.Controls.Count; i++)
            {
                // The object that comes from the row is the one that gets renumbered and returned.
                var keikakuTodokedebi = ((UcKeikakuTodokedeBi)flpKeikakuTodokedeBi.Controls[i]).TikenKeikakuTodokedebi;
                // Tuban is the 1-based position in the panel, so deleting a row renumbers the rows
                // after it. For example, with three rows, deleting the middle one gives the
                // remaining rows Tuban 1 and 2 on the next read.
                keikakuTodokedebi.Tuban = i + 1;

                retRes.Add(keikakuTodokedebi);
            }

            return retRes;
        }

        // Listセット
        public void SetTikenKeikakuTodokedebiList(List<TikenKeikakuTodokedebi> tikenKeikakuTodokedeBiList)
        {
            // Removes every row, including the one placed in the designer (the ucKeikakuTodokedeBi
            // field), before rebuilding.
            this.flpKeikakuTodokedeBi.Controls.Clear();

            // The panel always ends up with at least one row. A null or empty list leaves exactly
            // this blank row on screen.
            UcKeikakuTodokedeBi newKeikakuTodokedebi = new UcKeikakuTodokedeBi();
            // New rows are linked to dataChangedEvent directly, because setUpdateEvent only
            // subscribes the designer row, which has just been removed.
            newKeikakuTodokedebi.ValueChanged += new EventHandler(dataChangedEvent);
            this.flpKeikakuTodokedeBi.Controls.Add(newKeikakuTodokedebi);
            // Delete stays disabled while only one row exists, so the user cannot remove the last
            // row.
            this.btnDeleteKeikakuTodokedeBi.Enabled = false;

            if (tikenKeikakuTodokedeBiList == null)
            {
                // Listがnullの場合はセットしない
                return;
            }

            // Adds rows until the row count matches the list. For example, a list of 3 starts from
            // the 1 blank row and adds 2 more. A list of 0 or 1 adds none.
            while (tikenKeikakuTodokedeBiList.Count > this.flpKeikakuTodokedeBi.Controls.Count)
            {
                // 足りない分の計画届出日を作る
                UcKeikakuTodokedeBi ntkt = new UcKeikakuTodokedeBi();
                // Each added row gets the same change link as the first row.
                ntkt.ValueChanged += new EventHandler(dataChangedEvent);

                this.flpKeikakuTodokedeBi.Controls.Add(ntkt);
            }

            // 各計画届出日にセット
            for (int i = 0; i < tikenKeikakuTodokedeBiList.Count; i++)
            {
                ((UcKeikakuTodokedeBi)this.flpKeikakuTodokedeBi.Controls[i]).TikenKeikakuTodokedebi = tikenKeikakuTodokedeBiList[i];
            }
            // Enables Delete only when at least two rows exist, matching the single-row rule
            // applied above and in the Delete handler.
            if (tikenKeikakuTodokedeBiList.Count > 1)
            {
                // フォームに表示してから状態を変更する
                this.btnDeleteKeikakuTodokedeBi.Enabled = true;
            }
        }

        // 治験の概要
        public string TikenGaiyo
        {
            // txtTikenGaiyo has MaxLength 0 in the designer, which in WinForms means no explicit
            // limit. Multi-line text passes through as typed.
            set
            {
                this.txtTikenGaiyo.Text = value;
            }
            get
            {
                return this.txtTikenGaiyo.Text;
            }
        }

        // 治験機器の詳細
        public string KikiSyosai
        {
            // Like the overview box, txtKikiSyosai has MaxLength 0 and is multi-line; this
            // property is a plain pass-through.
            set
            {
                this.txtKikiSyosai.Text = value;
            }
            get
            {
                return this.txtKikiSyosai.Text;
            }
        }


        // 機器の分類
        public int Bunrui1
        {
            // Maps the first device-classification code onto its three radio buttons in
            // pnlBunrui1. Unknown codes clear all three.
            set
            {
                if (value == Bunrui1Code.KodoKanri.Code)
                {
                    rbtBunrui1Koudo.Checked = true;
                }
                else if (value == Bunrui1Code.kanri.Code)
                {
                    rbtBunrui1Kanri.Checked = true;
                }
                else if (value == Bunrui1Code.Ippan.Code)
                {
                    rbtBunrui1Ippan.Checked = true;
                }
                else
                {
                    rbtBunrui1Koudo.Checked = false;
                    rbtBunrui1Kanri.Checked = false;
                    rbtBunrui1Ippan.Checked = false;
                }
            }
            // Returns the first checked class code in the order KodoKanri, kanri, Ippan, or
            // NOT_SELECT when none is checked.
            get
            {
                if (rbtBunrui1Koudo.Checked)
                {
                    return Bunrui1Code.KodoKanri.Code;
                }
                else if (rbtBunrui1Kanri.Checked)
                {
                    return Bunrui1Code.kanri.Code;
                }
                else if (rbtBunrui1Ippan.Checked)
                {
                    return Bunrui1Code.Ippan.Code;
                }
                else
                {
                    return ConstantManager.NOT_SELECT;
                }
            }
        }

        /// <summary>
        /// Second device classification. It works the same way as Bunrui1 over the three buttons in
        /// pnlBunrui2 (Seibutu, TokuteiSeibutu, Sonota).
        /// </summary>
        public int Bunrui2
        {
            set
            {
                if (value == Bunrui2Code.Seibutu.Code)
                {
                    rbtBunrui2SeibutuYurai.Checked = true;
                }
                else if (value == Bunrui2Code.TokuteiSeibutu.Code)
                {
                    rbtBunrui2Tokutei.Checked = true;
                }
                else if (value == Bunrui2Code.Sonota.Code)
                {
                    rbtBunrui2Sonota.Checked = true;
                }
                else
                {
                    // Any code other than the three known ones leaves this row with nothing
                    // selected.
                    rbtBunrui2SeibutuYurai.Checked = false;
                    rbtBunrui2Tokutei.Checked = false;
                    rbtBunrui2Sonota.Checked = false;
                }
            }
            // Reads back in the order Seibutu, TokuteiSeibutu, Sonota, and gives NOT_SELECT when
            // the row is empty.
            get
            {
                if (rbtBunrui2SeibutuYurai.Checked)
                {
                    return Bunrui2Code.Seibutu.Code;
                }
                else if (rbtBunrui2Tokutei.Checked)
                {
                    return Bunrui2Code.TokuteiSeibutu.Code;
                }
                else if (rbtBunrui2Sonota.Checked)
                {
                    return Bunrui2Code.Sonota.Code;
                }
                else
                {
                    return ConstantManager.NOT_SELECT;
                }
            }
        }

        /// <summary>
        /// Third device classification, with only two options (Tankaishiyo, Hanpukushiyo) in
        /// pnlBunrui3.
        /// </summary>
        public int Bunrui3
        {
            set
            {
                if (value == Bunrui3Code.Tankaishiyo.Code)
                {
                    rbtBunrui3Tankai.Checked = true;
                }
                else if (value == Bunrui3Code.Hanpukushiyo.Code)
                {
                    rbtBunrui3Hanpuku.Checked = true;
                }
                else
                {
                    // Both buttons are cleared for any unknown code, so the getter returns
                    // NOT_SELECT.
                    rbtBunrui3Tankai.Checked = false;
                    rbtBunrui3Hanpuku.Checked = false;
                }
            }
            // Returns Tankaishiyo, then Hanpukushiyo, whichever is checked first, or NOT_SELECT.
            get
            {
                if (rbtBunrui3Tankai.Checked)
                {
                    return Bunrui3Code.Tankaishiyo.Code;
                }
                else if (rbtBunrui3Hanpuku.Checked)
                {
                    return Bunrui3Code.Hanpukushiyo.Code;
                }
                else
                {
                    return ConstantManager.NOT_SELECT;
                }
            }
        }

        // 備考
        public string Bikou
        {
            // txtBikou has no explicit length limit (MaxLength 0) and is multi-line.
            set
            {
                this.txtBikou.Text = value;
            }
            get
            {
                return this.txtBikou.Text;
            }
        }

        // 報告書の別
        public int HoukokusyoKubun
        {
            // SelectedValue is matched against each item's Key because ValueMember is "Key". If no
            // item has that key, WinForms leaves the selection as it was.
            set
            {
                this.cmbHoukokusyoKubun.SelectedValue = value;
            }
            // Unboxes the selected item as KeyValuePair<int, string>. An item must be selected,
            // and the bound list must hold that exact pair type; a null SelectedItem cannot be
            // unboxed to a struct.
            get
            {
                return ((KeyValuePair<int, string>)(cmbHoukokusyoKubun.SelectedItem)).Key;
            }
        }

        /// <summary>
        /// Reason text for the report-document category. Its label reads as the reason for a report
        /// being out of scope or withdrawn, and it is held in a multi-line box with no explicit
        /// length limit.
        /// </summary>
        public string HoukokusyoKubunRiyu
        {
            set
            {
                this.txtHoukokusyoKubunRiyu.Text = value;
            }
            get
            {
                return this.txtHoukokusyoKubunRiyu.Text;
            }
        }

        // 治験者区分
        public int TikensyaKubun
        {
            // Same key-based selection as HoukokusyoKubun, applied to the investigator-category
            // combo.
            set
            {
                this.cmbTikensyaKubun.SelectedValue = value;
            }
            // Has the same requirement as HoukokusyoKubun: an item must be selected and be a
            // KeyValuePair<int, string>.
            get
            {
                return ((KeyValuePair<int, string>)(cmbTikensyaKubun.SelectedItem)).Key;
            }
        }

        // 機器提供者の氏名
        public string KikiTeikyousya
        {
            // txtKikiTeikyousya has MaxLength 300 in the designer; this is a plain pass-through.
            set
            {
                this.txtKikiTeikyousya.Text = value;
            }
            get
            {
                return this.txtKikiTeikyousya.Text;
            }
        }

        // 出典
        public string Syutten
        {
            // txtSyutten has MaxLength 116 in the designer; text set here is not cut to that
            // length.
            set
            {
                this.txtSyutten.Text = value;
            }
            get
            {
                return this.txtSyutten.Text;
            }
        }

        // 措置実施国
        public string SotizissiKoku
        {
            // Plain pass-through to txtSotizissiKoku, whose designer MaxLength is 500.
            set
            {
                this.txtSotizissiKoku.Text = value;
            }
            get
            {
                return this.txtSotizissiKoku.Text;
            }
        }

        // 措置区分
        public string SotiKubun
        {
            // Plain pass-through to txtSotiKubun, whose designer MaxLength is 500.
            set
            {
                this.txtSotiKubun.Text = value;
            }
            get
            {
                return this.txtSotiKubun.Text;
            }
        }

        // 自由入力
        // 国外措置における更新の場合「医薬品医療機器法上のクラスⅠ又はⅡ医療機器に該当しますので、他に記載すべき情報はありません。」
        public string ZiyuNyuryoku
        {
            // No text is filled in here automatically; any fixed sentence has to be supplied by
            // the caller through this setter.
            set
            {
                this.txtZiyuNyuryoku.Text = value;
            }
            get
            {
                return this.txtZiyuNyuryoku.Text;
            }
        }

        // これまでの対応
        public string KoremadenoTaiou
        {
            // Multi-line box with no explicit length limit.
            set
            {
                this.txtKoremadenoTaiou.Text = value;
            }
            get
            {
                return this.txtKoremadenoTaiou.Text;
            }
        }

        // 今後の対応
        public string KongonoTaiou
        {
            // Multi-line box with no explicit length limit.
            set
            {
                this.txtKongonoTaiou.Text = value;
            }
            get
            {
                return this.txtKongonoTaiou.Text;
            }
        }

        // 報告日
        public DateTime HoukokuBi
        {
            // Report date. It follows the same DBNULL-to-null mapping as the other three calendar
            // combos.
            set
            {
                if (value == ConstantManager.DBNULL_DATETIME)
                {
                    uclHoukokuBi.Value = null;
                }
                else
                {
                    uclHoukokuBi.Value = value;
                }
            }
            get
            {
                // This starting value is always replaced by one of the branches below.
                DateTime retRes = default(DateTime);
                if (uclHoukokuBi.Value == null)
                {
                    retRes = ConstantManager.DBNULL_DATETIME;
                }
                else if (uclHoukokuBi.Value.GetType().Equals(typeof(DateTime)))
                {
                    retRes = (DateTime)uclHoukokuBi.Value;
                }
                else
                {
                    retRes = ConstantManager.DBNULL_DATETIME;
                }
                return retRes;
            }
        }

        // Listを返す
        public List<Houkokusya> GetHoukokusyaList()
        {
            // Collects a Houkokusya from each reporter row in display order and renumbers it.
            List<Houkokusya> retRes = new List<Houkokusya>();

            for (int i = 0; i < flpHoukokusyaZyoho.Controls.Count; i++)
            {
                // Unlike the filing-date list, this loop checks each child's exact type and skips
                // anything that is not a UcHoukokusya.
                if (flpHoukokusyaZyoho.Controls[i].GetType().Equals(typeof(UcHoukokusya)))
                {
                    var houkokusya = ((UcHoukokusya)flpHoukokusyaZyoho.Controls[i]).Houkokusya;
                    // Tuban comes from the control's position in the panel, not from a count of
                    // matched rows. If a non-reporter control ever sat at position 0, the first
                    // reporter would get Tuban 2. Today the panel holds only reporter rows, so the
                    // numbers run 1, 2, 3.
                    houkokusya.Tuban = i + 1;

                    retRes.Add(houkokusya);
                }
            }

            return retRes;
        }

        //  報告者情報をセット
        public void SetHoukokusyaList(List<Houkokusya> houkokusyaList)
        {
            // Removes every reporter row, including the designer-placed ucHoukokusya field, before
            // rebuilding.
            this.flpHoukokusyaZyoho.Controls.Clear();

            // One blank reporter row always remains, so a null or empty list still shows a single
            // empty row.
            UcHoukokusya newHoukokusya = new UcHoukokusya();
            newHoukokusya.ValueChanged += new EventHandler(dataChangedEvent);
            this.flpHoukokusyaZyoho.Controls.Add(newHoukokusya);
            // The row must be in the panel before being linked to the person-in-charge corporation
            // and address, matching the order used in btnAddHoukokusya_Click.
            newHoukokusya.SetTantousyaHoujinmei(ucHouzin);
            newHoukokusya.SetTantousyaZyusyo(txtZyusyo);
            // Delete starts disabled and is enabled again only below, when more than one reporter
            // is loaded.
            this.btnDeleteHoukokusya.Enabled = false;

            if (houkokusyaList == null)
            {
                // Listがnullの場合はセットしない
                return;
            }

            // Adds rows until there is one per list entry. For example, 4 reporters start from the
            // 1 blank row and add 3 more.
            while (houkokusyaList.Count > this.flpHoukokusyaZyoho.Controls.Count)
            {
                // 足りない分の報告者欄を作る
                UcHoukokusya newHoukokusyaLoop = new UcHoukokusya();
                // Each added row gets the same change link and the same person-in-charge links as
                // the first row.
                newHoukokusyaLoop.ValueChanged += new EventHandler(dataChangedEvent);
                this.flpHoukokusyaZyoho.Controls.Add(newHoukokusyaLoop);
                newHoukokusyaLoop.SetTantousyaHoujinmei(ucHouzin);
                newHoukokusyaLoop.SetTantousyaZyusyo(txtZyusyo);
            }

            // 各報告者にセット
            for (int i = 0; i < houkokusyaList.Count; i++)
            {
                // Rows and list entries are paired by position. The type check skips a position
                // rather than shifting the list onto the next row.
                if (flpHoukokusyaZyoho.Controls[i].GetType().Equals(typeof(UcHoukokusya)))
                {
                    ((UcHoukokusya)flpHoukokusyaZyoho.Controls[i]).Houkokusya = houkokusyaList[i];
                }
            }
            // Two or more rows allow deletion; a single row keeps Delete disabled, as the Delete
            // handler also does.
            if (houkokusyaList.Count > 1)
            {
                // フォームに表示してから状態を変更する
                this.btnDeleteHoukokusya.Enabled = true;
            }
        }

        /// <summary>
        /// Forwards the selection-button visibility flag to the UcHouzin child. The designer sets
        /// it to true.
        /// </summary>
        public bool SentakuVisible
        {
            get
            {
                return this.ucHouzin.SentakuVisible;
            }
            set
            {
                this.ucHouzin.SentakuVisible = value;
            }
        }

        public void GetkenkyuuSotiHoukokusyo(ref KenkyuuSotiHoukokusyo kenkyuuSotiHoukokusyo)
        {
            kenkyuuSotiHoukokusyo.HoukokuBetsu = this.HoukokuBetsu;                         // 報告の別
            kenkyuuSotiHoukokusyo.IppouNyusyuBi = this.IppouNyusyuBi;                       // 第一報入手日
            kenkyuuSotiHoukokusyo.SaishinNyusyuBi = this.SaishinNyusyuBi;                   // 最新情報入手日
            kenkyuuSotiHoukokusyo.ZikaiYoteiBi = this.ZikaiYoteiBi;                         // 次回予定日
            kenkyuuSotiHoukokusyo.KikiFuguaiZyokyo = this.KikiFuguaiZyokyo;                 // 機器不具合状況
            kenkyuuSotiHoukokusyo.YugaiZisyoZyokyo = this.YugaiZisyoZyokyo;                 // 有害事象状況
            kenkyuuSotiHoukokusyo.Tantousya = this.Tantousya;                               // 担当者氏名
            kenkyuuSotiHoukokusyo.Houzin = this.Houzin;                                     // 法人
            kenkyuuSotiHoukokusyo.Busyo = this.Busyo;                                       // 部署
            kenkyuuSotiHoukokusyo.Zyusyo = this.Zyusyo;                                     // 住所
            kenkyuuSotiHoukokusyo.Denwa = this.Denwa;                                       // 電話
            kenkyuuSotiHoukokusyo.Fax = this.Fax;                                           // FAX
            kenkyuuSotiHoukokusyo.Email = this.Email;                                       // email
            kenkyuuSotiHoukokusyo.TikenShikibetsuKigou = this.TikenShikibetsuKigou;         // 治験識別記号
            // The device list comes straight from the child control without renumbering, unlike
            // the two lists below.
            kenkyuuSotiHoukokusyo.TikenKikiList = this.GetTikenKikiList();                  // 治験対象機器リスト
            kenkyuuSotiHoukokusyo.TikenKeikakuTodokedebiList = this.GetTikenKeikakuTodokedebiList(); // 治験計画届出日リスト
            kenkyuuSotiHoukokusyo.TikenGaiyo = this.TikenGaiyo;                             // 治験概要
            kenkyuuSotiHoukokusyo.KikiSyosai = this.KikiSyosai;                             // 機器詳細
            kenkyuuSotiHoukokusyo.Bunrui1 = this.Bunrui1;                                   // 機器分類1
            kenkyuuSotiHoukokusyo.Bunrui2 = this.Bunrui2;                                   // 機器分類2
            kenkyuuSotiHoukokusyo.Bunrui3 = this.Bunrui3;                                   // 機器分類3
            kenkyuuSotiHoukokusyo.Bikou = this.Bikou;                                       // 備考
            kenkyuuSotiHoukokusyo.HoukokusyoKubun = this.HoukokusyoKubun;                   // 報告書区分
            kenkyuuSotiHoukokusyo.HoukokusyoKubunRiyu = this.HoukokusyoKubunRiyu;           // 報告書区分理由
            kenkyuuSotiHoukokusyo.TikensyaKubun = this.TikensyaKubun;                       // 治験者区分
            kenkyuuSotiHoukokusyo.KikiTeikyousya = this.KikiTeikyousya;                     // 機器提供者
            kenkyuuSotiHoukokusyo.Syutten = this.Syutten;                                   // 出典
            kenkyuuSotiHoukokusyo.SotizissiKoku = this.SotizissiKoku;                       // 措置実施国
            kenkyuuSotiHoukokusyo.SotiKubun = this.SotiKubun;                               // 措置区分
            kenkyuuSotiHoukokusyo.ZiyuNyuryoku = this.ZiyuNyuryoku;                         // 自由入力
            kenkyuuSotiHoukokusyo.KoremadenoTaiou = this.KoremadenoTaiou;                   // これまでの対応
            kenkyuuSotiHoukokusyo.KongonoTaiou = this.KongonoTaiou;                         // 今後の対応
            kenkyuuSotiHoukokusyo.HoukokuBi = this.HoukokuBi;                               // 報告日
            // Reporter rows are read last, after the report date, in the same order that
            // SetKenkyuuSotiHoukokusyo writes them.
            kenkyuuSotiHoukokusyo.HoukokusyaList = this.GetHoukokusyaList();                // 報告者リスト
        }

        /// <summary>
        /// Writes every field of the report onto the screen through the property setters. The two
        /// row lists are rebuilt from scratch: each Set method clears its panel and keeps at least
        /// one row. If ValueChangedEventEnable is already true and Load has run, these writes can
        /// raise ValueChanged, so callers that load data usually do so while it is false.
        /// </summary>
        public void SetKenkyuuSotiHoukokusyo(KenkyuuSotiHoukokusyo kenkyuuSotiHoukokusyo)
        {
            // Unknown codes in the radio-backed fields clear their groups instead of throwing, so
            // bad codes show as an empty selection.
            this.HoukokuBetsu = kenkyuuSotiHoukokusyo.HoukokuBetsu;                         // 報告の別
            this.IppouNyusyuBi = kenkyuuSotiHoukokusyo.IppouNyusyuBi;                       // 第一報入手日
            this.SaishinNyusyuBi = kenkyuuSotiHoukokusyo.SaishinNyusyuBi;                   // 最新情報入手日
            this.ZikaiYoteiBi = kenkyuuSotiHoukokusyo.ZikaiYoteiBi;                         // 次回予定日
            this.KikiFuguaiZyokyo = kenkyuuSotiHoukokusyo.KikiFuguaiZyokyo;                 // 機器不具合状況
            this.YugaiZisyoZyokyo = kenkyuuSotiHoukokusyo.YugaiZisyoZyokyo;                 // 有害事象状況 
            this.Tantousya = kenkyuuSotiHoukokusyo.Tantousya;                               // 担当者氏名
            this.Houzin = kenkyuuSotiHoukokusyo.Houzin;                                     // 法人
            this.Busyo = kenkyuuSotiHoukokusyo.Busyo;                                       // 部署
            this.Zyusyo = kenkyuuSotiHoukokusyo.Zyusyo;                                     // 住所
            this.Denwa = kenkyuuSotiHoukokusyo.Denwa;                                       // 電話
            this.Fax = kenkyuuSotiHoukokusyo.Fax;                                           // FAX
            this.Email = kenkyuuSotiHoukokusyo.Email;                                       // email
            this.TikenShikibetsuKigou = kenkyuuSotiHoukokusyo.TikenShikibetsuKigou;         // 治験識別記号
            // Device rows are rebuilt by the child control. The filing-date and reporter lists are
            // rebuilt by this class's own Set methods, which accept null.
            this.SetTikenKikiList(kenkyuuSotiHoukokusyo.TikenKikiList);                     // 治験対象機器リスト
            this.SetTikenKeikakuTodokedebiList(kenkyuuSotiHoukokusyo.TikenKeikakuTodokedebiList);   // 治験計画届出日リスト
            this.TikenGaiyo = kenkyuuSotiHoukokusyo.TikenGaiyo;                             // 治験概要
            this.KikiSyosai = kenkyuuSotiHoukokusyo.KikiSyosai;                             // 機器詳細
            this.Bunrui1 = kenkyuuSotiHoukokusyo.Bunrui1;                                   // 機器分類1
            this.Bunrui2 = kenkyuuSotiHoukokusyo.Bunrui2;                                   // 機器分類2
            this.Bunrui3 = kenkyuuSotiHoukokusyo.Bunrui3;                                   // 機器分類3 
            this.Bikou = kenkyuuSotiHoukokusyo.Bikou;                                       // 備考
            // A code that is missing from the bound list leaves the combo's previous selection in
            // place, because SelectedValue finds no matching Key.
            this.HoukokusyoKubun = kenkyuuSotiHoukokusyo.HoukokusyoKubun;                   // 報告書区分
            this.HoukokusyoKubunRiyu = kenkyuuSotiHoukokusyo.HoukokusyoKubunRiyu;           // 報告書区分理由
            this.TikensyaKubun = kenkyuuSotiHoukokusyo.TikensyaKubun;                       // 治験者区分
            this.KikiTeikyousya = kenkyuuSotiHoukokusyo.KikiTeikyousya;                     // 機器提供者
            this.Syutten = kenkyuuSotiHoukokusyo.Syutten;                                   // 出典
            this.SotizissiKoku = kenkyuuSotiHoukokusyo.SotizissiKoku;                       // 措置実施国
            this.SotiKubun = kenkyuuSotiHoukokusyo.SotiKubun;                               // 措置区分
            this.ZiyuNyuryoku = kenkyuuSotiHoukokusyo.ZiyuNyuryoku;                         // 自由入力
            this.KoremadenoTaiou = kenkyuuSotiHoukokusyo.KoremadenoTaiou;                   // これまでの対応
            this.KongonoTaiou = kenkyuuSotiHoukokusyo.KongonoTaiou;                         // 今後の対応
            this.HoukokuBi = kenkyuuSotiHoukokusyo.HoukokuBi;                               // 報告日
            // The reporter list is applied last, so each new row is linked to ucHouzin and
            // txtZyusyo after those have just been filled.
            this.SetHoukokusyaList(kenkyuuSotiHoukokusyo.HoukokusyaList);                   // 報告者リスト
        }

        #region 変更チェック制御
        // 初期処理が終わるまではfalseのままで良い
        public bool _ValueChangedEventEnable = false;

        // Txt_Enterに行くなどフォーム全体が読み込まれた場合を考慮して、デフォルトはfalseにしておく。
        [DefaultValue(false)]
        public bool ValueChangedEventEnable
        {
            // Forwards the flag to the device-information child too, so both controls start and
            // stop raising change notices together. Only the device child is told; the filing-date
            // and reporter rows raise their own ValueChanged, and this control filters it in
            // dataChangedEvent.
            set
            {
                _ValueChangedEventEnable = value;
                ucTikenKikiZyoho1.ValueChangeEventEnable = value;
            }
            // The getter is private, so outside code can switch notices on or off but cannot read
            // the flag through this property.
            private get
            {
                // Reads the public backing field, which outside code can also set directly without
                // reaching the device child.
                return _ValueChangedEventEnable;
            }
        }

        /// <summary>
        /// Change handlers for the fixed controls are attached here and not in the constructor. As
        /// a result, values set between construction and Load never reach dataChangedEvent.
        /// </summary>
        private void UcKenkyuuSoti_Load(object sender, EventArgs e)
        {
            // フォームの読み込みを制御する
            setUpdateEvent();
        }

        // 内部状態の変更が行われた場合に呼ぶ
        public event EventHandler ValueChanged;
        /// <summary>
        /// Every tracked control funnels into this handler. It forwards the event as this control's
        /// ValueChanged only while notices are enabled. ValueChanged is invoked without a null
        /// check, so a subscriber must be attached before notices are turned on.
        /// </summary>
        private void dataChangedEvent(object sender, EventArgs e)
        {
            if (this.ValueChangedEventEnable)
            {
                // The sender is replaced with this control, so subscribers see the whole report
                // screen as the source, not the individual box or row.
                this.ValueChanged(this, e);
            }
        }
        #endregion


        #region コントロールのイベント
        /// <summary>
        /// Adds one blank filing-date row at the end, enables Delete, and reports the change. The
        /// layout of this control's parent is suspended while adding, so this control must already
        /// be placed in a parent.
        /// </summary>
        private void btnAddKeikakuTodokedeBi_Click(object sender, EventArgs e)
        {
            // 親画面を再描画しない状態にしておいてから変更を行う
            this.Parent.SuspendLayout();

            // 計画届出日の欄を追加する
            UcKeikakuTodokedeBi n = new UcKeikakuTodokedeBi();
            // New rows must be linked here, because setUpdateEvent ran at Load and only knew the
            // designer row.
            n.ValueChanged += new EventHandler(dataChangedEvent);
            // The new row goes last, so it will get the highest Tuban on the next
            // GetTikenKeikakuTodokedebiList.
            this.flpKeikakuTodokedeBi.Controls.Add(n);

            // ここまでで変更完了
            this.Parent.ResumeLayout();

            // With at least two rows now present, deleting is allowed again.
            this.btnDeleteKeikakuTodokedeBi.Enabled = true;

            // The add itself counts as a change, separately from any later edits inside the new
            // row.
            if (this.ValueChangedEventEnable)
            {
                // Raised directly instead of through dataChangedEvent, with the same enable check
                // and the same need for a subscriber.
                this.ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Removal is done by UserControlCommonMethod on this panel. ValueChanged is raised only
        /// when it returns true. Delete is disabled again once one row remains.
        /// </summary>
        private void btnDeleteKeikakuTodokedeBi_Click(object sender, EventArgs e)
        {
            // The shared helper receives the whole panel and returns whether something was
            // removed; which row it removes is decided there.
            if (UserControlCommonMethod.DeleteKeikakuTodokedeBi(this.flpKeikakuTodokedeBi))
            {
                if (this.ValueChangedEventEnable)
                {
                    this.ValueChanged(this, e);
                }
            }
            // A single remaining row locks Delete, so the user cannot empty the list.
            if (this.flpKeikakuTodokedeBi.Controls.Count == 1)
            {
                this.btnDeleteKeikakuTodokedeBi.Enabled = false;
            }
        }

        /// <summary>
        /// Adds a blank reporter row at the end, enables Delete, and reports the change. Here only
        /// the reporter panel's layout is suspended, not the parent's.
        /// </summary>
        private void btnAddHoukokusya_Click(object sender, EventArgs e)
        {
            // 親画面を再描画しない状態にしておいてから変更を行う
            this.flpHoukokusyaZyoho.SuspendLayout();

            // 報告者の欄を追加する
            UcHoukokusya newHoukokusya = new UcHoukokusya();
            // Linked directly, because setUpdateEvent subscribes only the designer-placed reporter
            // row.
            newHoukokusya.ValueChanged += new EventHandler(dataChangedEvent);
            this.flpHoukokusyaZyoho.Controls.Add(newHoukokusya);
            // Linked after being added to the panel, the same order used in the constructor and
            // SetHoukokusyaList.
            newHoukokusya.SetTantousyaHoujinmei(ucHouzin);
            newHoukokusya.SetTantousyaZyusyo(txtZyusyo);

            // ここまでで変更完了
            this.flpHoukokusyaZyoho.ResumeLayout();

            // With two or more reporter rows, deletion is allowed.
            this.btnDeleteHoukokusya.Enabled = true;

            // Like the filing-date add, the new row is reported as a change on its own.
            if (this.ValueChangedEventEnable)
            {
                this.ValueChanged(this, e);
            }
        }
        /// <summary>
        /// Lets the shared helper remove a reporter row and reports the change only if it returns
        /// true. When one row is left, focus moves to Add before Delete is disabled.
        /// </summary>
        private void btnDeleteHoukokusya_Click(object sender, EventArgs e)
        {
            // The helper decides which row goes; this handler only reacts to its result.
            if (UserControlCommonMethod.DeleteHoukokusya(this.flpHoukokusyaZyoho))
            {
                if (this.ValueChangedEventEnable)
                {
                    this.ValueChanged(this, e);
                }
            }

            // One remaining row locks Delete, so at least one reporter row is always kept.
            if (this.flpHoukokusyaZyoho.Controls.Count == 1)
            {
                // Delete is the button that was just clicked, so it likely has focus. Focusing Add
                // before disabling Delete keeps focus on a usable button.
                this.btnAddHoukokusya.Focus();
                this.btnDeleteHoukokusya.Enabled = false;

            }
        }

        // リストなどにイベントで変更チェックのイベントを登録する
        private void setUpdateEvent()
        {

            // 報告の別
            this.rbtHoukokuBetsuKenkyu.CheckedChanged += new EventHandler(dataChangedEvent);
            // The group's clear button unchecks these buttons. That also fires CheckedChanged, so
            // clearing counts as a change.
            this.rbtHoukokuBetsuSoti.CheckedChanged += new EventHandler(dataChangedEvent);

            // 第一報入手日
            this.uclIppouNyusyuBi.TextChanged += new EventHandler(dataChangedEvent);

            // 最新情報入手日
            this.uclSaishinNyusyuBi.TextChanged += new EventHandler(dataChangedEvent);

            // 次回予定日
            this.uclZikaiYoteiBi.TextChanged += new EventHandler(dataChangedEvent);

            // All three device-fault buttons are linked. Picking a new option fires CheckedChanged
            // on both the old and the new button, which can raise ValueChanged twice for one
            // click.
            this.rbtKikiFuguaiZyokyoAri.CheckedChanged += new EventHandler(dataChangedEvent);
            this.rbtKikiFuguaiZyokyoNasi.CheckedChanged += new EventHandler(dataChangedEvent);
            this.rbtKikiFuguaiZyokyoFumei.CheckedChanged += new EventHandler(dataChangedEvent);
            // Same pattern for the adverse-event group.
            this.rbtYugaiZisyoZyokyoAri.CheckedChanged += new EventHandler(dataChangedEvent);
            this.rbtYugaiZisyoZyokyoNasi.CheckedChanged += new EventHandler(dataChangedEvent);
            this.rbtYugaiZisyoZyokyoFumei.CheckedChanged += new EventHandler(dataChangedEvent);

            // 担当者連絡先
            this.txtTantousya.TextChanged += new EventHandler(dataChangedEvent);

            // UcHouzin exposes its own ValueChanged, which is used here instead of a text event.
            this.ucHouzin.ValueChanged += new EventHandler(dataChangedEvent);
            this.txtBusyo.TextChanged += new EventHandler(dataChangedEvent);
            // The address box is also shared with the reporter rows, but its changes are reported
            // only through this subscription.
            this.txtZyusyo.TextChanged += new EventHandler(dataChangedEvent);
            this.txtDenwa.TextChanged += new EventHandler(dataChangedEvent);
            this.txtFax.TextChanged += new EventHandler(dataChangedEvent);
            this.txtEmail.TextChanged += new EventHandler(dataChangedEvent);

            // 治験対象機器情報
            this.ucTikenKikiZyoho1.ValueChanged += new EventHandler(dataChangedEvent);

            // 計画届出治験
            this.txtTikenGaiyo.TextChanged += new EventHandler(dataChangedEvent);
            // This refers to the designer-placed filing-date row. If a Set call has already
            // replaced it, the subscription is attached to a row that is no longer in the panel.
            // Rows added by code are linked where they are created.
            this.ucKeikakuTodokedeBi.ValueChanged += new EventHandler(dataChangedEvent);

            this.txtKikiSyosai.TextChanged += new EventHandler(dataChangedEvent);
            // Every classification button in all three rows is linked, so each pick or clear in
            // any row is reported.
            this.rbtBunrui1Koudo.CheckedChanged += new EventHandler(dataChangedEvent);
            this.rbtBunrui1Kanri.CheckedChanged += new EventHandler(dataChangedEvent);
            this.rbtBunrui1Ippan.CheckedChanged += new EventHandler(dataChangedEvent);
            this.rbtBunrui2SeibutuYurai.CheckedChanged += new EventHandler(dataChangedEvent);
            this.rbtBunrui2Tokutei.CheckedChanged += new EventHandler(dataChangedEvent);
            this.rbtBunrui2Sonota.CheckedChanged += new EventHandler(dataChangedEvent);
            this.rbtBunrui3Tankai.CheckedChanged += new EventHandler(dataChangedEvent);
            this.rbtBunrui3Hanpuku.CheckedChanged += new EventHandler(dataChangedEvent);

            // 備考
            this.txtBikou.TextChanged += new EventHandler(dataChangedEvent);

            // 報告書区分
            this.cmbHoukokusyoKubun.SelectedValueChanged += new EventHandler(dataChangedEvent);
            // The combo above reports through SelectedValueChanged, and the reason box through
            // TextChanged.
            this.txtHoukokusyoKubunRiyu.TextChanged += new EventHandler(dataChangedEvent);

            // 治験者欄
            this.cmbTikensyaKubun.SelectedValueChanged += new EventHandler(dataChangedEvent);
            // The remaining free-text boxes in the device and report sections each report through
            // TextChanged.
            this.txtKikiTeikyousya.TextChanged += new EventHandler(dataChangedEvent);
            this.txtSyutten.TextChanged += new EventHandler(dataChangedEvent);
            this.txtSotizissiKoku.TextChanged += new EventHandler(dataChangedEvent);
            this.txtSotiKubun.TextChanged += new EventHandler(dataChangedEvent);
            this.txtZiyuNyuryoku.TextChanged += new EventHandler(dataChangedEvent);
            this.txtKoremadenoTaiou.TextChanged += new EventHandler(dataChangedEvent);
            this.txtKongonoTaiou.TextChanged += new EventHandler(dataChangedEvent);

            // The report date reports through TextChanged, like the other three calendar combos.
            this.uclHoukokuBi.TextChanged += new EventHandler(dataChangedEvent);

            // 報告者
            this.ucHoukokusya.ValueChanged += new EventHandler(dataChangedEvent);

        }

        // 専用のエラー表示
        public void SetErrDisp(List<ErrorInformation> errorInfoList)
        {
            // Applies each validation result to the matching label by painting its background.
            // Error and Mandatory both use the error colour; Warning uses the warning colour; any
            // other status changes nothing. Colours are only set here, never reset, so an earlier
            // highlight stays until another colour replaces it.
            foreach (ErrorInformation errorInfo in errorInfoList)
            {
                // Targets that have no case below fall through the switch and are ignored.
                switch (errorInfo.Target)
                {
                    // 報告の別
                    case HoukokusyoInputItem.Item.HoukokuBetsu:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblHoukokuBetsu.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblHoukokuBetsu.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;
                    // 第一報入手日
                    case HoukokusyoInputItem.Item.IppouNyusyuBi:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblIppouNyusyuBi.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblIppouNyusyuBi.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 最新情報入手日
                    case HoukokusyoInputItem.Item.SaishinNyusyuBi:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblSaishinNyusyuBi.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblSaishinNyusyuBi.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 次回予定日
                    case HoukokusyoInputItem.Item.ZikaiYoteiBi:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblZikaiYoteiBi.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblZikaiYoteiBi.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 不具合状況ラジオボタン
                    case HoukokusyoInputItem.Item.KikiFuguaiZyokyo:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblKikiFuguaiZyokyo.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblKikiFuguaiZyokyo.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 有害事象ラジオボタン
                    case HoukokusyoInputItem.Item.YugaiZisyoZyokyo:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblYugaiZisyoZyokyo.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblYugaiZisyoZyokyo.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 担当者氏名
                    case HoukokusyoInputItem.Item.Tantousya:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblTantousya.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblTantousya.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 法人
                    case HoukokusyoInputItem.Item.Houzin:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // The corporation field lives inside UcHouzin, so the colour is passed
                            // to that control to apply.
                            this.ucHouzin.SetLabelColor(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.ucHouzin.SetLabelColor(ConstantManager.BACK_COLOR_WARNING);
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 部署
                    case HoukokusyoInputItem.Item.Busyo:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblBusyo.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblBusyo.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 住所
                    case HoukokusyoInputItem.Item.Zyusyo:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblZyusyo.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblZyusyo.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 電話
                    case HoukokusyoInputItem.Item.Denwa:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblDenwa.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblDenwa.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // FAX
                    case HoukokusyoInputItem.Item.Fax:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblFax.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblFax.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // Email
                    case HoukokusyoInputItem.Item.Email:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblEmail.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblEmail.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 治験機器の識別記号
                    case HoukokusyoInputItem.Item.TikenShikibetsuKigou:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // These device-information items are coloured inside UcTikenKikiZyoho.
                            // The row-level ones below also pass errorInfo.Index so the child can
                            // pick the row.
                            this.ucTikenKikiZyoho1.SetLabelColorTikenShikibetsuKigou(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.ucTikenKikiZyoho1.SetLabelColorTikenShikibetsuKigou(ConstantManager.BACK_COLOR_WARNING);
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 区分(UcTikenKikiZyoho)
                    case HoukokusyoInputItem.Item.Ruibetsu:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // The index goes to the child unchanged; range checks for device rows
                            // are left to UcTikenKikiZyoho.
                            this.ucTikenKikiZyoho1.SetLabelColorRuibetsu(ConstantManager.BACK_COLOR_ERROR, errorInfo.Index);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.ucTikenKikiZyoho1.SetLabelColorRuibetsu(ConstantManager.BACK_COLOR_WARNING, errorInfo.Index);
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 一般的名称(UcTikenKikiZyoho)
                    case HoukokusyoInputItem.Item.IppanMeisyo:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.ucTikenKikiZyoho1.SetLabelColorIppanMeisyo(ConstantManager.BACK_COLOR_ERROR, errorInfo.Index);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.ucTikenKikiZyoho1.SetLabelColorIppanMeisyo(ConstantManager.BACK_COLOR_WARNING, errorInfo.Index);
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 制度コード(UcTikenKikiZyoho)
                    case HoukokusyoInputItem.Item.ClassBunrui:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.ucTikenKikiZyoho1.SetLabelColorClassBunrui(ConstantManager.BACK_COLOR_ERROR, errorInfo.Index);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.ucTikenKikiZyoho1.SetLabelColorClassBunrui(ConstantManager.BACK_COLOR_WARNING, errorInfo.Index);
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 計画届出日用。ErrorInformation.indexと探し方を変更している。
                    case HoukokusyoInputItem.Item.KeikakuTodokedeBi:
                        // 範囲内のコントロールに対してしか処理を行わせない。
                        if (this.flpKeikakuTodokedeBi.Controls.Count < errorInfo.Index)
                        {
                            // Inside a switch within a foreach, continue ends the switch and moves
                            // on to the next error entry.
                            continue;
                        }

                        // Index 1 refers to Controls[0]. For example, Index 2 with 3 rows colours
                        // the second row.
                        if (this.flpKeikakuTodokedeBi.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcKeikakuTodokedeBi)))
                        {
                            // あればそのまま
                            // なければスルー
                        }
                        else
                        {
                            continue;
                        }

                        // The section label is coloured as well as the row, so the problem is
                        // still visible when the faulty row has been scrolled out of sight.
                        UcKeikakuTodokedeBi keikakuTodokedeBi = (UcKeikakuTodokedeBi)this.flpKeikakuTodokedeBi.Controls[errorInfo.Index - 1];

                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            keikakuTodokedeBi.SetLabelColor(ConstantManager.BACK_COLOR_ERROR);
                            this.lblKeikakuTodokedeBi.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            keikakuTodokedeBi.SetLabelColor(ConstantManager.BACK_COLOR_WARNING);
                            this.lblKeikakuTodokedeBi.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 治験の概要
                    case HoukokusyoInputItem.Item.TikenGaiyo:
                        // For this item only a warning is coloured; an error or mandatory status
                        // leaves the label as it is.
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // 業務上ありえない
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblTikenGaiyo.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 機器の詳細
                    case HoukokusyoInputItem.Item.KikiSyosai:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // 業務上ありえない
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblKikiSyosai.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 機器の分類 機器の分類は3項目あるがまとめて1つのメッセージクラスで処理している。
                    // 装置分類1
                    case HoukokusyoInputItem.Item.Bunrui1:
                        // The three classification rows share one section label, lblBunrui, which
                        // is coloured for any of them. The small marker label beside the row
                        // (lblBunrui1 here) shows which row is affected.
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblBunrui.BackColor = ConstantManager.BACK_COLOR_ERROR;
                            this.lblBunrui1.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblBunrui.BackColor = ConstantManager.BACK_COLOR_WARNING;
                            this.lblBunrui1.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 装置分類2
                    case HoukokusyoInputItem.Item.Bunrui2:
                        // Second classification row: colours the shared label and the lblBunrui2
                        // marker.
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblBunrui.BackColor = ConstantManager.BACK_COLOR_ERROR;
                            this.lblBunrui2.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblBunrui.BackColor = ConstantManager.BACK_COLOR_WARNING;
                            this.lblBunrui2.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 装置分類3
                    case HoukokusyoInputItem.Item.Bunrui3:
                        // Third classification row: colours the shared label and the lblBunrui3
                        // marker.
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblBunrui.BackColor = ConstantManager.BACK_COLOR_ERROR;
                            this.lblBunrui3.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblBunrui.BackColor = ConstantManager.BACK_COLOR_WARNING;
                            this.lblBunrui3.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;


                    // 備考
                    case HoukokusyoInputItem.Item.Bikou:
                        // 現状は処理なし。
                        // 備考のエラーは報告状態を「申立て中」にしない場所でしか利用していない。
                        break;

                    // 報告書区分
                    case HoukokusyoInputItem.Item.HoukokusyoKubun:
                        // The label, not the combo, takes the colour; SetDiffDisp paints the
                        // combo's panel instead.
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblHoukokusyoKubun.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblHoukokusyoKubun.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 報告書区分理由
                    case HoukokusyoInputItem.Item.HoukokusyoKubunRiyu:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // 業務上ありえない
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblHoukokusyoKubunRiyu.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 治験者区分
                    case HoukokusyoInputItem.Item.TikensyaKubun:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblTikensyaKubun.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblTikensyaKubun.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 機器提供者の氏名
                    case HoukokusyoInputItem.Item.KikiTeikyousya:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // 業務上ありえない
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblKikiTeikyousya.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 出典
                    case HoukokusyoInputItem.Item.Syutten:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // 業務上ありえない
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblSyutten.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 措置実施国
                    case HoukokusyoInputItem.Item.SotizissiKoku:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // 業務上ありえない
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblSotizissiKoku.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 措置区分
                    case HoukokusyoInputItem.Item.SotiKubun:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // 業務上ありえない
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblSotiKubun.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 自由入力
                    case HoukokusyoInputItem.Item.ZiyuNyuryoku:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // 業務上ありえない
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            // Free-text problems are shown on the section's heading label, because
                            // the free-text box has no label of its own.
                            this.lblKenkyuuHoukoku.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // これまでの対応
                    case HoukokusyoInputItem.Item.KoremadenoTaiou:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // 業務上ありえない
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblKoremadenoTaiou.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 今後の対応
                    case HoukokusyoInputItem.Item.KongonoTaiou:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // 業務上ありえない
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblKongonoTaiou.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 報告日
                    case HoukokusyoInputItem.Item.HoukokuBi:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            this.lblHoukokuBi.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            this.lblHoukokuBi.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 報告者の住所
                    // 範囲内のコントロールに対してしか処理を行わせない。
                    case HoukokusyoInputItem.Item.Houkokusya_Zyusyo:
                        // Reporter results use the same 1-based Index and the same skip rules as
                        // filing-date results.
                        if (this.flpHoukokusyaZyoho.Controls.Count < errorInfo.Index)
                        {
                            continue;
                        }

                        if (this.flpHoukokusyaZyoho.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcHoukokusya)))
                        {
                            // あればそのまま
                            // なければスルー
                        }
                        else
                        {
                            continue;
                        }

                        // This variable is declared in the switch block's scope, so the two
                        // reporter cases below reuse it without declaring it again.
                        UcHoukokusya houkokusya = (UcHoukokusya)this.flpHoukokusyaZyoho.Controls[errorInfo.Index - 1];

                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // The address label is inside the reporter row, so the row applies the
                            // colour itself.
                            houkokusya.SetLabelColorHoukokusya_Zyusyo(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            houkokusya.SetLabelColorHoukokusya_Zyusyo(ConstantManager.BACK_COLOR_WARNING);
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 報告者の法人・部署・役職
                    // 範囲内のコントロールに対してしか処理を行わせない。
                    case HoukokusyoInputItem.Item.Houkokusya_Houjinmei:
                        if (this.flpHoukokusyaZyoho.Controls.Count < errorInfo.Index)
                        {
                            continue;
                        }

                        if (this.flpHoukokusyaZyoho.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcHoukokusya)))
                        {
                            // あればそのまま
                            // なければスルー
                        }
                        else
                        {
                            continue;
                        }

                        // Reuses the variable declared in the address case, pointing it at the row
                        // chosen by this entry's Index.
                        houkokusya = (UcHoukokusya)this.flpHoukokusyaZyoho.Controls[errorInfo.Index - 1];

                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // Colours the corporation label of that reporter row.
                            houkokusya.SetLabelColorHoukokusya_Houjinmei(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            houkokusya.SetLabelColorHoukokusya_Houjinmei(ConstantManager.BACK_COLOR_WARNING);
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 報告者の氏名
                    // 範囲内のコントロールに対してしか処理を行わせない。
                    case HoukokusyoInputItem.Item.Houkokusya_Shimei:
                        if (this.flpHoukokusyaZyoho.Controls.Count < errorInfo.Index)
                        {
                            continue;
                        }

                        if (this.flpHoukokusyaZyoho.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcHoukokusya)))
                        {
                            // あればそのまま
                            // なければスルー
                        }
                        else
                        {
                            continue;
                        }

                        // Same lookup, this time for the name label.
                        houkokusya = (UcHoukokusya)this.flpHoukokusyaZyoho.Controls[errorInfo.Index - 1];

                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error
                            || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // Colours the name label of that reporter row.
                            houkokusya.SetLabelColorHoukokusya_Shimei(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            houkokusya.SetLabelColorHoukokusya_Shimei(ConstantManager.BACK_COLOR_WARNING);
                        }
                        else
                        {
                            // 現状はありえない
                        }
                        break;

                    // 発生場所　
                    case HoukokusyoInputItem.Item.Hasseibasyo:
                        // 現状は処理なし。
                        break;

                    // 外国における措置国名
                    case HoukokusyoInputItem.Item.GaikokuMei:
                        // 現状は処理なし。
                        break;

                    // 治験機器情報欄
                    case HoukokusyoInputItem.Item.TikenkikiInfo:
                        // 現状は処理なし。
                        break;

                    // 計画届出情報
                    case HoukokusyoInputItem.Item.KeikakuTodokedeInfo:
                        // 現状は処理なし。
                        break;

                    // 機器の使用状況
                    case HoukokusyoInputItem.Item.KikiSiyouZyokyo:
                        // 現状は処理なし。
                        break;

                    // 使用回数
                    case HoukokusyoInputItem.Item.Siyou_Kaisuu:
                        // 現状は処理なし。
                        break;

                    // 使用開始後(月)
                    case HoukokusyoInputItem.Item.SiyouKaisigo_Tsuki:
                        // 現状は処理なし。
                        break;

                    // 使用開始後(日)
                    case HoukokusyoInputItem.Item.SiyouKaisigo_Nichi:
                        // 現状は処理なし。
                        break;

                    // 使用開始後(時間)
                    case HoukokusyoInputItem.Item.SiyouKaisigo_Jikan:
                        // 現状は処理なし。
                        break;

                    // 治験機器の現状
                    case HoukokusyoInputItem.Item.TikenKikiGenzyo:
                        // 現状は処理なし。
                        break;

                    // 治験機器の現状 廃棄
                    case HoukokusyoInputItem.Item.GenpinKubun_Haiki:
                        // 現状は処理なし。
                        break;

                    // 治験機器の現状 残存
                    case HoukokusyoInputItem.Item.GenpinKubun_Izan:
                        // 現状は処理なし。
                        break;

                    // 治験機器の現状 回収予定
                    case HoukokusyoInputItem.Item.GenpinKubun_KaisyuuYotei:
                        // 現状は処理なし。
                        break;

                    // 治験機器の現状 回収不能
                    case HoukokusyoInputItem.Item.GenpinKubun_KaisyuuHunou:
                        // 現状は処理なし。
                        break;

                    // 被験者への処置
                    case HoukokusyoInputItem.Item.HeiyoRyohou:
                        // 現状は処理なし。
                        break;

                    // 調査結果の概要
                    case HoukokusyoInputItem.Item.ChosaKekka:
                        // 現状は処理なし。
                        break;

                    // 担当医師のコメント
                    case HoukokusyoInputItem.Item.TantoDocIken:
                        // 現状は処理なし。
                        break;

                    // 報告者のご意見・ご感想
                    case HoukokusyoInputItem.Item.HoukokuSyaIken:
                        // 現状は処理なし。
                        break;

                    // 報告者情報
                    case HoukokusyoInputItem.Item.HoukokusyaInfo:
                        // Reporter-level results are accepted but change nothing; only the
                        // address, corporation and name items above are coloured.
                        break;

                }

            }
        }

        // 専用の差分表示
        public void SetDiffDisp(List<DifferInformation> diffInfoList)
        {
            // Marks fields that differ from a compared version by painting the input controls
            // themselves, not their labels, in the diff colour. As with SetErrDisp, colours are
            // never cleared here. Row-based targets use the same 1-based Index and skip rules.
            foreach (DifferInformation diffInfo in diffInfoList)
            {
                switch (diffInfo.Target)
                {
                    // 報告の別
                    case HoukokusyoInputItem.Item.HoukokuBetsu:
                        // The panel around the radio buttons takes the colour, because radio
                        // buttons have no single box to colour.
                        this.pnlHoukokuBetsu.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 第一報入手日
                    case HoukokusyoInputItem.Item.IppouNyusyuBi:
                        // A new Appearance object replaces whatever appearance the combo had. Only
                        // BackColor is set, and all other appearance settings return to their
                        // defaults.
                        this.uclIppouNyusyuBi.Appearance = new Infragistics.Win.Appearance()
                        {
                            BackColor = ConstantManager.BACK_COLOR_DIFF,
                        };
                        break;

                    // 最新情報入手日
                    case HoukokusyoInputItem.Item.SaishinNyusyuBi:
                        this.uclSaishinNyusyuBi.Appearance = new Infragistics.Win.Appearance()
                        {
                            BackColor = ConstantManager.BACK_COLOR_DIFF,
                        };
                        break;

                    // 次回予定日
                    case HoukokusyoInputItem.Item.ZikaiYoteiBi:
                        this.uclZikaiYoteiBi.Appearance = new Infragistics.Win.Appearance()
                        {
                            BackColor = ConstantManager.BACK_COLOR_DIFF,
                        };
                        break;

                    // 不具合状況ラジオボタン
                    case HoukokusyoInputItem.Item.KikiFuguaiZyokyo:
                        // Colours the radio group's panel, in the same way as the report-kind
                        // group.
                        pnlKikiFuguaiZyokyo.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 有害事象ラジオボタン
                    case HoukokusyoInputItem.Item.YugaiZisyoZyokyo:
                        pnlYugaiZisyoZyokyo.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 担当者氏名
                    case HoukokusyoInputItem.Item.Tantousya:
                        this.txtTantousya.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 法人
                    case HoukokusyoInputItem.Item.Houzin:
                        // UcHouzin applies the colour to its own text box.
                        this.ucHouzin.SetTextBoxColor(ConstantManager.BACK_COLOR_DIFF);
                        break;

                    // 部署
                    case HoukokusyoInputItem.Item.Busyo:
                        this.txtBusyo.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 住所
                    case HoukokusyoInputItem.Item.Zyusyo:
                        this.txtZyusyo.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 電話
                    case HoukokusyoInputItem.Item.Denwa:
                        this.txtDenwa.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // FAX
                    case HoukokusyoInputItem.Item.Fax:
                        this.txtFax.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // Email
                    case HoukokusyoInputItem.Item.Email:
                        this.txtEmail.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 治験機器の識別記号
                    case HoukokusyoInputItem.Item.TikenShikibetsuKigou:
                        this.ucTikenKikiZyoho1.SetBackColorTikenShikibetsuKigou(ConstantManager.BACK_COLOR_DIFF);
                        break;

                    // 治験機器情報欄CheckBox
                    case HoukokusyoInputItem.Item.TikenkikiInfo:
                        // Changes to device rows are shown on the per-row checkbox, chosen by
                        // diffInfo.Index inside the child control.
                        this.ucTikenKikiZyoho1.SetBackColorCheckBox(ConstantManager.BACK_COLOR_DIFF, diffInfo.Index);
                        break;

                    // 区分用
                    case HoukokusyoInputItem.Item.Ruibetsu:
                        this.ucTikenKikiZyoho1.SetBackColorRuibetsu(ConstantManager.BACK_COLOR_DIFF, diffInfo.Index);
                        break;

                    // 一般的名称用
                    case HoukokusyoInputItem.Item.IppanMeisyo:
                        this.ucTikenKikiZyoho1.SetBackColorIppanMeisyo(ConstantManager.BACK_COLOR_DIFF, diffInfo.Index);
                        break;

                    // 制度コード用
                    case HoukokusyoInputItem.Item.ClassBunrui:
                        this.ucTikenKikiZyoho1.SetBackColorClassBunrui(ConstantManager.BACK_COLOR_DIFF, diffInfo.Index);
                        break;

                    // 計画届出情報
                    case HoukokusyoInputItem.Item.KeikakuTodokedeInfo:
                        // 範囲内のコントロールに対してしか処理を行わせない。
                        if (this.flpKeikakuTodokedeBi.Controls.Count < diffInfo.Index)
                        {
                            // An Index above the row count skips this entry and moves on to the
                            // next diff.
                            continue;
                        }

                        if (this.flpKeikakuTodokedeBi.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcKeikakuTodokedeBi)))
                        {
                            // あればそのまま
                            // なければスルー
                        }
                        else
                        {
                            continue;
                        }

                        // Whole-row differences colour the row's checkbox, while differences in
                        // the date alone (next case) colour the row's background.
                        UcKeikakuTodokedeBi keikakuTodokedeBi = (UcKeikakuTodokedeBi)this.flpKeikakuTodokedeBi.Controls[diffInfo.Index - 1];

                        keikakuTodokedeBi.SetCheckBoxColor(ConstantManager.BACK_COLOR_DIFF);

                        break;

                    // 治験計画届出日
                    case HoukokusyoInputItem.Item.KeikakuTodokedeBi:
                        // 範囲内のコントロールに対してしか処理を行わせない。
                        if (this.flpKeikakuTodokedeBi.Controls.Count < diffInfo.Index)
                        {
                            continue;
                        }

                        if (this.flpKeikakuTodokedeBi.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcKeikakuTodokedeBi)))
                        {
                            // あればそのまま
                            // なければスルー
                        }
                        else
                        {
                            continue;
                        }

                        // Reuses the variable declared in the previous case, which is allowed
                        // because both cases share the switch block's scope.
                        keikakuTodokedeBi = (UcKeikakuTodokedeBi)this.flpKeikakuTodokedeBi.Controls[diffInfo.Index - 1];

                        keikakuTodokedeBi.SetBackColor(ConstantManager.BACK_COLOR_DIFF);

                        break;

                    // 治験の概要
                    case HoukokusyoInputItem.Item.TikenGaiyo:
                        this.txtTikenGaiyo.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 機器の詳細
                    case HoukokusyoInputItem.Item.KikiSyosai:
                        this.txtKikiSyosai.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 機器の分類 機器の分類は3項目あるがまとめて1つのメッセージクラスで処理している。
                    // 装置分類1
                    case HoukokusyoInputItem.Item.Bunrui1:
                        // Each classification row has its own panel, so only the row that differs
                        // is painted.
                        this.pnlBunrui1.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 装置分類2
                    case HoukokusyoInputItem.Item.Bunrui2:
                        this.pnlBunrui2.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 装置分類3
                    case HoukokusyoInputItem.Item.Bunrui3:
                        this.pnlBunrui3.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 備考
                    case HoukokusyoInputItem.Item.Bikou:
                        this.txtBikou.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 報告書区分
                    case HoukokusyoInputItem.Item.HoukokusyoKubun:
                        // The combo sits in a panel that takes the colour, so the combo keeps its
                        // normal look.
                        this.pnlHoukokusyoKubun.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 報告書区分理由
                    case HoukokusyoInputItem.Item.HoukokusyoKubunRiyu:
                        this.txtHoukokusyoKubunRiyu.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 治験者区分
                    case HoukokusyoInputItem.Item.TikensyaKubun:
                        // Same panel-based marking as the report-document category.
                        this.pnlTikensyaKubun.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 機器提供者
                    case HoukokusyoInputItem.Item.KikiTeikyousya:
                        this.txtKikiTeikyousya.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 出典
                    case HoukokusyoInputItem.Item.Syutten:
                        this.txtSyutten.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 措置実施国
                    case HoukokusyoInputItem.Item.SotizissiKoku:
                        this.txtSotizissiKoku.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 措置区分
                    case HoukokusyoInputItem.Item.SotiKubun:
                        this.txtSotiKubun.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 自由入力
                    case HoukokusyoInputItem.Item.ZiyuNyuryoku:
                        this.txtZiyuNyuryoku.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // これまでの対応
                    case HoukokusyoInputItem.Item.KoremadenoTaiou:
                        this.txtKoremadenoTaiou.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 今後の対応
                    case HoukokusyoInputItem.Item.KongonoTaiou:
                        this.txtKongonoTaiou.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;

                    // 報告日
                    case HoukokusyoInputItem.Item.HoukokuBi:
                        // Same replacement of the whole Appearance object as the other calendar
                        // combos.
                        this.uclHoukokuBi.Appearance = new Infragistics.Win.Appearance()
                        {
                            BackColor = ConstantManager.BACK_COLOR_DIFF,
                        };
                        break;

                    // 報告者
                    case HoukokusyoInputItem.Item.HoukokusyaInfo:
                        // 範囲内のコントロールに対してしか処理を行わせない。
                        if (this.flpHoukokusyaZyoho.Controls.Count < diffInfo.Index)
                        {
                            continue;
                        }

                        if (this.flpHoukokusyaZyoho.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcHoukokusya)))
                        {
                            // あればそのまま
                            // なければスルー
                        }
                        else
                        {
                            continue;
                        }

                        UcHoukokusya houkokusya = (UcHoukokusya)this.flpHoukokusyaZyoho.Controls[diffInfo.Index - 1];

                        // A whole-reporter difference colours that row's checkbox.
                        houkokusya.SetCheckBoxColor(ConstantManager.BACK_COLOR_DIFF);

                        break;

                    // Reporter address: same Index lookup, then the row colours its own address
                    // field.
                    case HoukokusyoInputItem.Item.Houkokusya_Zyusyo:
                        // 範囲内のコントロールに対してしか処理を行わせない。
                        if (this.flpHoukokusyaZyoho.Controls.Count < diffInfo.Index)
                        {
                            continue;
                        }

                        if (this.flpHoukokusyaZyoho.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcHoukokusya)))
                        {
                            // あればそのまま
                            // なければスルー
                        }
                        else
                        {
                            continue;
                        }

                        houkokusya = (UcHoukokusya)this.flpHoukokusyaZyoho.Controls[diffInfo.Index - 1];

                        // The colour is applied by the reporter row, not to a box in this control.
                        houkokusya.SetBackColorHoukokusya_Zyusyo(ConstantManager.BACK_COLOR_DIFF);

                        break;

                    // 報告者の法人・部署・役職
                    // 範囲内のコントロールに対してしか処理を行わせない。
                    case HoukokusyoInputItem.Item.Houkokusya_Houjinmei:
                        if (this.flpHoukokusyaZyoho.Controls.Count < diffInfo.Index)
                        {
                            continue;
                        }

                        if (this.flpHoukokusyaZyoho.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcHoukokusya)))
                        {
                            // あればそのまま
                            // なければスルー
                        }
                        else
                        {
                            continue;
                        }

                        houkokusya = (UcHoukokusya)this.flpHoukokusyaZyoho.Controls[diffInfo.Index - 1];

                        // Colours the corporation field inside the chosen reporter row.
                        houkokusya.SetBackColorHoukokusya_Houjinmei(ConstantManager.BACK_COLOR_DIFF);

                        break;

                    // 報告者の氏名
                    // 範囲内のコントロールに対してしか処理を行わせない。
                    case HoukokusyoInputItem.Item.Houkokusya_Shimei:
                        if (this.flpHoukokusyaZyoho.Controls.Count < diffInfo.Index)
                        {
                            continue;
                        }

                        if (this.flpHoukokusyaZyoho.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcHoukokusya)))
                        {
                            // あればそのまま
                            // なければスルー
                        }
                        else
                        {
                            continue;
                        }

                        houkokusya = (UcHoukokusya)this.flpHoukokusyaZyoho.Controls[diffInfo.Index - 1];

                        // Colours the name field inside the chosen reporter row.
                        houkokusya.SetBackColorHoukokusya_Shimei(ConstantManager.BACK_COLOR_DIFF);

                        break;
                }
            }
        }

        #endregion

        #region クリアボタン

        /// <summary>
        /// Unchecks both report-kind buttons, so the HoukokuBetsu getter returns NOT_SELECT. After
        /// Load, each button that was checked fires CheckedChanged and can raise ValueChanged.
        /// </summary>
        private void btnClearHoukokuBetu_Click(object sender, EventArgs e)
        {
            rbtHoukokuBetsuKenkyu.Checked = false;
            rbtHoukokuBetsuSoti.Checked = false;
        }

        /// <summary>
        /// Clears the device-fault group; the getter then returns NOT_SELECT.
        /// </summary>
        private void btnClearFuguai_Click(object sender, EventArgs e)
        {
            rbtKikiFuguaiZyokyoAri.Checked = false;
            rbtKikiFuguaiZyokyoNasi.Checked = false;
            rbtKikiFuguaiZyokyoFumei.Checked = false;
        }

        /// <summary>
        /// Clears the adverse-event group back to no selection.
        /// </summary>
        private void btnClearYugai_Click(object sender, EventArgs e)
        {
            rbtYugaiZisyoZyokyoAri.Checked = false;
            rbtYugaiZisyoZyokyoNasi.Checked = false;
            rbtYugaiZisyoZyokyoFumei.Checked = false;
        }

        /// <summary>
        /// Clears the first classification row only; the other two rows keep their selections.
        /// </summary>
        private void btnClearBunrui1_Click(object sender, EventArgs e)
        {
            rbtBunrui1Koudo.Checked = false;
            rbtBunrui1Kanri.Checked = false;
            rbtBunrui1Ippan.Checked = false;
        }

        /// <summary>
        /// Clears the second classification row only.
        /// </summary>
        private void btnClearBunrui2_Click(object sender, EventArgs e)
        {
            rbtBunrui2SeibutuYurai.Checked = false;
            rbtBunrui2Tokutei.Checked = false;
            rbtBunrui2Sonota.Checked = false;
        }

        /// <summary>
        /// Clears the third classification row, which has two options.
        /// </summary>
        private void btnClearBunrui3_Click(object sender, EventArgs e)
        {
            rbtBunrui3Tankai.Checked = false;
            rbtBunrui3Hanpuku.Checked = false;
        }
        #endregion
    }
}
