/*
 * Colours the labels of the report input form to mark failed checks. A list of check results goes
 * into SetErrDisp, which reads each entry's Target to choose a control and its Status to choose
 * the error or warning colour from ConstantManager. Most targets map to one label field on this
 * control. Some pass the colour to a child user control. Repeated rows use the entry's one-based
 * Index to pick a row control out of a flow layout panel. Colours are only ever set here, never
 * cleared, so the last entry that paints a label decides its final colour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Kyoutsuu.InformationModel;
using Kyoutsuu.Util;
using log4net;
using Infragistics.Win;

namespace Kyoutsuu.UserControls
{
    /// <summary>
    ///個別処理報告入力コントロール
    /// </summary>
    public partial class UcKobetsuSyoureiHoukoku : UserControl
    {
        /// <summary>
        /// 表示場所にエラー情報をセットする
        /// </summary>
        /// <param name="errorInfoList"></param>
        public void SetErrDisp(List<ErrorInformation> errorInfoList)
        {
            // errorInfoList must not be null, because a foreach over a null list throws a
            // NullReferenceException. An empty list returns at once and changes no colour. Entries
            // are handled strictly in list order, and nothing here restores a colour. Two entries
            // for the same item therefore overwrite each other. For example, Error then Warning
            // for HoukokuBetsu leaves lblHoukokuBetsu in the warning colour. Warning followed by
            // an entry whose status paints nothing keeps the warning colour.
            foreach (ErrorInformation errorInfo in errorInfoList)
            {
                // The switch has no default branch, so a Target that matches no case is ignored
                // without any message. A new input item stays unmarked on screen until a case for
                // it is added here.
                switch (errorInfo.Target)
                {
                    case HoukokusyoInputItem.Item.HoukokuKubun:
                        // A status of Error is painted in the error colour, the same as Mandatory.
                        // Any status other than Error, Mandatory or Warning leaves the label
                        // untouched.
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // Fixed labels are fields of this control, so the colour goes straight
                            // to BackColor. These cases never read errorInfo.Index, so any Index
                            // on such an entry has no effect.
                            lblHoukokuKubun.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            // Warning is tested only after the Error or Mandatory test has failed.
                            // One entry therefore sets at most one of the two colours, and never
                            // both in turn.
                            lblHoukokuKubun.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        // Each case ends in break because C# does not allow falling through from a
                        // non-empty case. An entry can only affect the control its own Target
                        // names.
                        break;
                    // HoukokuBetsu has its own label, so an entry for HoukokuKubun above never
                    // colours it, and the reverse also holds.
                    case HoukokusyoInputItem.Item.HoukokuBetsu:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblHoukokuBetsu.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblHoukokuBetsu.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // lblHasseibasyo and rbtHasseibasyoGaikoku are separate targets. An entry for
                    // Hasseibasyo never colours the radio button, and one for GaikokuMei never
                    // colours this label.
                    case HoukokusyoInputItem.Item.Hasseibasyo:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblHasseibasyo.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblHasseibasyo.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // A foreign-country name error is shown on the foreign radio button rather
                    // than on a label. Only Error and Mandatory colour it; a warning has no effect.
                    case HoukokusyoInputItem.Item.GaikokuMei:
                        // The radio button is found as a field, with no row lookup, so GaikokuMei
                        // also ignores errorInfo.Index.
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            rbtHasseibasyoGaikoku.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        break;
                    // IppouNyusyuBi, SaishinNyusyuBi and ZikaiYoteiBi each have their own label.
                    // Entries for all three in one list mark three labels, each with the colour of
                    // its own entry.
                    case HoukokusyoInputItem.Item.IppouNyusyuBi:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblIppouNyusyuBi.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblIppouNyusyuBi.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // This case uses the same two-colour rule with lblSaishinNyusyuBi. A Warning
                    // entry placed after an Error entry for this item turns the label from the
                    // error colour to the warning colour.
                    case HoukokusyoInputItem.Item.SaishinNyusyuBi:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblSaishinNyusyuBi.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblSaishinNyusyuBi.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // lblZikaiYoteiBi follows the same pattern. A status other than Error,
                    // Mandatory or Warning leaves whatever colour an earlier entry set.
                    case HoukokusyoInputItem.Item.ZikaiYoteiBi:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblZikaiYoteiBi.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblZikaiYoteiBi.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // Only the section-level label is painted here. The per-row items further down
                    // colour labels inside the UcFuguai rows of flpFuguai. A row entry does not
                    // mark this label, and this entry does not mark any row.
                    case HoukokusyoInputItem.Item.KikiFuguaiZyokyo:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblKikiFuguaiZyokyo.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblKikiFuguaiZyokyo.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // The same split holds for this section. lblYugaiZisyoZyokyo is coloured only
                    // by an entry whose Target is YugaiZisyoZyokyo, never by the row items that
                    // look up flpYugaiZisyo.
                    case HoukokusyoInputItem.Item.YugaiZisyoZyokyo:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblYugaiZisyoZyokyo.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblYugaiZisyoZyokyo.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // lblTantousya takes both colours and ignores any Index on the entry.
                    case HoukokusyoInputItem.Item.Tantousya:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblTantousya.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblTantousya.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // The corporation field lives in the child control ucHouzin, so the colour is
                    // passed to its SetLabelColor rather than set on a label here. Which part of
                    // ucHouzin is painted is decided by that method.
                    case HoukokusyoInputItem.Item.Houzin:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucHouzin.SetLabelColor(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucHouzin.SetLabelColor(ConstantManager.BACK_COLOR_WARNING);
                        }
                        break;

                    // Busyo, Zyusyo, Denwa, Fax and Email each have their own label field. Several
                    // contact-detail entries in one list mark several labels at once, each
                    // following its own status.
                    case HoukokusyoInputItem.Item.Busyo:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblBusyo.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblBusyo.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // lblZyusyo is separate from the address inside the reporter rows.
                    // Houkokusya_Zyusyo entries further down never reach this label.
                    case HoukokusyoInputItem.Item.Zyusyo:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblZyusyo.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblZyusyo.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // lblDenwa takes the error colour for Error or Mandatory and the warning
                    // colour for Warning.
                    case HoukokusyoInputItem.Item.Denwa:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblDenwa.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblDenwa.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // lblFax follows the same rule. An entry with another status leaves lblFax as
                    // it was.
                    case HoukokusyoInputItem.Item.Fax:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblFax.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblFax.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;

                    // lblEmail follows the same rule. Because colours are only set here, a second
                    // Email entry with Warning after an Error entry downgrades the label to the
                    // warning colour.
                    case HoukokusyoInputItem.Item.Email:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblEmail.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblEmail.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;

                    // HikensyaRyakumei, Nenrei, Seibetsu, Taizyu and Sincho map one-to-one onto
                    // their labels. Each one takes both colours and ignores Index.
                    case HoukokusyoInputItem.Item.HikensyaRyakumei:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblHikensyaRyakumei.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblHikensyaRyakumei.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;

                    // lblNenrei shows only the last painting entry for Nenrei. For example,
                    // Mandatory then Warning ends in the warning colour.
                    case HoukokusyoInputItem.Item.Nenrei:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblNenrei.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblNenrei.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;

                    // lblSeibetsu uses the same two-colour rule.
                    case HoukokusyoInputItem.Item.Seibetsu:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblSeibetsu.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblSeibetsu.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // lblTaizyu and lblSincho are coloured independently, so an entry for Taizyu
                    // never marks lblSincho.
                    case HoukokusyoInputItem.Item.Taizyu:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblTaizyu.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblTaizyu.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;

                    // lblSincho uses the same two-colour rule as the neighbouring labels.
                    case HoukokusyoInputItem.Item.Sincho:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblSincho.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblSincho.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;

                    // Row items carry a one-based Index into the flow panel's Controls, so Index 3
                    // selects Controls[2]. An Index greater than Count is skipped: Index 4 with
                    // three rows does nothing. Index must be at least 1 for the lookup below to
                    // stay in range.
                    case HoukokusyoInputItem.Item.Fuguaimei:
                        if (flpFuguai.Controls.Count < errorInfo.Index) { break; }
                        UcFuguai ucFuguaimei;
                        // GetType().Equals requires exactly UcFuguai. If the control at that
                        // position has any other type, including a subclass, the entry is skipped
                        // instead of being cast.
                        if (flpFuguai.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcFuguai)))
                        {
                            // The cast cannot fail here, because the exact type was just
                            // confirmed.
                            ucFuguaimei = (UcFuguai)flpFuguai.Controls[errorInfo.Index - 1];
                        }
                        else { break; }

                        // The row control's own setter decides which of its labels to paint. This
                        // method only chooses the colour.
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucFuguaimei.SetLabelColorFuguaimei(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucFuguaimei.SetLabelColorFuguaimei(ConstantManager.BACK_COLOR_WARNING);
                        }
                        break;

                    // This case uses the same lookup on the same panel as Fuguaimei. Entries for
                    // Index 2 under Fuguaimei and Fuguai_Kitimiti both reach the second UcFuguai
                    // but call different setters on it.
                    case HoukokusyoInputItem.Item.Fuguai_Kitimiti:
                        if (flpFuguai.Controls.Count < errorInfo.Index) { break; }
                        UcFuguai ucFuguaiKitimiti;
                        // The exact-type test here works the same way as for Fuguaimei. A
                        // mismatched control makes the entry do nothing.
                        if (flpFuguai.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcFuguai)))
                        {
                            ucFuguaiKitimiti = (UcFuguai)flpFuguai.Controls[errorInfo.Index - 1];
                        }
                        else { break; }

                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucFuguaiKitimiti.SetLabelColorFuguai_Kitimiti(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucFuguaiKitimiti.SetLabelColorFuguai_Kitimiti(ConstantManager.BACK_COLOR_WARNING);
                        }
                        break;

                    // The occurrence date is also looked up by row in flpFuguai, not found as a
                    // fixed label. An entry without a valid Index cannot be shown.
                    case HoukokusyoInputItem.Item.HasseiBi:
                        if (flpFuguai.Controls.Count < errorInfo.Index) { break; }
                        UcFuguai ucFuguaiHasseiBi;
                        if (flpFuguai.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcFuguai)))
                        {
                            ucFuguaiHasseiBi = (UcFuguai)flpFuguai.Controls[errorInfo.Index - 1];
                        }
                        else { break; }

                        // The colour is passed to SetLabelColorHasseiBi on the chosen row only.
                        // The other UcFuguai rows keep their colours.
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucFuguaiHasseiBi.SetLabelColorHasseiBi(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucFuguaiHasseiBi.SetLabelColorHasseiBi(ConstantManager.BACK_COLOR_WARNING);
                        }
                        break;

                    // Every case from here through HoukokusyaHyoka indexes flpYugaiZisyo and needs
                    // a UcYugaiZisyo at that position. These entries never touch the rows of
                    // flpFuguai.
                    case HoukokusyoInputItem.Item.YugaiZisyoMei:
                        if (flpYugaiZisyo.Controls.Count < errorInfo.Index) { break; }
                        UcYugaiZisyo ucYugaiZisyoMei;
                        // If the slot holds a control of another type, this item and every later
                        // flpYugaiZisyo item with the same Index are skipped.
                        if (flpYugaiZisyo.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo)))
                        {
                            ucYugaiZisyoMei = (UcYugaiZisyo)flpYugaiZisyo.Controls[errorInfo.Index - 1];
                        }
                        else { break; }

                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucYugaiZisyoMei.SetLabelColorYugaiZisyoMei(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucYugaiZisyoMei.SetLabelColorYugaiZisyoMei(ConstantManager.BACK_COLOR_WARNING);
                        }
                        break;

                    // Yugai_kitimiti reaches the same row as YugaiZisyoMei for an equal Index and
                    // calls SetLabelColorYugai_kitimiti on it.
                    case HoukokusyoInputItem.Item.Yugai_kitimiti:
                        if (flpYugaiZisyo.Controls.Count < errorInfo.Index) { break; }
                        UcYugaiZisyo ucYugaiZisyoKitimiti;
                        if (flpYugaiZisyo.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo)))
                        {
                            ucYugaiZisyoKitimiti = (UcYugaiZisyo)flpYugaiZisyo.Controls[errorInfo.Index - 1];
                        }
                        else { break; }

                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucYugaiZisyoKitimiti.SetLabelColorYugai_kitimiti(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucYugaiZisyoKitimiti.SetLabelColorYugai_kitimiti(ConstantManager.BACK_COLOR_WARNING);
                        }
                        break;

                    // Unlike the neighbouring items, this item has no warning colour. Error status
                    // is painted the same as Mandatory, and a warning leaves the label
                    // unchanged.
                    case HoukokusyoInputItem.Item.HatsugenBi:
                        // The bounds and exact-type checks still run before Status is read, so an
                        // out-of-range row is skipped whatever its status.
                        if (flpYugaiZisyo.Controls.Count < errorInfo.Index) { break; }
                        UcYugaiZisyo ucYugaiZisyoHatsugenBi;
                        if (flpYugaiZisyo.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo)))
                        {
                            ucYugaiZisyoHatsugenBi = (UcYugaiZisyo)flpYugaiZisyo.Controls[errorInfo.Index - 1];
                        }
                        else { break; }

                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucYugaiZisyoHatsugenBi.SetLabelColorHatsugenBi(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if(errorInfo.Status == ErrorInformation.ErrorStatus.Error)
                        {
                            ucYugaiZisyoHatsugenBi.SetLabelColorHatsugenBi(ConstantManager.BACK_COLOR_ERROR);
                        }
                        break;

                    // SyuryoBi takes both colours through SetLabelColorSyuryoBi on the selected
                    // UcYugaiZisyo row.
                    case HoukokusyoInputItem.Item.SyuryoBi:
                        if (flpYugaiZisyo.Controls.Count < errorInfo.Index) { break; }
                        UcYugaiZisyo ucYugaiZisyoSyuryoBi;
                        if (flpYugaiZisyo.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo)))
                        {
                            ucYugaiZisyoSyuryoBi = (UcYugaiZisyo)flpYugaiZisyo.Controls[errorInfo.Index - 1];
                        }
                        else { break; }

                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucYugaiZisyoSyuryoBi.SetLabelColorSyuryoBi(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucYugaiZisyoSyuryoBi.SetLabelColorSyuryoBi(ConstantManager.BACK_COLOR_WARNING);
                        }
                        break;

                    // Zyutokusei and Tenki take both colours, unlike the evaluation items further
                    // down, which react only to Warning.
                    case HoukokusyoInputItem.Item.Zyutokusei:
                        if (flpYugaiZisyo.Controls.Count < errorInfo.Index) { break; }
                        UcYugaiZisyo ucYugaiZisyoZyutokusei;
                        if (flpYugaiZisyo.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo)))
                        {
                            ucYugaiZisyoZyutokusei = (UcYugaiZisyo)flpYugaiZisyo.Controls[errorInfo.Index - 1];
                        }
                        else { break; }

                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucYugaiZisyoZyutokusei.SetLabelColorZyutokusei(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucYugaiZisyoZyutokusei.SetLabelColorZyutokusei(ConstantManager.BACK_COLOR_WARNING);
                        }
                        break;

                    case HoukokusyoInputItem.Item.Tenki:
                        if (flpYugaiZisyo.Controls.Count < errorInfo.Index) { break; }
                        UcYugaiZisyo ucYugaiZisyoTenki;
                        // The same one-based lookup applies: Index 1 is the first control in
                        // flpYugaiZisyo.
                        if (flpYugaiZisyo.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo)))
                        {
                            ucYugaiZisyoTenki = (UcYugaiZisyo)flpYugaiZisyo.Controls[errorInfo.Index - 1];
                        }
                        else { break; }

                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucYugaiZisyoTenki.SetLabelColorTenki(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucYugaiZisyoTenki.SetLabelColorTenki(ConstantManager.BACK_COLOR_WARNING);
                        }
                        break;

                    // The select and evaluation items form pairs. TantouDocSelect takes both
                    // colours through SetLabelColorTantouDocSelect, and TantouDocHyoka below calls
                    // that same setter.
                    case HoukokusyoInputItem.Item.TantouDocSelect:
                        if (flpYugaiZisyo.Controls.Count < errorInfo.Index) { break; }
                        UcYugaiZisyo ucYugaiZisyoTantouDocSelect;
                        if (flpYugaiZisyo.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo)))
                        {
                            ucYugaiZisyoTantouDocSelect = (UcYugaiZisyo)flpYugaiZisyo.Controls[errorInfo.Index - 1];
                        }
                        else { break; }

                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucYugaiZisyoTantouDocSelect.SetLabelColorTantouDocSelect(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucYugaiZisyoTantouDocSelect.SetLabelColorTantouDocSelect(ConstantManager.BACK_COLOR_WARNING);
                        }
                        break;
                    case HoukokusyoInputItem.Item.TantouDocHyoka:
                        if (flpYugaiZisyo.Controls.Count < errorInfo.Index) { break; }
                        UcYugaiZisyo ucYugaiZisyoTantouDocHyoka;
                        if (flpYugaiZisyo.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo)))
                        {
                            ucYugaiZisyoTantouDocHyoka = (UcYugaiZisyo)flpYugaiZisyo.Controls[errorInfo.Index - 1];
                        }
                        else { break; }
                        // Only Warning has an effect here. An Error or Mandatory entry for
                        // TantouDocHyoka passes the row checks and then paints nothing. The
                        // warning goes through SetLabelColorTantouDocSelect, so it lands wherever
                        // that setter paints on the row.
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucYugaiZisyoTantouDocHyoka.SetLabelColorTantouDocSelect(ConstantManager.BACK_COLOR_WARNING);
                        }
                        break;

                    // HoukokusyaSelect takes both colours through SetLabelColorHoukokusyaSelect on
                    // the indexed row.
                    case HoukokusyoInputItem.Item.HoukokusyaSelect:
                        if (flpYugaiZisyo.Controls.Count < errorInfo.Index) { break; }
                        UcYugaiZisyo ucYugaiZisyoHoukokusyaSelect;
                        if (flpYugaiZisyo.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo)))
                        {
                            ucYugaiZisyoHoukokusyaSelect = (UcYugaiZisyo)flpYugaiZisyo.Controls[errorInfo.Index - 1];
                        }
                        else { break; }

                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucYugaiZisyoHoukokusyaSelect.SetLabelColorHoukokusyaSelect(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucYugaiZisyoHoukokusyaSelect.SetLabelColorHoukokusyaSelect(ConstantManager.BACK_COLOR_WARNING);
                        }
                        break;

                    case HoukokusyoInputItem.Item.HoukokusyaHyoka:
                        if (flpYugaiZisyo.Controls.Count < errorInfo.Index) { break; }
                        UcYugaiZisyo ucYugaiZisyoHoukokusyaHyoka;
                        if (flpYugaiZisyo.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcYugaiZisyo)))
                        {
                            ucYugaiZisyoHoukokusyaHyoka = (UcYugaiZisyo)flpYugaiZisyo.Controls[errorInfo.Index - 1];
                        }
                        else { break; }
                        // As with TantouDocHyoka, only Warning acts here, and it reuses
                        // SetLabelColorHoukokusyaSelect. A later HoukokusyaHyoka warning therefore
                        // replaces an earlier HoukokusyaSelect error colour set through the same
                        // setter.
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucYugaiZisyoHoukokusyaHyoka.SetLabelColorHoukokusyaSelect(ConstantManager.BACK_COLOR_WARNING);
                        }
                        break;

                    // lblHatsugenZyokyoKeika is a fixed label again, so no row lookup is made and
                    // Index is ignored.
                    case HoukokusyoInputItem.Item.HatsugenZyokyoKeika:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblHatsugenZyokyoKeika.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblHatsugenZyokyoKeika.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;

                    // The device block is the single child control ucTikenKikiZyoho1. This item
                    // passes only the colour, while Ruibetsu, IppanMeisyo and ClassBunrui below
                    // also pass Index.
                    case HoukokusyoInputItem.Item.TikenShikibetsuKigou:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucTikenKikiZyoho1.SetLabelColorTikenShikibetsuKigou(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucTikenKikiZyoho1.SetLabelColorTikenShikibetsuKigou(ConstantManager.BACK_COLOR_WARNING);
                        }
                        break;
                    // Index is handed straight to ucTikenKikiZyoho1 without the count and type
                    // checks used for the flow-panel items. Finding the matching entry for that
                    // Index is left to the control's setter.
                    case HoukokusyoInputItem.Item.Ruibetsu:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucTikenKikiZyoho1.SetLabelColorRuibetsu(ConstantManager.BACK_COLOR_ERROR, errorInfo.Index);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucTikenKikiZyoho1.SetLabelColorRuibetsu(ConstantManager.BACK_COLOR_WARNING, errorInfo.Index);
                        }
                        break;
                    // IppanMeisyo also forwards the colour and Index together, so the same Index
                    // value can mark different labels for Ruibetsu, IppanMeisyo and ClassBunrui.
                    case HoukokusyoInputItem.Item.IppanMeisyo:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucTikenKikiZyoho1.SetLabelColorIppanMeisyo(ConstantManager.BACK_COLOR_ERROR, errorInfo.Index);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucTikenKikiZyoho1.SetLabelColorIppanMeisyo(ConstantManager.BACK_COLOR_WARNING, errorInfo.Index);
                        }
                        break;
                    // ClassBunrui follows the same pattern: Error or Mandatory sends the error
                    // colour, Warning sends the warning colour, and Index goes along unchanged.
                    case HoukokusyoInputItem.Item.ClassBunrui:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucTikenKikiZyoho1.SetLabelColorClassBunrui(ConstantManager.BACK_COLOR_ERROR, errorInfo.Index);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucTikenKikiZyoho1.SetLabelColorClassBunrui(ConstantManager.BACK_COLOR_WARNING, errorInfo.Index);
                        }
                        break;

                    // This case uses the same one-based lookup in flpKeikakuTodokedeBi. When the
                    // row is found, both the row control and the heading lblKeikakuTodokedeBi take
                    // the colour. When the row is missing or of another type, the heading is left
                    // alone as well.
                    case HoukokusyoInputItem.Item.KeikakuTodokedeBi:
                        if (flpKeikakuTodokedeBi.Controls.Count < errorInfo.Index) { break; }
                        UcKeikakuTodokedeBi ucKeikakuTodokedeBi;
                        if (flpKeikakuTodokedeBi.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcKeikakuTodokedeBi)))
                        {
                            ucKeikakuTodokedeBi = (UcKeikakuTodokedeBi)flpKeikakuTodokedeBi.Controls[errorInfo.Index - 1];
                        }
                        else { break; }

                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // Both assignments sit in one branch, so the row and the heading
                            // always end with the same colour from this entry. A later entry for a
                            // different row can still repaint the heading.
                            ucKeikakuTodokedeBi.SetLabelColor(ConstantManager.BACK_COLOR_ERROR);
                            lblKeikakuTodokedeBi.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucKeikakuTodokedeBi.SetLabelColor(ConstantManager.BACK_COLOR_WARNING);
                            lblKeikakuTodokedeBi.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // This free-text item only ever shows a warning; Mandatory and Error
                    // leave it unchanged.
                    case HoukokusyoInputItem.Item.TikenGaiyo:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblTikenGaiyo.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // KikiSyosai works like TikenGaiyo: only Warning colours lblKikiSyosai.
                    case HoukokusyoInputItem.Item.KikiSyosai:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblKikiSyosai.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // Each classification level colours the shared heading lblBunrui plus its own
                    // label. Because the heading is shared, the last Bunrui entry in the list sets
                    // its colour. For example, Bunrui1 with Error followed by Bunrui2 with Warning
                    // leaves lblBunrui in the warning colour while lblBunrui1 keeps the error
                    // colour.
                    case HoukokusyoInputItem.Item.Bunrui1:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblBunrui.BackColor = ConstantManager.BACK_COLOR_ERROR;
                            lblBunrui1.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblBunrui.BackColor = ConstantManager.BACK_COLOR_WARNING;
                            lblBunrui1.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // Bunrui2 paints lblBunrui and lblBunrui2 together. lblBunrui1 and lblBunrui3
                    // are untouched.
                    case HoukokusyoInputItem.Item.Bunrui2:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblBunrui.BackColor = ConstantManager.BACK_COLOR_ERROR;
                            lblBunrui2.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblBunrui.BackColor = ConstantManager.BACK_COLOR_WARNING;
                            lblBunrui2.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // Bunrui3 paints lblBunrui and lblBunrui3 together. An earlier Bunrui1 error
                    // colour on lblBunrui is overwritten if this entry paints.
                    case HoukokusyoInputItem.Item.Bunrui3:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblBunrui.BackColor = ConstantManager.BACK_COLOR_ERROR;
                            lblBunrui3.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblBunrui.BackColor = ConstantManager.BACK_COLOR_WARNING;
                            lblBunrui3.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // lblKikiSiyouZyokyo and lblSiyou_Kaisuu are fixed labels with the usual
                    // two-colour rule.
                    case HoukokusyoInputItem.Item.KikiSiyouZyokyo:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblKikiSiyouZyokyo.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblKikiSiyouZyokyo.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    case HoukokusyoInputItem.Item.Siyou_Kaisuu:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblSiyou_Kaisuu.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblSiyou_Kaisuu.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // The month, day and hour parts share lblSiyouKaisigo the way the Bunrui
                    // levels share lblBunrui. The heading takes the colour of whichever of the
                    // three paints last, while each part keeps its own label's colour.
                    case HoukokusyoInputItem.Item.SiyouKaisigo_Tsuki:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblSiyouKaisigo.BackColor = ConstantManager.BACK_COLOR_ERROR;
                            lblSiyouKaisigo_Tsuki.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblSiyouKaisigo.BackColor = ConstantManager.BACK_COLOR_WARNING;
                            lblSiyouKaisigo_Tsuki.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // The day part paints lblSiyouKaisigo and lblSiyouKaisigo_Nichi with the same
                    // colour in one branch.
                    case HoukokusyoInputItem.Item.SiyouKaisigo_Nichi:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblSiyouKaisigo.BackColor = ConstantManager.BACK_COLOR_ERROR;
                            lblSiyouKaisigo_Nichi.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblSiyouKaisigo.BackColor = ConstantManager.BACK_COLOR_WARNING;
                            lblSiyouKaisigo_Nichi.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // The hour part paints lblSiyouKaisigo and lblSiyouKaisigo_Jikan. A Warning
                    // here after a month Error turns the shared heading to the warning colour.
                    case HoukokusyoInputItem.Item.SiyouKaisigo_Jikan:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblSiyouKaisigo.BackColor = ConstantManager.BACK_COLOR_ERROR;
                            lblSiyouKaisigo_Jikan.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblSiyouKaisigo.BackColor = ConstantManager.BACK_COLOR_WARNING;
                            lblSiyouKaisigo_Jikan.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // lblTikenKikiGenzyo takes both colours and ignores Index.
                    case HoukokusyoInputItem.Item.TikenKikiGenzyo:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblTikenKikiGenzyo.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblTikenKikiGenzyo.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // Each GenpinKubun option has its own label, so an entry marks only the option
                    // named by its Target. The other three options keep their colours.
                    case HoukokusyoInputItem.Item.GenpinKubun_Haiki:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblGenpinKubun_Haiki.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblGenpinKubun_Haiki.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    case HoukokusyoInputItem.Item.GenpinKubun_Izan:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblGenpinKubun_Izan.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblGenpinKubun_Izan.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // lblGenpinKubun_KaisyuuYotei follows the same rule as the other options.
                    case HoukokusyoInputItem.Item.GenpinKubun_KaisyuuYotei:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblGenpinKubun_KaisyuuYotei.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblGenpinKubun_KaisyuuYotei.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    case HoukokusyoInputItem.Item.GenpinKubun_KaisyuuHunou:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblGenpinKubun_KaisyuuHunou.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblGenpinKubun_KaisyuuHunou.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // Entries for HeiyoRyohou and Bikou are consumed with no visible effect,
                    // whatever their status.
                    case HoukokusyoInputItem.Item.HeiyoRyohou:
                        break;
                    case HoukokusyoInputItem.Item.Bikou:
                        break;
                    // lblHoukokusyoKubun takes both colours, whereas the reason label handled next
                    // reacts only to Warning.
                    case HoukokusyoInputItem.Item.HoukokusyoKubun:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblHoukokusyoKubun.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblHoukokusyoKubun.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // Only Warning colours lblHoukokusyoKubunRiyu. Error and Mandatory entries for
                    // it change nothing.
                    case HoukokusyoInputItem.Item.HoukokusyoKubunRiyu:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblHoukokusyoKubunRiyu.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // lblTikensyaKubun uses the two-colour rule.
                    case HoukokusyoInputItem.Item.TikensyaKubun:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblTikensyaKubun.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblTikensyaKubun.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // KikiTeikyousya, ChosaKekka, TantoDocIken, HoukokuSyaIken, KoremadenoTaiou
                    // and KongonoTaiou react only to Warning. Error and Mandatory entries for them
                    // leave their labels unchanged.
                    case HoukokusyoInputItem.Item.KikiTeikyousya:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblKikiTeikyousya.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    case HoukokusyoInputItem.Item.ChosaKekka:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblChosaKekka.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    case HoukokusyoInputItem.Item.TantoDocIken:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblTantoDocIken.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    case HoukokusyoInputItem.Item.HoukokuSyaIken:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblHoukokuSyaIken.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // KoremadenoTaiou and KongonoTaiou have separate labels. A warning on one
                    // never marks the other.
                    case HoukokusyoInputItem.Item.KoremadenoTaiou:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblKoremadenoTaiou.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    case HoukokusyoInputItem.Item.KongonoTaiou:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblKongonoTaiou.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // lblHoukokuBi takes both colours, with no row lookup.
                    case HoukokusyoInputItem.Item.HoukokuBi:
                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            lblHoukokuBi.BackColor = ConstantManager.BACK_COLOR_ERROR;
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            lblHoukokuBi.BackColor = ConstantManager.BACK_COLOR_WARNING;
                        }
                        break;
                    // Reporter details are repeated UcHoukokusya rows in flpHoukokusyaZyoho. They
                    // use the same one-based Index and exact-type test as the other row items, so
                    // an Index past the last reporter row is skipped.
                    case HoukokusyoInputItem.Item.Houkokusya_Zyusyo:
                        if (flpHoukokusyaZyoho.Controls.Count < errorInfo.Index) { break; }
                        UcHoukokusya ucHoukokusya_zyusyo;
                        if (flpHoukokusyaZyoho.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcHoukokusya)))
                        {
                            ucHoukokusya_zyusyo = (UcHoukokusya)flpHoukokusyaZyoho.Controls[errorInfo.Index - 1];
                        }
                        else { break; }

                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            // Only the chosen reporter row is coloured. For example, Index 2 with
                            // two reporters paints the second UcHoukokusya and leaves the first
                            // one as it was.
                            ucHoukokusya_zyusyo.SetLabelColorHoukokusya_Zyusyo(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucHoukokusya_zyusyo.SetLabelColorHoukokusya_Zyusyo(ConstantManager.BACK_COLOR_WARNING);
                        }
                        break;
                    // This case uses the same row lookup. An entry with the same Index as a
                    // Houkokusya_Zyusyo entry reaches the same UcHoukokusya and calls
                    // SetLabelColorHoukokusya_Houjinmei on it.
                    case HoukokusyoInputItem.Item.Houkokusya_Houjinmei:
                        if (flpHoukokusyaZyoho.Controls.Count < errorInfo.Index) { break; }
                        UcHoukokusya ucHoukokusya_houjinmei;
                        if (flpHoukokusyaZyoho.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcHoukokusya)))
                        {
                            ucHoukokusya_houjinmei = (UcHoukokusya)flpHoukokusyaZyoho.Controls[errorInfo.Index - 1];
                        }
                        else { break; }

                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucHoukokusya_houjinmei.SetLabelColorHoukokusya_Houjinmei(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucHoukokusya_houjinmei.SetLabelColorHoukokusya_Houjinmei(ConstantManager.BACK_COLOR_WARNING);
                        }
                        break;
                    // The name item completes the reporter row group. It also needs Index between
                    // 1 and the number of controls in flpHoukokusyaZyoho, with a UcHoukokusya at
                    // that slot.
                    case HoukokusyoInputItem.Item.Houkokusya_Shimei:
                        if (flpHoukokusyaZyoho.Controls.Count < errorInfo.Index) { break; }
                        UcHoukokusya ucHoukokusya_shimei;
                        if (flpHoukokusyaZyoho.Controls[errorInfo.Index - 1].GetType().Equals(typeof(UcHoukokusya)))
                        {
                            ucHoukokusya_shimei = (UcHoukokusya)flpHoukokusyaZyoho.Controls[errorInfo.Index - 1];
                        }
                        else { break; }

                        if (errorInfo.Status == ErrorInformation.ErrorStatus.Error || errorInfo.Status == ErrorInformation.ErrorStatus.Mandatory)
                        {
                            ucHoukokusya_shimei.SetLabelColorHoukokusya_Shimei(ConstantManager.BACK_COLOR_ERROR);
                        }
                        else if (errorInfo.Status == ErrorInformation.ErrorStatus.Warning)
                        {
                            ucHoukokusya_shimei.SetLabelColorHoukokusya_Shimei(ConstantManager.BACK_COLOR_WARNING);
                        }
                        break;
                }

            }
        }

    }
}
