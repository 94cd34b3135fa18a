/*
 * Highlights the input fields of this individual case report control that differ in a comparison,
 * and handles its check box labels, radio group clear buttons and disposal. SetDiffDisp walks a
 * list of difference records, maps each record's Target to a HoukokusyoInputItem.Item value and
 * paints the matching control with ConstantManager.BACK_COLOR_DIFF. Fields that live inside
 * repeated rows (fault, adverse event, plan notification and reporter rows) use the record's
 * 1-based Index to pick the row from its container's Controls collection. SetDiffDisp only ever
 * applies the diff color and never restores a normal one, so a field highlighted by an earlier
 * call stays highlighted. The label click handlers toggle the GenpinKubun check boxes, and each
 * clear button unchecks every radio button of one group.
 */
using Kyoutsuu.InformationModel;
using Kyoutsuu.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Kyoutsuu.UserControls
{
    /// <summary>
    /// 個別症例報告書用コントロール
    /// </summary>
    public partial class UcKobetsuSyoureiHoukoku : UserControl
    {
        #region 事例報告書作成
        /// <summary>
        /// 差分表示
        /// </summary>
        /// <param name="diffInfoList"></param>
        public void SetDiffDisp(List<DifferInformation> diffInfoList)
        {
            // Each record is handled on its own. An empty list changes nothing. Duplicate records
            // repaint the same control with the same color. A null list throws as soon as foreach
            // asks it for an enumerator. No control missing from the list is reset here.
            foreach (DifferInformation diffInfo in diffInfoList)
            {
                // Target is cast to the HoukokusyoInputItem.Item enum, so the mapping only works
                // when Target holds that enum's numeric values. A value that matches no case,
                // including one outside the enum's defined members, falls through to default and
                // is ignored.
                switch ((HoukokusyoInputItem.Item)diffInfo.Target)
                {
                    // Radio button groups are highlighted by coloring the panel that holds the
                    // group, because the differing item is the group's choice rather than any
                    // single button.
                    case HoukokusyoInputItem.Item.HoukokuKubun:
                        this.pnlHoukokuKubun.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.HoukokuBetsu:
                        this.pnlHoukokuBetsu.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.Hasseibasyo:
                        this.pnlHasseibasyo.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    // Plain text boxes show a difference by taking the diff color directly on
                    // their BackColor.
                    case HoukokusyoInputItem.Item.GaikokuMei:
                        this.txtGaikokuMei.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.IppouNyusyuBi:
                        // The Infragistics date controls are colored through an Appearance object.
                        // A new Appearance holding only the diff back color is assigned, so the
                        // control's previous Appearance object is replaced rather than edited.
                        this.uclIppouNyusyuBi.Appearance = new Infragistics.Win.Appearance()
                        {
                            BackColor = ConstantManager.BACK_COLOR_DIFF
                        };
                        break;
                    case HoukokusyoInputItem.Item.SaishinNyusyuBi:
                        this.uclSaishinNyusyuBi.Appearance = new Infragistics.Win.Appearance()
                        {
                            BackColor = ConstantManager.BACK_COLOR_DIFF
                        };
                        break;
                    case HoukokusyoInputItem.Item.ZikaiYoteiBi:
                        this.uclZikaiYoteiBi.Appearance = new Infragistics.Win.Appearance()
                        {
                            BackColor = ConstantManager.BACK_COLOR_DIFF
                        };
                        break;
                    case HoukokusyoInputItem.Item.KikiFuguaiZyokyo:
                        pnlKikiFuguaiZyokyo.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.YugaiZisyoZyokyo:
                        pnlYugaiZisyoZyokyo.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.Tantousya:
                        this.txtTantousya.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    // The corporation entry is a nested control, so coloring is delegated to its
                    // SetTextBoxColor method, which decides which of its inner parts take the
                    // color.
                    case HoukokusyoInputItem.Item.Houzin:
                        this.ucHouzin.SetTextBoxColor(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    case HoukokusyoInputItem.Item.Busyo:
                        this.txtBusyo.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.Zyusyo:
                        this.txtZyusyo.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.Denwa:
                        this.txtDenwa.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.Fax:
                        this.txtFax.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.Email:
                        this.txtEmail.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.HikensyaRyakumei:
                        this.txtHikensyaRyakumei.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.Nenrei:
                        this.txtNenrei.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.Seibetsu:
                        this.pnlSeibetsu.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.Taizyu:
                        this.txtTaizyu.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.Sincho:
                        this.txtSincho.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.FuguaiInfo:
                        // Index is 1-based. With 3 rows in the container, Index 3 maps to
                        // Controls[2], while Index 4 fails Count < Index and the record is
                        // skipped. The || short-circuits, so the type test only reads a slot that
                        // the count test has allowed. GetType().Equals requires exactly UcFuguai,
                        // so any other control at that position, including a subclass, is skipped
                        // instead of failing the cast below.
                        if (this.flpFuguai.Controls.Count < diffInfo.Index || !this.flpFuguai.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcFuguai)))
                        {
                            // This break only leaves the switch for the current record; the
                            // foreach goes on with the next record.
                            break;
                        }
                        // The cast cannot throw here, because the test above already confirmed the
                        // exact type at this position.
                        var targetUcFuguai = (UcFuguai)this.flpFuguai.Controls[diffInfo.Index - 1];
                        // The row control decides which of its parts SetBackColorCheckBox colors.
                        // The other fault cases below repeat the same lookup and call the setter
                        // for one specific field of the same row.
                        targetUcFuguai.SetBackColorCheckBox(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    case HoukokusyoInputItem.Item.Fuguaimei:
                        // Fuguaimei uses the identical range and type test, so a record pointing
                        // past the last fault row is dropped rather than throwing.
                        if (this.flpFuguai.Controls.Count < diffInfo.Index || !this.flpFuguai.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcFuguai)))
                        {
                            break;
                        }
                        var targetUcFuguai2 = (UcFuguai)this.flpFuguai.Controls[diffInfo.Index - 1];
                        targetUcFuguai2.SetBackColorFuguaimei(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    case HoukokusyoInputItem.Item.Fuguai_Kitimiti:
                        if (this.flpFuguai.Controls.Count < diffInfo.Index || !this.flpFuguai.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcFuguai)))
                        {
                            break;
                        }
                        var targetUcFuguai3 = (UcFuguai)this.flpFuguai.Controls[diffInfo.Index - 1];
                        targetUcFuguai3.SetBackColorFuguai_Kitimiti(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    // HasseiBi is the date of the fault row and is looked up the same way as the
                    // other fault fields.
                    case HoukokusyoInputItem.Item.HasseiBi:
                        if (this.flpFuguai.Controls.Count < diffInfo.Index || !this.flpFuguai.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcFuguai)))
                        {
                            break;
                        }
                        var targetUcFuguai4 = (UcFuguai)this.flpFuguai.Controls[diffInfo.Index - 1];
                        targetUcFuguai4.SetBackColorHasseiBi(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    case HoukokusyoInputItem.Item.YugaiZisyoInfo:
                        // Adverse event rows follow the same 1-based lookup and exact-type test as
                        // the fault rows, but against flpYugaiZisyo and UcYugaiZisyo. Each case
                        // from here through HoukokusyaHyoka differs only in which row setter it
                        // calls.
                        if (this.flpYugaiZisyo.Controls.Count < diffInfo.Index || !this.flpYugaiZisyo.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo))) break;
                        var tagetUcYugaiZisyo = (UcYugaiZisyo)this.flpYugaiZisyo.Controls[diffInfo.Index - 1];
                        tagetUcYugaiZisyo.SetBackColorCheckBox(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    case HoukokusyoInputItem.Item.YugaiZisyoMei:
                        if (this.flpYugaiZisyo.Controls.Count < diffInfo.Index || !this.flpYugaiZisyo.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo))) break;
                        var tagetUcYugaiZisyo1 = (UcYugaiZisyo)this.flpYugaiZisyo.Controls[diffInfo.Index - 1];
                        tagetUcYugaiZisyo1.SetBackColorYugaiZisyoMei(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    case HoukokusyoInputItem.Item.Yugai_kitimiti:
                        if (this.flpYugaiZisyo.Controls.Count < diffInfo.Index || !this.flpYugaiZisyo.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo))) break;
                        var tagetUcYugaiZisyo2 = (UcYugaiZisyo)this.flpYugaiZisyo.Controls[diffInfo.Index - 1];
                        tagetUcYugaiZisyo2.SetBackColorYugai_kitimiti(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    // The row's dates, like HatsugenBi here and SyuryoBi below, are colored by the
                    // row control itself, not through an Appearance assignment in this method.
                    case HoukokusyoInputItem.Item.HatsugenBi:
                        if (this.flpYugaiZisyo.Controls.Count < diffInfo.Index || !this.flpYugaiZisyo.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo))) break;
                        var tagetUcYugaiZisyo3 = (UcYugaiZisyo)this.flpYugaiZisyo.Controls[diffInfo.Index - 1];
                        tagetUcYugaiZisyo3.SetBackColorHatsugenBi(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    case HoukokusyoInputItem.Item.SyuryoBi:
                        if (this.flpYugaiZisyo.Controls.Count < diffInfo.Index || !this.flpYugaiZisyo.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo))) break;
                        var tagetUcYugaiZisyo4 = (UcYugaiZisyo)this.flpYugaiZisyo.Controls[diffInfo.Index - 1];
                        tagetUcYugaiZisyo4.SetBackColorSyuryoBi(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    case HoukokusyoInputItem.Item.Zyutokusei:
                        if (this.flpYugaiZisyo.Controls.Count < diffInfo.Index || !this.flpYugaiZisyo.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo))) break;
                        var tagetUcYugaiZisyo5 = (UcYugaiZisyo)this.flpYugaiZisyo.Controls[diffInfo.Index - 1];
                        tagetUcYugaiZisyo5.SetBackColorZyutokusei(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    case HoukokusyoInputItem.Item.Tenki:
                        if (this.flpYugaiZisyo.Controls.Count < diffInfo.Index || !this.flpYugaiZisyo.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo))) break;
                        var tagetUcYugaiZisyo6 = (UcYugaiZisyo)this.flpYugaiZisyo.Controls[diffInfo.Index - 1];
                        tagetUcYugaiZisyo6.SetBackColorTenki(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    // The selection and evaluation fields of the adverse event row are separate
                    // items, so a difference in one flags only that part of the row.
                    case HoukokusyoInputItem.Item.TantouDocSelect:
                        if (this.flpYugaiZisyo.Controls.Count < diffInfo.Index || !this.flpYugaiZisyo.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo))) break;
                        var tagetUcYugaiZisyo7 = (UcYugaiZisyo)this.flpYugaiZisyo.Controls[diffInfo.Index - 1];
                        tagetUcYugaiZisyo7.SetBackColorTantouDocSelect(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    case HoukokusyoInputItem.Item.TantouDocHyoka:
                        if (this.flpYugaiZisyo.Controls.Count < diffInfo.Index || !this.flpYugaiZisyo.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo))) break;
                        var tagetUcYugaiZisyo8 = (UcYugaiZisyo)this.flpYugaiZisyo.Controls[diffInfo.Index - 1];
                        tagetUcYugaiZisyo8.SetBackColorTantouDocHyoka(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    case HoukokusyoInputItem.Item.HoukokusyaSelect:
                        if (this.flpYugaiZisyo.Controls.Count < diffInfo.Index || !this.flpYugaiZisyo.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo))) break;
                        var tagetUcYugaiZisyo9 = (UcYugaiZisyo)this.flpYugaiZisyo.Controls[diffInfo.Index - 1];
                        tagetUcYugaiZisyo9.SetBackColorHoukokusyaSelect(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    case HoukokusyoInputItem.Item.HoukokusyaHyoka:
                        if (this.flpYugaiZisyo.Controls.Count < diffInfo.Index || !this.flpYugaiZisyo.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo))) break;
                        var tagetUcYugaiZisyo10 = (UcYugaiZisyo)this.flpYugaiZisyo.Controls[diffInfo.Index - 1];
                        tagetUcYugaiZisyo10.SetBackColorHoukokusyaHyoka(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    // HatsugenZyokyoKeika is a single text box on this control, not part of any
                    // row, so it needs no index lookup.
                    case HoukokusyoInputItem.Item.HatsugenZyokyoKeika:
                        this.txtHatsugenZyokyoKeika.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.TikenShikibetsuKigou:
                        // The identification symbol belongs to the trial device control as a
                        // whole, so no index is passed.
                        this.ucTikenKikiZyoho1.SetBackColorTikenShikibetsuKigou(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    case HoukokusyoInputItem.Item.TikenkikiInfo:
                        // For the per-device fields, Index is passed to ucTikenKikiZyoho1
                        // unchanged. No range or type test is done in this method, so finding the
                        // device entry is left to that control's own methods.
                        this.ucTikenKikiZyoho1.SetBackColorCheckBox(ConstantManager.BACK_COLOR_DIFF, diffInfo.Index);
                        break;
                    case HoukokusyoInputItem.Item.Ruibetsu:
                        this.ucTikenKikiZyoho1.SetBackColorRuibetsu(ConstantManager.BACK_COLOR_DIFF, diffInfo.Index);
                        break;
                    case HoukokusyoInputItem.Item.IppanMeisyo:
                        this.ucTikenKikiZyoho1.SetBackColorIppanMeisyo(ConstantManager.BACK_COLOR_DIFF, diffInfo.Index);
                        break;
                    case HoukokusyoInputItem.Item.ClassBunrui:
                        this.ucTikenKikiZyoho1.SetBackColorClassBunrui(ConstantManager.BACK_COLOR_DIFF, diffInfo.Index);
                        break;
                    case HoukokusyoInputItem.Item.KeikakuTodokedeInfo:
                        // Plan notification rows repeat the 1-based lookup and exact-type test
                        // against flpKeikakuTodokedeBi and UcKeikakuTodokedeBi.
                        if (this.flpKeikakuTodokedeBi.Controls.Count < diffInfo.Index || !this.flpKeikakuTodokedeBi.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcKeikakuTodokedeBi))) { break; }
                        var tagetUcKeikakuTodokedeBi = (UcKeikakuTodokedeBi)this.flpKeikakuTodokedeBi.Controls[diffInfo.Index - 1];
                        // KeikakuTodokedeInfo colors the row through SetCheckBoxColor, while
                        // KeikakuTodokedeBi below calls SetBackColor on the same kind of row.
                        tagetUcKeikakuTodokedeBi.SetCheckBoxColor(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    case HoukokusyoInputItem.Item.KeikakuTodokedeBi:
                        if (this.flpKeikakuTodokedeBi.Controls.Count < diffInfo.Index || !this.flpKeikakuTodokedeBi.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcKeikakuTodokedeBi))) { break; }
                        var tagetUcKeikakuTodokedeBi1 = (UcKeikakuTodokedeBi)this.flpKeikakuTodokedeBi.Controls[diffInfo.Index - 1];
                        tagetUcKeikakuTodokedeBi1.SetBackColor(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    // Free-text fields such as the summary and details below are single text boxes
                    // colored directly.
                    case HoukokusyoInputItem.Item.TikenGaiyo:
                        this.txtTikenGaiyo.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.KikiSyosai:
                        this.txtKikiSyosai.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    // Each Bunrui group is a radio group, so its panel is colored; the three
                    // groups are independent items.
                    case HoukokusyoInputItem.Item.Bunrui1:
                        pnlBunrui1.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.Bunrui2:
                        pnlBunrui2.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.Bunrui3:
                        pnlBunrui3.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.KikiSiyouZyokyo:
                        pnlKikiSiyouZyokyo.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    // Each of the four Siyou text boxes is its own item, so a difference in one
                    // flags only that box.
                    case HoukokusyoInputItem.Item.Siyou_Kaisuu:
                        this.txtSiyouKaisu.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.SiyouKaisigo_Tsuki:
                        this.txtSiyouKaisigoTsuki.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.SiyouKaisigo_Nichi:
                        this.txtSiyouKaisigoNichi.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.SiyouKaisigo_Jikan:
                        this.txtSiyouKaisigoJikan.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    // TikenKikiGenzyo is a radio group and, like the other groups, is flagged on
                    // its panel.
                    case HoukokusyoInputItem.Item.TikenKikiGenzyo:
                        pnlTikenKikiGenzyo.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.GenpinKubun_Haiki:
                        // The four GenpinKubun items are independent check boxes rather than a
                        // radio group, so each box is colored itself instead of a shared panel.
                        this.chkGenpinKubunHaiki.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.GenpinKubun_Izan:
                        this.chkGenpinKubunIzan.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.GenpinKubun_KaisyuuYotei:
                        this.chkGenpinKubunKaisyuuYotei.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.GenpinKubun_KaisyuuHunou:
                        this.chkGenpinKubunKaisyuuHunou.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.HeiyoRyohou:
                        this.txtHeiyoRyohou.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.Bikou:
                        this.txtBikou.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    // The report type choice is a radio group colored on its panel, while its
                    // reason below is a separate text box.
                    case HoukokusyoInputItem.Item.HoukokusyoKubun:
                        pnlHoukokusyoKubun.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.HoukokusyoKubunRiyu:
                        this.txtHoukokusyoKubunRiyu.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.TikensyaKubun:
                        pnlTikensyaKubun.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.KikiTeikyousya:
                        this.txtKikiTeikyousya.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.ChosaKekka:
                        this.txtChosaKekka.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.TantoDocIken:
                        this.txtTantoDocIken.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.HoukokuSyaIken:
                        this.txtHoukokuSyaIken.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.KoremadenoTaiou:
                        this.txtKoremadenoTaiou.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.KongonoTaiou:
                        this.txtKongonoTaiou.BackColor = ConstantManager.BACK_COLOR_DIFF;
                        break;
                    case HoukokusyoInputItem.Item.HoukokuBi:
                        // The report date uses the same Appearance replacement as the other date
                        // controls.
                        this.uclHoukokuBi.Appearance = new Infragistics.Win.Appearance()
                        {
                            BackColor = ConstantManager.BACK_COLOR_DIFF
                        };
                        break;
                    case HoukokusyoInputItem.Item.HoukokusyaInfo:
                        // Reporter rows repeat the 1-based lookup and exact-type test against
                        // flpHoukokusyaZyoho and UcHoukokusya.
                        if (this.flpHoukokusyaZyoho.Controls.Count < diffInfo.Index || !this.flpHoukokusyaZyoho.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcHoukokusya))) break;
                        var targetUcHoukokusya = (UcHoukokusya)this.flpHoukokusyaZyoho.Controls[diffInfo.Index - 1];
                        targetUcHoukokusya.SetCheckBoxColor(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    // The reporter's address, corporate name and personal name are separate items,
                    // each colored by its own setter on the row.
                    case HoukokusyoInputItem.Item.Houkokusya_Zyusyo:
                        if (this.flpHoukokusyaZyoho.Controls.Count < diffInfo.Index || !this.flpHoukokusyaZyoho.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcHoukokusya))) break;
                        var targetUcHoukokusya1 = (UcHoukokusya)this.flpHoukokusyaZyoho.Controls[diffInfo.Index - 1];
                        targetUcHoukokusya1.SetBackColorHoukokusya_Zyusyo(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    case HoukokusyoInputItem.Item.Houkokusya_Houjinmei:
                        if (this.flpHoukokusyaZyoho.Controls.Count < diffInfo.Index || !this.flpHoukokusyaZyoho.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcHoukokusya))) break;
                        var targetUcHoukokusya2 = (UcHoukokusya)this.flpHoukokusyaZyoho.Controls[diffInfo.Index - 1];
                        targetUcHoukokusya2.SetBackColorHoukokusya_Houjinmei(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    case HoukokusyoInputItem.Item.Houkokusya_Shimei:
                        if (this.flpHoukokusyaZyoho.Controls.Count < diffInfo.Index || !this.flpHoukokusyaZyoho.Controls[diffInfo.Index - 1].GetType().Equals(typeof(UcHoukokusya))) break;
                        var targetUcHoukokusya3 = (UcHoukokusya)this.flpHoukokusyaZyoho.Controls[diffInfo.Index - 1];
                        targetUcHoukokusya3.SetBackColorHoukokusya_Shimei(ConstantManager.BACK_COLOR_DIFF);
                        break;
                    // Any value with no case above leaves every control unchanged.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 原品区分チェックボックスの切り替え処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblGenpinKubun_Haiki_Click(object sender, EventArgs e)
        {
            // Clicking the label flips the check box's Checked value. Assigning Checked raises the
            // box's CheckedChanged event when the value changes, so handlers of that event run as
            // they would for a direct click on the box.
            this.chkGenpinKubunHaiki.Checked = !this.chkGenpinKubunHaiki.Checked;
        }
        /// <summary>
        /// Same toggle as the handler above, for the Izan check box.
        /// </summary>
        private void lblGenpinKubun_Izan_Click(object sender, EventArgs e)
        {
            this.chkGenpinKubunIzan.Checked = !this.chkGenpinKubunIzan.Checked;
        }
        /// <summary>
        /// Same toggle, for the KaisyuuYotei check box.
        /// </summary>
        private void lblGenpinKubun_KaisyuuYotei_Click(object sender, EventArgs e)
        {
            this.chkGenpinKubunKaisyuuYotei.Checked = !this.chkGenpinKubunKaisyuuYotei.Checked;
        }
        /// <summary>
        /// Same toggle, for the KaisyuuHunou check box.
        /// </summary>
        private void lblGenpinKubun_KaisyuuHunou_Click(object sender, EventArgs e)
        {
            this.chkGenpinKubunKaisyuuHunou.Checked = !this.chkGenpinKubunKaisyuuHunou.Checked;
        }

        /// <summary>
        /// 報告区分(7日以内、15日以内、30日以内)ラジオボタンのクリア処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearHoukokuKubun_Click(object sender, EventArgs e)
        {
            // Every button in the group is set to unchecked, which leaves the group with no
            // selection. With default radio behavior, clicking a checked button does not uncheck
            // it, so this handler is how the user returns the group to an unanswered state.
            // Setting a button that is already unchecked changes nothing, so the order of these
            // lines does not matter.
            this.rbtHoukokuKubun7niti.Checked = false;
            this.rbtHoukokuKubun15niti.Checked = false;
            this.rbtHoukokuKubun30niti.Checked = false;
        }

        /// <summary>
        /// 不具合の発生場所(国内、外国)のラジオボタンのクリア処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearFuguaiHassei_Click(object sender, EventArgs e)
        {
            // Both location buttons are cleared, so neither domestic nor foreign stays selected.
            this.rbtHasseibasyoKokunai.Checked = false;
            this.rbtHasseibasyoGaikoku.Checked = false;
        }

        /// <summary>
        /// 機器不具合状況(あり、なし、不明)のラジオボタンのクリア処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearFuguai_Click(object sender, EventArgs e)
        {
            // Clears all three buttons of the fault status group.
            this.rbtKikiFuguaiZyokyoAri.Checked = false;
            this.rbtKikiFuguaiZyokyoNasi.Checked = false;
            this.rbtKikiFuguaiZyokyoFumei.Checked = false;
        }

        /// <summary>
        /// 機器での有害事象(あり、なし、不明)のラジオボタンのクリア処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearYugai_Click(object sender, EventArgs e)
        {
            // Clears all three buttons of the adverse event status group.
            this.rbtYugaiZisyoZyokyoAri.Checked = false;
            this.rbtYugaiZisyoZyokyoNasi.Checked = false;
            this.rbtYugaiZisyoZyokyoFumei.Checked = false;
        }

        /// <summary>
        /// 分類1(高度管理医療機器等、管理医療機器等、一般医療機器)のラジオボタンのクリア処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearBunrui1_Click(object sender, EventArgs e)
        {
            // Clears all three Bunrui1 buttons.
            this.rbtBunrui1Koudo.Checked = false;
            this.rbtBunrui1Kanri.Checked = false;
            this.rbtBunrui1Ippan.Checked = false;
        }

        /// <summary>
        /// 分類2(生物由来製品、特定生物由来製品、その他)のラジオボタンのクリア処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearBunrui2_Click(object sender, EventArgs e)
        {
            // Clears all three Bunrui2 buttons.
            this.rbtBunrui2SeibutuYurai.Checked = false;
            this.rbtBunrui2Tokutei.Checked = false;
            this.rbtBunrui2Sonota.Checked = false;
        }

        /// <summary>
        /// 分類3(単回使用、反復使用)のラジオボタンのクリア処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearBunrui3_Click(object sender, EventArgs e)
        {
            // Bunrui3 has only two buttons, and both are cleared.
            this.rbtBunrui3Tankai.Checked = false;
            this.rbtBunrui3Hanpuku.Checked = false;
        }

        /// <summary>
        /// 機器の使用状況(未使用、初回、回数、不明)のラジオボタンのクリア処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearSiyouZyokyo_Click(object sender, EventArgs e)
        {
            // All four usage status buttons are cleared. This includes the count option, which
            // pairs with the Siyou_Kaisuu text box; that box's text is not touched here.
            this.rbtKikiSiyouZyokyoMisiyou.Checked = false;
            this.rbtKikiSiyouZyokyoSyokai.Checked = false;
            this.rbtKikiSiyouZyokyoKaisu.Checked = false;
            this.rbtKikiSiyouZyokyoFumei.Checked = false;
        }

        /// <summary>
        /// 機器の現状(回収、未回収)のラジオボタンのクリア処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearGenzyo_Click(object sender, EventArgs e)
        {
            // Clears both current status buttons of the device.
            this.rbtKikiGenzyoKaisyu.Checked = false;
            this.rbtKikiGenzyoMikaisyu.Checked = false;
        }

        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is the class's container of designer components. It is disposed only on
            // an explicit Dispose call (disposing true), not during finalization, and the null
            // test covers a control whose container was never created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose runs whether or not disposing is true, so the UserControl base class
            // can always release its own resources.
            base.Dispose(disposing);
        }
    }
}
