/*
 * Runs per-field input checks on report data. Each check takes the value by ref, and on failure
 * appends an ErrorInformation to the owning report's ErrorInfoList, formatted as "item name :
 * message". It then returns true and often clears, resets or truncates the value in place. Display
 * names come from the outer report's InputItemDictionary, so that report must already be
 * initialised. The class is nested and its members are protected, so report subclasses extend it
 * with their own field rules. The limits and code lists it declares are used by those rules. Its
 * database handle depends on the subsystem and is released through Dispose.
 */
using System;
using System.Text.RegularExpressions;

using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using Kyoutsuu.Code;
using Kyoutsuu.InformationModel;

namespace Kyoutsuu.Model
{
    abstract public partial class Houkokusyo
    {
        /// <summary>
        /// エラーチェック。各Childクラスに継承され、
        /// 入力データのチェックを担う。
        /// </summary>
        protected class DataCheker
        {
            /// <summary>
            /// The owning report. Every check reads its InputItemDictionary for the display name
            /// and writes to its ErrorInfoList, so CommonInit must have run on it before any check
            /// is called.
            /// </summary>
            protected Houkokusyo outer;

            #region 選択項目
            /// <summary>
            /// Slash-separated lists of allowed codes, passed as selectedItemString to
            /// IsNotExistCode and formatted into the warning text. For example,
            /// THREE_SELECTED_ITEMS_STRING goes with an item that accepts the codes 1, 2 or 3.
            /// </summary>
            protected static string TWO_SELECTED_ITEMS_STRING = "1/2";
            protected static string THREE_SELECTED_ITEMS_STRING = "1/2/3";
            protected static string FOUR_SELECTED_ITEMS_STRING = "1/2/3/4";
            protected static string FIVE_SELECTED_ITEMS_STRING = "1/2/3/4/5";
            protected static string SIX_SELECTED_ITEMS_STRING = "1/2/3/4/5/6";
            protected static string SEVEN_SELECTED_ITEMS_STRING = "1/2/3/4/5/6/7";
            #endregion


            #region 項目名ひな系
            /// <summary>
            /// エラーメッセージのformat設定
            /// </summary>
            public static string ERROR_MESSAGE_FORMAT = @"{0} : {1}";
            /// <summary>
            /// Display name for one entry of a repeated item: the item name plus its 1-based index,
            /// so index 2 gives the name followed by (繰り返し 2つ目). Combined with
            /// ERROR_MESSAGE_FORMAT, each message reads "name : text".
            /// </summary>
            public static string REPEATITEM_NAEM = @"{0}(繰り返し {1}つ目)";
            #endregion


            #region 文字数関連

            /// <summary>
            /// Regular-expression pattern that IsInvalidShikibetsuBangouFormat tests the identifier
            /// against with Regex.IsMatch.
            /// </summary>
            protected string SHIKIBETSUBANGOU_FORMAT = ConstantManager.SHIKIBETSUBANGOU_FORMAT;

            /// <summary>
            /// 外国名 半角・全角文字数(ひらがな、カタカナ、漢字各１文字を２文字として数えます。)
            /// </summary>
            protected static int GaikokuMeiMaxLength = 141;

            /// <summary>
            /// 担当者氏名
            /// </summary>
            protected static int TantousyaMaxLength = 50;

            /// <summary>
            /// 法人名
            /// </summary>
            protected static int HouzinMaxLength = 100;

            /// <summary>
            /// 部署
            /// </summary>
            protected static int BusyoMaxLength = 100;

            /// <summary>
            /// 住所
            /// </summary>
            protected static int ZyusyoMaxLength = 60;

            /// <summary>
            /// Tel
            /// </summary>
            protected static int DenwaMaxLength = 50;

            /// <summary>
            /// Fax
            /// </summary>
            protected static int FaxMaxLength = 50;

            /// <summary>
            /// E-mail
            /// </summary>
            protected static int EmailMaxLength = 255;

            /// <summary>
            /// 被験者等略名
            /// </summary>
            protected static int HikensyaRyakumeiMaxLength = 30;

            /// <summary>
            /// 年齢
            /// </summary>
            protected static int NenreiMaxLength = 10;

            /// <summary>
            /// 体重
            /// </summary>
            protected static int TaizyuMaxLength = 10;

            /// <summary>
            /// 身長
            /// </summary>
            protected static int SinchoMaxLength = 10;

            /// <summary>
            /// 不具合名
            /// </summary>
            protected static int FuguaimeiMaxLength = 100;

            /// <summary>
            /// 有害事象名
            /// </summary>
            protected static int YugaiZisyoMeiMaxLength = 100;

            /// <summary>
            /// 治験識別記号
            /// </summary>
            protected static int TikenShikibetsuKigouMaxLength = 20;

            /// <summary>
            /// 類別
            /// </summary>
            protected static int RuibetsuMaxLength = 100;

            /// <summary>
            /// 一般的名称
            /// </summary>
            protected static int IppanMeisyoMaxLength = 145;

            /// <summary>
            /// 使用回数
            /// </summary>
            protected static int Siyou_KaisuuMaxLength = 10;

            /// <summary>
            /// 使用開始後(月)
            /// </summary>
            protected static int SiyouKaisigo_TsukiMaxLength = 10;

            /// <summary>
            /// 使用開始後(日)
            /// </summary>
            protected static int SiyouKaisigo_NichiMaxLength = 10;

            /// <summary>
            /// 使用開始後(時間)
            /// </summary>
            protected static int SiyouKaisigo_JikanMaxLength = 10;

            /// <summary>
            /// 報告者住所
            /// </summary>
            protected static int Houkokusya_ZyusyoMaxLength = 60;

            /// <summary>
            /// 報告者法人名
            /// </summary>
            protected static int Houkokusya_HoujinmeiMaxLength = 100;

            /// <summary>
            /// 報告者氏名
            /// </summary>
            protected static int Houkokusya_ShimeiMaxLength = 100;

            /// <summary>
            /// 廃棄者
            /// </summary>
            protected static int HaikiSyaMaxLength = 255;

            #endregion


            #region テーブル特有の定数

            /// <summary>
            /// Values for IsInvalidDate's checkType argument. True requires a date on or before the
            /// system date; false requires one strictly after it.
            /// </summary>
            protected static bool BeforeSystemDate = true;
            protected static bool AfterSystemDate = false;

            protected static int SeventhDay = 7;
            protected static int FifteenthDay = 15;
            protected static int ThirtiethDay = 30;

            #endregion

            /// <summary>
            /// Null in the XMLSakusei subsystem; otherwise the connection used by database-backed
            /// checks until Dispose is called.
            /// </summary>
            protected DatabaseAccess DatabaseAccess;
            public DataCheker(Houkokusyo outer, DatabaseAccess dbAccess)
            {
                this.outer = outer;

                // In the XMLSakusei subsystem no database handle is kept, even when the caller
                // passes one, so checks that need a connection cannot run there.
                if (GlobalVariableManager.SubSystem == GlobalVariableManager.SubSystemType.XMLSakusei)
                {
                    DatabaseAccess = null;
                } else
                {
                    if (dbAccess == null)
                    {
                        // A new connection is opened only when the caller supplies none; otherwise
                        // the caller's instance is reused.
                        DatabaseAccess = new DatabaseAccess(false, DBConnectionString.TikenFuguaiDB);
                    } else
                    {
                        DatabaseAccess = dbAccess;
                    }
                }
            }

            /// <summary>
            /// Disposes whichever DatabaseAccess is held, including one that was passed in by the
            /// caller, so a shared connection must not be used by the caller afterwards. Setting
            /// the field to null makes a second call do nothing.
            /// </summary>
            public void Dispose()
            {
                if (DatabaseAccess == null)
                {
                    return;
                }

                DatabaseAccess.Dispose();
                DatabaseAccess = null;
            }

            /// <summary>
            /// 空白入力チェック
            /// </summary>
            /// <param name="targetValue"></param>
            /// <param name="target"></param>
            /// <param name="status"></param>
            /// <returns></returns>
            protected bool IsNotInput(ref string targetValue, Kyoutsuu.Util.HoukokusyoInputItem.Item target, Kyoutsuu.InformationModel.ErrorInformation.ErrorStatus status)
            {
                // The overloads without an index record the plain item name and index 1. The
                // indexed overloads below add the repeat suffix and record the given index.
                string itemName = outer.InputItemDictionary[target];
                return IsNotInput(ref targetValue, target, status, 1, itemName);
            }

            /// <summary>
            /// 空白入力チェック
            /// </summary>
            /// <param name="targetValue"></param>
            /// <param name="target"></param>
            /// <param name="status"></param>
            /// <returns></returns>
            protected bool IsNotInput(ref int targetValue, Kyoutsuu.Util.HoukokusyoInputItem.Item target, Kyoutsuu.InformationModel.ErrorInformation.ErrorStatus status)
            {
                string itemName = outer.InputItemDictionary[target];
                return IsNotInput(ref targetValue, target, status, 1, itemName);
            }

            /// <summary>
            /// 空白入力チェック
            /// </summary>
            /// <param name="targetValue"></param>
            /// <param name="target"></param>
            /// <param name="status"></param>
            /// <returns></returns>
            protected bool IsNotInput(ref DateTime targetValue, Kyoutsuu.Util.HoukokusyoInputItem.Item target, Kyoutsuu.InformationModel.ErrorInformation.ErrorStatus status)
            {
                string itemName = outer.InputItemDictionary[target];
                return IsNotInput(ref targetValue, target, status, 1, itemName);
            }

            /// <summary>
            /// 空白入力チェック
            /// </summary>
            /// <param name="targetValue"></param>
            /// <param name="target"></param>
            /// <param name="status"></param>
            /// <returns></returns>
            protected bool IsNotInput(ref string targetValue, Kyoutsuu.Util.HoukokusyoInputItem.Item target, Kyoutsuu.InformationModel.ErrorInformation.ErrorStatus status, int index)
            {
                // Example: index 3 yields the name followed by (繰り返し 3つ目), and the error is stored
                // with Index 3, so ContainItemsInErrorInfoList can find it for that entry alone.
                string formatedItemName = string.Format(REPEATITEM_NAEM, outer.InputItemDictionary[target], index);
                return IsNotInput(ref targetValue, target, status, index, formatedItemName);
            }

            /// <summary>
            /// 空白入力チェック
            /// </summary>
            /// <param name="targetValue"></param>
            /// <param name="target"></param>
            /// <param name="status"></param>
            /// <returns></returns>
            protected bool IsNotInput(ref int targetValue, Kyoutsuu.Util.HoukokusyoInputItem.Item target, Kyoutsuu.InformationModel.ErrorInformation.ErrorStatus status, int index)
            {
                string formatedItemName = string.Format(REPEATITEM_NAEM, outer.InputItemDictionary[target], index);
                return IsNotInput(ref targetValue, target, status, index, formatedItemName);
            }

            /// <summary>
            /// 空白入力チェック
            /// </summary>
            /// <param name="targetValue"></param>
            /// <param name="target"></param>
            /// <param name="status"></param>
            /// <returns></returns>
            protected bool IsNotInput(ref DateTime targetValue, Kyoutsuu.Util.HoukokusyoInputItem.Item target, Kyoutsuu.InformationModel.ErrorInformation.ErrorStatus status, int index)
            {
                string formatedItemName = string.Format(REPEATITEM_NAEM, outer.InputItemDictionary[target], index);
                return IsNotInput(ref targetValue, target, status, index, formatedItemName);
            }

            /// <summary>
            /// Null, empty and whitespace-only strings all count as not input, and the caller's
            /// variable is set to null so later steps see a single empty form. The status comes
            /// from the caller, so the same helper can record Mandatory, Error or Warning.
            /// </summary>
            private bool IsNotInput(ref string targetValue, Kyoutsuu.Util.HoukokusyoInputItem.Item target, Kyoutsuu.InformationModel.ErrorInformation.ErrorStatus status, int index, string itemName)
            {
                string errorMessage = string.Empty;

                // 空白チェック
                if (string.IsNullOrWhiteSpace(targetValue))
                {
                    targetValue = null;
                    errorMessage = FuguaiMessage.E_NOT_INPUT;
                    errorMessage = string.Format(ERROR_MESSAGE_FORMAT, itemName, errorMessage);

                    ErrorInformation errorInfo = new ErrorInformation(target, errorMessage, status, index);
                    outer.ErrorInfoList.Add(errorInfo);
                    
                    return true;
                }
                
                return false;
            }

            /// <summary>
            /// An int counts as not input only when it equals the DBNULL_INT sentinel, which
            /// ConvertStringToInt returns for blank text. Zero and negative values pass this check.
            /// </summary>
            private bool IsNotInput(ref int targetValue, Kyoutsuu.Util.HoukokusyoInputItem.Item target, Kyoutsuu.InformationModel.ErrorInformation.ErrorStatus status, int index, string itemName)
            {
                string errorMessage = string.Empty;

                // 空白チェック
                if (targetValue == ConstantManager.DBNULL_INT)
                {
                    targetValue = ConstantManager.DBNULL_INT;
                    errorMessage = FuguaiMessage.E_NOT_INPUT;
                    errorMessage = string.Format(ERROR_MESSAGE_FORMAT, itemName, errorMessage);

                    ErrorInformation errorInfo = new ErrorInformation(target, errorMessage, status, index);
                    outer.ErrorInfoList.Add(errorInfo);
                    
                    return true;
                }
                
                return false;
            }

            /// <summary>
            /// A DateTime counts as not input only when it equals DBNULL_DATETIME, the value
            /// ConvertStringToDateTime returns for blank text. Any real date passes.
            /// </summary>
            private bool IsNotInput(ref DateTime targetValue, Kyoutsuu.Util.HoukokusyoInputItem.Item target, Kyoutsuu.InformationModel.ErrorInformation.ErrorStatus status, int index, string itemName)
            {
                string errorMessage = string.Empty;

                // 空白チェック
                if (targetValue == ConstantManager.DBNULL_DATETIME)
                {
                    targetValue = ConstantManager.DBNULL_DATETIME;
                    errorMessage = FuguaiMessage.E_NOT_INPUT;
                    errorMessage = string.Format(ERROR_MESSAGE_FORMAT, itemName, errorMessage);

                    ErrorInformation errorInfo = new ErrorInformation(target, errorMessage, status, index);
                    outer.ErrorInfoList.Add(errorInfo);

                    return true;
                }
                
                return false;
            }

            /// <summary>
            /// 選択肢に存在しないコードのチェック
            /// </summary>
            /// <param name="isSelected"></param>
            /// <param name="item"></param>
            /// <param name="itemName"></param>
            /// <param name="selectedItemString"></param>
            /// <param name="targetValue"></param>
            /// <param name="index"></param>
            /// <returns></returns>
            protected bool IsNotExistCode(bool isSelected, Kyoutsuu.Util.HoukokusyoInputItem.Item item, string itemName, string selectedItemString, ref int targetValue, int index)
            {
                // The caller decides whether the code is among the allowed choices and passes the
                // result as isSelected. An unknown code is only a Warning. The message shows the
                // allowed list and the rejected value, and the value is then reset to DBNULL_INT
                // so the unknown code is not kept.
                if (!isSelected)
                {
                    ErrorInformation.ErrorStatus errorStatus = ErrorInformation.ErrorStatus.Warning;

                    string errorMessage = string.Format(FuguaiMessage.E_INVALID_SELECTED_ITEM, selectedItemString, targetValue);
                    errorMessage = string.Format(ERROR_MESSAGE_FORMAT, itemName, errorMessage);

                    ErrorInformation errorInfo = new ErrorInformation(item, errorMessage, errorStatus, index);
                    outer.ErrorInfoList.Add(errorInfo);

                    targetValue = ConstantManager.DBNULL_INT;

                    return true;
                }

                return false;
            }

            /// <summary>
            /// 最大文字列長チェック
            /// </summary>
            /// <param name="maxLength"></param>
            /// <param name="item"></param>
            /// <param name="itemName"></param>
            /// <param name="targetValue"></param>
            /// <param name="index"></param>
            /// <returns></returns>
            protected bool IsMoreThanMaxStringLength(int maxLength, HoukokusyoInputItem.Item item, string itemName, ref string targetValue, int index = 1)
            {
                // Length is string.Length, counted in UTF-16 code units, and a null value throws
                // here. Example: maxLength 50 and a 53-character value record an Error and keep
                // the first 50 characters, so the value is shortened rather than cleared.
                if (maxLength < targetValue.Length)
                {
                    string errorMessage = string.Format(FuguaiMessage.E_INVALID_MAX_STRINGLENGTH, maxLength, targetValue);
                    errorMessage = string.Format(ERROR_MESSAGE_FORMAT, itemName, errorMessage);

                    ErrorInformation.ErrorStatus errorStatus = ErrorInformation.ErrorStatus.Error;

                    ErrorInformation errorInfo = new ErrorInformation(item, errorMessage, errorStatus, index);
                    outer.ErrorInfoList.Add(errorInfo);

                    targetValue = targetValue.Substring(0, maxLength);

                    return true;
                }

                return false;
            }

            /// <summary>
            /// 識別番号文字列長チェック
            /// </summary>
            /// <param name="targetValue"></param>
            /// <returns></returns>
            protected bool IsNotEqualShikibetsuBangouStringLength(ref string targetValue)
            {
                // 識別番号の文字列長(9桁)をチェックする。
                // チェックNGの場合は、trueを返却する。
                // OKの場合は、falseを返却する。
                string errorMessage = string.Empty;

                // Nine matches the "YYYY-NNNN" shape that SetShikibetsuBangou builds: a four-digit
                // year, a hyphen and a four-digit counter.
                int stringLength = 9;

                ErrorInformation.ErrorStatus errorStatus = ErrorInformation.ErrorStatus.Error;
                var item = HoukokusyoInputItem.Item.ShikibetsuBangou;

                string itemName = outer.InputItemDictionary[item];

                if (stringLength != targetValue.Length)
                {
                    errorMessage = string.Format(FuguaiMessage.E_INVALID_FIXED_STRINGLENGTH, stringLength, targetValue);
                    errorMessage = string.Format(ERROR_MESSAGE_FORMAT, itemName, errorMessage);

                    ErrorInformation errorInfo = new ErrorInformation(item, errorMessage, errorStatus, 1);
                    outer.ErrorInfoList.Add(errorInfo);

                    // The value is cleared on failure, so when this, the format check and the
                    // year-range check run in sequence, the chain needs to stop at the first true,
                    // since the next check would receive null.
                    targetValue = null;

                    return true;
                }

                return false;
            }

            /// <summary>
            /// 日付の正誤確認
            /// </summary>
            /// <param name="checkType">過去をチェックするならBeforeSystemDate、未来をチェックするならAfterSystemDateを渡す。</param>
            /// <param name="targetValue"></param>
            /// <param name="systemDate"></param>
            /// <param name="item"></param>
            /// <param name="itemName"></param>
            /// <param name="index"></param>
            /// <returns></returns>
            protected bool IsInvalidDate(bool checkType, ref DateTime targetValue, DateTime systemDate, Kyoutsuu.Util.HoukokusyoInputItem.Item item, string itemName, int index = 1)
            {
                string errorMessage = string.Empty;

                ErrorInformation.ErrorStatus errorStatus = ErrorInformation.ErrorStatus.Warning;

                // 過去をチェックする場合
                if (checkType == BeforeSystemDate)
                {
                    // Only the date parts are compared, so the time of day never matters. A date
                    // equal to the system date passes; the following day is reported as a Warning.
                    if (targetValue.Date > systemDate.Date)
                    {
                        errorMessage = string.Format(FuguaiMessage.E_INVALID_PAST_DATE, targetValue.ToString("yyyy/MM/dd"));
                        errorMessage = string.Format(ERROR_MESSAGE_FORMAT, itemName, errorMessage);

                        ErrorInformation errorInfo = new ErrorInformation(item, errorMessage, errorStatus, index);
                        outer.ErrorInfoList.Add(errorInfo);

                        return true;
                    }
                } else
                {
                    // 未来をチェックする場合
                    if (targetValue.Date <= systemDate.Date)
                    {
                        // Reached when the date is not strictly later than the system date. A date
                        // equal to the system date is reported here, while the next day passes.
                        // Both directions record only a Warning and leave the value unchanged.
                        errorMessage = string.Format(FuguaiMessage.E_INVALID_LATER_DATE, targetValue.ToString("yyyy/MM/dd"));
                        errorMessage = string.Format(ERROR_MESSAGE_FORMAT, itemName, errorMessage);

                        ErrorInformation errorInfo = new ErrorInformation(item, errorMessage, errorStatus, index);
                        outer.ErrorInfoList.Add(errorInfo);

                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// 識別番号書式チェック
            /// </summary>
            /// <param name="targetValue"></param>
            /// <returns></returns>
            protected bool IsInvalidShikibetsuBangouFormat(ref string targetValue)
            {
                string errorMessage = string.Empty;

                ErrorInformation.ErrorStatus errorStatus = ErrorInformation.ErrorStatus.Error;
                var item = HoukokusyoInputItem.Item.ShikibetsuBangou;

                string itemName = outer.InputItemDictionary[item];

                // A non-matching identifier is recorded as an Error with index 1 and cleared to
                // null.
                if (!Regex.IsMatch(targetValue, SHIKIBETSUBANGOU_FORMAT))
                {
                    errorMessage = string.Format(FuguaiMessage.E_INVALID_SHIKIBETSUBAGOU_FORMAT, targetValue);
                    errorMessage = string.Format(ERROR_MESSAGE_FORMAT, itemName, errorMessage);

                    ErrorInformation errorInfo = new ErrorInformation(item, errorMessage, errorStatus, 1);
                    outer.ErrorInfoList.Add(errorInfo);

                    targetValue = null;

                    return true;
                }

                return false;
            }

            /// <summary>
            /// 識別番号の年度の範囲チェック
            /// </summary>
            /// <param name="targetValue"></param>
            /// <returns></returns>
            protected bool IsInvalidRangeShikibetsuBangouYear(ref string targetValue)
            {
                // 識別番号の先頭4桁の年度を見る。
                // 現状1900年~2999年
                var item = HoukokusyoInputItem.Item.ShikibetsuBangou;

                string itemName = outer.InputItemDictionary[item];

                string errorMessage = string.Empty;
                // The message is built before the test and shared by both failure branches below.
                errorMessage = string.Format(FuguaiMessage.E_INVALID_YEAR_RANGE, targetValue);
                errorMessage = string.Format(ERROR_MESSAGE_FORMAT, itemName, errorMessage);

                ErrorInformation.ErrorStatus errorStatus = ErrorInformation.ErrorStatus.Error;

                // Substring(0, 4) throws for null or for values shorter than four characters, so
                // this check belongs after the length check has passed.
                string shikibetsuBangou = targetValue.Substring(0, 4);

                if (int.TryParse(shikibetsuBangou, out int result))
                {
                    // Example: "1899-0001" fails and "1950-0001" passes. A prefix that
                    // int.TryParse cannot read, such as "ABCD", fails through the else branch.
                    // Either way the value is cleared to null.
                    if (result < 1900 || 2999 < result)
                    {
                        ErrorInformation errorInfo = new ErrorInformation(item, errorMessage, errorStatus, 1);
                        outer.ErrorInfoList.Add(errorInfo);

                        targetValue = null;

                        return true;
                    }
                }
                // 年度が数値に変換できない場合
                else
                {
                    ErrorInformation errorInfo = new ErrorInformation(item, errorMessage, errorStatus, 1);
                    outer.ErrorInfoList.Add(errorInfo);

                    targetValue = null;

                    return true;
                }

                return false;
            }

            /// <summary>
            /// 報告回数が1より小さい
            /// </summary>
            /// <param name="targetValue"></param>
            /// <returns></returns>
            protected bool IsInvalidRangeHoukokuKaisu(ref int targetValue)
            {
                var item = HoukokusyoInputItem.Item.HoukokuKaisu;

                string itemName = outer.InputItemDictionary[item];

                string errorMessage = string.Empty;
                errorMessage = string.Format(FuguaiMessage.E_INVALID_HOUKOKUKAISU_RANGE, targetValue);
                errorMessage = string.Format(ERROR_MESSAGE_FORMAT, itemName, errorMessage);

                ErrorInformation.ErrorStatus errorStatus = ErrorInformation.ErrorStatus.Error;

                // Zero and negative counts are Errors, and the value is replaced with DBNULL_INT.
                // The message is formatted with the original value before that reset.
                if (targetValue < 1)
                {
                    ErrorInformation errorInfo = new ErrorInformation(item, errorMessage, errorStatus, 1);
                    outer.ErrorInfoList.Add(errorInfo);

                    targetValue = ConstantManager.DBNULL_INT;

                    return true;
                }

                return false;
            }

        }
    }
}
