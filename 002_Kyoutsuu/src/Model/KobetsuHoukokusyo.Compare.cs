/*
 * Compares this report with another report of the same type, one property at a time, and returns
 * one DifferInformation record for each difference it finds. Each record pairs an item identifier
 * from HoukokusyoInputItem.Item with a 1-based position. Single-valued properties are checked with
 * their type's != operator and always report position 1. The five repeated sections (FuguaiList,
 * YugaijisyoList, TikenKikiList, TikenKeikakuTodokedebiList and HoukokusyaList) pair their entries
 * by index, using this object's count as the bound. Neither object is modified, and the order of
 * the result follows the order of the checks in the method body.
 */
using Kyoutsuu.InformationModel;
using Kyoutsuu.Util;
using System;
using System.Collections.Generic;

namespace Kyoutsuu.Model
{
    public partial class KobetsuHoukokusyo : Houkokusyo
    {
        /// <summary>
        /// 全項目のCompare
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public List<DifferInformation> CompareTo(KobetsuHoukokusyo value)
        {
            // The list starts empty and is always returned, so two reports with no detected
            // differences give an empty list, not null. The argument is read with no null check,
            // so passing null throws NullReferenceException at the first comparison, before any
            // record is built.
            var differInformationList = new List<DifferInformation>();

            // One local is reused for every record, but each branch assigns a new instance before
            // adding it, so no two list slots share a DifferInformation object.
            DifferInformation differInformation;
            //識別番号
            if (this.ShikibetsuBangou != value.ShikibetsuBangou)
            {
                // The second constructor argument is the position. Single-valued items always pass
                // 1, and list entries below pass i + 1. Position 1 can therefore mean a single
                // value or the first entry of a list; only the item identifier tells them apart.
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.ShikibetsuBangou, 1);
                differInformationList.Add(differInformation);
            }
            // The single-value checks are independent of each other. A difference in one property
            // never skips the rest, so a report changed in three of these properties produces
            // three records, in the order the checks appear here.
            if (this.HoukokuKaisu != value.HoukokuKaisu)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.HoukokuKaisu, 1);
                differInformationList.Add(differInformation);
            }
            if (this.HoukokuKubun != value.HoukokuKubun)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.HoukokuKubun, 1);
                differInformationList.Add(differInformation);
            }
            if(this.HoukokuBetsu != value.HoukokuBetsu)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.HoukokuBetsu, 1);
                differInformationList.Add(differInformation);
            }
            if (this.Hasseibasyo != value.Hasseibasyo)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.Hasseibasyo, 1);
                differInformationList.Add(differInformation);
            }
            if (this.GaikokuMei != value.GaikokuMei)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.GaikokuMei, 1);
                differInformationList.Add(differInformation);
            }
            // Each check uses the != operator of the property's declared type. For a string
            // property this compares values ordinally, so null and an empty string count as
            // different, and so do strings that differ only in letter case.
            if (this.IppouNyusyuBi != value.IppouNyusyuBi)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.IppouNyusyuBi, 1);
                differInformationList.Add(differInformation);
            }
            if (this.SaishinNyusyuBi != value.SaishinNyusyuBi)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.SaishinNyusyuBi, 1);
                differInformationList.Add(differInformation);
            }
            if (this.ZikaiYoteiBi != value.ZikaiYoteiBi)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.ZikaiYoteiBi, 1);
                differInformationList.Add(differInformation);
            }
            if (this.KikiFuguaiZyokyo != value.KikiFuguaiZyokyo)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.KikiFuguaiZyokyo, 1);
                differInformationList.Add(differInformation);
            }
            if (this.YugaiZisyoZyokyo != value.YugaiZisyoZyokyo)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.YugaiZisyoZyokyo, 1);
                differInformationList.Add(differInformation);
            }
            if (this.Tantousya != value.Tantousya)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.Tantousya, 1);
                differInformationList.Add(differInformation);
            }
            // For a class-typed property whose type does not overload !=, the operator compares
            // references. Two separate objects holding equal data would then still be reported as
            // a difference.
            if (this.Houzin != value.Houzin)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.Houzin, 1);
                differInformationList.Add(differInformation);
            }
            if (this.Busyo != value.Busyo)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.Busyo, 1);
                differInformationList.Add(differInformation);
            }
            if (this.Zyusyo != value.Zyusyo)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.Zyusyo, 1);
                differInformationList.Add(differInformation);
            }
            if (this.Denwa != value.Denwa)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.Denwa, 1);
                differInformationList.Add(differInformation);
            }
            if (this.Fax != value.Fax)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.Fax, 1);
                differInformationList.Add(differInformation);
            }
            if (this.Email != value.Email)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.Email, 1);
                differInformationList.Add(differInformation);
            }
            if (this.HikensyaRyakumei != value.HikensyaRyakumei)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.HikensyaRyakumei, 1);
                differInformationList.Add(differInformation);
            }
            // If a property is a nullable value type, != treats null and any value as different
            // and two nulls as equal. A field that is filled in one report and cleared in the
            // other is therefore reported.
            if (this.Nenrei != value.Nenrei)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.Nenrei, 1);
                differInformationList.Add(differInformation);
            }
            if (this.Seibetsu != value.Seibetsu)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.Seibetsu, 1);
                differInformationList.Add(differInformation);
            }
            if (this.Taizyu != value.Taizyu)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.Taizyu, 1);
                differInformationList.Add(differInformation);
            }
            if (this.Sincho != value.Sincho)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.Sincho, 1);
                differInformationList.Add(differInformation);
            }

            //機器の不具合の状況
            var myFuguaiCount = FuguaiList.Count;
            // Both counts are read once before the loop. This object's count decides how many
            // indices are visited, and value's count decides whether field-level comparison is
            // possible at each index.
            var valueFuguaiCount = value.FuguaiList.Count;
            // Only indices that exist in this object are visited. Entries that exist only in
            // value, because value's list is longer, add no record. If this object's list is
            // empty, the section adds nothing, whatever value's list holds.
            for (int i = 0; i < myFuguaiCount; i++)
            {
                // Entries are paired by index, not by content. If an entry is inserted or removed
                // near the front of one list, every later pair shifts, and each shifted pair can
                // report field differences.
                if (i < valueFuguaiCount)
                {
                    if (this.FuguaiList[i].Fuguaimei != value.FuguaiList[i].Fuguaimei)
                    {
                        // Worked example: this object has 3 entries and value has 2, and the
                        // second pair differs only in HasseiBi. At i = 0 nothing is added. At i =
                        // 1, (HasseiBi, 2) is added. At i = 2 the index is past value's count, so
                        // (FuguaiInfo, 3) is added.
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.Fuguaimei, i + 1);
                        differInformationList.Add(differInformation);
                    }
                    if (this.FuguaiList[i].Fuguai_Kitimiti != value.FuguaiList[i].Fuguai_Kitimiti)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.Fuguai_Kitimiti, i + 1);
                        differInformationList.Add(differInformation);
                    }
                    if (this.FuguaiList[i].HasseiBi != value.FuguaiList[i].HasseiBi)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.HasseiBi, i + 1);
                        differInformationList.Add(differInformation);
                    }
                }
                else
                {
                    // When value has no entry at this index, one whole-entry marker takes the
                    // place of the three field checks. An unmatched entry therefore adds exactly
                    // one record, however many of its fields are filled.
                    differInformation = new DifferInformation(HoukokusyoInputItem.Item.FuguaiInfo, i + 1);
                    differInformationList.Add(differInformation);
                }
            }

            //有害事象の情報
            var myYugaijisyoListCount = YugaijisyoList.Count;
            var valueYugaijisyoListCount = value.YugaijisyoList.Count;
            // This section follows the same index-pairing scheme, with ten sub-fields per entry. A
            // matched pair that differs in every sub-field adds ten records, all with the same
            // position i + 1.
            for (int i = 0; i < myYugaijisyoListCount; i++)
            {
                if (i < valueYugaijisyoListCount)
                {
                    if (this.YugaijisyoList[i].YugaiZisyoMei != value.YugaijisyoList[i].YugaiZisyoMei)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.YugaiZisyoMei, i + 1);
                        differInformationList.Add(differInformation);
                    }
                    if (this.YugaijisyoList[i].Yugai_kitimiti != value.YugaijisyoList[i].Yugai_kitimiti)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.Yugai_kitimiti, i + 1);
                        differInformationList.Add(differInformation);
                    }
                    if (this.YugaijisyoList[i].HatsugenBi != value.YugaijisyoList[i].HatsugenBi)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.HatsugenBi, i + 1);
                        differInformationList.Add(differInformation);
                    }

                    // The sub-field checks within a pair do not depend on each other. A difference
                    // in an earlier field does not stop the later ones from being compared and
                    // recorded.
                    if (this.YugaijisyoList[i].SyuryoBi != value.YugaijisyoList[i].SyuryoBi)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.SyuryoBi, i + 1);
                        differInformationList.Add(differInformation);
                    }

                    if (this.YugaijisyoList[i].Zyutokusei != value.YugaijisyoList[i].Zyutokusei)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.Zyutokusei, i + 1);
                        differInformationList.Add(differInformation);
                    }
                    if (this.YugaijisyoList[i].Tenki != value.YugaijisyoList[i].Tenki)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.Tenki, i + 1);
                        differInformationList.Add(differInformation);
                    }
                    // The select and evaluation properties for each party are compared as separate
                    // items, so a change to only one of them adds only that item's record.
                    if (this.YugaijisyoList[i].TantouDocSelect != value.YugaijisyoList[i].TantouDocSelect)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.TantouDocSelect, i + 1);
                        differInformationList.Add(differInformation);
                    }
                    if (this.YugaijisyoList[i].TantouDocHyoka != value.YugaijisyoList[i].TantouDocHyoka)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.TantouDocHyoka, i + 1);
                        differInformationList.Add(differInformation);
                    }
                    if (this.YugaijisyoList[i].HoukokusyaSelect != value.YugaijisyoList[i].HoukokusyaSelect)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.HoukokusyaSelect, i + 1);
                        differInformationList.Add(differInformation);
                    }
                    if (this.YugaijisyoList[i].HoukokusyaHyoka != value.YugaijisyoList[i].HoukokusyaHyoka)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.HoukokusyaHyoka, i + 1);
                        differInformationList.Add(differInformation);
                    }
                }
                else
                {
                    // This is the whole-entry marker for the section. As in the first list, it is
                    // the only record added for an index that value lacks.
                    differInformation = new DifferInformation(HoukokusyoInputItem.Item.YugaiZisyoInfo, i + 1);
                    differInformationList.Add(differInformation);
                }
            }

            // This single-value check sits between two list sections. Its record lands after every
            // record from the preceding list, because the result order follows the code order.
            if (this.HatsugenZyokyoKeika != value.HatsugenZyokyoKeika)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.HatsugenZyokyoKeika, 1);
                differInformationList.Add(differInformation);
            }

            //治験関連機器
            if (this.TikenShikibetsuKigou != value.TikenShikibetsuKigou)
            {
                // This value is compared on its own, before the per-entry loop below, and always
                // uses position 1.
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.TikenShikibetsuKigou, 1);
                differInformationList.Add(differInformation);
            }
            var myTikenKikiListCount = TikenKikiList.Count;
            var valueTikenKikiListCount = value.TikenKikiList.Count;
            // The same pairing scheme is used here, with three sub-fields per matched entry.
            // Unmatched indices add the TikenkikiInfo marker at position i + 1.
            for (int i = 0; i < myTikenKikiListCount; i++)
            {
                if (i < valueTikenKikiListCount)
                {
                    if (this.TikenKikiList[i].Ruibetsu != value.TikenKikiList[i].Ruibetsu)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.Ruibetsu, i + 1);
                        differInformationList.Add(differInformation);
                    }
                    if (this.TikenKikiList[i].IppanMeisyo != value.TikenKikiList[i].IppanMeisyo)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.IppanMeisyo, i + 1);
                        differInformationList.Add(differInformation);
                    }
                    if (this.TikenKikiList[i].ClassBunrui != value.TikenKikiList[i].ClassBunrui)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.ClassBunrui, i + 1);
                        differInformationList.Add(differInformation);
                    }
                }
                else
                {
                    differInformation = new DifferInformation(HoukokusyoInputItem.Item.TikenkikiInfo, i + 1);
                    differInformationList.Add(differInformation);
                }
            }

            //治験計画届出
            var myTikenKeikakuTodokedebiListCount = TikenKeikakuTodokedebiList.Count;
            var valueTikenKeikakuTodokedebiListCount = value.TikenKeikakuTodokedebiList.Count;
            // Each entry in this section has only one compared sub-field, so a matched pair adds
            // at most one record and an unmatched index adds the KeikakuTodokedeInfo marker.
            for (int i = 0; i < myTikenKeikakuTodokedebiListCount; i++)
            {
                if (i < valueTikenKeikakuTodokedebiListCount)
                {
                    if (this.TikenKeikakuTodokedebiList[i].KeikakuTodokedeBi != value.TikenKeikakuTodokedebiList[i].KeikakuTodokedeBi)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.KeikakuTodokedeBi, i + 1);
                        differInformationList.Add(differInformation);
                    }
                }
                else
                {
                    differInformation = new DifferInformation(HoukokusyoInputItem.Item.KeikakuTodokedeInfo, i + 1);
                    differInformationList.Add(differInformation);
                }
            }
            // The remaining single-value checks follow the list sections. Each still reports
            // position 1, regardless of how many list records came before it.
            if (this.TikenGaiyo != value.TikenGaiyo)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.TikenGaiyo, 1);
                differInformationList.Add(differInformation);
            }
            if (this.KikiSyosai != value.KikiSyosai)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.KikiSyosai, 1);
                differInformationList.Add(differInformation);
            }
            if (this.Bunrui1 != value.Bunrui1)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.Bunrui1, 1);
                differInformationList.Add(differInformation);
            }
            if (this.Bunrui2 != value.Bunrui2)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.Bunrui2, 1);
                differInformationList.Add(differInformation);
            }
            if (this.Bunrui3 != value.Bunrui3)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.Bunrui3, 1);
                differInformationList.Add(differInformation);
            }
            if (this.KikiSiyouZyokyo != value.KikiSiyouZyokyo)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.KikiSiyouZyokyo, 1);
                differInformationList.Add(differInformation);
            }

            // The count and the three SiyouKaisigo properties are compared separately. Changing
            // one of them adds a record for that property only.
            if (this.Siyou_Kaisuu != value.Siyou_Kaisuu)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.Siyou_Kaisuu, 1);
                differInformationList.Add(differInformation);
            }
            if (this.SiyouKaisigo_Tsuki != value.SiyouKaisigo_Tsuki)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.SiyouKaisigo_Tsuki, 1);
                differInformationList.Add(differInformation);
            }
            if (this.SiyouKaisigo_Nichi != value.SiyouKaisigo_Nichi)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.SiyouKaisigo_Nichi, 1);
                differInformationList.Add(differInformation);
            }
            if (this.SiyouKaisigo_Jikan != value.SiyouKaisigo_Jikan)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.SiyouKaisigo_Jikan, 1);
                differInformationList.Add(differInformation);
            }
            if (this.TikenKikiGenzyo != value.TikenKikiGenzyo)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.TikenKikiGenzyo, 1);
                differInformationList.Add(differInformation);
            }
            // Each of the four GenpinKubun properties is compared on its own. Changes to several
            // of them add one record each, not a single combined record.
            if (this.GenpinKubun_Haiki != value.GenpinKubun_Haiki)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.GenpinKubun_Haiki, 1);
                differInformationList.Add(differInformation);
            }
            if (this.GenpinKubun_Izan != value.GenpinKubun_Izan)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.GenpinKubun_Izan, 1);
                differInformationList.Add(differInformation);
            }
            if (this.GenpinKubun_KaisyuuYotei != value.GenpinKubun_KaisyuuYotei)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.GenpinKubun_KaisyuuYotei, 1);
                differInformationList.Add(differInformation);
            }
            if (this.GenpinKubun_KaisyuuHunou != value.GenpinKubun_KaisyuuHunou)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.GenpinKubun_KaisyuuHunou, 1);
                differInformationList.Add(differInformation);
            }
            if (this.HeiyoRyohou != value.HeiyoRyohou)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.HeiyoRyohou, 1);
                differInformationList.Add(differInformation);
            }
            if (this.Bikou != value.Bikou)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.Bikou, 1);
                differInformationList.Add(differInformation);
            }


            //報告書
            if(this.HoukokusyoKubun != value.HoukokusyoKubun)
            {
                // This group of checks uses the same single-value rule as above. Each property
                // that differs adds one record at position 1.
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.HoukokusyoKubun, 1);
                differInformationList.Add(differInformation);
            }
            if(this.HoukokusyoKubunRiyu != value.HoukokusyoKubunRiyu)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.HoukokusyoKubunRiyu, 1);
                differInformationList.Add(differInformation);
            }
            if(this.TikensyaKubun != value.TikensyaKubun)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.TikensyaKubun, 1);
                differInformationList.Add(differInformation);
            }
            if(this.KikiTeikyousya != value.KikiTeikyousya)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.KikiTeikyousya, 1);
                differInformationList.Add(differInformation);
            }
            if(this.ChosaKekka != value.ChosaKekka)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.ChosaKekka, 1);
                differInformationList.Add(differInformation);
            }
            if (this.TantoDocIken != value.TantoDocIken)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.TantoDocIken, 1);
                differInformationList.Add(differInformation);
            }
            if (this.HoukokuSyaIken != value.HoukokuSyaIken)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.HoukokuSyaIken, 1);
                differInformationList.Add(differInformation);
            }
            if (this.KoremadenoTaiou != value.KoremadenoTaiou)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.KoremadenoTaiou, 1);
                differInformationList.Add(differInformation);
            }
            if (this.KongonoTaiou != value.KongonoTaiou)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.KongonoTaiou, 1);
                differInformationList.Add(differInformation);
            }
            // HoukokuBi is compared like every other single value. Its record, if any, comes
            // before all records from the following HoukokusyaList section.
            if (this.HoukokuBi != value.HoukokuBi)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.HoukokuBi, 1);
                differInformationList.Add(differInformation);
            }

            //報告者
            var myHoukokusyaListCount = HoukokusyaList.Count;
            var valueHoukokusyaListCount = value.HoukokusyaList.Count;
            // The same pairing scheme applies, with three sub-fields per matched entry. Entries
            // that exist only in value's list are not reported.
            for (int i = 0; i < myHoukokusyaListCount; i++)
            {
                if (i < valueHoukokusyaListCount)
                {
                    if (this.HoukokusyaList[i].Houkokusya_Zyusyo != value.HoukokusyaList[i].Houkokusya_Zyusyo)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.Houkokusya_Zyusyo, i + 1);
                        differInformationList.Add(differInformation);
                    }
                    if (this.HoukokusyaList[i].Houkokusya_Houjinmei != value.HoukokusyaList[i].Houkokusya_Houjinmei)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.Houkokusya_Houjinmei, i + 1);
                        differInformationList.Add(differInformation);
                    }
                    if (this.HoukokusyaList[i].Houkokusya_Shimei != value.HoukokusyaList[i].Houkokusya_Shimei)
                    {
                        differInformation = new DifferInformation(HoukokusyoInputItem.Item.Houkokusya_Shimei, i + 1);
                        differInformationList.Add(differInformation);
                    }
                }
                else
                {
                    // When value has fewer entries than this object, one HoukokusyaInfo marker is
                    // added for each extra index, for example positions 2 and 3 when the counts
                    // are 3 and 1.
                    differInformation = new DifferInformation(HoukokusyoInputItem.Item.HoukokusyaInfo, i + 1);
                    differInformationList.Add(differInformation);
                }
            }

            // These last single-value checks run after the final list section, so their records
            // close the result.
            if (this.KikoUketukeBi != value.KikoUketukeBi)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.KikoUketukeBi, 1);
                differInformationList.Add(differInformation);
            }
            if (this.UketukeStatus != value.UketukeStatus)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.UketukeStatus, 1);
                differInformationList.Add(differInformation);
            }
            if (this.HaikiBi != value.HaikiBi)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.HaikiBi, 1);
                differInformationList.Add(differInformation);
            }
            // HaikiSya is the last property compared. Any property not named in this method is
            // ignored, so two reports that differ only in such properties compare as having no
            // differences.
            if (this.HaikiSya != value.HaikiSya)
            {
                differInformation = new DifferInformation(HoukokusyoInputItem.Item.HaikiSya, 1);
                differInformationList.Add(differInformation);
            }


            // The caller receives the new list. An item identifier can appear more than once only
            // inside a list section, and then each time with a different position.
            return differInformationList;
        }
    }
}
