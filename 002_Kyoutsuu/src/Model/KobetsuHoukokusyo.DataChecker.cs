/*
 * Validates one input item of a KobetsuHoukokusyo per call. CheckData runs in a nested checker
 * class and reads the item's value from the enclosing report (outer). It passes that value by ref
 * through helper checks inherited from DataCheker, writes the possibly changed value back, and
 * records failures as ErrorInformation entries in outer.ErrorInfoList. It returns true when the
 * item has, or already had, an error, and false otherwise, with severity depending on
 * GlobalVariableManager.SubSystem. Several items consult the database, and the first report loaded
 * while checking ShikibetsuBangou is kept in the field firstReport for later comparisons, so
 * ShikibetsuBangou has to be checked before TikenShikibetsuKigou and Houkokusya_Houjinmei.
 */
using System;
using System.Text;
using Kyoutsuu.Util;
using Kyoutsuu.DAO;
using Kyoutsuu.InformationModel;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Code;
namespace Kyoutsuu.Model
{
    /// <summary>
    /// 個別報告書に関する値オブジェクトクラス
    /// </summary>
    public partial class KobetsuHoukokusyo : Houkokusyo
    {
        #region クラス
        #region データチェッククラス
        protected partial class KobetsuHoukokusyoDataChecker : DataCheker 
        {
            /// <summary>
            /// delegate checkDataの実体
            /// </summary>
            public Boolean CheckData(Boolean doCompareLastHoukokukaisu, HoukokusyoInputItem.Item item, DateTime systemDate, int index = 1)
            {
                //エラー情報リスト中に該当入力項目のエラー情報があれば以降のチェックを行わない
                if (outer.ContainItemsInErrorInfoList(item, index))
                {
                    // Returning true here reports the item as failed without running its checks
                    // again. A second call for the same item and repeat index therefore adds no
                    // duplicate ErrorInformation entry and leaves the value in outer untouched.
                    return true;
                }

                // errorRank is Warning in every subsystem. errorRank2 and errorRank3 are raised to
                // Mandatory and Error under TikenFuguaiHoukokuKanri and are Warning otherwise.
                // Each case picks one of the three for the ErrorInformation it records, so
                // switching a case from errorRank to errorRank2 changes that item's severity only
                // under TikenFuguaiHoukokuKanri.
                ErrorInformation.ErrorStatus errorRank = ErrorInformation.ErrorStatus.Warning;
                ErrorInformation.ErrorStatus errorRank2;
                ErrorInformation.ErrorStatus errorRank3;

                // Under any other subsystem, including XMLSakusei, all three ranks end up as
                // Warning, so the choice of variable in a case makes no difference there.
                if (GlobalVariableManager.SubSystem == GlobalVariableManager.SubSystemType.TikenFuguaiHoukokuKanri)
                {
                    errorRank2 = ErrorInformation.ErrorStatus.Mandatory;
                    errorRank3 = ErrorInformation.ErrorStatus.Error;
                }
                else
                {
                    errorRank2 = ErrorInformation.ErrorStatus.Warning;
                    errorRank3 = ErrorInformation.ErrorStatus.Warning;
                }

                // result is the value returned at the end. It starts false, so an item with no
                // case in the switch, or whose checks all pass, returns false. Each check assigns
                // it, and a true value makes the case stop at its next break.
                string errorMessage = string.Empty;
                Boolean result = false;
                DateTime dt;
                int i;
                string s;
                Boolean flg;
                Boolean flg1, flg2, flg3, flg4;
                StringBuilder sb;
                Boolean existflg;
                int intMaxHoukokukaisu;

                //リピート項目の場合、インデックスから要素の配列の繰り返しのインデックスを出す（データ上1org）
                int riptCtr = index - 1;

                // Most cases follow the same shape: copy the item's value from outer into a local,
                // pass it by ref to a check, assign the local back to outer, and break as soon as
                // result is true. The write-back is needed because a check receives the value by
                // ref and may replace it; without the assignment outer would keep the old value.
                switch (item)
                {
                    case HoukokusyoInputItem.Item.ShikibetsuBangou:

                        s = outer.ShikibetsuBangou;

                        // ShikibetsuBangou is required only when outer.HoukokuKaisu is above 1;
                        // with a count of 1 or less a blank value is allowed. The count is read as
                        // it stands in outer, whether or not the HoukokuKaisu item has been
                        // checked yet in this pass.
                        if (outer.HoukokuKaisu > 1)
                        {
                            result = IsNotInput(ref s, item, errorRank2);

                            outer.ShikibetsuBangou = s;

                            if (result)
                            {
                                break;
                            }
                        }
                        // A blank value that gets this far ends the case with result false, so
                        // none of the length, format or database checks apply to it.
                        if (string.IsNullOrWhiteSpace(s))
                        {
                            break;
                        }

                        // Length, format and year-range checks run in that order, each on the
                        // value left in s by the previous one, and the first one that fails ends
                        // the case.
                        result = IsNotEqualShikibetsuBangouStringLength(ref s);

                        outer.ShikibetsuBangou = s;

                        if (result)
                        {
                            break;
                        }

                        result = IsInvalidShikibetsuBangouFormat(ref s);

                        outer.ShikibetsuBangou = s;

                        if (result)
                        {
                            break;
                        }
                        result = IsInvalidRangeShikibetsuBangouYear(ref s);

                        outer.ShikibetsuBangou = s;

                        if (result)
                        {
                            break;
                        }

                        // Under XMLSakusei the case ends here, so neither the database lookup nor
                        // the loading of the first report below takes place.
                        if(GlobalVariableManager.SubSystem == GlobalVariableManager.SubSystemType.XMLSakusei)
                        {
                            break;
                        }

                        if (!string.IsNullOrWhiteSpace(s))
                        {
                            HoukokusyoKobetuSyoureiDao HKSd = new HoukokusyoKobetuSyoureiDao(DatabaseAccess);

                            //識別番号が存在しない場合、エラー
                            int num;
                            // The number SelectMaxHoukokuKaisu returns is treated as the latest
                            // report count stored for this value; the HoukokuKaisu case expects
                            // the next report to be that number plus 1. A result below 1 means
                            // nothing is stored for s, which is recorded with errorRank2.
                            num = HKSd.SelectMaxHoukokuKaisu(s);

                            if (num < 1)
                            {
                                // Error messages are built in two steps: the specific
                                // FuguaiMessage text is formatted with the value, then wrapped by
                                // DataCheker.ERROR_MESSAGE_FORMAT together with the item's display
                                // name taken from outer.InputItemDictionary.
                                string message = string.Format(FuguaiMessage.E_NOT_EXIST_NUMBER, s);
                                message = string.Format(DataCheker.ERROR_MESSAGE_FORMAT, outer.InputItemDictionary[item], message);
                                // The last ErrorInformation argument is 1 for non-repeat items,
                                // which matches the default index that ContainItemsInErrorInfoList
                                // is called with at the top of this method.
                                ErrorInformation errorInformation = new ErrorInformation(HoukokusyoInputItem.Item.ShikibetsuBangou, message, errorRank2, 1);

                                outer.ErrorInfoList.Add(errorInformation);
                                result = true;
                                // Clearing the value removes the rejected ShikibetsuBangou from
                                // outer. If HoukokuKaisu is checked afterwards, it sees a blank
                                // value and applies its rule that only a count of 1 is allowed.
                                outer.ShikibetsuBangou = null;
                            }
                        }

                        if (result)
                        {
                            break;
                        }

                        //１回目の場合ここで終了
                        if (outer.HoukokuKaisu == 1)
                        {
                            break;
                        }

                        //1回目報告を取得して比較用プロパティに設定
                        try
                        {
                            // firstReport is a field of the checker rather than a local because
                            // the TikenShikibetsuKigou and Houkokusya_Houjinmei cases read it
                            // later. A new KobetsuHoukokusyo replaces whatever it held before, and
                            // this case is the only place in the method that loads it, and only
                            // for reports after the first.
                            this.firstReport = new KobetsuHoukokusyo();


                            // Report count 1 for the same ShikibetsuBangou is loaded. If it cannot
                            // be found, firstReport is reset to null so the later comparisons
                            // against it are skipped, and the miss is recorded with errorRank,
                            // Warning in every subsystem, rather than errorRank2.
                            if (!this.firstReport.LoadByShikibetsuBangouAndHoukokuKaisu(s, 1, DatabaseAccess))
                            {
                                this.firstReport = null;
                                string message = string.Format(FuguaiMessage.E_NOT_EXIST_NUMBER, s.Trim());
                                message = string.Format(DataCheker.ERROR_MESSAGE_FORMAT, outer.InputItemDictionary[item], message);
                                ErrorInformation errorInformation = new ErrorInformation(HoukokusyoInputItem.Item.ShikibetsuBangou, message, errorRank, 1);

                                outer.ErrorInfoList.Add(errorInformation);
                                result = true;
                            }
                        }
                        catch (FuguaiException ex)
                        {
                            // On a FuguaiException from loading, firstReport is set to null before
                            // the exception is passed on, so no partly loaded report is left for
                            // later cases to compare against.
                            this.firstReport = null;
                            throw ex;
                        }

                        break;

                    case HoukokusyoInputItem.Item.HoukokuKaisu:

                        i = outer.HoukokuKaisu;

                        // The count is required at errorRank2 and then range-checked. Both checks
                        // may change i through ref, and it is written back to outer before the
                        // next step, so the rules below and outer.HoukokuKaisu see the same
                        // adjusted count.
                        result = IsNotInput(ref i, item, errorRank2);

                        outer.HoukokuKaisu = i;

                        if (result)
                        {
                            break;
                        }
                        result = IsInvalidRangeHoukokuKaisu(ref i);

                        outer.HoukokuKaisu = i;

                        if (result)
                        {
                            break;
                        }

                        //識別番号が空白の場合
                        if (string.IsNullOrWhiteSpace(outer.ShikibetsuBangou))
                        {
                            //１回目以外はエラー
                            if (i != 1)
                            {
                                // With no ShikibetsuBangou the report can only be count 1, so any
                                // other count, for example 2, is recorded with errorRank and the
                                // E_INVALID_FIRST_HOUKOKUKAISU message.
                                string message = string.Format(FuguaiMessage.E_INVALID_FIRST_HOUKOKUKAISU, i);
                                message = string.Format(DataCheker.ERROR_MESSAGE_FORMAT, outer.InputItemDictionary[item], message);
                                ErrorInformation errorInformation = new ErrorInformation(HoukokusyoInputItem.Item.HoukokuKaisu, message, errorRank, 1);

                                outer.ErrorInfoList.Add(errorInformation);
                                result = true;
                            }
                        }
                        else
                        {
                            // Under XMLSakusei nothing is read from the database. A non-blank
                            // ShikibetsuBangou then only requires a count of 2 or more, so 1 is
                            // rejected here.
                            if (GlobalVariableManager.SubSystem == GlobalVariableManager.SubSystemType.XMLSakusei)
                            {
                                if (i < 2)
                                {
                                    string message = string.Format(FuguaiMessage.E_INVALID_ADDITIONAL_HOUKOKUKAISU, i);
                                    message = string.Format(DataCheker.ERROR_MESSAGE_FORMAT, outer.InputItemDictionary[item], message);
                                    ErrorInformation errorInformation = new ErrorInformation(HoukokusyoInputItem.Item.HoukokuKaisu, message, errorRank, 1);

                                    outer.ErrorInfoList.Add(errorInformation);
                                    result = true;
                                }
                            }
                            else
                            {

                                //2回目以降の場合

                                //報告＝（報告回数-1）回め取得
                                if (i > 1)
                                {
                                    KobetsuHoukokusyo prevKobetsuHoukokusyo = new KobetsuHoukokusyo();
                                    // The report with count i - 1 is loaded; outer.HoukokuKaisu
                                    // equals i after the write-back above. If that report exists
                                    // but carries the same KanriID as the report being checked, it
                                    // is handled the same way as a missing previous report and
                                    // gets the same E_NOT_FOUND_LASTREPORT error.
                                    if (prevKobetsuHoukokusyo.LoadByShikibetsuBangouAndHoukokuKaisu(outer.ShikibetsuBangou, outer.HoukokuKaisu - 1, DatabaseAccess))
                                    {
                                        if (outer.KanriID == prevKobetsuHoukokusyo.KanriID)
                                        {
                                            string message = string.Format(FuguaiMessage.E_NOT_FOUND_LASTREPORT, outer.HoukokuKaisu - 1, i);
                                            message = string.Format(DataCheker.ERROR_MESSAGE_FORMAT, outer.InputItemDictionary[item], message);
                                            ErrorInformation errorInformation = new ErrorInformation(item, message, errorRank2, 1);

                                            outer.ErrorInfoList.Add(errorInformation);
                                            // After the error the count is set to
                                            // ConstantManager.DBNULL_INT, so outer no longer holds
                                            // the rejected count. This is why the
                                            // TikenShikibetsuKigou case checks for a HoukokuKaisu
                                            // error before using the count.
                                            outer.HoukokuKaisu = ConstantManager.DBNULL_INT;
                                            result = true;
                                        }
                                    }
                                    else
                                    {
                                        string message = string.Format(FuguaiMessage.E_NOT_FOUND_LASTREPORT, outer.HoukokuKaisu - 1, i);
                                        message = string.Format(DataCheker.ERROR_MESSAGE_FORMAT, outer.InputItemDictionary[item], message);
                                        ErrorInformation errorInformation = new ErrorInformation(item, message, errorRank2, 1);

                                        outer.ErrorInfoList.Add(errorInformation);
                                        outer.HoukokuKaisu = ConstantManager.DBNULL_INT;
                                        result = true;
                                    }

                                    // Either failure above ends the case before the comparison
                                    // with the stored count and the duplicate lookup run.
                                    if (result)
                                    {
                                        break;
                                    }
                                }

                                // With doCompareLastHoukokukaisu set, the count must be exactly
                                // one more than the number SelectMaxHoukokuKaisu returns for this
                                // ShikibetsuBangou. For a returned 3, only 4 passes, while 3 or 5
                                // are recorded with errorRank2 and the count is cleared. A
                                // returned value below 1 fails for any count, and a returned value
                                // of 1 or more makes max + 1 at least 2, so with this flag set a
                                // count of 1 cannot pass.
                                if (doCompareLastHoukokukaisu)
                                    {
                                    HoukokusyoKobetuSyoureiDao HKSd = new HoukokusyoKobetuSyoureiDao(DatabaseAccess);

                                    
                                        intMaxHoukokukaisu = HKSd.SelectMaxHoukokuKaisu(outer.ShikibetsuBangou);

                                        //前回の報告情報の報告回数がない、または値が入力値と対応していない場合エラー
                                        if (intMaxHoukokukaisu < 1 || !(outer.HoukokuKaisu == (intMaxHoukokukaisu + 1)))
                                        {
                                            string message = string.Format(FuguaiMessage.E_INVALID_HOUKOKUKAISU, i);
                                            message = string.Format(DataCheker.ERROR_MESSAGE_FORMAT, outer.InputItemDictionary[item], message);
                                            ErrorInformation errorInformation = new ErrorInformation(HoukokusyoInputItem.Item.HoukokuKaisu, message, errorRank2, 1);

                                            outer.ErrorInfoList.Add(errorInformation);
                                            result = true;
                                            outer.HoukokuKaisu = ConstantManager.DBNULL_INT;
                                        }
                                    }

                                    // This break applies whether or not the comparison ran. When
                                    // the flag is false, result is still false here, because the i
                                    // > 1 branch breaks on its own errors.
                                    if (result)
                                    {
                                        break;
                                    }

                                    //識別番号<->報告回数でチェック
                                    HoukokusyoKobetuSyoureiDao HKSd1 = new HoukokusyoKobetuSyoureiDao(DatabaseAccess);

                                    // SelectSameNumber is called with outer.KanriID, the
                                    // ShikibetsuBangou and the count. A true result is recorded
                                    // with the E_INVALID_EXIST_HOUKOKUKAISU message at errorRank2,
                                    // and the count is cleared. This lookup runs for any count
                                    // that reaches it, including 1 when the comparison flag is
                                    // off.
                                    existflg = HKSd1.SelectSameNumber(outer.KanriID, outer.ShikibetsuBangou, i);

                                    if (existflg)
                                    {
                                        string message = string.Format(FuguaiMessage.E_INVALID_EXIST_HOUKOKUKAISU, i);
                                        message = string.Format(DataCheker.ERROR_MESSAGE_FORMAT, outer.InputItemDictionary[item], message);
                                        ErrorInformation errorInformation = new ErrorInformation(HoukokusyoInputItem.Item.HoukokuKaisu, message, errorRank2, 1);

                                        outer.ErrorInfoList.Add(errorInformation);
                                        result = true;
                                        outer.HoukokuKaisu = ConstantManager.DBNULL_INT;
                                    }
                                }
                            }
                        
                        break;

                    case HoukokusyoInputItem.Item.HoukokuKubun://必須

                        i = outer.HoukokuKubun;

                        // The value is required at errorRank2. It must then be a key of
                        // HoukokuKubunCode.CodeDictionary; IsNotExistCode receives the already
                        // computed lookup result, the display name and a DataCheker constant
                        // string, and may change i through ref.
                        result = IsNotInput(ref i, item, errorRank2);

                        outer.HoukokuKubun = i;

                        if (result)
                        {
                            break;
                        }

                        result = IsNotExistCode(HoukokuKubunCode.CodeDictionary.ContainsKey(i), item, outer.InputItemDictionary[item], DataCheker.THREE_SELECTED_ITEMS_STRING, ref i, index);

                        outer.HoukokuKubun = i;

                        break;

                    case HoukokusyoInputItem.Item.HoukokuBetsu://必須

                        i = outer.HoukokuBetsu;

                        // This is the same required-plus-code pattern as HoukokuKubun, required at
                        // errorRank2 and looked up in KobetsuHoukokuBetsuCode.
                        result = IsNotInput(ref i, item, errorRank2);

                        outer.HoukokuBetsu = i;

                        if (result)
                        {
                            break;
                        }

                        result = IsNotExistCode(KobetsuHoukokuBetsuCode.CodeDictionary.ContainsKey(i), item, outer.InputItemDictionary[item], DataCheker.THREE_SELECTED_ITEMS_STRING, ref i, index);

                        outer.HoukokuBetsu = i;
                        break;

                    case HoukokusyoInputItem.Item.Hasseibasyo://必須

                        i = outer.Hasseibasyo;

                        // The value is required at errorRank2 and looked up in HasseibasyoCode,
                        // with TWO_SELECTED_ITEMS_STRING passed instead of
                        // THREE_SELECTED_ITEMS_STRING.
                        result = IsNotInput(ref i, item, errorRank2);

                        outer.Hasseibasyo = i;

                        if (result)
                        {
                            break;
                        }
                        result = IsNotExistCode(HasseibasyoCode.CodeDictionary.ContainsKey(i), item, outer.InputItemDictionary[item], DataCheker.TWO_SELECTED_ITEMS_STRING, ref i, index);

                        outer.Hasseibasyo = i;
                        break;

                    case HoukokusyoInputItem.Item.GaikokuMei://値入力なし

                        s = outer.GaikokuMei;

                        // The item is optional: a blank value is accepted as is, and only a
                        // non-blank one is measured against GaikokuMeiMaxLength.
                        if (!string.IsNullOrWhiteSpace(s))
                        {
                            result = IsMoreThanMaxStringLength(DataCheker.GaikokuMeiMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                            outer.GaikokuMei = s;
                        }
                        break;

                    case HoukokusyoInputItem.Item.IppouNyusyuBi://必須

                        dt = outer.IppouNyusyuBi;

                        // The date is required at errorRank, so it stays at Warning in every
                        // subsystem. IsInvalidDate then checks it against systemDate, passing
                        // DataCheker.BeforeSystemDate.
                        result = IsNotInput(ref dt, item, errorRank);

                        outer.IppouNyusyuBi = dt;

                        if (result)
                        {
                            break;
                        }

                        result = IsInvalidDate(DataCheker.BeforeSystemDate, ref dt, systemDate, item, outer.InputItemDictionary[item], index);

                        outer.IppouNyusyuBi = dt;


                        break;
                    case HoukokusyoInputItem.Item.SaishinNyusyuBi://値入力なし

                        dt = outer.SaishinNyusyuBi;

                        // ConstantManager.DBNULL_DATETIME marks an unset date. Only a set date is
                        // checked, using the same BeforeSystemDate constant as IppouNyusyuBi.
                        if (dt != ConstantManager.DBNULL_DATETIME)
                        {
                            result = IsInvalidDate(DataCheker.BeforeSystemDate, ref dt, systemDate, item, outer.InputItemDictionary[item], index);

                            outer.SaishinNyusyuBi = dt;
                        }


                        break;
                    case HoukokusyoInputItem.Item.ZikaiYoteiBi://値入力なし

                        dt = outer.ZikaiYoteiBi;

                        // This date is also optional, but it is checked with
                        // DataCheker.AfterSystemDate instead of BeforeSystemDate, against the same
                        // systemDate.
                        if (dt != ConstantManager.DBNULL_DATETIME)
                        {
                            result = IsInvalidDate(DataCheker.AfterSystemDate, ref dt, systemDate, item, outer.InputItemDictionary[item], index);

                            outer.ZikaiYoteiBi = dt;
                        }

                        break;
                    case HoukokusyoInputItem.Item.KikiFuguaiZyokyo://必須

                        i = outer.KikiFuguaiZyokyo;

                        // The value is required at errorRank and must be in KikiFuguaiZyokyoCode.
                        // It also gates the Fuguaimei and Fuguai_Kitimiti repeat items further
                        // down, which are skipped unless it equals KikiFuguaiZyokyoCode.Ari.Code.
                        result = IsNotInput(ref i, item, errorRank);

                        outer.KikiFuguaiZyokyo = i;

                        if (result)
                        {
                            break;
                        }

                        result = IsNotExistCode(KikiFuguaiZyokyoCode.CodeDictionary.ContainsKey(i), item, outer.InputItemDictionary[item], DataCheker.THREE_SELECTED_ITEMS_STRING, ref i, index);

                        outer.KikiFuguaiZyokyo = i;

                        break;
                    case HoukokusyoInputItem.Item.YugaiZisyoZyokyo://必須

                        i = outer.YugaiZisyoZyokyo;

                        // The value is required at errorRank and must be in YugaiZisyoZyokyoCode.
                        // It gates every case below that reads YugaijisyoList, which runs only
                        // when it equals YugaiZisyoZyokyoCode.Ari.Code.
                        result = IsNotInput(ref i, item, errorRank);

                        outer.YugaiZisyoZyokyo = i;

                        if (result)
                        {
                            break;
                        }

                        result = IsNotExistCode(YugaiZisyoZyokyoCode.CodeDictionary.ContainsKey(i), item, outer.InputItemDictionary[item], DataCheker.THREE_SELECTED_ITEMS_STRING, ref i, index);

                        outer.YugaiZisyoZyokyo = i;

                        break;
                    case HoukokusyoInputItem.Item.Tantousya://必須

                        s = outer.Tantousya;

                        // The value is required at errorRank and then limited to
                        // TantousyaMaxLength. The length check runs only if the required check
                        // passed.
                        result = IsNotInput(ref s, item, errorRank);

                        outer.Tantousya = s;

                        if (result)
                        {
                            break;
                        }

                        result = IsMoreThanMaxStringLength(DataCheker.TantousyaMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                        outer.Tantousya = s;
                        break;
                    case HoukokusyoInputItem.Item.Houzin://必須

                        s = outer.Houzin;

                        // Unlike the neighbouring contact fields, Houzin is required at
                        // errorRank2. Under TikenFuguaiHoukokuKanri it is therefore Mandatory,
                        // while Busyo, Zyusyo, Denwa and Fax stay at Warning.
                        result = IsNotInput(ref s, item, errorRank2);

                        outer.Houzin = s;

                        if (result)
                        {
                            break;
                        }
                        result = IsMoreThanMaxStringLength(DataCheker.HouzinMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                        outer.Houzin = s;
                        break;
                    case HoukokusyoInputItem.Item.Busyo://必須

                        s = outer.Busyo;

                        // Busyo, Zyusyo, Denwa and Fax each follow the Tantousya pattern: required
                        // at errorRank, then limited by their own DataCheker max length constant.
                        result = IsNotInput(ref s, item, errorRank);

                        outer.Busyo = s;

                        if (result)
                        {
                            break;
                        }
                        result = IsMoreThanMaxStringLength(DataCheker.BusyoMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                        outer.Busyo = s;
                        break;
                    case HoukokusyoInputItem.Item.Zyusyo://必須

                        s = outer.Zyusyo;

                        result = IsNotInput(ref s, item, errorRank);

                        outer.Zyusyo = s;

                        if (result)
                        {
                            break;
                        }
                        result = IsMoreThanMaxStringLength(DataCheker.ZyusyoMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                        outer.Zyusyo = s;
                        break;
                    case HoukokusyoInputItem.Item.Denwa://必須

                        s = outer.Denwa;

                        result = IsNotInput(ref s, item, errorRank);

                        outer.Denwa = s;

                        if (result)
                        {
                            break;
                        }
                        result = IsMoreThanMaxStringLength(DataCheker.DenwaMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                        outer.Denwa = s;
                        break;
                    case HoukokusyoInputItem.Item.Fax://必須

                        s = outer.Fax;

                        result = IsNotInput(ref s, item, errorRank);

                        outer.Fax = s;

                        if (result)
                        {
                            break;
                        }
                        result = IsMoreThanMaxStringLength(DataCheker.FaxMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                        outer.Fax = s;
                        break;
                    case HoukokusyoInputItem.Item.Email://値入力なし

                        s = outer.Email;

                        // Email is optional like GaikokuMei. HikensyaRyakumei, Nenrei, Taizyu and
                        // Sincho below follow the same rule with their own limits: a blank value
                        // is skipped and a non-blank one is measured.
                        if (!string.IsNullOrWhiteSpace(s))
                        {
                            result = IsMoreThanMaxStringLength(DataCheker.EmailMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                            outer.Email = s;
                        }
                        break;

                    case HoukokusyoInputItem.Item.HikensyaRyakumei://値入力なし

                        s = outer.HikensyaRyakumei;

                        if (!string.IsNullOrWhiteSpace(s))
                        {
                            result = IsMoreThanMaxStringLength(DataCheker.HikensyaRyakumeiMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                            outer.HikensyaRyakumei = s;
                        }

                        break;

                    case HoukokusyoInputItem.Item.Nenrei://値入力なし

                        s = outer.Nenrei;

                        // Nenrei is held as a string, and this case checks only its length, not
                        // its content.
                        if (!string.IsNullOrWhiteSpace(s))
                        {
                            result = IsMoreThanMaxStringLength(DataCheker.NenreiMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                            outer.Nenrei = s;
                        }

                        break;

                    case HoukokusyoInputItem.Item.Seibetsu:

                        i = outer.Seibetsu;

                        // ConstantManager.DBNULL_INT marks an unset value. Seibetsu is optional,
                        // so only a set value is looked up in SeibetsuCode.
                        if (i != ConstantManager.DBNULL_INT)
                        {
                            result = IsNotExistCode(SeibetsuCode.CodeDictionary.ContainsKey(i), item, outer.InputItemDictionary[item], DataCheker.TWO_SELECTED_ITEMS_STRING, ref i, index);

                            outer.Seibetsu = i;
                        }

                        break;

                    case HoukokusyoInputItem.Item.Taizyu://値入力なし

                        s = outer.Taizyu;

                        if (!string.IsNullOrWhiteSpace(s))
                        {
                            result = IsMoreThanMaxStringLength(DataCheker.TaizyuMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                            outer.Taizyu = s;
                        }

                        break;

                    case HoukokusyoInputItem.Item.Sincho:

                        s = outer.Sincho;

                        if (!string.IsNullOrWhiteSpace(s))
                        {
                            result = IsMoreThanMaxStringLength(DataCheker.SinchoMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                            outer.Sincho = s;
                        }

                        break;

                    #region リピート項目系
                    case HoukokusyoInputItem.Item.Fuguaimei:

                        // FuguaiList entries are checked only when KikiFuguaiZyokyo equals
                        // KikiFuguaiZyokyoCode.Ari.Code. For any other value the case returns
                        // false without reading the list, so entries present in it are not
                        // validated.
                        if (outer.KikiFuguaiZyokyo != KikiFuguaiZyokyoCode.Ari.Code)
                        {
                            break;
                        }

                        // riptCtr, which is index - 1, is used directly as the list position, so
                        // index 1 reads FuguaiList[0]. The caller has to pass an index within the
                        // list's size, because nothing in this method compares it with the list's
                        // count.
                        s = outer.FuguaiList[riptCtr].Fuguaimei;

                        // The index is passed to IsNotInput so the error is tied to this entry.
                        // errorRank3 is used, which is Error under TikenFuguaiHoukokuKanri.
                        result = IsNotInput(ref s, item, errorRank3, index);

                        outer.FuguaiList[riptCtr].Fuguaimei = s;

                        if (result)
                        {
                            break;
                        }
                        // For repeat items the display name is built with REPEATITEM_NAEM from the
                        // item's name and index, so each message identifies which entry failed.
                        result = IsMoreThanMaxStringLength(DataCheker.FuguaimeiMaxLength, item, string.Format(DataCheker.REPEATITEM_NAEM, outer.InputItemDictionary[item], index), ref s, index);

                        outer.FuguaiList[riptCtr].Fuguaimei = s;

                        break;

                    case HoukokusyoInputItem.Item.Fuguai_Kitimiti:

                        if (outer.KikiFuguaiZyokyo != KikiFuguaiZyokyoCode.Ari.Code)
                        {
                            break;
                        }

                        // Gating and entry selection are the same as for Fuguaimei. The code must
                        // be a key of kitimitiCode, the dictionary also used for Yugai_kitimiti.
                        i = outer.FuguaiList[riptCtr].Fuguai_Kitimiti;

                        result = IsNotInput(ref i, item, errorRank3, index);

                        outer.FuguaiList[riptCtr].Fuguai_Kitimiti = i;

                        if (result)
                        {
                            break;
                        }

                        result = IsNotExistCode(kitimitiCode.CodeDictionary.ContainsKey(i), item, string.Format(DataCheker.REPEATITEM_NAEM, outer.InputItemDictionary[item], index), DataCheker.TWO_SELECTED_ITEMS_STRING, ref i, index);

                        outer.FuguaiList[riptCtr].Fuguai_Kitimiti = i;
                        break;

                    case HoukokusyoInputItem.Item.HasseiBi:
                        //入力間チェックで行うチェックであるため実装不要   
                        break;

                    case HoukokusyoInputItem.Item.YugaiZisyoMei:

                        if (outer.YugaiZisyoZyokyo != YugaiZisyoZyokyoCode.Ari.Code)
                        {
                            break;
                        }

                        s = outer.YugaijisyoList[riptCtr].YugaiZisyoMei;

                        // YugaiZisyoMei, Yugai_kitimiti and Zyutokusei use errorRank3, while
                        // Tenki, TantouDocSelect, TantouDocHyoka, HoukokusyaSelect and
                        // HoukokusyaHyoka use errorRank. Only the first three become Error under
                        // TikenFuguaiHoukokuKanri.
                        result = IsNotInput(ref s, item, errorRank3, index);

                        outer.YugaijisyoList[riptCtr].YugaiZisyoMei = s;

                        if (result)
                        {
                            break;
                        }
                        result = IsMoreThanMaxStringLength(DataCheker.YugaiZisyoMeiMaxLength, item, string.Format(DataCheker.REPEATITEM_NAEM, outer.InputItemDictionary[item], index), ref s, index);

                        outer.YugaijisyoList[riptCtr].YugaiZisyoMei = s;

                        break;

                    case HoukokusyoInputItem.Item.Yugai_kitimiti:

                        if (outer.YugaiZisyoZyokyo != YugaiZisyoZyokyoCode.Ari.Code)
                        {
                            break;
                        }

                        i = outer.YugaijisyoList[riptCtr].Yugai_kitimiti;

                        result = IsNotInput(ref i, item, errorRank3, index);

                        outer.YugaijisyoList[riptCtr].Yugai_kitimiti = i;

                        if (result)
                        {
                            break;
                        }

                        // The entry's code is looked up in kitimitiCode, the same dictionary as
                        // Fuguai_Kitimiti, with the per-entry display name.
                        result = IsNotExistCode(kitimitiCode.CodeDictionary.ContainsKey(i), item, string.Format(DataCheker.REPEATITEM_NAEM, outer.InputItemDictionary[item], index), DataCheker.TWO_SELECTED_ITEMS_STRING, ref i, index);

                        outer.YugaijisyoList[riptCtr].Yugai_kitimiti = i;
                        break;

                    case HoukokusyoInputItem.Item.HatsugenBi:
                        //入力間チェックで行うチェックであるため実装不要
                        break;

                    case HoukokusyoInputItem.Item.SyuryoBi:
                        //入力間チェックで行うチェックであるため実装不要
                        break;

                    case HoukokusyoInputItem.Item.Zyutokusei:

                        if (outer.YugaiZisyoZyokyo != YugaiZisyoZyokyoCode.Ari.Code)
                        {
                            break;
                        }

                        i = outer.YugaijisyoList[riptCtr].Zyutokusei;

                        result = IsNotInput(ref i, item, errorRank3, index);

                        outer.YugaijisyoList[riptCtr].Zyutokusei = i;

                        if (result)
                        {
                            break;
                        }
                        // Zyutokusei codes are looked up in ZyutokuseiCode, with
                        // SEVEN_SELECTED_ITEMS_STRING passed to the check.
                        result = IsNotExistCode(ZyutokuseiCode.CodeDictionary.ContainsKey(i), item, string.Format(DataCheker.REPEATITEM_NAEM, outer.InputItemDictionary[item], index), DataCheker.SEVEN_SELECTED_ITEMS_STRING, ref i, index);

                        outer.YugaijisyoList[riptCtr].Zyutokusei = i;
                        break;

                    case HoukokusyoInputItem.Item.Tenki:

                        if (outer.YugaiZisyoZyokyo != YugaiZisyoZyokyoCode.Ari.Code)
                        {
                            break;
                        }

                        i = outer.YugaijisyoList[riptCtr].Tenki;

                        // Tenki is required at errorRank, so it stays a Warning, and its code must
                        // be in TenkiCode.
                        result = IsNotInput(ref i, item, errorRank, index);

                        outer.YugaijisyoList[riptCtr].Tenki = i;

                        if (result)
                        {
                            break;
                        }
                        result = IsNotExistCode(TenkiCode.CodeDictionary.ContainsKey(i), item, string.Format(DataCheker.REPEATITEM_NAEM, outer.InputItemDictionary[item], index), DataCheker.SIX_SELECTED_ITEMS_STRING, ref i, index);

                        outer.YugaijisyoList[riptCtr].Tenki = i;
                        break;

                    case HoukokusyoInputItem.Item.TantouDocSelect:

                        if (outer.YugaiZisyoZyokyo != YugaiZisyoZyokyoCode.Ari.Code)
                        {
                            break;
                        }

                        i = outer.YugaijisyoList[riptCtr].TantouDocSelect;

                        result = IsNotInput(ref i, item, errorRank, index);

                        outer.YugaijisyoList[riptCtr].TantouDocSelect = i;

                        if (result)
                        {
                            break;
                        }
                        // TantouDocSelect and HoukokusyaSelect both pass
                        // FIVE_SELECTED_ITEMS_STRING but are looked up in different code
                        // dictionaries.
                        result = IsNotExistCode(TantouDocSelectCode.CodeDictionary.ContainsKey(i), item, string.Format(DataCheker.REPEATITEM_NAEM, outer.InputItemDictionary[item], index), DataCheker.FIVE_SELECTED_ITEMS_STRING, ref i, index);

                        outer.YugaijisyoList[riptCtr].TantouDocSelect = i;
                        break;

                    case HoukokusyoInputItem.Item.TantouDocHyoka://テキストエリアは入力間チェック時に空欄チェックのみ行う

                        if (outer.YugaiZisyoZyokyo != YugaiZisyoZyokyoCode.Ari.Code)
                        {
                            break;
                        }
                        s = outer.YugaijisyoList[riptCtr].TantouDocHyoka;

                        // Only the required check runs for this entry's text. This method applies
                        // no length limit to it, and the same holds for HoukokusyaHyoka.
                        result = IsNotInput(ref s, item, errorRank, index);

                        outer.YugaijisyoList[riptCtr].TantouDocHyoka = s;

                        break;

                    case HoukokusyoInputItem.Item.HoukokusyaSelect:

                        if (outer.YugaiZisyoZyokyo != YugaiZisyoZyokyoCode.Ari.Code)
                        {
                            break;
                        }

                        i = outer.YugaijisyoList[riptCtr].HoukokusyaSelect;

                        result = IsNotInput(ref i, item, errorRank, index);

                        outer.YugaijisyoList[riptCtr].HoukokusyaSelect = i;

                        if (result)
                        {
                            break;
                        }
                        result = IsNotExistCode(HoukokusyaSelectCode.CodeDictionary.ContainsKey(i), item, string.Format(DataCheker.REPEATITEM_NAEM, outer.InputItemDictionary[item], index), DataCheker.FIVE_SELECTED_ITEMS_STRING, ref i, index);

                        outer.YugaijisyoList[riptCtr].HoukokusyaSelect = i;
                        break;

                    case HoukokusyoInputItem.Item.HoukokusyaHyoka://テキストエリアは入力間チェック時に空欄チェックのみ行う
                        if (outer.YugaiZisyoZyokyo != YugaiZisyoZyokyoCode.Ari.Code)
                        {
                            break;
                        }
                        s = outer.YugaijisyoList[riptCtr].HoukokusyaHyoka;

                        result = IsNotInput(ref s, item, errorRank, index);

                        outer.YugaijisyoList[riptCtr].HoukokusyaHyoka = s;
                        break;

                    case HoukokusyoInputItem.Item.HatsugenZyokyoKeika://必須

                        s = outer.HatsugenZyokyoKeika;

                        // The value is required only, with no length limit here. The same holds
                        // for TikenGaiyo, KikiSyosai, ChosaKekka, TantoDocIken, HoukokuSyaIken,
                        // KoremadenoTaiou and KongonoTaiou, all at errorRank.
                        result = IsNotInput(ref s, item, errorRank);

                        outer.HatsugenZyokyoKeika = s;
                        break;

                    case HoukokusyoInputItem.Item.TikenShikibetsuKigou://必須、最小文字列長はPACチェックで判定

                        s = outer.TikenShikibetsuKigou;

                        // The value is required at errorRank2 and then capped at
                        // TikenShikibetsuKigouMaxLength. The format check comes next and runs only
                        // on a value that passed both.
                        result = IsNotInput(ref s, item, errorRank2);

                        outer.TikenShikibetsuKigou = s;

                        if (result)
                        {
                            break;
                        }
                        result = IsMoreThanMaxStringLength(DataCheker.TikenShikibetsuKigouMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                        outer.TikenShikibetsuKigou = s;

                        if (result)
                        {
                            break;
                        }

                        //治験識別記号の書式チェック
                        if (Houkokusyo.CheckTikenShikibetsuKigoFormat(s))
                        {
                            result = false;
                        }
                        else
                        {
                            // Houkokusyo.CheckTikenShikibetsuKigoFormat, called on the base class,
                            // returns false for a bad format. The error is recorded at errorRank
                            // and the case breaks, so no comparison with earlier reports runs for
                            // a malformed value.
                            string message = string.Format(FuguaiMessage.E_INVALID_KIGOUFORMAT, s);
                            message = string.Format(DataCheker.ERROR_MESSAGE_FORMAT, outer.InputItemDictionary[item], message);
                            ErrorInformation errorInformation = new ErrorInformation(HoukokusyoInputItem.Item.TikenShikibetsuKigou, message, errorRank, 1);

                            outer.ErrorInfoList.Add(errorInformation);
                            result = true;
                            break;
                        }

                        //XMLチェック時はチェック回避
                        if (GlobalVariableManager.SubSystem == GlobalVariableManager.SubSystemType.XMLSakusei)
                        {
                            break;
                        }

                        //1回目報告と比較（リテラル）
                        if (this.firstReport != null)
                        {
                            // The trimmed input must equal firstReport's stored
                            // TikenShikibetsuKigou exactly, by the ordinal, case-sensitive
                            // comparison of string.Equals; the stored side is not trimmed.
                            // firstReport is loaded only by the ShikibetsuBangou case, so that
                            // item must be checked first for this comparison to happen.
                            if (s.Trim().Equals(this.firstReport.TikenShikibetsuKigou))
                            {
                                result = false;
                            }
                            else
                            {
                                string message = string.Format(FuguaiMessage.E_DIFFER_FIRSTREPORT, this.firstReport.TikenShikibetsuKigou, s.Trim());
                                message = string.Format(DataCheker.ERROR_MESSAGE_FORMAT, outer.InputItemDictionary[item], message);
                                ErrorInformation errorInformation = new ErrorInformation(item, message, errorRank, 1);

                                outer.ErrorInfoList.Add(errorInformation);
                                result = true;
                                break;
                            }
                        }

                        //1回目報告の場合はここで終了
                        if (outer.HoukokuKaisu < 2)
                        {
                            break;
                        }
                            

                        //ここから最終報告書

                        //報告回数項のエラーがある場合は、無駄な処理となるためここまで
                        bool errorHoukokuKaisu = outer.ContainItemsInErrorInfoList(HoukokusyoInputItem.Item.HoukokuKaisu, 1);
                        // HoukokuKaisu errors are recorded with index 1, which is why 1 is passed
                        // here. A count cleared to DBNULL_INT by that case would otherwise be used
                        // to choose the report to load. If HoukokuKaisu has not been checked yet,
                        // nothing is found and the comparison goes ahead.
                        if (errorHoukokuKaisu)
                        {
                            break;
                        }

                        //最終報告回数から報告取得
                        KobetsuHoukokusyo lastKobetsuHoukokusyo = new KobetsuHoukokusyo();
                        // The report with count HoukokuKaisu - 1 is loaded; for a count of 3 that
                        // is report 2. If it cannot be loaded, nothing is recorded and the case
                        // returns false. Otherwise its TikenShikibetsuKigou must match the trimmed
                        // input in the same exact way as in the first-report comparison.
                        if (lastKobetsuHoukokusyo.LoadByShikibetsuBangouAndHoukokuKaisu(outer.ShikibetsuBangou, outer.HoukokuKaisu - 1, DatabaseAccess))
                        {
                            //最終報告と比較（リテラル）
                            if (!s.Trim().Equals(lastKobetsuHoukokusyo.TikenShikibetsuKigou))
                            {
                                string message = string.Format(FuguaiMessage.E_DIFFER_LASTREPORT, lastKobetsuHoukokusyo.TikenShikibetsuKigou, s.Trim());
                                message = string.Format(DataCheker.ERROR_MESSAGE_FORMAT, outer.InputItemDictionary[item], message);
                                ErrorInformation errorInformation = new ErrorInformation(item, message, errorRank, 1);

                                outer.ErrorInfoList.Add(errorInformation);
                                result = true;
                                break;
                            }
                        }
                        break;

                    case HoukokusyoInputItem.Item.Ruibetsu:

                        // TikenKikiList entries are not gated on any other item. Ruibetsu and
                        // ClassBunrui are required for each index checked, while IppanMeisyo is
                        // optional with only a length limit.
                        s = outer.TikenKikiList[riptCtr].Ruibetsu;

                        result = IsNotInput(ref s, item, errorRank, index);

                        outer.TikenKikiList[riptCtr].Ruibetsu = s;

                        if (result)
                        {
                            break;
                        }

                        result = IsMoreThanMaxStringLength(DataCheker.RuibetsuMaxLength, item, string.Format(DataCheker.REPEATITEM_NAEM, outer.InputItemDictionary[item], index), ref s, index);

                        outer.TikenKikiList[riptCtr].Ruibetsu = s;
                        break;

                    case HoukokusyoInputItem.Item.IppanMeisyo:

                        s = outer.TikenKikiList[riptCtr].IppanMeisyo;

                        if (!string.IsNullOrWhiteSpace(s))
                        {
                            result = IsMoreThanMaxStringLength(DataCheker.IppanMeisyoMaxLength, item, string.Format(DataCheker.REPEATITEM_NAEM, outer.InputItemDictionary[item], index), ref s, index);

                            outer.TikenKikiList[riptCtr].IppanMeisyo = s;
                        }
                        break;

                    case HoukokusyoInputItem.Item.ClassBunrui:

                        i = outer.TikenKikiList[riptCtr].ClassBunrui;

                        result = IsNotInput(ref i, item, errorRank, index);

                        outer.TikenKikiList[riptCtr].ClassBunrui = i;

                        if (result)
                        {
                            break;
                        }
                        // ClassBunrui codes are looked up in ClassBunruiCode, with
                        // FIVE_SELECTED_ITEMS_STRING and the per-entry display name.
                        result = IsNotExistCode(ClassBunruiCode.CodeDictionary.ContainsKey(i), item, string.Format(DataCheker.REPEATITEM_NAEM, outer.InputItemDictionary[item], index), DataCheker.FIVE_SELECTED_ITEMS_STRING, ref i, index);

                        outer.TikenKikiList[riptCtr].ClassBunrui = i;
                        break;


                    case HoukokusyoInputItem.Item.KeikakuTodokedeBi://最小文字列長はPACチェックで行う

                        // Entries come from TikenKeikakuTodokedebiList at riptCtr. The date is
                        // required at errorRank and must pass the BeforeSystemDate rule, with the
                        // repeat display name used in messages.
                        dt = outer.TikenKeikakuTodokedebiList[riptCtr].KeikakuTodokedeBi;

                        result = IsNotInput(ref dt, item, errorRank, index);

                        outer.TikenKeikakuTodokedebiList[riptCtr].KeikakuTodokedeBi = dt;
                        if (result)
                        {
                            break;
                        }
                        result = IsInvalidDate(DataCheker.BeforeSystemDate, ref dt, systemDate, item, string.Format(DataCheker.REPEATITEM_NAEM, outer.InputItemDictionary[item], index), index);

                        outer.TikenKeikakuTodokedebiList[riptCtr].KeikakuTodokedeBi = dt;
                        break;

                    case HoukokusyoInputItem.Item.TikenGaiyo:

                        s = outer.TikenGaiyo;

                        result = IsNotInput(ref s, item, errorRank);

                        outer.TikenGaiyo = s;
                        break;

                    case HoukokusyoInputItem.Item.KikiSyosai:

                        s = outer.KikiSyosai;

                        result = IsNotInput(ref s, item, errorRank);

                        outer.KikiSyosai = s;
                        break;

                    case HoukokusyoInputItem.Item.Bunrui1:

                        i = outer.Bunrui1;

                        // Bunrui1, Bunrui2 and Bunrui3 are each required at errorRank and looked
                        // up in their own code dictionary. Bunrui3 passes
                        // TWO_SELECTED_ITEMS_STRING, while the other two pass
                        // THREE_SELECTED_ITEMS_STRING.
                        result = IsNotInput(ref i, item, errorRank);

                        outer.Bunrui1 = i;

                        if (result)
                        {
                            break;
                        }
                        result = IsNotExistCode(Bunrui1Code.CodeDictionary.ContainsKey(i), item, outer.InputItemDictionary[item], DataCheker.THREE_SELECTED_ITEMS_STRING, ref i, index);

                        outer.Bunrui1 = i;
                        break;

                    case HoukokusyoInputItem.Item.Bunrui2:

                        i = outer.Bunrui2;

                        result = IsNotInput(ref i, item, errorRank);

                        outer.Bunrui2 = i;

                        if (result)
                        {
                            break;
                        }
                        result = IsNotExistCode(Bunrui2Code.CodeDictionary.ContainsKey(i), item, outer.InputItemDictionary[item], DataCheker.THREE_SELECTED_ITEMS_STRING, ref i, index);

                        outer.Bunrui2 = i;
                        break;


                    case HoukokusyoInputItem.Item.Bunrui3:

                        i = outer.Bunrui3;

                        result = IsNotInput(ref i, item, errorRank);

                        outer.Bunrui3 = i;

                        if (result)
                        {
                            break;
                        }
                        result = IsNotExistCode(Bunrui3Code.CodeDictionary.ContainsKey(i), item, outer.InputItemDictionary[item], DataCheker.TWO_SELECTED_ITEMS_STRING, ref i, index);

                        outer.Bunrui3 = i;
                        break;

                    case HoukokusyoInputItem.Item.KikiSiyouZyokyo:

                        i = outer.KikiSiyouZyokyo;

                        result = IsNotInput(ref i, item, errorRank);

                        outer.KikiSiyouZyokyo = i;

                        if (result)
                        {
                            break;
                        }
                        result = IsNotExistCode(KikiSiyouZyokyoCode.CodeDictionary.ContainsKey(i), item, outer.InputItemDictionary[item], DataCheker.FOUR_SELECTED_ITEMS_STRING, ref i, index);

                        outer.KikiSiyouZyokyo = i;

                        // The four-field rule below runs only on a value that passed both the
                        // required check and the code lookup, since either failure breaks out
                        // first.
                        if (result)
                        {
                            break;
                        }

                        // flg1 to flg4 are true when Siyou_Kaisuu, SiyouKaisigo_Tsuki,
                        // SiyouKaisigo_Nichi and SiyouKaisigo_Jikan are blank, and whitespace
                        // counts as blank. The fields are read as they stand in outer, whether or
                        // not their own cases have run yet.
                        flg1 = string.IsNullOrWhiteSpace(outer.Siyou_Kaisuu);
                        flg2 = string.IsNullOrWhiteSpace(outer.SiyouKaisigo_Tsuki);
                        flg3 = string.IsNullOrWhiteSpace(outer.SiyouKaisigo_Nichi);
                        flg4 = string.IsNullOrWhiteSpace(outer.SiyouKaisigo_Jikan);

                        // For KikiSiyouZyokyoCode.SiyouKaisu, exactly one of the four fields must
                        // be filled. For example, SiyouKaisigo_Nichi alone matches the third
                        // branch and passes. Either no field filled, or Siyou_Kaisuu and
                        // SiyouKaisigo_Tsuki both filled, reaches the else and records
                        // E_INVALID_SHIYOKAISU_INPUTITEM.
                        if (i == KikiSiyouZyokyoCode.SiyouKaisu.Code)
                        {
                            //いずれか一つの項目のみに入力がなければNG
                            bool flgforerr = false;
                            if (!flg1 && flg2 && flg3 && flg4)
                            {
                                flgforerr = false;
                            }
                            else if (flg1 && !flg2 && flg3 && flg4)
                            {
                                flgforerr = false;
                            }
                            else if (flg1 && flg2 && !flg3 && flg4)
                            {
                                flgforerr = false;
                            }
                            else if (flg1 && flg2 && flg3 && !flg4)
                            {
                                flgforerr = false;
                            }
                            else
                            {
                                flgforerr = true;
                            }


                            if (flgforerr)
                            {
                                // This message takes no value argument, so it is used as is before
                                // being wrapped by ERROR_MESSAGE_FORMAT with the item's display
                                // name.
                                string message = FuguaiMessage.E_INVALID_SHIYOKAISU_INPUTITEM;
                                message = string.Format(DataCheker.ERROR_MESSAGE_FORMAT, outer.InputItemDictionary[item], message);
                                ErrorInformation errorInformation = new ErrorInformation(item, message, errorRank, 1);

                                outer.ErrorInfoList.Add(errorInformation);
                                result = true;
                            }
                        }
                        else
                        {
                            // For any other valid code all four fields must be blank. A single
                            // filled field, for example SiyouKaisigo_Jikan alone, records
                            // E_INVALID_KIKISIYOZYOKYO_INPUTITEM at errorRank.
                            bool flgforerr = false;
                            //いずれかの項目に入力があればNG
                            if (flg1 && flg2 && flg3 && flg4)
                            {
                                flgforerr = false;
                            }
                            else
                            {
                                flgforerr = true;
                            }

                            if (flgforerr)
                            {
                                string message = FuguaiMessage.E_INVALID_KIKISIYOZYOKYO_INPUTITEM;
                                message = string.Format(DataCheker.ERROR_MESSAGE_FORMAT, outer.InputItemDictionary[item], message);
                                ErrorInformation errorInformation = new ErrorInformation(item, message, errorRank, 1);

                                outer.ErrorInfoList.Add(errorInformation);
                                result = true;
                            }
                        }
                        break;

                    case HoukokusyoInputItem.Item.Siyou_Kaisuu:

                        s = outer.Siyou_Kaisuu;
                        // Each of the four usage fields gets only a length check of its own.
                        // Whether it may be filled at all is decided in the KikiSiyouZyokyo case.
                        if (!string.IsNullOrWhiteSpace(s))
                        {
                            result = IsMoreThanMaxStringLength(DataCheker.Siyou_KaisuuMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                            outer.Siyou_Kaisuu = s;
                        }

                        break;

                    case HoukokusyoInputItem.Item.SiyouKaisigo_Tsuki:

                        s = outer.SiyouKaisigo_Tsuki;

                        if (!string.IsNullOrWhiteSpace(s))
                        {
                            result = IsMoreThanMaxStringLength(DataCheker.SiyouKaisigo_TsukiMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                            outer.SiyouKaisigo_Tsuki = s;
                        }

                        break;

                    case HoukokusyoInputItem.Item.SiyouKaisigo_Nichi:

                        s = outer.SiyouKaisigo_Nichi;

                        if (!string.IsNullOrWhiteSpace(s))
                        {
                            result = IsMoreThanMaxStringLength(DataCheker.SiyouKaisigo_NichiMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                            outer.SiyouKaisigo_Nichi = s;
                        }

                        break;

                    case HoukokusyoInputItem.Item.SiyouKaisigo_Jikan:
                        s = outer.SiyouKaisigo_Jikan;

                        if (!string.IsNullOrWhiteSpace(s))
                        {
                            result = IsMoreThanMaxStringLength(DataCheker.SiyouKaisigo_JikanMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                            outer.SiyouKaisigo_Jikan = s;
                        }

                        break;

                    case HoukokusyoInputItem.Item.TikenKikiGenzyo:

                        i = outer.TikenKikiGenzyo;

                        // The value is required at errorRank and must be a key of
                        // TikenKikiGenzyoCode.
                        result = IsNotInput(ref i, item, errorRank);

                        outer.TikenKikiGenzyo = i;

                        if (result)
                        {
                            break;
                        }
                        result = IsNotExistCode(TikenKikiGenzyoCode.CodeDictionary.ContainsKey(i), item, outer.InputItemDictionary[item], DataCheker.TWO_SELECTED_ITEMS_STRING, ref i, index);

                        outer.TikenKikiGenzyo = i;
                        break;


                    case HoukokusyoInputItem.Item.GenpinKubun_Haiki:
                        //チェックなし
                        break;

                    case HoukokusyoInputItem.Item.GenpinKubun_Izan:
                        //チェックなし
                        break;
                    case HoukokusyoInputItem.Item.GenpinKubun_KaisyuuYotei:
                        //チェックなし
                        break;

                    case HoukokusyoInputItem.Item.GenpinKubun_KaisyuuHunou:
                        //チェックなし
                        break;

                    case HoukokusyoInputItem.Item.HeiyoRyohou:
                        //チェックなし
                        break;

                    case HoukokusyoInputItem.Item.Bikou:
                        //チェックなし
                        break;
                    case HoukokusyoInputItem.Item.HoukokusyoKubun:
                        i = outer.HoukokusyoKubun;

                        // The value is required at errorRank and checked against
                        // HoukokusyoKubunCode. Its value decides whether HoukokusyoKubunRiyu is
                        // required.
                        result = IsNotInput(ref i, item, errorRank);

                        outer.HoukokusyoKubun = i;

                        if (result)
                        {
                            break;
                        }
                        result = IsNotExistCode(HoukokusyoKubunCode.CodeDictionary.ContainsKey(i), item, outer.InputItemDictionary[item], DataCheker.THREE_SELECTED_ITEMS_STRING, ref i, index);

                        outer.HoukokusyoKubun = i;
                        break;

                    case HoukokusyoInputItem.Item.HoukokusyoKubunRiyu:
                        // HoukokusyoKubunRiyu is required only when HoukokusyoKubun is
                        // HoukokuTaisyogai or Torisage. For any other value, including an unset
                        // one, the case returns false without reading the text.
                        if (outer.HoukokusyoKubun != HoukokusyoKubunCode.HoukokuTaisyogai.Code && outer.HoukokusyoKubun != HoukokusyoKubunCode.Torisage.Code)
                        {
                            break;
                        }

                        s = outer.HoukokusyoKubunRiyu;

                        result = IsNotInput(ref s, item, errorRank);

                        outer.HoukokusyoKubunRiyu = s;
                        break;

                    case HoukokusyoInputItem.Item.TikensyaKubun:
                        i = outer.TikensyaKubun;

                        // The value is required at errorRank and must be a key of
                        // TikensyaKubunCode. Its value decides whether KikiTeikyousya is required.
                        result = IsNotInput(ref i, item, errorRank);

                        outer.TikensyaKubun = i;

                        if (result) { break; }
                        result = IsNotExistCode(TikensyaKubunCode.CodeDictionary.ContainsKey(i), item, outer.InputItemDictionary[item], DataCheker.TWO_SELECTED_ITEMS_STRING, ref i, index);

                        outer.TikensyaKubun = i;
                        break;

                    case HoukokusyoInputItem.Item.KikiTeikyousya:
                        // KikiTeikyousya is required only when TikensyaKubun equals
                        // TikensyaKubunCode.IshiSyudou.Code; otherwise the case returns false.
                        if (outer.TikensyaKubun != TikensyaKubunCode.IshiSyudou.Code)
                        {
                            break;
                        }
                        s = outer.KikiTeikyousya;

                        result = IsNotInput(ref s, item, errorRank);

                        outer.KikiTeikyousya = s;
                        break;

                    case HoukokusyoInputItem.Item.ChosaKekka:

                        s = outer.ChosaKekka;

                        result = IsNotInput(ref s, item, errorRank);

                        outer.ChosaKekka = s;
                        break;

                    case HoukokusyoInputItem.Item.TantoDocIken:

                        s = outer.TantoDocIken;

                        result = IsNotInput(ref s, item, errorRank);

                        outer.TantoDocIken = s;
                        break;

                    case HoukokusyoInputItem.Item.HoukokuSyaIken:

                        s = outer.HoukokuSyaIken;

                        result = IsNotInput(ref s, item, errorRank);

                        outer.HoukokuSyaIken = s;
                        break;

                    case HoukokusyoInputItem.Item.KoremadenoTaiou:

                        s = outer.KoremadenoTaiou;

                        result = IsNotInput(ref s, item, errorRank);

                        outer.KoremadenoTaiou = s;
                        break;

                    case HoukokusyoInputItem.Item.KongonoTaiou:

                        s = outer.KongonoTaiou;

                        result = IsNotInput(ref s, item, errorRank);

                        outer.KongonoTaiou = s;
                        break;

                    case HoukokusyoInputItem.Item.HoukokuBi:

                        dt = outer.HoukokuBi;

                        // Only the required check runs, at errorRank2. Unlike IppouNyusyuBi and
                        // KeikakuTodokedeBi, this date gets no IsInvalidDate comparison with
                        // systemDate.
                        result = IsNotInput(ref dt, item, errorRank2);

                        outer.HoukokuBi = dt;
                        break;

                    case HoukokusyoInputItem.Item.Houkokusya_Zyusyo:

                        // HoukokusyaList entries at riptCtr have Zyusyo, Houjinmei and Shimei each
                        // required at errorRank2, then limited by their own max length, with a
                        // per-entry display name.
                        s = outer.HoukokusyaList[riptCtr].Houkokusya_Zyusyo;

                        result = IsNotInput(ref s, item, errorRank2, index);

                        outer.HoukokusyaList[riptCtr].Houkokusya_Zyusyo = s;

                        if (result)
                        {
                            break;
                        }
                        result = IsMoreThanMaxStringLength(DataCheker.Houkokusya_ZyusyoMaxLength, item, string.Format(DataCheker.REPEATITEM_NAEM, outer.InputItemDictionary[item], index), ref s, index);

                        outer.HoukokusyaList[riptCtr].Houkokusya_Zyusyo = s;
                        break;

                    case HoukokusyoInputItem.Item.Houkokusya_Houjinmei:

                        s = outer.HoukokusyaList[riptCtr].Houkokusya_Houjinmei;

                        result = IsNotInput(ref s, item, errorRank2, index);

                        outer.HoukokusyaList[riptCtr].Houkokusya_Houjinmei = s;

                        if (result)
                        {
                            break;
                        }

                        result = IsMoreThanMaxStringLength(DataCheker.Houkokusya_HoujinmeiMaxLength, item, string.Format(DataCheker.REPEATITEM_NAEM, outer.InputItemDictionary[item], index), ref s, index);

                        outer.HoukokusyaList[riptCtr].Houkokusya_Houjinmei = s;

                        if (result)
                        {
                            break;
                        }

                        //1回目報告がない場合はここで終了
                        if (this.firstReport == null)
                        {
                            break;
                        }

                        //報告者の法人名が1回目報告書と一つでも一致していればOK
                        flg = false;
                        // sb collects every Houjinmei of firstReport joined by '/', so a mismatch
                        // message can show all names that would have passed. For example, with
                        // names A and B, the input ' B ' trims to B and sets flg, while C records
                        // the error listing 'A/B'.
                        sb = new StringBuilder();
                        // The loop does not stop at a match, because sb must hold the full list
                        // for the message. If firstReport has no entries, flg stays false and
                        // every input entry is rejected.
                        for (int flgctr = 0; flgctr < this.firstReport.HoukokusyaList.Count; flgctr++)
                        {
                            if (flgctr > 0)
                            {
                                sb.Append("/");
                            }
                            sb.Append(this.firstReport.HoukokusyaList[flgctr].Houkokusya_Houjinmei);

                            if (s.Trim().Equals(this.firstReport.HoukokusyaList[flgctr].Houkokusya_Houjinmei))
                            {
                                flg = true;
                            }
                        }
                        if (flg)
                        {
                            result = false;
                        }
                        else
                        {
                            string message = string.Format(FuguaiMessage.E_DIFFER_FIRSTREPORT, sb.ToString(), s.Trim());
                            message = string.Format(DataCheker.ERROR_MESSAGE_FORMAT, string.Format(DataCheker.REPEATITEM_NAEM, outer.InputItemDictionary[item], index), message);
                            // This error is recorded with index rather than 1, so
                            // ContainItemsInErrorInfoList can tell the HoukokusyaList entries
                            // apart on later calls.
                            ErrorInformation errorInformation = new ErrorInformation(item, message, errorRank, index);

                            outer.ErrorInfoList.Add(errorInformation);
                            result = true;
                            break;
                        }

                        break;

                    case HoukokusyoInputItem.Item.Houkokusya_Shimei:

                        s = outer.HoukokusyaList[riptCtr].Houkokusya_Shimei;

                        // Shimei has no comparison with the first report, unlike Houjinmei; it is
                        // only required and length-limited.
                        result = IsNotInput(ref s, item, errorRank2, index);

                        outer.HoukokusyaList[riptCtr].Houkokusya_Shimei = s;

                        if (result)
                        {
                            break;
                        }

                        result = IsMoreThanMaxStringLength(DataCheker.Houkokusya_ShimeiMaxLength, item, string.Format(DataCheker.REPEATITEM_NAEM, outer.InputItemDictionary[item], index), ref s, index);

                        outer.HoukokusyaList[riptCtr].Houkokusya_Shimei = s;

                        break;


                    case HoukokusyoInputItem.Item.HaikiBi:

                        //チェックなし
                        break;

                    case HoukokusyoInputItem.Item.HaikiSya://値入力なし

                        //XMLチェック時はチェック回避
                        if (GlobalVariableManager.SubSystem == GlobalVariableManager.SubSystemType.XMLSakusei)
                        {
                            break;
                        }

                        // Outside XMLSakusei this is optional text, and a non-blank value is
                        // limited to HaikiSyaMaxLength.
                        s = outer.HaikiSya;

                        if (!string.IsNullOrWhiteSpace(s))
                        {
                            result = IsMoreThanMaxStringLength(DataCheker.HaikiSyaMaxLength, item, outer.InputItemDictionary[item], ref s, index);

                            outer.HaikiSya = s;
                        }
                        break;

                    case HoukokusyoInputItem.Item.KikoUketukeBi:

                        //XMLチェック時はチェック回避
                        if (GlobalVariableManager.SubSystem == GlobalVariableManager.SubSystemType.XMLSakusei)
                        {
                            break;
                        }

                        dt = outer.KikoUketukeBi;

                        // The date is required at errorRank2 outside XMLSakusei. Unlike the other
                        // non-repeat items, index is passed to IsNotInput.
                        result = IsNotInput(ref dt, item, errorRank2, index);

                        outer.KikoUketukeBi = dt;

                        if (result)
                        {
                            break;
                        }

                        break;
                        #endregion
                }

                // true means this item now has an error recorded or already had one; false means
                // it passed or has no check here. In either case the value left in outer may
                // differ from the one read, because checks work on it by ref and some cases clear
                // it.
                return result;
            }
        }
        #endregion



        #endregion
    }
}
