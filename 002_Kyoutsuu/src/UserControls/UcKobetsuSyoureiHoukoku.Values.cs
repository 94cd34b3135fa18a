/*
 * Exposes the fields of an individual case report form as typed properties and moves whole report
 * records into and out of the form. Text boxes and check boxes map one-to-one to string and bool
 * properties. Radio groups are translated to and from code values, with ConstantManager.NOT_SELECT
 * meaning nothing is chosen, and the report date maps an empty picker to
 * ConstantManager.DBNULL_DATETIME. Repeating sections live as child user controls in flow panels:
 * the planned-notification-date and reporter panels are rebuilt by Set methods and read back in
 * panel order with Tuban numbered from 1, while defect and adverse-event rows are added and
 * removed by the click handlers. GetKobetsuHoukokusyo and SetKobetsuHoukokusyo chain these
 * together, and each child row's ValueChanged is forwarded to dataChangedEvent.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Kyoutsuu.Model;
using Kyoutsuu.Util;
using Kyoutsuu.Code;

namespace Kyoutsuu.UserControls
{
    /// <summary>
    /// <para>個別症例報告書コントロール</para>
    /// </summary>
    public partial class UcKobetsuSyoureiHoukoku : UserControl
    {
        /// <summary>
        /// 発現状況・経過
        /// </summary>
        public string HatsugenZyokyoKeika
        {
            get
            {
                // Returns the text box content as is; an empty box yields an empty string rather
                // than null.
                return txtHatsugenZyokyoKeika.Text;
            }
            set
            {
                txtHatsugenZyokyoKeika.Text = value;
            }
        }

        /// <summary>
        /// 治験機器識別記号
        /// </summary>
        public string TikenShikibetsuKigou
        {
            get
            {
                // Delegates to the embedded device-information control, so the value is held there
                // and not in any field of this form.
                return ucTikenKikiZyoho1.TikenShikibetsuKigou;
            }
            set
            {
                ucTikenKikiZyoho1.TikenShikibetsuKigou = value;
            }
        }

        /// <summary>
        /// 医療機器情報リスト取得
        /// </summary>
        /// <returns>医療機器情報リスト</returns>
        public List<TikenKiki> GetTikenKikiList()
        {
            // Reads the list from ucTikenKikiZyoho1 on every call; nothing here caches it.
            return ucTikenKikiZyoho1.GetTikenKiki();
        }

        /// <summary>
        /// 医療機器情報リスト設定
        /// </summary>
        /// <param name="tikenKikiList">医療機器情報リスト</param>
        public void SetTikenKikiList(List<TikenKiki> tikenKikiList)
        {
            // Passes the list unchanged to ucTikenKikiZyoho1; no null check is done at this level.
            ucTikenKikiZyoho1.SetTikenKiki(tikenKikiList);
        }

        /// <summary>
        /// 治験計画届出日情報リスト
        /// </summary>
        /// <returns></returns>
        public List<TikenKeikakuTodokedebi> GetTikenKeikakuTodokedebiList()
        {
            // 治験計画届出日情報リスト作成
            List<TikenKeikakuTodokedebi> tikenKeikakuTodokedeBiList
                = new List<TikenKeikakuTodokedebi>();

            // 治験計画届出日情報リスト取得
            for (int i = 0; i < flpKeikakuTodokedeBi.Controls.Count; i++)
            {
                //治験計画届出日情報リストを作る
                TikenKeikakuTodokedebi tikenKeikakuTodokedeBi
                    = (flpKeikakuTodokedeBi.Controls[i]
                    as UcKeikakuTodokedeBi).TikenKeikakuTodokedebi;
                //通番は連番
                tikenKeikakuTodokedeBi.Tuban = i + 1;

                // Tuban was just set from the panel position, so the result is numbered 1, 2, 3
                // ... in display order whatever numbers the rows held when loaded; e.g. three rows
                // give Tuban 1, 2, 3. The as cast expects every control in flpKeikakuTodokedeBi to
                // be a UcKeikakuTodokedeBi, which the Set method below provides.
                tikenKeikakuTodokedeBiList.Add(tikenKeikakuTodokedeBi);
            }

            // Since SetTikenKeikakuTodokedebiList leaves at least one row in the panel, the list
            // usually holds at least one entry, possibly a blank one.
            return tikenKeikakuTodokedeBiList;
        }

        /// <summary>
        /// 治験計画届出日情報リスト設定
        /// </summary>
        /// <param name="tikenKeikakuTodokedeBiList">治験計画届出日情報リスト</param>
        public void SetTikenKeikakuTodokedebiList(List<TikenKeikakuTodokedebi> tikenKeikakuTodokedeBiList)
        {
            // Existing rows are removed before rebuilding, so calling this twice replaces the rows
            // instead of appending to them.
            flpKeikakuTodokedeBi.Controls.Clear();

            // 治験計画届出日情報リストの数に従って、治験計画届出日情報コントロールを表示する
            UcKeikakuTodokedeBi ucKeikakuTodokedeBi = new UcKeikakuTodokedeBi();
            // A first row is added before the input is even checked, so the panel is never left
            // empty; its ValueChanged goes to dataChangedEvent like every other row added here.
            ucKeikakuTodokedeBi.ValueChanged += dataChangedEvent;
            flpKeikakuTodokedeBi.Controls.Add(ucKeikakuTodokedeBi);

            // 治験計画届出情報個数は1以下なら、削除ボタン押せない
            btnDeleteKeikakuTodokedeBi.Enabled = false;

            //治験計画届出日情報リストが空っぽの場合は終了
            if (tikenKeikakuTodokedeBiList == null)
            {
                // With null input the panel keeps only the blank first row and the delete button
                // stays disabled.
                return;
            }
            //治験計画届出日情報リストの数が1以上場合、治験計画届出日情報コントロールを複写し表示する
            while (tikenKeikakuTodokedeBiList.Count > flpKeikakuTodokedeBi.Controls.Count)
            {
                // Adds rows until the panel count matches the list; e.g. a list of 3 adds two rows
                // to the first, giving 3. An empty list skips this loop and the for loop below, so
                // it ends the same way as null.
                ucKeikakuTodokedeBi = new UcKeikakuTodokedeBi();
                ucKeikakuTodokedeBi.ValueChanged += dataChangedEvent;
                flpKeikakuTodokedeBi.Controls.Add(ucKeikakuTodokedeBi);
            }

            //治験計画届出日情報リストの数に従って、治験計画届出日情報コントロール表示
            for (int i = 0; i < tikenKeikakuTodokedeBiList.Count; i++)
            {
                (flpKeikakuTodokedeBi.Controls[i] as UcKeikakuTodokedeBi)
                    .TikenKeikakuTodokedebi = tikenKeikakuTodokedeBiList[i];
            }

            // 治験届出情報個数は1以上なら、削除ボタン押せる
            if (tikenKeikakuTodokedeBiList.Count > 1)
            {
                // Delete is enabled only with two or more rows, so the last row can never be
                // deleted; a list of exactly one keeps it disabled.
                btnDeleteKeikakuTodokedeBi.Enabled = true;
            }

        }

        /// <summary>
        /// 治験概要
        /// </summary>
        public string TikenGaiyo
        {
            get
            {
                return txtTikenGaiyo.Text;
            }
            set
            {
                txtTikenGaiyo.Text = value;
            }
        }

        /// <summary>
        /// 機器詳細
        /// </summary>
        public string KikiSyosai
        {
            get
            {
                return txtKikiSyosai.Text;
            }
            set
            {
                txtKikiSyosai.Text = value;
            }
        }

        /// <summary>
        /// 分類1
        /// </summary>
        public int Bunrui1
        {
            get
            {
                // Buttons are tested in a fixed order and the first checked one decides the code;
                // with none checked the getter returns ConstantManager.NOT_SELECT.
                if (rbtBunrui1Koudo.Checked)
                {
                    return Bunrui1Code.KodoKanri.Code;
                }
                if (rbtBunrui1Kanri.Checked)
                {
                    return Bunrui1Code.kanri.Code;
                }
                if (rbtBunrui1Ippan.Checked)
                {
                    return Bunrui1Code.Ippan.Code;
                }
                return ConstantManager.NOT_SELECT;
            }
            set
            {
                // A matching code checks its button and returns at once; any other value,
                // NOT_SELECT included, falls through to clear the group.
                if (value == Bunrui1Code.KodoKanri.Code)
                {
                    rbtBunrui1Koudo.Checked = true;
                    return;
                }
                if (value == Bunrui1Code.kanri.Code)
                {
                    rbtBunrui1Kanri.Checked = true;
                    return;
                }
                if (value == Bunrui1Code.Ippan.Code)
                {
                    rbtBunrui1Ippan.Checked = true;
                    return;
                }
                // Reached only for a value that matches no code; unchecking all three makes the
                // getter return NOT_SELECT, so NOT_SELECT survives a set-then-get.
                rbtBunrui1Koudo.Checked = false;
                rbtBunrui1Kanri.Checked = false;
                rbtBunrui1Ippan.Checked = false;
            }
        }

        /// <summary>
        /// 分類2
        /// </summary>
        public int Bunrui2
        {
            get
            {
                // Same pattern as Bunrui1: the first checked button in this order gives its
                // Bunrui2Code, otherwise NOT_SELECT.
                if (rbtBunrui2SeibutuYurai.Checked)
                {
                    return Bunrui2Code.Seibutu.Code;
                }
                if (rbtBunrui2Tokutei.Checked)
                {
                    return Bunrui2Code.TokuteiSeibutu.Code;
                }
                if (rbtBunrui2Sonota.Checked)
                {
                    return Bunrui2Code.Sonota.Code;
                }
                return ConstantManager.NOT_SELECT;
            }
            set
            {
                if (value == Bunrui2Code.Seibutu.Code)
                {
                    rbtBunrui2SeibutuYurai.Checked = true;
                    return;
                }
                if (value == Bunrui2Code.TokuteiSeibutu.Code)
                {
                    rbtBunrui2Tokutei.Checked = true;
                    return;
                }
                if (value == Bunrui2Code.Sonota.Code)
                {
                    rbtBunrui2Sonota.Checked = true;
                    return;
                }
                // Unknown codes clear the whole group so that the getter then reports NOT_SELECT.
                rbtBunrui2SeibutuYurai.Checked = false;
                rbtBunrui2Tokutei.Checked = false;
                rbtBunrui2Sonota.Checked = false;
            }
        }

        /// <summary>
        /// 分類3
        /// </summary>
        public int Bunrui3
        {
            get
            {
                // Only two choices in this group; with neither checked the result is NOT_SELECT.
                if (rbtBunrui3Tankai.Checked)
                {
                    return Bunrui3Code.Tankaishiyo.Code;
                }
                if (rbtBunrui3Hanpuku.Checked)
                {
                    return Bunrui3Code.Hanpukushiyo.Code;
                }
                return ConstantManager.NOT_SELECT;
            }
            set
            {
                if (value == Bunrui3Code.Tankaishiyo.Code)
                {
                    rbtBunrui3Tankai.Checked = true;
                    return;
                }
                if (value == Bunrui3Code.Hanpukushiyo.Code)
                {
                    rbtBunrui3Hanpuku.Checked = true;
                    return;
                }
                // Any code other than the two known ones leaves both buttons unchecked.
                rbtBunrui3Tankai.Checked = false;
                rbtBunrui3Hanpuku.Checked = false;
            }
        }

        /// <summary>
        /// 機器使用状況
        /// </summary>
        public int KikiSiyouZyokyo
        {
            get
            {
                // Four-way group checked in the order MiSiyou, SyokaiSiyou, SiyouKaisu, Fumei; the
                // first checked button wins.
                if (rbtKikiSiyouZyokyoMisiyou.Checked)
                {
                    return KikiSiyouZyokyoCode.MiSiyou.Code;
                }
                if (rbtKikiSiyouZyokyoSyokai.Checked)
                {
                    return KikiSiyouZyokyoCode.SyokaiSiyou.Code;
                }
                if (rbtKikiSiyouZyokyoKaisu.Checked)
                {
                    // Choosing SiyouKaisu does not read txtSiyouKaisu; the count itself is exposed
                    // separately through SiyouKaisuu.
                    return KikiSiyouZyokyoCode.SiyouKaisu.Code;
                }
                if (rbtKikiSiyouZyokyoFumei.Checked)
                {
                    return KikiSiyouZyokyoCode.Fumei.Code;
                }
                return ConstantManager.NOT_SELECT;
            }
            set
            {
                if (value == KikiSiyouZyokyoCode.MiSiyou.Code)
                {
                    rbtKikiSiyouZyokyoMisiyou.Checked = true;
                    return;
                }
                if (value == KikiSiyouZyokyoCode.SyokaiSiyou.Code)
                {
                    rbtKikiSiyouZyokyoSyokai.Checked = true;
                    return;
                }
                if (value == KikiSiyouZyokyoCode.SiyouKaisu.Code)
                {
                    rbtKikiSiyouZyokyoKaisu.Checked = true;
                    return;
                }
                if (value == KikiSiyouZyokyoCode.Fumei.Code)
                {
                    rbtKikiSiyouZyokyoFumei.Checked = true;
                    return;
                }
                // A value matching none of the four codes clears all of them, giving NOT_SELECT on
                // the next read.
                rbtKikiSiyouZyokyoMisiyou.Checked = false;
                rbtKikiSiyouZyokyoSyokai.Checked = false;
                rbtKikiSiyouZyokyoKaisu.Checked = false;
                rbtKikiSiyouZyokyoFumei.Checked = false;
            }
        }

        /// <summary>
        /// 使用回数
        /// </summary>
        public string SiyouKaisuu
        {
            get
            {
                // The count is kept as free text; no parsing or range check is done here, so any
                // string passes through both ways.
                return txtSiyouKaisu.Text;
            }
            set
            {
                txtSiyouKaisu.Text = value;
            }
        }

        /// <summary>
        /// 使用開始後月
        /// </summary>
        public string SiyouKaisigoTsuki
        {
            get
            {
                // Elapsed month, day and hour are three separate strings, each stored and returned
                // without conversion.
                return txtSiyouKaisigoTsuki.Text;
            }
            set
            {
                txtSiyouKaisigoTsuki.Text = value;
            }
        }

        /// <summary>
        /// 使用開始後日
        /// </summary>
        public string SiyouKaisigoNichi
        {
            get
            {
                return txtSiyouKaisigoNichi.Text;
            }
            set
            {
                txtSiyouKaisigoNichi.Text = value;
            }
        }

        /// <summary>
        /// 使用開始後時
        /// </summary>
        public string SiyouKaisigoJikan
        {
            get
            {
                return txtSiyouKaisigoJikan.Text;
            }
            set
            {
                txtSiyouKaisigoJikan.Text = value;
            }
        }

        /// <summary>
        /// 治験機器現状
        /// </summary>
        public int TikenKikiGenzyo
        {
            get
            {
                // Two-way group; with neither button checked the getter returns NOT_SELECT.
                if (rbtKikiGenzyoKaisyu.Checked)
                {
                    return TikenKikiGenzyoCode.Genpinkaisyu.Code;
                }
                if (rbtKikiGenzyoMikaisyu.Checked)
                {
                    return TikenKikiGenzyoCode.GenpinMiKaisyu.Code;
                }
                return ConstantManager.NOT_SELECT;
            }
            set
            {
                if (value == TikenKikiGenzyoCode.Genpinkaisyu.Code)
                {
                    rbtKikiGenzyoKaisyu.Checked = true;
                    return;
                }
                if (value == TikenKikiGenzyoCode.GenpinMiKaisyu.Code)
                {
                    rbtKikiGenzyoMikaisyu.Checked = true;
                    return;
                }
                // Codes other than the two known ones uncheck both buttons.
                rbtKikiGenzyoKaisyu.Checked = false;
                rbtKikiGenzyoMikaisyu.Checked = false;
            }
        }

        /// <summary>
        /// 現品区分_廃棄
        /// </summary>
        public bool GenpinKubunHaiki
        {
            get
            {
                // The four GenpinKubun check boxes are independent, so unlike the radio groups any
                // combination, including none or all, can be true at once.
                return chkGenpinKubunHaiki.Checked;
            }
            set
            {
                chkGenpinKubunHaiki.Checked = value;
            }
        }

        /// <summary>
        /// 現品区分_病院内保管
        /// </summary>
        public bool GenpinKubunIzan
        {
            get
            {
                return chkGenpinKubunIzan.Checked;
            }
            set
            {
                chkGenpinKubunIzan.Checked = value;
            }
        }

        /// <summary>
        /// 現品区分_企業回収予定
        /// </summary>
        public bool GenpinKubunKaisyuuYotei
        {
            get
            {
                return chkGenpinKubunKaisyuuYotei.Checked;
            }
            set
            {
                chkGenpinKubunKaisyuuYotei.Checked = value;
            }
        }

        /// <summary>
        /// 現品区分_回収不能
        /// </summary>
        public bool GenpinKubunKaisyuuHunou
        {
            get
            {
                return chkGenpinKubunKaisyuuHunou.Checked;
            }
            set
            {
                chkGenpinKubunKaisyuuHunou.Checked = value;
            }
        }

        /// <summary>
        /// 併用療法
        /// </summary>
        public string HeiyoRyohou
        {
            get
            {
                return txtHeiyoRyohou.Text;
            }
            set
            {
                txtHeiyoRyohou.Text = value;
            }
        }

        /// <summary>
        /// 備考
        /// </summary>
        public string Bikou
        {
            get
            {
                return txtBikou.Text;
            }
            set
            {
                txtBikou.Text = value;
            }
        }

        /// <summary>
        /// 報告書区分コード
        /// </summary>
        public int HoukokusyoKubun
        {
            get
            {
                // Reads the Key of the selected KeyValuePair<int, string>. The combo box items
                // must be such pairs and an item must be selected, because unboxing a null
                // SelectedItem throws.
                return ((KeyValuePair<int, string>)cmbHoukokusyoKubun.SelectedItem).Key;
            }
            set
            {
                // Selecting through SelectedValue matches against the combo box's ValueMember,
                // while the getter reads the Key of SelectedItem directly.
                cmbHoukokusyoKubun.SelectedValue = value;
            }
        }

        /// <summary>
        /// 報告書区分理由
        /// </summary>
        public string HoukokusyoKubunRiyu
        {
            get
            {
                return txtHoukokusyoKubunRiyu.Text;
            }
            set
            {
                txtHoukokusyoKubunRiyu.Text = value;
            }
        }

        /// <summary>
        /// 直接治験依頼者区分コード
        /// </summary>
        public int TikensyaKubun
        {
            get
            {
                // Carries the same KeyValuePair<int, string> precondition as HoukokusyoKubun.
                return ((KeyValuePair<int, string>)cmbTikensyaKubun.SelectedItem).Key;
            }
            set
            {
                cmbTikensyaKubun.SelectedValue = value;
            }
        }

        /// <summary>
        /// 機器提供企業
        /// </summary>
        public string KikiTeikyousya
        {
            get
            {
                return txtKikiTeikyousya.Text;
            }
            set
            {
                txtKikiTeikyousya.Text = value;
            }
        }

        /// <summary>
        /// 調査結果
        /// </summary>
        public string ChosaKekka
        {
            get
            {
                return txtChosaKekka.Text;
            }
            set
            {
                txtChosaKekka.Text = value;
            }
        }

        /// <summary>
        /// 担当医コメント
        /// </summary>
        public string TantoDocIken
        {
            get
            {
                return txtTantoDocIken.Text;
            }
            set
            {
                txtTantoDocIken.Text = value;
            }
        }

        /// <summary>
        /// 報告者意見
        /// </summary>
        public string HoukokuSyaIken
        {
            get
            {
                return txtHoukokuSyaIken.Text;
            }
            set
            {
                txtHoukokuSyaIken.Text = value;
            }
        }

        /// <summary>
        /// これまでの対応
        /// </summary>
        public string KoremadenoTaiou
        {
            get
            {
                return txtKoremadenoTaiou.Text;
            }
            set
            {
                txtKoremadenoTaiou.Text = value;
            }
        }

        /// <summary>
        /// 今後の対応
        /// </summary>
        public string KongonoTaiou
        {
            get
            {
                return txtKongonoTaiou.Text;
            }
            set
            {
                txtKongonoTaiou.Text = value;
            }
        }

        /// <summary>
        /// 報告日
        /// </summary>
        /// <value>The houkoku bi.</value>
        public DateTime HoukokuBi
        {
            get
            {
                // An empty picker is reported as ConstantManager.DBNULL_DATETIME, so callers
                // always get a DateTime instead of null.
                if (uclHoukokuBi.Value == null)
                {
                    // nullの場合、DBNullで返す
                    return ConstantManager.DBNULL_DATETIME;
                }
                else if (uclHoukokuBi.Value.GetType().Equals(typeof(DateTime)))
                {
                    return (DateTime)uclHoukokuBi.Value;
                }
                else
                {
                    // A value of any type other than DateTime is treated as no date and also
                    // yields the DBNULL_DATETIME marker.
                    return ConstantManager.DBNULL_DATETIME;
                }
            }
            set
            {
                // Reverse mapping: the DBNULL_DATETIME marker empties the picker, so reading back
                // returns the same marker and a missing date survives a round trip.
                if (value == ConstantManager.DBNULL_DATETIME)
                {
                    uclHoukokuBi.Value = null;
                }
                else
                {
                    uclHoukokuBi.Value = value;
                }
            }
        }

        /// <summary>
        /// 報告者情報リスト取得
        /// </summary>
        /// <returns>報告者情報リスト</returns>
        public List<Houkokusya> GetHoukokusyaList()
        {
            List<Houkokusya> houkokusyaList
                = new List<Houkokusya>();
            // Only controls whose exact type is UcHoukokusya are read; GetType().Equals rejects
            // subclasses as well as any other control type.
            for (int i = 0; i < flpHoukokusyaZyoho.Controls.Count; i++)
            {
                if (flpHoukokusyaZyoho.Controls[i].GetType().Equals(typeof(UcHoukokusya)))
                {
                    Houkokusya houkokusya = (flpHoukokusyaZyoho.Controls[i]
                        as UcHoukokusya).Houkokusya;
                    // Tuban is the 1-based panel index i + 1, not a count of the collected items,
                    // so numbering follows panel positions; e.g. reporters at positions 0 and 1
                    // get 1 and 2.
                    houkokusya.Tuban = i + 1;
                    houkokusyaList.Add(houkokusya);
                }
            }

            return houkokusyaList;
        }

        /// <summary>
        /// 報告者情報リスト設定
        /// </summary>
        /// <param name="houkokusyaList">報告者情報リスト</param>
        public void SetHoukokusyaList(List<Houkokusya> houkokusyaList)
        {
            // As in SetTikenKeikakuTodokedebiList, the panel is cleared and one blank row is added
            // first, so at least one reporter row exists afterwards.
            flpHoukokusyaZyoho.Controls.Clear();
            // 報告者情報リストの数に従って、報告者情報コントロールを表示する
            UcHoukokusya ucHoukokusya = new UcHoukokusya();
            ucHoukokusya.ValueChanged += dataChangedEvent;
            flpHoukokusyaZyoho.Controls.Add(ucHoukokusya);

            // The new row receives this form's ucHouzin and txtZyusyo; the loop below repeats both
            // calls for every added row, so all rows are wired the same way.
            ucHoukokusya.SetTantousyaHoujinmei(ucHouzin);
            ucHoukokusya.SetTantousyaZyusyo(txtZyusyo);

            // 報告者情報個数は１以下なら、削除ボタン押せない
            btnDeleteHoukokusya.Enabled = false;

            //報告者情報リストが空っぽの場合は終了
            if (houkokusyaList == null)
            {
                // Null input leaves a single blank reporter row with delete disabled.
                return;
            }
            //報告者情報リストの数が1以上場合、ユーザコントロールを複写し表示する
            while (houkokusyaList.Count > flpHoukokusyaZyoho.Controls.Count)
            {
                // Grows the panel to the list size; an empty list adds nothing and keeps the
                // single blank row.
                ucHoukokusya = new UcHoukokusya();
                ucHoukokusya.ValueChanged += dataChangedEvent;
                flpHoukokusyaZyoho.Controls.Add(ucHoukokusya);

                ucHoukokusya.SetTantousyaHoujinmei(ucHouzin);
                ucHoukokusya.SetTantousyaZyusyo(txtZyusyo);
            }

            //報告者情報リストの数に従って、報告者情報コントロール表示
            for (int i = 0; i < houkokusyaList.Count; i++)
            {
                // Rows are filled by index; the type check skips any position that does not hold a
                // UcHoukokusya.
                if (flpHoukokusyaZyoho.Controls[i].GetType().Equals(typeof(UcHoukokusya)))
                {
                    (flpHoukokusyaZyoho.Controls[i] as UcHoukokusya)
                        .Houkokusya = houkokusyaList[i];
                }
            }

            // 報告者情報個数は２以上なら、削除ボタン押せる
            if (houkokusyaList.Count > 1)
            {
                // Enabled only for two or more reporters so that one always remains.
                btnDeleteHoukokusya.Enabled = true;
            }
        }

        /// <summary>
        /// 選択ボタンVisible
        /// </summary>
        public bool SentakuVisible
        {
            get
            {
                // Passes straight through to ucHouzin; this form keeps no flag of its own for it.
                return ucHouzin.SentakuVisible;
            }
            set
            {
                ucHouzin.SentakuVisible = value;
            }
        }

        /// <summary>
        /// 個別症例報告書取得
        /// </summary>
        public void GetKobetsuHoukokusyo(ref KobetsuHoukokusyo kobetsuHoukokusyo)
        {
            // Copies form values into the given object field by field: header, contact and subject
            // fields first, then the repeating lists, the device section, the report
            // classification and comments, and finally the date and reporters.
            kobetsuHoukokusyo.HoukokuKubun = this.HoukokuKubun;
            kobetsuHoukokusyo.HoukokuBetsu = this.HoukokuBetsu;
            kobetsuHoukokusyo.Hasseibasyo = this.Hasseibasyo;
            kobetsuHoukokusyo.GaikokuMei = this.GaikokuMei;
            kobetsuHoukokusyo.IppouNyusyuBi = this.IppouNyusyuBi;
            kobetsuHoukokusyo.SaishinNyusyuBi = this.SaishinNyusyuBi;
            kobetsuHoukokusyo.ZikaiYoteiBi = this.ZikaiYoteiBi;
            kobetsuHoukokusyo.KikiFuguaiZyokyo = this.KikiFuguaiZyokyo;
            kobetsuHoukokusyo.YugaiZisyoZyokyo = this.YugaiZisyoZyokyo;
            kobetsuHoukokusyo.Tantousya = this.Tantousya;
            kobetsuHoukokusyo.Houzin = this.Houzin;
            kobetsuHoukokusyo.Busyo = this.Busyo;
            kobetsuHoukokusyo.Zyusyo = this.Zyusyo;
            kobetsuHoukokusyo.Denwa = this.Denwa;
            kobetsuHoukokusyo.Fax = this.Fax;
            kobetsuHoukokusyo.Email = this.Email;
            kobetsuHoukokusyo.HikensyaRyakumei = this.HikensyaRyakumei;
            kobetsuHoukokusyo.Nenrei = this.Nenrei;
            kobetsuHoukokusyo.Seibetsu = this.Seibetsu;
            kobetsuHoukokusyo.Taizyu = this.Taizyu;
            kobetsuHoukokusyo.Sincho = this.Sincho;

            //フリー入力欄
            kobetsuHoukokusyo.FuguaiList = GetFuguaiList();
            // Each list is rebuilt from its panel on this call, so the object receives new List
            // instances rather than ones held by the form.
            kobetsuHoukokusyo.YugaijisyoList = GetYugaiZisyoList();

            kobetsuHoukokusyo.HatsugenZyokyoKeika = this.HatsugenZyokyoKeika;
            kobetsuHoukokusyo.TikenShikibetsuKigou = this.TikenShikibetsuKigou;
            kobetsuHoukokusyo.TikenKikiList = GetTikenKikiList();
            // GetTikenKeikakuTodokedebiList renumbers Tuban on the items it reads, so the object
            // gets 1-based numbering matching the screen order.
            kobetsuHoukokusyo.TikenKeikakuTodokedebiList = GetTikenKeikakuTodokedebiList();

            kobetsuHoukokusyo.TikenGaiyo = this.TikenGaiyo;
            kobetsuHoukokusyo.KikiSyosai = this.KikiSyosai;
            // Radio-group fields receive ConstantManager.NOT_SELECT when nothing is chosen in that
            // group.
            kobetsuHoukokusyo.Bunrui1 = this.Bunrui1;
            kobetsuHoukokusyo.Bunrui2 = this.Bunrui2;
            kobetsuHoukokusyo.Bunrui3 = this.Bunrui3;
            kobetsuHoukokusyo.KikiSiyouZyokyo = this.KikiSiyouZyokyo;
            kobetsuHoukokusyo.Siyou_Kaisuu = this.SiyouKaisuu;
            kobetsuHoukokusyo.SiyouKaisigo_Tsuki = this.SiyouKaisigoTsuki;
            kobetsuHoukokusyo.SiyouKaisigo_Nichi = this.SiyouKaisigoNichi;
            kobetsuHoukokusyo.SiyouKaisigo_Jikan = this.SiyouKaisigoJikan;
            kobetsuHoukokusyo.TikenKikiGenzyo = this.TikenKikiGenzyo;
            kobetsuHoukokusyo.GenpinKubun_Haiki = this.GenpinKubunHaiki;
            kobetsuHoukokusyo.GenpinKubun_Izan = this.GenpinKubunIzan;
            kobetsuHoukokusyo.GenpinKubun_KaisyuuYotei = this.GenpinKubunKaisyuuYotei;
            kobetsuHoukokusyo.GenpinKubun_KaisyuuHunou = this.GenpinKubunKaisyuuHunou;
            kobetsuHoukokusyo.HeiyoRyohou = this.HeiyoRyohou;
            kobetsuHoukokusyo.Bikou = this.Bikou;

            // Both combo box reads require a selected KeyValuePair<int, string> item, as described
            // at the properties.
            kobetsuHoukokusyo.HoukokusyoKubun = this.HoukokusyoKubun;
            kobetsuHoukokusyo.HoukokusyoKubunRiyu = this.HoukokusyoKubunRiyu;
            kobetsuHoukokusyo.TikensyaKubun = this.TikensyaKubun;
            kobetsuHoukokusyo.KikiTeikyousya = this.KikiTeikyousya;
            kobetsuHoukokusyo.ChosaKekka = this.ChosaKekka;
            kobetsuHoukokusyo.TantoDocIken = this.TantoDocIken;
            kobetsuHoukokusyo.HoukokuSyaIken = this.HoukokuSyaIken;
            kobetsuHoukokusyo.KoremadenoTaiou = this.KoremadenoTaiou;
            kobetsuHoukokusyo.KongonoTaiou = this.KongonoTaiou;
            // HoukokuBi arrives as ConstantManager.DBNULL_DATETIME when no date is entered.
            kobetsuHoukokusyo.HoukokuBi = this.HoukokuBi;
            // Reporter Tuban values are set from panel positions during this call.
            kobetsuHoukokusyo.HoukokusyaList = GetHoukokusyaList();
        }

        /// <summary>
        /// 個別症例報告書設定
        /// </summary>
        public void SetKobetsuHoukokusyo(KobetsuHoukokusyo kobetsuHoukokusyo)
        {
            // Reverse of GetKobetsuHoukokusyo; assigning through the same properties makes each
            // setter's mapping apply (radio codes, combo values, the date marker).
            this.HoukokuKubun = kobetsuHoukokusyo.HoukokuKubun;
            this.HoukokuBetsu = kobetsuHoukokusyo.HoukokuBetsu;
            this.Hasseibasyo = kobetsuHoukokusyo.Hasseibasyo;
            this.GaikokuMei = kobetsuHoukokusyo.GaikokuMei;
            this.IppouNyusyuBi = kobetsuHoukokusyo.IppouNyusyuBi;
            this.SaishinNyusyuBi = kobetsuHoukokusyo.SaishinNyusyuBi;
            this.ZikaiYoteiBi = kobetsuHoukokusyo.ZikaiYoteiBi;
            this.KikiFuguaiZyokyo = kobetsuHoukokusyo.KikiFuguaiZyokyo;
            this.YugaiZisyoZyokyo = kobetsuHoukokusyo.YugaiZisyoZyokyo;
            this.Tantousya = kobetsuHoukokusyo.Tantousya;
            this.Houzin = kobetsuHoukokusyo.Houzin;
            this.Busyo = kobetsuHoukokusyo.Busyo;
            this.Zyusyo = kobetsuHoukokusyo.Zyusyo;
            this.Denwa = kobetsuHoukokusyo.Denwa;
            this.Fax = kobetsuHoukokusyo.Fax;
            this.Email = kobetsuHoukokusyo.Email;
            this.HikensyaRyakumei = kobetsuHoukokusyo.HikensyaRyakumei;
            this.Nenrei = kobetsuHoukokusyo.Nenrei;
            this.Seibetsu = kobetsuHoukokusyo.Seibetsu;
            this.Taizyu = kobetsuHoukokusyo.Taizyu;
            this.Sincho = kobetsuHoukokusyo.Sincho;

            //フリー入力欄
            SetFuguaiList(kobetsuHoukokusyo.FuguaiList);
            SetYugaiZisyoList(kobetsuHoukokusyo.YugaijisyoList);

            this.HatsugenZyokyoKeika = kobetsuHoukokusyo.HatsugenZyokyoKeika;
            this.TikenShikibetsuKigou = kobetsuHoukokusyo.TikenShikibetsuKigou;
            SetTikenKikiList(kobetsuHoukokusyo.TikenKikiList);
            // The list setters clear and rebuild their panels, so previous rows are discarded; a
            // null or empty list leaves one blank row with delete disabled.
            SetTikenKeikakuTodokedebiList(kobetsuHoukokusyo.TikenKeikakuTodokedebiList);

            this.TikenGaiyo = kobetsuHoukokusyo.TikenGaiyo;
            this.KikiSyosai = kobetsuHoukokusyo.KikiSyosai;
            // A code matching no radio button, such as NOT_SELECT, clears that whole group.
            this.Bunrui1 = kobetsuHoukokusyo.Bunrui1;
            this.Bunrui2 = kobetsuHoukokusyo.Bunrui2;
            this.Bunrui3 = kobetsuHoukokusyo.Bunrui3;
            this.KikiSiyouZyokyo = kobetsuHoukokusyo.KikiSiyouZyokyo;
            this.SiyouKaisuu = kobetsuHoukokusyo.Siyou_Kaisuu;
            this.SiyouKaisigoTsuki = kobetsuHoukokusyo.SiyouKaisigo_Tsuki;
            this.SiyouKaisigoNichi = kobetsuHoukokusyo.SiyouKaisigo_Nichi;
            this.SiyouKaisigoJikan = kobetsuHoukokusyo.SiyouKaisigo_Jikan;
            this.TikenKikiGenzyo = kobetsuHoukokusyo.TikenKikiGenzyo;
            this.GenpinKubunHaiki = kobetsuHoukokusyo.GenpinKubun_Haiki;
            this.GenpinKubunIzan = kobetsuHoukokusyo.GenpinKubun_Izan;
            this.GenpinKubunKaisyuuYotei = kobetsuHoukokusyo.GenpinKubun_KaisyuuYotei;
            this.GenpinKubunKaisyuuHunou = kobetsuHoukokusyo.GenpinKubun_KaisyuuHunou;
            this.HeiyoRyohou = kobetsuHoukokusyo.HeiyoRyohou;
            this.Bikou = kobetsuHoukokusyo.Bikou;

            // SelectedValue matches only items already in the combo box, so the list must be
            // populated before this runs for a selection to appear.
            this.HoukokusyoKubun = kobetsuHoukokusyo.HoukokusyoKubun;
            this.HoukokusyoKubunRiyu = kobetsuHoukokusyo.HoukokusyoKubunRiyu;
            this.TikensyaKubun = kobetsuHoukokusyo.TikensyaKubun;
            this.KikiTeikyousya = kobetsuHoukokusyo.KikiTeikyousya;
            this.ChosaKekka = kobetsuHoukokusyo.ChosaKekka;
            this.TantoDocIken = kobetsuHoukokusyo.TantoDocIken;
            this.HoukokuSyaIken = kobetsuHoukokusyo.HoukokuSyaIken;
            this.KoremadenoTaiou = kobetsuHoukokusyo.KoremadenoTaiou;
            this.KongonoTaiou = kobetsuHoukokusyo.KongonoTaiou;
            // The DBNULL_DATETIME marker empties the date picker.
            this.HoukokuBi = kobetsuHoukokusyo.HoukokuBi;
            // Reporters are set last; each rebuilt row is wired to ucHouzin and txtZyusyo as in
            // SetHoukokusyaList.
            SetHoukokusyaList(kobetsuHoukokusyo.HoukokusyaList);
        }

        /// <summary>
        /// コントロール値変更イベント有効フラグ
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool ValueChangedEventEnable
        {
            // The getter is private: outside code can switch change notifications on or off but
            // cannot read the flag. DefaultValue only informs the designer and does not initialize
            // the backing field.
            private get
            {
                return _ValueChangedEventEnable;
            }

            set
            {
                _ValueChangedEventEnable = value;
                // The flag is pushed into ucTikenKikiZyoho1 too, so the device sub-control's
                // notifications follow this form's setting.
                ucTikenKikiZyoho1.ValueChangeEventEnable = value;
            }
        }

        /// <summary>
        /// 画面イベント初期化
        /// </summary>
        private void UcKobetsuSyoureiHoukoku_Load(object sender, EventArgs e)
        {
            // Change handlers are registered through setUpdateEvent when the control loads.
            setUpdateEvent();
        }

        /// <summary>
        /// 副作用情報または有害事象情報追加イベント
        /// </summary>
        private void AddHikensyaZyokyo_Click(object sender, EventArgs e)
        {
            // The parent's layout is suspended while a row is added and resumed on both exit
            // paths, including the error return below.
            this.Parent.SuspendLayout();
            //コンボボックスで選ばれている値は副作用情報の場合
            if (((KeyValuePair<int, string>)cmbHikensyaZyokyoSentaku.SelectedItem).Key
                == ConstantManager.FUGUAI_KEY)
            {

                // The defect key adds a row to flpFuguai; its ValueChanged is forwarded to
                // dataChangedEvent.
                UcFuguai ucFurguai = new UcFuguai();
                ucFurguai.ValueChanged += dataChangedEvent;
                flpFuguai.Controls.Add(ucFurguai);

            }
            //コンボボックスで選ばれている値は有害事象の場合
            else if (((KeyValuePair<int, string>)cmbHikensyaZyokyoSentaku.SelectedItem).Key
                == ConstantManager.YUGAIZISYO_KEY)
            {
                // The adverse-event key adds a row to flpYugaiZisyo, wired the same way.
                UcYugaiZisyo ucYugaiZisyo = new UcYugaiZisyo();
                ucYugaiZisyo.ValueChanged += dataChangedEvent;
                flpYugaiZisyo.Controls.Add(ucYugaiZisyo);
            }
            else
            {
                // Neither key is selected: shows E_NO_CHECKED and adds nothing. Layout must be
                // resumed here because the method returns early.
                FuguaiMessage.showError(FuguaiMessage.E_NO_CHECKED);

                this.Parent.ResumeLayout();
                return;
            }

            // 削除ボタン、上げるボタン、下げるボタンは有効になる
            btnDeleteHikensyaZyokyo.Enabled = true;
            // A successful add enables delete and both move buttons.
            btnUpwardHikensyaZyokyo.Enabled = true;
            btnDownwardHikensyaZyokyo.Enabled = true;

            // 値変更イベントが有効の場合、変更イベント発生
            if (ValueChangedEventEnable)
            {
                // Raised only when ValueChangedEventEnable is set, so changes made while the flag
                // is off are not reported.
                ValueChanged(this, e);
            }
            this.Parent.ResumeLayout();
        }


        /// <summary>
        /// 副作用情報または有害事象情報削除イベント
        /// </summary>
        private void DeleteHikensyaZyokyo_Click(object sender, EventArgs e)
        {

            //---★　削除制限を追加__ 一つが残る

            // ☆　削除チェックを入れてないの場合　エラーメッセージ　
            int fugaiChecked = 0;
            // The foreach casts each control, so flpFuguai must hold only UcFuguai rows and
            // flpYugaiZisyo only UcYugaiZisyo rows.
            foreach (UcFuguai control in flpFuguai.Controls)
            {
                if (control.GetCheckedState) fugaiChecked++;
            }
            int yugaiChecked = 0;
            foreach (UcYugaiZisyo control in flpYugaiZisyo.Controls)
            {
                if (control.GetCheckedState) yugaiChecked++;
            }

            // Checks run in order: nothing checked, then every defect row checked, then every
            // adverse-event row checked; confirmation is asked only when all pass. E.g. 3 defects
            // with 2 checked and 1 unchecked event gives 2 selected, 2 ≠ 3 and 0 ≠ 1, so the
            // question is shown.
            if ((fugaiChecked + yugaiChecked) == 0)
            {
                FuguaiMessage.showError(String.Format(FuguaiMessage.E_NOT_SELECT,
                        ("不具合または有害事象")));

            }
            // ☆　不具合情報が全部チェックときエラーメッセージ　
            else if ((fugaiChecked == flpFuguai.Controls.Count))
            {
                // Refuses when every row in flpFuguai is checked, so at least one defect row is
                // kept.
                FuguaiMessage.showError(String.Format(FuguaiMessage.E_ALL_CHECKED, "不具合/有害事象"));
            }
            // ☆　有害事象情報が全部チェックときエラーメッセージ　
            else if ((yugaiChecked == flpYugaiZisyo.Controls.Count))
            {
                // Likewise refuses when every adverse-event row is checked.
                FuguaiMessage.showError(String.Format(FuguaiMessage.E_ALL_CHECKED, "不具合/有害事象"));
            }
            else
            {
                DialogResult user
                    = FuguaiMessage.showQuestion(FuguaiMessage.W_DELETE_NYURYOKURAN);
                // Rows are removed only on Yes; any other answer leaves both panels untouched and
                // raises no event.
                if (user == DialogResult.Yes)
                {
                    this.Parent.SuspendLayout();
                    // Iterates from the end so that removing a control does not shift the indexes
                    // still to be visited.
                    for (int i = flpFuguai.Controls.Count - 1; i >= 0; i--)
                    {

                        UcFuguai control = (UcFuguai)flpFuguai.Controls[i];
                        if (control.GetCheckedState)
                        {
                            flpFuguai.Controls.Remove(control);
                        }

                    }

                    for (int i = flpYugaiZisyo.Controls.Count - 1; i >= 0; i--)
                    {

                        UcYugaiZisyo control = (UcYugaiZisyo)flpYugaiZisyo.Controls[i];
                        if (control.GetCheckedState)
                        {
                            flpYugaiZisyo.Controls.Remove(control);
                        }

                    }

                    // The buttons are disabled only when both panels are down to exactly one row;
                    // if either still has more, they stay enabled.
                    if (flpFuguai.Controls.Count == 1)
                    {
                        if (flpYugaiZisyo.Controls.Count == 1)
                        {
                            btnDeleteHikensyaZyokyo.Enabled = false;
                            btnUpwardHikensyaZyokyo.Enabled = false;
                            btnDownwardHikensyaZyokyo.Enabled = false;
                        }
                    }
                    // Layout is resumed only inside the Yes branch, matching the SuspendLayout
                    // call made there.
                    this.Parent.ResumeLayout();

                    // 値変更イベントが有効の場合、変更イベント発生
                    if (ValueChangedEventEnable)
                    {
                        // As in the add handler, the change event fires only when
                        // ValueChangedEventEnable is set.
                        ValueChanged(this, e);
                    }
                }
            }
        }
    }
}
