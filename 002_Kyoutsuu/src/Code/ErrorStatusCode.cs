/*
 * Four status codes, 0 to 3, each with a display name, available as static instances, a lookup
 * dictionary and an ordered list. Because the set starts at 0, an int left at its default value
 * maps to Non.
 */
using System;
using System.Collections.Generic;

namespace Kyoutsuu.Code
{
    /// <summary>
    ///  エラーステータスコードクラス
    /// </summary>
    public class ErrorStatusCode : BaseCode
    {
        // コード値
        public static readonly ErrorStatusCode Non            = new ErrorStatusCode(0, "エラーなし");
        public static readonly ErrorStatusCode Error          = new ErrorStatusCode(1, "エラーあり");
        public static readonly ErrorStatusCode Warning        = new ErrorStatusCode(2, "警告あり");
        public static readonly ErrorStatusCode ErrorAndWarning = new ErrorStatusCode(3, "エラー・警告あり");
        /// <summary>
        /// Declared after all four instances because static initializers run top to bottom; moved
        /// higher, it would read null fields.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>()
        {
            {Non.Code,Non.Name},
            {Error.Code,Error.Name},
            {Warning.Code,Warning.Name},
            {ErrorAndWarning.Code,ErrorAndWarning.Name}
        };
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="code"></param>
        /// <param name="value"></param>
        private ErrorStatusCode(int code,string value)
            : base(code, value)
        {

        }
        
        /// <summary>
        /// Returns a fresh list in order 0, 1, 2, 3, built from the fields rather than from
        /// CodeDictionary, so a new code must be added in both.
        /// </summary>
        public static List<KeyValuePair<int, String>> GetList()
        {
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(Non.Code, Non.Name));
            list.Add(new KeyValuePair<int, string>(Error.Code, Error.Name));
            list.Add(new KeyValuePair<int, string>(Warning.Code, Warning.Name));
            list.Add(new KeyValuePair<int, string>(ErrorAndWarning.Code, ErrorAndWarning.Name));          
            return list;
        }

    }
}
