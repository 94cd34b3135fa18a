/*
 * Loads one KikoNyuryoku record into this control's inputs and reads it back: SetKikouNyuryoku
 * pushes each field in through a wrapper property, GetKikouNyuryoku collects them again, and the
 * properties map empty inputs to the ConstantManager null values. The two attachment lists, reply
 * FAX and inquiry FAX, each pair an in-memory list with a list box; every entry carries a state
 * (DoNothing, Add or Delete) and a ListBoxIndex that links it to its row. The add, delete and view
 * buttons keep the two sides in step. The Load handler fills the field master list and wires child
 * change events to ValueChanged, which fires only while ValueChangedEventEnable is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Kyoutsuu.Util;
using System.ComponentModel.Design;
using Kyoutsuu.DAO;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Log;
using Kyoutsuu.InformationModel;
using Kyoutsuu.Model;

namespace Kyoutsuu.UserControls
{
    public partial class UcHyoukakoumoku : UserControl
    {
        //照会FAXリスト
        private List<SyoukaiFax> SyoukaiFaxList;

        //分野マスタプルダウンリスト
        private List<KeyValuePair<int, string>> BaseBunyaList;

        //照会回答内容FAXリスト
        private List<SyoukaiNaiyouFax> SyoukaiNaiyouFaxList;

        //対象報告回数
        public int TaisyouHoukokuKaisuu
        {
            // The value is read from the combo's display text, not from SelectedValue, so a caller
            // can only get back a number when the shown text is a plain integer string.
            get
            {
                int taisyouHoukokuKaisuu;

                // An empty text means nothing is shown, for example when no list is bound or the
                // selection is cleared. It maps to DBNULL_INT so callers get the same null value
                // used in the record.
                if (this.cmbTaisyouHoukokuKaisuu.Text != "")
                {
                    // Convert.ToInt32 parses the shown text. An item whose text is "3" yields 3. A
                    // non-numeric display text would make this conversion throw, so
                    // SetTaisyouHoukokuKaisuuList needs to bind items whose Value strings are the
                    // decimal form of their Key.
                    taisyouHoukokuKaisuu = Convert.ToInt32(this.cmbTaisyouHoukokuKaisuu.Text);
                }
                else
                {
                    taisyouHoukokuKaisuu = ConstantManager.DBNULL_INT;
                }

                return taisyouHoukokuKaisuu;
            }

            // SetKikouNyuryoku assigns this property first. It only has an effect once
            // SetTaisyouHoukokuKaisuuList has bound items, because an empty item list makes the
            // setter return at once.
            set
            {
                //コンボボックスがデータソース未設定の場合は、終了する
                if (this.cmbTaisyouHoukokuKaisuu.Items.Count == 0)
                {
                    // With no items bound there is nothing to select. Leaving here also keeps the
                    // Items[0] accesses below from running against an empty collection.
                    return;
                }

                //数値がNULLの場合先頭のインデックスを選択する
                if (value == ConstantManager.DBNULL_INT)
                {
                    // This branch does not return. The Contains check below still runs and decides
                    // the final selection. Because DBNULL_INT is rarely present as an item, the
                    // else branch normally ends up selecting the first item's key.
                    this.cmbTaisyouHoukokuKaisuu.SelectedValue = this.cmbTaisyouHoukokuKaisuu.Items[0];
                }

                //数値がリストに含まれている場合、指定された値を選択する
                if (this.cmbTaisyouHoukokuKaisuu.Items.Contains(new KeyValuePair<int, string>(value, value.ToString())))
                {
                    // Contains compares whole KeyValuePair items, so a match needs both the key
                    // and a display string equal to value.ToString(). For example, value 2 matches
                    // item (2,"2") and is selected, while an item shown as (2,"2nd") does not
                    // match and the first item's key is chosen instead.
                    this.cmbTaisyouHoukokuKaisuu.SelectedValue = value;
                }
                else
                {
                    //リストに含まれない場合、先頭のインデックスを表示する
                    this.cmbTaisyouHoukokuKaisuu.SelectedValue = ((KeyValuePair<int, string>)this.cmbTaisyouHoukokuKaisuu.Items[0]).Key;
                }
            }
        }

        //機器部評価
        public string TantouBumonHyoka
        {
            // The multi-line memo text is passed through unchanged. The designer gives it
            // MaxLength 0, so the text box sets no length limit of its own.
            get { return this.txtTantouBumonHyoka.Text; }
            set { this.txtTantouBumonHyoka.Text = value; }
        }

        //機器部担当者
        public string Taiousya
        {
            // Passed through unchanged. The designer caps this box at 50 characters, and that cap
            // applies only to typing, not to this setter.
            get { return this.txtTaiousya.Text; }
            set { this.txtTaiousya.Text = value; }
        }

        //機器部確認済
        public bool TaiousyaCheck
        {
            get { return this.chkTaiousyaCheck.Checked; }
            set { this.chkTaiousyaCheck.Checked = value; }
        }

        //追加報告まち
        public bool TsuikaHoukokuMati
        {
            get { return this.chkTsuikaHoukokuMati.Checked; }
            set { this.chkTsuikaHoukokuMati.Checked = value; }
        }

        //照会事項(FAXの文面)
        public string SyoukaiJikouGaiyou
        {
            get { return this.txtSyoukaiJikouGaiyou.Text; }
            set { this.txtSyoukaiJikouGaiyou.Text = value; }
        }

        //FAX準備完了
        public bool FaxJyunbiKanryo
        {
            get { return this.chkFaxJyunbiKanryo.Checked; }
            set { this.chkFaxJyunbiKanryo.Checked = value; }
        }

        //照会不要
        public bool SyoukaiHuyou
        {
            get { return this.chkSyoukaiHuyou.Checked; }
            set { this.chkSyoukaiHuyou.Checked = value; }
        }

        //照会実施日
        public DateTime SyoukaiJissiBi
        {
            // The calendar combo's Value is an object. The designer starts it as an empty string,
            // and the setter below stores null for "no date", so both cases need mapping back to a
            // DateTime.
            get
            {
                DateTime syoukaiJissiBi = new DateTime();
                if (this.uclSyoukaiJissiBi.Value == null)
                {
                    syoukaiJissiBi = ConstantManager.DBNULL_DATETIME;
                }
                else
                {
                    // Only a real DateTime is returned as is. Any other runtime type, such as the
                    // initial empty string, is reported as DBNULL_DATETIME, so callers never see a
                    // non-date value.
                    if (this.uclSyoukaiJissiBi.Value.GetType().Equals(typeof(DateTime)))
                    {
                        syoukaiJissiBi = (DateTime)this.uclSyoukaiJissiBi.Value;
                    }
                    else
                    {
                        syoukaiJissiBi = ConstantManager.DBNULL_DATETIME;
                    }
                }

                return syoukaiJissiBi;
            }

            set
            {
                // DBNULL_DATETIME is turned into null so the combo shows its NullDateLabel, which
                // is empty, instead of showing the sentinel date itself.
                if (value == ConstantManager.DBNULL_DATETIME)
                {
                    this.uclSyoukaiJissiBi.Value = null;
                }
                else
                {
                    this.uclSyoukaiJissiBi.Value = value;
                }
            }
        }

        //回答受取日
        public DateTime KaitouUketoriBi
        {
            // Works the same way as SyoukaiJissiBi: null or a non-DateTime Value gives
            // DBNULL_DATETIME, and a DateTime is returned as is. The add button for reply FAX
            // files compares this result with DBNULL_DATETIME to decide whether to fill in today's
            // date.
            get
            {
                DateTime kaitouUketoriBi = new DateTime();
                if (this.uclKaitouUketoriBi.Value == null)
                {
                    kaitouUketoriBi = ConstantManager.DBNULL_DATETIME;
                }
                else
                {
                    if (this.uclKaitouUketoriBi.Value.GetType().Equals(typeof(DateTime)))
                    {
                        kaitouUketoriBi = (DateTime)this.uclKaitouUketoriBi.Value;
                    }
                    else
                    {
                        kaitouUketoriBi = ConstantManager.DBNULL_DATETIME;
                    }
                }

                return kaitouUketoriBi;
            }

            set
            {
                // Writing null clears the shown date. Writing a DateTime shows it. Either write
                // raises the combo's ValueChanged, and once Load has wired it, that can raise this
                // control's ValueChanged.
                if (value == ConstantManager.DBNULL_DATETIME)
                {
                    this.uclKaitouUketoriBi.Value = null;
                }
                else
                {
                    this.uclKaitouUketoriBi.Value = value;
                }
            }
        }

        //担当分野1
        public int TantoBunya1
        {
            // Reads the bound KeyValuePair's Key, not the display text. No selection gives
            // NOT_SELECT, so an empty combo and the blank first entry both come out as "no field"
            // only if NOT_SELECT is also that entry's key, which Load arranges.
            get
            {
                int tantoBunya1;
                if (this.cmbTantoBunya1.SelectedItem != null)
                {
                    tantoBunya1 = ((KeyValuePair<int, string>)this.cmbTantoBunya1.SelectedItem).Key;
                }
                else
                {
                    tantoBunya1 = ConstantManager.NOT_SELECT;
                }

                return tantoBunya1;
            }

            set
            {
                // In the designer the master list is never loaded and the database is not reached,
                // so the setter is skipped there.
                if (!this.DesignMode)
                {
                    // The base list is copied for each combo, so an out-of-master entry appended
                    // by SetTantoBunyaList stays in that combo only. It does not change
                    // BaseBunyaList or the other field combo. Before Load runs, BaseBunyaList is
                    // still the empty list created in the constructor.
                    SetTantoBunyaList(this.cmbTantoBunya1, new List<KeyValuePair<int, string>>(this.BaseBunyaList), value);
                }
            }
        }

        //担当分野2
        public int TantoBunya2
        {
            get
            {
                int tantoBunya2;
                if (this.cmbTantoBunya2.SelectedItem != null)
                {
                    tantoBunya2 = ((KeyValuePair<int, string>)this.cmbTantoBunya2.SelectedItem).Key;
                }
                else
                {
                    tantoBunya2 = ConstantManager.NOT_SELECT;
                }

                return tantoBunya2;
            }

            set
            {
                if (!this.DesignMode)
                {
                    // Same as TantoBunya1: it binds a fresh copy of the master list and then tries
                    // to select value, using the database lookup if value is not in that copy.
                    SetTantoBunyaList(this.cmbTantoBunya2, new List<KeyValuePair<int, string>>(this.BaseBunyaList), value);
                }
            }
        }

        /// <summary>
        /// 担当分野コンボボックス項目設定メソッド
        /// </summary>
        /// <param name="target">対象コンボボックス</param>
        /// <param name="list">分野マスタプルダウンリスト</param>
        /// <param name="bunyaId">分野</param>
        private void SetTantoBunyaList(ComboBox target, List<KeyValuePair<int, string>> list, int bunyaId)
        {
            // The data source is bound before selecting. Setting SelectedValue to an id not
            // present in the list leaves SelectedValue null, which is the signal checked below to
            // fall back to the database.
            target.DataSource = list;
            target.DisplayMember = "Value";
            target.ValueMember = "Key";

            //データソースを先にセットし、項目の存在チェックを行う。
            //項目が存在しない場合、分野マスタのデータを検索して追加を試みる
            target.SelectedValue = bunyaId;

            // Null here means bunyaId was not among the bound items. For example, with base list
            // [(NOT_SELECT,""),(1,"A"),(3,"C")] and bunyaId 5, the selection fails and the field
            // master is queried for id 5.
            if (target.SelectedValue == null)
            {
                //TikenFuguaiDB接続
                using (DatabaseAccess databaseAccess = new DatabaseAccess(false, DBConnectionString.TikenFuguaiDB))
                {
                    //分野DAO
                    BunyaDao bunyaDao = new BunyaDao(databaseAccess);

                    //分野名称取得
                    string bunyaName = bunyaDao.SelectBunyaByID(bunyaId);

                    // A non-null name means the id exists in the field master. It is appended to
                    // this combo's copy so a stored value that is missing from the loaded list can
                    // still be shown and kept.
                    if (bunyaName != null)
                    {
                        //データソースリセット
                        target.DataSource = null;

                        //コンボボックスの項目リセット
                        target.Items.Clear();

                        //リストのインスタンス化
                        KeyValuePair<int, string> bunya = new KeyValuePair<int, string>(bunyaId, bunyaName);

                        //リストに項目を追加し、データソースに登録する
                        list.Add(bunya);
                        // DataSource was set to null and Items cleared first, because WinForms
                        // does not allow Items to be changed while a DataSource is bound.
                        // Rebinding the grown list makes the new entry selectable. In the example,
                        // the list becomes four items and id 5 is selected.
                        target.DataSource = list;
                        target.DisplayMember = "Value";
                        target.ValueMember = "Key";

                        //Idを選択する
                        target.SelectedValue = bunyaId;
                    }
                    else
                    {
                        //未選択にする
                        target.SelectedValue = ConstantManager.NOT_SELECT;
                    }
                }
            }
        }

        /// <summary>
        /// 対象報告回数コンボボックスリストのデータ設定
        /// </summary>
        /// <param name="listContents"></param>
        public void SetTaisyouHoukokuKaisuuList(List<KeyValuePair<int, string>> listContents)
        {
            // The list is bound directly with Key as the value and Value as the display text. The
            // TaisyouHoukokuKaisuu getter parses the display text, so each Value string has to be
            // the number itself.
            this.cmbTaisyouHoukokuKaisuu.DataSource = listContents;
            this.cmbTaisyouHoukokuKaisuu.DisplayMember = "Value";
            this.cmbTaisyouHoukokuKaisuu.ValueMember = "Key";
        }

        /// <summary>
        /// 機器情報の入力項目をセットするメソッド
        /// </summary>
        /// <param name="kikouNyuryoku">故障解析報告書テーブルデータ</param>
        public void SetKikouNyuryoku(KikoNyuryoku kikouNyuryoku)
        {
            //対象報告回数			
            this.TaisyouHoukokuKaisuu = kikouNyuryoku.TaishoHoukokuKaisu;

            //機器部評価
            this.TantouBumonHyoka = kikouNyuryoku.BumonHyouka;

            //機器部担当者
            this.Taiousya = kikouNyuryoku.Taiousya;

            //機器部確認済
            this.TaiousyaCheck = kikouNyuryoku.TaiousyaCheck;

            //追加報告まち
            this.TsuikaHoukokuMati = kikouNyuryoku.TuikaHoukokuMati;

            //照会事項(FAXの文面)
            this.SyoukaiJikouGaiyou = kikouNyuryoku.SyoukaiJikou;

            //FAX準備完了
            this.FaxJyunbiKanryo = kikouNyuryoku.FAXSousinJunbi;

            //照会不要
            this.SyoukaiHuyou = kikouNyuryoku.SyoukaiFuyou;

            //照会実施日
            this.SyoukaiJissiBi = kikouNyuryoku.SyoukaiJissiBi;

            //回答受取日
            this.KaitouUketoriBi = kikouNyuryoku.KaitouUketoriBi;

            //照会FAX
            SetSyoukaiFaxList(kikouNyuryoku.SyoukaiFaxList);

            //担当分野1
            this.TantoBunya1 = kikouNyuryoku.TantoBunya1;

            //担当分野2
            this.TantoBunya2 = kikouNyuryoku.TantoBunya2;

            //照会回答内容FAX
            SetSyoukaiNaiyouFaxList(kikouNyuryoku.SyoukaiNaiyouFaxList);
        }

        /// <summary>
        /// 機器情報の入力項目を取得するメソッド
        /// </summary>
        /// <param name="kikouNyuryoku">故障解析報告書テーブルデータ</param>
        public void GetKikouNyuryoku(ref KikoNyuryoku kikouNyuryoku)
        {
            //対象報告回数			
            kikouNyuryoku.TaishoHoukokuKaisu = this.TaisyouHoukokuKaisuu;

            //機器部評価
            kikouNyuryoku.BumonHyouka = this.TantouBumonHyoka;

            //機器部担当者
            kikouNyuryoku.Taiousya = this.Taiousya;

            //機器部確認済
            kikouNyuryoku.TaiousyaCheck = this.TaiousyaCheck;

            //追加報告まち
            kikouNyuryoku.TuikaHoukokuMati = this.TsuikaHoukokuMati;

            //照会事項(FAXの文面)
            kikouNyuryoku.SyoukaiJikou = this.SyoukaiJikouGaiyou;

            //FAX準備完了
            kikouNyuryoku.FAXSousinJunbi = this.FaxJyunbiKanryo;

            //照会不要
            kikouNyuryoku.SyoukaiFuyou = this.SyoukaiHuyou;

            //照会実施日
            kikouNyuryoku.SyoukaiJissiBi = this.SyoukaiJissiBi;

            //回答受取日
            kikouNyuryoku.KaitouUketoriBi = this.KaitouUketoriBi;

            //照会FAXリスト
            kikouNyuryoku.SyoukaiFaxList = this.GetSyoukaiFaxList();

            //担当分野1
            kikouNyuryoku.TantoBunya1 = this.TantoBunya1;

            //担当分野2
            kikouNyuryoku.TantoBunya2 = this.TantoBunya2;

            //照会回答内容FAX
            kikouNyuryoku.SyoukaiNaiyouFaxList = this.GetSyoukaiNaiyouFaxList();
        }

        #region 照会FAXリスト制御
        /// <summary>
        /// Keeps the caller's list object itself, not a copy, so later adds, deletes and state
        /// changes made by the buttons happen on that same list. GetSyoukaiFaxList returns it
        /// again.
        /// </summary>
        private void SetSyoukaiFaxList(List<SyoukaiFax> syokaiFaxList)
        {
            if (syokaiFaxList != null)
            {
                this.SyoukaiFaxList = syokaiFaxList;
            }
            else
            {
                this.SyoukaiFaxList = new List<SyoukaiFax>();
            }

            this.lstSyoukaiFax.Items.Clear();

            // Every entry in the incoming list gets a list-box row, and ListBoxIndex is renumbered
            // to its position. From here on ListBoxIndex equals the row index, which the delete
            // and view handlers depend on.
            for (int i = 0; i < this.SyoukaiFaxList.Count; i++)
            {
                this.SyoukaiFaxList[i].ListBoxIndex = i;
                this.lstSyoukaiFax.Items.Add(this.SyoukaiFaxList[i].FileMei);
            }

            // The delete and view buttons are only switched on here. With an empty list their
            // state is left as it already was; the constructor and the delete handler are the
            // places that switch them off.
            if (this.SyoukaiFaxList.Count > 0)
            {
                this.btnDeleteKaitouFax.Enabled = true;
                this.btnViewKaitouFax.Enabled = true;
            }
        }

        /// <summary>
        /// The returned list can hold Add entries (new file paths), DoNothing entries and Delete
        /// entries whose ListBoxIndex is -1. The caller reads State to decide what to persist.
        /// </summary>
        private List<SyoukaiFax> GetSyoukaiFaxList()
        {
            return SyoukaiFaxList;
        }
        #endregion

        #region 入力可能項目制御
        /// <summary>
        /// 編集可否制御メソッド
        /// </summary>
        /// <param name="isEnabled">ステータス初期化値</param>
        public void IsEnabled(bool isEnabled)
        {
            //対象報告回数
            this.cmbTaisyouHoukokuKaisuu.Enabled = isEnabled;

            //機器部メモ
            this.txtTantouBumonHyoka.ReadOnly = !isEnabled;

            //機器部担当者
            this.txtTaiousya.ReadOnly = !isEnabled;

            //機器部確認済
            this.chkTaiousyaCheck.Enabled = isEnabled;

            //追加報告待ち
            this.chkTsuikaHoukokuMati.Enabled = isEnabled;

            //照会事項
            this.txtSyoukaiJikouGaiyou.ReadOnly = !isEnabled;

            //FAX送信準備完了
            this.chkFaxJyunbiKanryo.Enabled = isEnabled;

            //照会不要
            this.chkSyoukaiHuyou.Enabled = isEnabled;

            //照会実施日
            this.uclSyoukaiJissiBi.Enabled = isEnabled;

            //回答受取日
            this.uclKaitouUketoriBi.Enabled = isEnabled;

            //照会FAX
            this.lstSyoukaiFax.Enabled = isEnabled;
            // For the reply FAX list only the add button follows isEnabled. Its delete and view
            // buttons keep the state set by the list-filling and delete code, unlike the inquiry
            // list's three buttons below.
            this.btnAddKaitouFax.Enabled = isEnabled;

            //担当分野1
            this.cmbTantoBunya1.Enabled = isEnabled;

            //担当分野2
            this.cmbTantoBunya2.Enabled = isEnabled;

            //照会回答内容FAX
            this.lstSyokaiNaiyou.Enabled = isEnabled;
            // All three inquiry-list buttons follow isEnabled directly, whatever the number of
            // rows.
            this.btnAddSyokaiNaiyou.Enabled = isEnabled;
            this.btnDeleteSyokaiNaiyou.Enabled = isEnabled;
            this.btnViewSyokaiNaiyou.Enabled = isEnabled;
        }
        #endregion

        /// <summary>
        /// データ変更通知のイベントデリゲートの定義
        /// </summary>
        [DefaultValue(false)]
        public bool ValueChangedEventEnable { get; set; } = false;

        //コンテナ部品定義
        private System.ComponentModel.IContainer components = null;



        public UcHyoukakoumoku()
        {
            // InitializeComponent must run first: the property setters below write to the calendar
            // combos, and these fields are null until the designer code creates them.
            InitializeComponent();

            SyoukaiFaxList = new List<SyoukaiFax>();
            // Both date setters turn DBNULL_DATETIME into a null Value, replacing the designer's
            // empty-string Value, so both dates start out blank.
            SyoukaiJissiBi = ConstantManager.DBNULL_DATETIME;
            KaitouUketoriBi = ConstantManager.DBNULL_DATETIME;
            // The master list stays empty until Load fills it. Any TantoBunya assignment made
            // before then binds an empty copy and goes straight to the database fallback.
            BaseBunyaList = new List<KeyValuePair<int, string>>();

            // No reply FAX rows exist yet, so the delete and view buttons start disabled.
            // SetSyoukaiFaxList or the add handler turns them on.
            btnDeleteKaitouFax.Enabled = false;
            btnViewKaitouFax.Enabled = false;
        }

        /// <summary>
        /// Change notifications are wired here and not in the constructor, so value writes made
        /// during construction never reach dataChangedEvent. The field master is also loaded here,
        /// outside design mode.
        /// </summary>
        private void UcHyoukakoumoku_Load(object sender, EventArgs e)
        {
            //担当分野コンボボックスのみ、DBに接続する必要あるため、
            //初期化はコントロールロード時に行う。
            //DBに接続しての初期化はDesingModeでは行わない。
            if (!this.DesignMode)
            {
                // Fills the master list from ListFactory. The blank NOT_SELECT entry inserted at
                // position 0 becomes the first choice in both field combos, and it is what
                // SetTantoBunyaList selects when the database knows no name for an id.
                BaseBunyaList = ListFactory.GetList(ListFactory.ListType.BunyaYukouOnly);

                //先頭に未選択値を挿入する
                BaseBunyaList.Insert(0, new KeyValuePair<int, string>(ConstantManager.NOT_SELECT, string.Empty));
            }

            //データ変更イベントの定義
            //対象報告回数
            this.cmbTaisyouHoukokuKaisuu.SelectedValueChanged += dataChangedEvent;

            //機器部メモ
            this.txtTantouBumonHyoka.TextChanged += dataChangedEvent;

            //機器部担当者
            this.txtTaiousya.TextChanged += dataChangedEvent;

            //機器部確認済
            this.chkTaiousyaCheck.CheckedChanged += dataChangedEvent;

            //追加報告待ち
            this.chkTsuikaHoukokuMati.CheckedChanged += dataChangedEvent;

            //照会事項
            this.txtSyoukaiJikouGaiyou.TextChanged += dataChangedEvent;

            //FAX送信準備完了
            this.chkFaxJyunbiKanryo.CheckedChanged += dataChangedEvent;

            //照会不要
            this.chkSyoukaiHuyou.CheckedChanged += dataChangedEvent;

            //照会実施日
            this.uclSyoukaiJissiBi.ValueChanged += dataChangedEvent;

            //回答受取日
            this.uclKaitouUketoriBi.ValueChanged += dataChangedEvent;

            //担当分野1
            this.cmbTantoBunya1.SelectedValueChanged += dataChangedEvent;

            //担当分野2
            this.cmbTantoBunya2.SelectedValueChanged += dataChangedEvent;
        }

        #region データ変更通知
        /// <summary>
        /// 状態を共有するイベントデリゲートを定義
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// 各項目値変更により呼ばれるメソッド。
        /// イベントデリゲートプロパティの有効値に応じて、イベントデリゲートメソッドを呼び出し、
        /// ユーザーコントロールの保有者にデータの変更を通知する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataChangedEvent(object sender, EventArgs e)
        {
            // The flag lets the owner load data through the setters without receiving
            // ValueChanged. The owner sets it to true only once notifications are wanted.
            if (this.ValueChangedEventEnable)
            {
                // Forwards the child control's EventArgs but passes this control as sender, so the
                // owner sees one source for every field's change.
                this.ValueChanged(this, e);
            }
        }
        #endregion

        #region ボタンイベント
        private void btnAddKaitouFax_Click(object sender, EventArgs e)
        {
            //ファイル操作用ダイアログのインスタンス化：オープンが対象
            OpenFileDialog ofd = new OpenFileDialog();

            //初期設定
            ofd.FileName = "";
            // Starts in the folder given by WindowsFileDialog.InitFolderDesktop. RestoreDirectory
            // puts the process's current directory back after the dialog closes.
            ofd.InitialDirectory = Environment.GetFolderPath(WindowsFileDialog.InitFolderDesktop);
            ofd.Filter = "すべてのファイル(*.*)|*.*";
            ofd.Title = "ファイルを選択してください";
            ofd.RestoreDirectory = true;
            // Multiselect allows several files in one pass. Each one becomes its own Add entry in
            // the loop below.
            ofd.Multiselect = true;

            //ファイル選択有無
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Each entry's ListBoxIndex is taken from Items.Count before its row is added, so
                // it equals the row it gets. For example, with 2 rows already present, picking X
                // and Y gives indexes 2 and 3. FileMei keeps the full path, which the view handler
                // later uses to open the file directly.
                foreach (String fileName in ofd.FileNames)
                {
                    //SyoukaiFaxクラスのインスタンス化
                    SyoukaiFax syoukaiFax = new SyoukaiFax();

                    //ファイル名
                    syoukaiFax.FileMei = fileName;

                    //操作状態
                    syoukaiFax.State = SyoukaiFax.FileState.Add;

                    //リストボックスのインデックス
                    syoukaiFax.ListBoxIndex = this.lstSyoukaiFax.Items.Count;

                    //リストの末尾に追加
                    this.SyoukaiFaxList.Add(syoukaiFax);

                    //リストボックスに項目追加
                    this.lstSyoukaiFax.Items.Add(fileName);
                }

                //削除ボタン操作有り
                this.btnDeleteKaitouFax.Enabled = true;

                //表示ボタン操作有り
                this.btnViewKaitouFax.Enabled = true;

                //データ変更イベント
                if (ValueChangedEventEnable)
                {
                    // Adding files changes no bound control, so ValueChanged is raised here
                    // explicitly, still gated by ValueChangedEventEnable.
                    this.ValueChanged(this, e);
                }

                //回答受取日有無
                if (KaitouUketoriBi == ConstantManager.DBNULL_DATETIME)
                {
                    //なし
                    KaitouUketoriBi = DateTime.Today;
                }
                else
                {
                    //あり
                    if (FuguaiMessage.showInfomation("既に回答受取日が入力されています。回答受取日を上書きしますか。") == DialogResult.OK)
                    {
                        // Writing today's date to the reply-received date also fires the calendar
                        // combo's ValueChanged. When notifications are on, the owner therefore
                        // gets a second ValueChanged after the one above. The date is only
                        // overwritten if the user confirms with OK.
                        KaitouUketoriBi = DateTime.Today;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected row. An entry that was already stored moves to Delete state and
        /// stays in the list; an entry added in this session is dropped entirely. Later entries'
        /// ListBoxIndex values are then shifted down so they match the list-box rows again.
        /// </summary>
        private void btnDeleteKaitouFax_Click(object sender, EventArgs e)
        {
            //リストボックス選択行インデックス
            int index = this.lstSyoukaiFax.SelectedIndex;

            //選択項目なし
            if (index == ConstantManager.NOT_SELECT)
            {
                //エラー表示
                FuguaiMessage.showError(FuguaiMessage.E_NOT_SELECT_FILE);
                return;
            }

            //確認メッセージ表示
            DialogResult result = FuguaiMessage.showQuestion(FuguaiMessage.W_DELETE_FILE);

            // Any answer other than Yes ends the handler with both the list and the list box
            // unchanged.
            if (result == DialogResult.Yes)
            {
                //次の項目からその次の項目にリストボックスのインデックスを更新していく
                //処理を終了するフラグ
                int i = 0;

                // Finds the entry shown at the selected row. Delete-state entries have
                // ListBoxIndex -1 and can never match, because the selected index is 0 or more. If
                // nothing matches, i ends at Count and the renumbering loop below does nothing.
                for (; i < this.SyoukaiFaxList.Count; i++)
                {
                    //リストボックスのインデックスが選択されている位置の場合
                    //操作状態に応じて、メモリ上のリストから削除し、
                    //DB上のデータを削除フラグを立てる状態に更新する
                    if (this.SyoukaiFaxList[i].ListBoxIndex == index)
                    {
                        // Stored entries are only flagged, so the caller can see they need
                        // removing. The i++ before break steps past this entry, because it stays
                        // in the list and must not be renumbered.
                        if (this.SyoukaiFaxList[i].State == SyoukaiFax.FileState.DoNothing)
                        {
                            //何もしていない状態の場合、削除する状態に更新
                            this.SyoukaiFaxList[i].State = SyoukaiFax.FileState.Delete;

                            //リストボックスからは非表示になるので、インデックスを-1に更新
                            this.SyoukaiFaxList[i].ListBoxIndex = -1;

                            //次の項目に進む
                            i++;

                            //処理終了
                            break;
                        }
                        else if (this.SyoukaiFaxList[i].State == SyoukaiFax.FileState.Add)
                        {
                            //追加する状態の場合、メモリ上のリストから削除
                            this.SyoukaiFaxList.Remove(this.SyoukaiFaxList[i]);

                            //処理終了
                            break;
                        }
                    }
                }

                //リストボックスのインデックスを更新
                for (; i < SyoukaiFaxList.Count; i++)
                {
                    //0以下になることはないので、チェックする
                    if (this.SyoukaiFaxList[i].ListBoxIndex > 0)
                    {
                        //リストボックスのインデックスを-1更新
                        this.SyoukaiFaxList[i].ListBoxIndex--;
                    }
                }

                //リストボックスの項目を削除
                this.lstSyoukaiFax.Items.RemoveAt(index);

                //リストボックスに項目がなくなった場合
                //ボタンの使えるかフラグを編集する
                if (this.lstSyoukaiFax.Items.Count == 0)
                {
                    // With no rows left there is nothing to delete or view, so both buttons go
                    // off. SetSyoukaiFaxList or the add handler switches them back on.
                    this.btnDeleteKaitouFax.Enabled = false;
                    this.btnViewKaitouFax.Enabled = false;
                }

                //データ変更イベント
                if (ValueChangedEventEnable)
                {
                    this.ValueChanged(this, e);
                }
            }
            else
            {
                //処理終了
                return;
            }
        }

        /// <summary>
        /// Opens the selected attachment with the program associated with its file type. A value in
        /// FileMei that includes a directory is opened in place. A bare file name means the content
        /// has to be fetched with GetFileData and written to a temporary file first.
        /// </summary>
        private void btnViewKaitouFax_Click(object sender, EventArgs e)
        {
            try
            {
                //リストボックス選択行インデックス
                int index = this.lstSyoukaiFax.SelectedIndex;

                //選択項目なし
                if (index == ConstantManager.NOT_SELECT)
                {
                    //エラー表示
                    FuguaiMessage.showError(FuguaiMessage.E_NOT_SELECT_FILE);
                    return;
                }

                // A new, empty instance is used as the fallback when no entry has the selected
                // ListBoxIndex. The code below then works on that blank instance.
                SyoukaiFax targetFileData = new SyoukaiFax();
                foreach (SyoukaiFax syoukaiFax in this.SyoukaiFaxList)
                {
                    //ファイルデータ取得
                    if (syoukaiFax.ListBoxIndex == index)
                    {
                        targetFileData = syoukaiFax;
                        break;
                    }
                }

                //ディレクトリ取得
                string directory = Path.GetDirectoryName(targetFileData.FileMei);

                //ディレクトリの指定があるか
                if (!directory.Equals(string.Empty))
                {
                    //あり:ファイル操作

                    try
                    {
                        //ファイルを関連付けられたアプリケーションで開く
                        Process.Start(targetFileData.FileMei);
                    }
                    catch (System.ComponentModel.Win32Exception err)
                    {
                        //指定したファイルを開く関連付けアプリケーションがないエラー
                        if (err.NativeErrorCode == ERROR_FILE_NOT_FOUND)
                        {
                            //エラー表示
                            FuguaiMessage.showError(FuguaiMessage.E_NOT_EXIST_FILE);
                            return;
                        }
                        else
                        {
                            //エラー表示
                            FuguaiMessage.showError(FuguaiMessage.E_FAILED_FILE_OPERATION);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        //ファイル操作エラー
                        //エラー表示
                        FuguaiMessage.showError(FuguaiMessage.E_FAILED_FILE_OPERATION);
                        return;
                    }
                }
                else
                {
                    //なし:メモリ情報

                    //操作対象のファイルデータ取得
                    if (!targetFileData.GetFileData())
                    {
                        //エラー表示
                        FuguaiMessage.showError(FuguaiMessage.E_FAILED_DATA_GET);
                        return;
                    }

                    //一時ファイル出力先
                    string tempPath = Path.GetTempPath() + System.Configuration.ConfigurationManager.AppSettings["TenpuFilePath"];
                    if (!Directory.Exists(tempPath))
                    {
                        Directory.CreateDirectory(tempPath);
                    }

                    //一時ファイルフルパス
                    string fileNamePath = tempPath + targetFileData.FileMei;

                    try
                    {
                        //ファイル書き込み
                        using (FileStream fs = new FileStream(fileNamePath, FileMode.Create, FileAccess.Write))
                        {
                            // FileMode.Create overwrites an earlier temporary copy with the same
                            // name, so viewing the same attachment again rewrites the file each
                            // time.
                            fs.Write(targetFileData.KaitouFAX, 0, targetFileData.KaitouFAX.Length);
                        }

                        //一時ファイルを関連付けられたアプリケーションで開く
                        Process.Start(fileNamePath);
                    }
                    catch (System.ComponentModel.Win32Exception err)
                    {
                        //指定したファイルを開く関連付けアプリケーションがないエラー
                        if (err.NativeErrorCode == ERROR_FILE_NOT_FOUND)
                        {
                            //エラー表示
                            FuguaiMessage.showError(FuguaiMessage.E_NOT_EXIST_FILE);
                            return;
                        }
                        else
                        {
                            //エラー表示
                            FuguaiMessage.showError(FuguaiMessage.E_FAILED_FILE_OPERATION);
                            return;
                        }
                    }
                    catch (System.Exception)
                    {
                        //ファイル操作エラー
                        //エラー表示
                        FuguaiMessage.showError(FuguaiMessage.E_FAILED_FILE_OPERATION);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                //予期せぬエラー
                FuguaiMessage.showError(String.Format(FuguaiMessage.E_UNEXPECTED_ERROR, this.btnViewKaitouFax.Text));
                Logger.Error(ex.StackTrace);
            }
            return;
        }
        #endregion

        #region 入力内容チェック
        /// <summary>
        /// 背景色をデフォルトの背景色に変更する
        /// </summary>
        public void SetDefaultBackColor()
        {
            //担当分野1
            this.lblTantoBunya1.BackColor = Control.DefaultBackColor;

            //担当分野2
            this.lblTantoBunya2.BackColor = Control.DefaultBackColor;

            //機器部確認済
            this.lblTaiousyaCheck.BackColor = Control.DefaultBackColor;

            //機器部メモ
            this.lblTantouBumonHyoka.BackColor = Control.DefaultBackColor;

            //機器部担当者
            this.lblTaiousya.BackColor = Control.DefaultBackColor;

            //照会不要
            this.lblSyoukaiHuyou.BackColor = Control.DefaultBackColor;

            // FAX送信準備完了
            this.lblFaxJyunbiKanryo.BackColor = Control.DefaultBackColor;

            //照会事項
            this.lblSyoukaiJikouGaiyou.BackColor = Control.DefaultBackColor;

            //回答受取日
            this.label85.BackColor = Control.DefaultBackColor;
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns>エラー内容リスト</returns>
        public List<ErrorInformation> ValidateData()
        {
            List<ErrorInformation> allError = new List<ErrorInformation>();
            HoukokusyoInputItem.Item currentSheet = HoukokusyoInputItem.Item.HyoukaKoumoku;
            string message;
            ErrorInformation errInfo = null;

            // All labels are reset first, so a label flagged by an earlier run is cleared when its
            // problem has been fixed. Only the rules found in this run colour labels again.
            SetDefaultBackColor();

            #region 入力項目チェック
            //担当分野1
            int tantoBunya = this.cmbTantoBunya1.SelectedValue == null ? ConstantManager.DBNULL_INT : (int)this.cmbTantoBunya1.SelectedValue;
            // SelectedValue, not the TantoBunya1 property, is read here. An error is added only
            // when there is no selected value or its key equals DBNULL_INT, and it is marked
            // Mandatory.
            if (tantoBunya == ConstantManager.DBNULL_INT)
            {
                //初期値のとき
                this.lblTantoBunya1.BackColor = ConstantManager.BACK_COLOR_ERROR;
                message = FuguaiMessage.E_NOT_SELECT_BUNYA;
                errInfo = new ErrorInformation(currentSheet, message, ErrorInformation.ErrorStatus.Mandatory, 1);
                allError.Add(errInfo);
            }

            //機器部確認済
            if (this.chkTaiousyaCheck.Checked)
            {
                // With the checkbox ticked, the record passes only when the inquiry text, the
                // reply-received date text and the inquiry date text are all blank. For example,
                // ticked with only an inquiry date entered, the second operand is true and an
                // error is recorded. The calendar combos are tested by their Text, not their
                // Value.
                if (!(string.IsNullOrWhiteSpace(this.txtSyoukaiJikouGaiyou.Text)
                    && string.IsNullOrWhiteSpace(this.uclKaitouUketoriBi.Text)) || !string.IsNullOrWhiteSpace(this.uclSyoukaiJissiBi.Text))
                {
                    //機器部確認済:チェックありで、照会事項(FAXの文面)・回答受取日・照会実施日が入力されている場合
                    this.lblTaiousyaCheck.BackColor = ConstantManager.BACK_COLOR_ERROR;
                    message = FuguaiMessage.E_CHECKED_KIKIBUKAKUNINZUMI;
                    errInfo = new ErrorInformation(currentSheet, message, ErrorInformation.ErrorStatus.Error, 1);
                    allError.Add(errInfo);
                }
            }

            //照会不要・FAX送信準備完了
            if (this.chkSyoukaiHuyou.Checked && this.chkFaxJyunbiKanryo.Checked)
            {
                // Both labels are coloured because it is the combination of the two boxes that
                // fails: "no inquiry needed" and "FAX ready to send" must not both be ticked.
                this.lblSyoukaiHuyou.BackColor = ConstantManager.BACK_COLOR_ERROR;
                this.lblFaxJyunbiKanryo.BackColor = ConstantManager.BACK_COLOR_ERROR;
                message = FuguaiMessage.E_CHECKED_SYOUKAIFUYOU_AND_FAXKANRYOU;
                errInfo = new ErrorInformation(currentSheet, message, ErrorInformation.ErrorStatus.Error, 1);
                allError.Add(errInfo);
            }
            #endregion

            //警告
            //照会実施日

            //回答受取日のみ入力の場合
            if (!string.IsNullOrWhiteSpace(this.uclKaitouUketoriBi.Text) 
                && string.IsNullOrWhiteSpace(this.uclSyoukaiJissiBi.Text))
            {
                // A reply-received date without an inquiry date is only a warning. It colours
                // label85, the reply-received date label, and the record is added with Warning
                // status instead of Error.
                this.label85.BackColor = ConstantManager.BACK_COLOR_WARNING;
                message = FuguaiMessage.E_INVALID_SYOUKAIJISSIBI_AND_KAITOUUKETORIBI;
                errInfo = new ErrorInformation(currentSheet, message, ErrorInformation.ErrorStatus.Warning, 1);
                allError.Add(errInfo);
            }

            // The list is empty when every check passes. Entries appear in check order, and each
            // one carries its status so the caller can tell errors from warnings.
            return allError;
        }
        #endregion

        #region 照会回答内容FAX
        /// <summary>
        /// Works the same way as SetSyoukaiFaxList for the inquiry FAX list: the caller's list is
        /// kept by reference and ListBoxIndex is renumbered to row order. Unlike that method, it
        /// also switches the delete and view buttons off when the list is empty.
        /// </summary>
        private void SetSyoukaiNaiyouFaxList(List<SyoukaiNaiyouFax> syokaiFaxList)
        {
            if (syokaiFaxList != null)
            {
                this.SyoukaiNaiyouFaxList = syokaiFaxList;
            }
            else
            {
                this.SyoukaiNaiyouFaxList = new List<SyoukaiNaiyouFax>();
            }

            this.lstSyokaiNaiyou.Items.Clear();

            for (int i = 0; i < this.SyoukaiNaiyouFaxList.Count; i++)
            {
                this.SyoukaiNaiyouFaxList[i].ListBoxIndex = i;
                this.lstSyokaiNaiyou.Items.Add(this.SyoukaiNaiyouFaxList[i].FileMei);
            }

            if (this.SyoukaiNaiyouFaxList.Count > 0)
            {
                this.btnDeleteSyokaiNaiyou.Enabled = true;
                this.btnViewSyokaiNaiyou.Enabled = true;
            }
            else
            {
                this.btnDeleteSyokaiNaiyou.Enabled = false;
                this.btnViewSyokaiNaiyou.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the same list instance, including Add entries and Delete entries whose
        /// ListBoxIndex is -1, so the caller can act on each State.
        /// </summary>
        private List<SyoukaiNaiyouFax> GetSyoukaiNaiyouFaxList()
        {
            return SyoukaiNaiyouFaxList;
        }

        /// <summary>
        /// Mirrors the reply FAX add handler: each chosen file becomes an Add entry whose
        /// ListBoxIndex is the row it is given. The date it fills in is the inquiry date, not the
        /// reply-received date.
        /// </summary>
        private void btnAddSyokaiNaiyou_Click(object sender, EventArgs e)
        {
            //ファイル操作用ダイアログのインスタンス化：オープンが対象
            OpenFileDialog ofd = new OpenFileDialog();

            //初期設定
            ofd.FileName = "";
            ofd.InitialDirectory = Environment.GetFolderPath(WindowsFileDialog.InitFolderDesktop);
            ofd.Filter = "すべてのファイル(*.*)|*.*";
            ofd.Title = "ファイルを選択してください";
            ofd.RestoreDirectory = true;
            ofd.Multiselect = true;

            //ファイル選択有無
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                foreach (String fileName in ofd.FileNames)
                {
                    //SyokaiNaiyouFaxクラスのインスタンス化
                    SyoukaiNaiyouFax syoukaiFax = new SyoukaiNaiyouFax();

                    //ファイル名
                    syoukaiFax.FileMei = fileName;

                    //操作状態
                    syoukaiFax.State = SyoukaiNaiyouFax.FileState.Add;

                    //リストボックスのインデックス
                    syoukaiFax.ListBoxIndex = this.lstSyokaiNaiyou.Items.Count;

                    //リストの末尾に追加
                    this.SyoukaiNaiyouFaxList.Add(syoukaiFax);

                    //リストボックスに項目追加
                    this.lstSyokaiNaiyou.Items.Add(fileName);
                }

                //削除ボタン操作有り
                this.btnDeleteSyokaiNaiyou.Enabled = true;

                //表示ボタン操作有り
                this.btnViewSyokaiNaiyou.Enabled = true;

                //データ変更イベント
                if (ValueChangedEventEnable)
                {
                    // Raised explicitly because adding rows changes no bound control, and only
                    // while ValueChangedEventEnable is true.
                    this.ValueChanged(this, e);
                }

                //照会実施日有無
                if (SyoukaiJissiBi == ConstantManager.DBNULL_DATETIME)
                {
                    //なし
                    SyoukaiJissiBi = DateTime.Today;
                }
                else
                {
                    //あり
                    if (FuguaiMessage.showInfomation("既に照会実施日が入力されています。照会実施日を上書きしますか。") == DialogResult.OK)
                    {
                        // Setting the inquiry date fires its calendar's ValueChanged once Load has
                        // wired it, so the owner may be notified twice. The existing date is only
                        // replaced when the user answers OK.
                        SyoukaiJissiBi = DateTime.Today;
                    }
                }
            }
        }

        /// <summary>
        /// Same algorithm as the reply FAX delete handler. Stored entries are flagged Delete with
        /// index -1, new entries are removed, and later entries' ListBoxIndex values are shifted
        /// down to match the list-box rows.
        /// </summary>
        private void btnDeleteSyokaiNaiyou_Click(object sender, EventArgs e)
        {
            //リストボックス選択行インデックス
            int index = this.lstSyokaiNaiyou.SelectedIndex;

            //選択項目なし
            if (index == ConstantManager.NOT_SELECT)
            {
                //エラー表示
                FuguaiMessage.showError(FuguaiMessage.E_NOT_SELECT_FILE);
                return;
            }

            //確認メッセージ表示
            DialogResult result = FuguaiMessage.showQuestion(FuguaiMessage.W_DELETE_FILE);

            if (result == DialogResult.Yes)
            {
                //次の項目からその次の項目にリストボックスのインデックスを更新していく
                //処理を終了するフラグ
                int i = 0;

                for (; i < this.SyoukaiNaiyouFaxList.Count; i++)
                {
                    //リストボックスのインデックスが選択されている位置の場合
                    //操作状態に応じて、メモリ上のリストから削除し、
                    //DB上のデータを削除フラグを立てる状態に更新する
                    if (this.SyoukaiNaiyouFaxList[i].ListBoxIndex == index)
                    {
                        // The i++ skips the flagged entry, which stays in the list. In the Add
                        // branch below, Remove already moves the next entry into position i, so
                        // that branch does not increment.
                        if (this.SyoukaiNaiyouFaxList[i].State == SyoukaiNaiyouFax.FileState.DoNothing)
                        {
                            //何もしていない状態の場合、削除する状態に更新
                            this.SyoukaiNaiyouFaxList[i].State = SyoukaiNaiyouFax.FileState.Delete;

                            //リストボックスからは非表示になるので、インデックスを-1に更新
                            this.SyoukaiNaiyouFaxList[i].ListBoxIndex = -1;

                            //次の項目に進む
                            i++;

                            //処理終了
                            break;
                        }
                        else if (this.SyoukaiNaiyouFaxList[i].State == SyoukaiNaiyouFax.FileState.Add)
                        {
                            //追加する状態の場合、メモリ上のリストから削除
                            this.SyoukaiNaiyouFaxList.Remove(this.SyoukaiNaiyouFaxList[i]);

                            //処理終了
                            break;
                        }
                    }
                }

                //リストボックスのインデックスを更新
                for (; i < SyoukaiNaiyouFaxList.Count; i++)
                {
                    //0以下になることはないので、チェックする
                    if (this.SyoukaiNaiyouFaxList[i].ListBoxIndex > 0)
                    {
                        //リストボックスのインデックスを-1更新
                        this.SyoukaiNaiyouFaxList[i].ListBoxIndex--;
                    }
                }

                //リストボックスの項目を削除
                this.lstSyokaiNaiyou.Items.RemoveAt(index);

                //リストボックスに項目がなくなった場合
                //ボタンの使えるかフラグを編集する
                if (this.lstSyokaiNaiyou.Items.Count == 0)
                {
                    // With the last row gone, both buttons are turned off. SetSyoukaiNaiyouFaxList
                    // or the add handler turns them on again.
                    this.btnDeleteSyokaiNaiyou.Enabled = false;
                    this.btnViewSyokaiNaiyou.Enabled = false;
                }

                //データ変更イベント
                if (ValueChangedEventEnable)
                {
                    this.ValueChanged(this, e);
                }
            }
            else
            {
                //処理終了
                return;
            }
        }

        /// <summary>
        /// Same flow as the reply FAX viewer: a value in FileMei with a directory is opened in
        /// place, and a bare name is fetched with GetFileData, written under the temp folder and
        /// then opened. The bytes come from SyoukaiNaiyouFAX.
        /// </summary>
        private void btnViewSyokaiNaiyou_Click(object sender, EventArgs e)
        {
            try
            {
                //リストボックス選択行インデックス
                int index = this.lstSyokaiNaiyou.SelectedIndex;

                //選択項目なし
                if (index == ConstantManager.NOT_SELECT)
                {
                    //エラー表示
                    FuguaiMessage.showError(FuguaiMessage.E_NOT_SELECT_FILE);
                    return;
                }

                // A blank instance is the fallback when no entry's ListBoxIndex matches the
                // selected row.
                SyoukaiNaiyouFax targetFileData = new SyoukaiNaiyouFax();
                foreach (SyoukaiNaiyouFax syoukaiFax in this.SyoukaiNaiyouFaxList)
                {
                    //ファイルデータ取得
                    if (syoukaiFax.ListBoxIndex == index)
                    {
                        targetFileData = syoukaiFax;
                        break;
                    }
                }

                //ディレクトリ取得
                string directory = Path.GetDirectoryName(targetFileData.FileMei);

                //ディレクトリの指定があるか
                if (!directory.Equals(string.Empty))
                {
                    //あり:ファイル操作

                    try
                    {
                        //ファイルを関連付けられたアプリケーションで開く
                        Process.Start(targetFileData.FileMei);
                    }
                    catch (System.ComponentModel.Win32Exception err)
                    {
                        //指定したファイルを開く関連付けアプリケーションがないエラー
                        if (err.NativeErrorCode == ERROR_FILE_NOT_FOUND)
                        {
                            //エラー表示
                            FuguaiMessage.showError(FuguaiMessage.E_NOT_EXIST_FILE);
                            return;
                        }
                        else
                        {
                            //エラー表示
                            FuguaiMessage.showError(FuguaiMessage.E_FAILED_FILE_OPERATION);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        //ファイル操作エラー
                        //エラー表示
                        FuguaiMessage.showError(FuguaiMessage.E_FAILED_FILE_OPERATION);
                        return;
                    }
                }
                else
                {
                    //なし:メモリ情報

                    //操作対象のファイルデータ取得
                    if (!targetFileData.GetFileData())
                    {
                        //エラー表示
                        FuguaiMessage.showError(FuguaiMessage.E_FAILED_DATA_GET);
                        return;
                    }

                    //一時ファイル出力先
                    string tempPath = Path.GetTempPath() + System.Configuration.ConfigurationManager.AppSettings["TenpuFilePath"];
                    if (!Directory.Exists(tempPath))
                    {
                        Directory.CreateDirectory(tempPath);
                    }

                    //一時ファイルフルパス
                    string fileNamePath = tempPath + targetFileData.FileMei;

                    try
                    {
                        //ファイル書き込み
                        using (FileStream fs = new FileStream(fileNamePath, FileMode.Create, FileAccess.Write))
                        {
                            // FileMode.Create replaces any earlier temporary copy with the same
                            // name before the file is opened.
                            fs.Write(targetFileData.SyoukaiNaiyouFAX, 0, targetFileData.SyoukaiNaiyouFAX.Length);
                        }

                        //一時ファイルを関連付けられたアプリケーションで開く
                        Process.Start(fileNamePath);
                    }
                    catch (System.ComponentModel.Win32Exception err)
                    {
                        //指定したファイルを開く関連付けアプリケーションがないエラー
                        if (err.NativeErrorCode == ERROR_FILE_NOT_FOUND)
                        {
                            //エラー表示
                            FuguaiMessage.showError(FuguaiMessage.E_NOT_EXIST_FILE);
                            return;
                        }
                        else
                        {
                            //エラー表示
                            FuguaiMessage.showError(FuguaiMessage.E_FAILED_FILE_OPERATION);
                            return;
                        }
                    }
                    catch (System.Exception)
                    {
                        //ファイル操作エラー
                        //エラー表示
                        FuguaiMessage.showError(FuguaiMessage.E_FAILED_FILE_OPERATION);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                //予期せぬエラー
                FuguaiMessage.showError(String.Format(FuguaiMessage.E_UNEXPECTED_ERROR, this.btnViewKaitouFax.Text));
                Logger.Error(ex.StackTrace);
            }
            return;
        }
        #endregion
        #region イベント

        /// <summary>
        /// ファイルが存在しない場合のエラーコード
        /// </summary>
        private static int ERROR_FILE_NOT_FOUND = 2;

        /// <summary>
        /// リソースの解放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only managed cleanup runs when disposing is true. components starts out null here,
            // so only a container assigned later is disposed, and base.Dispose always runs to
            // release the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
