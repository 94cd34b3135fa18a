/*
 * Defines the two fixed product-category codes, 1 and 2, as static instances built through a
 * private constructor. It exposes them both as a freshly built ordered list and as one shared
 * code-to-name dictionary.
 */
namespace Kyoutsuu.Code
{
    using System.Collections.Generic;

    ///*****************************************
    /// BunruiCode　クラス
    /// 作成日：2014/08/28
    /// 概要　：分類を取得する
    /// ***************************************/
    public class BunruiCode : BaseCode
    {
        #region コンストラクタ
        /// <summary>
        /// CodeMstの種類別コード・値を定義
        /// </summary>
        /// <param name="code">SYASYU_CODE</param>
        /// <param name="value">SYASYU_VALUE</param>
        private BunruiCode(int code, string value)
            : base(code, value)
        {
        }
        #endregion

        /// <summary>
        /// List形式で再生医療等製品分類を返却する
        /// </summary>
        /// <returns>再生医療等製品分類</returns>
        public static List<KeyValuePair<int, string>> GetList()
        {
            // A new list is built on each call, so a caller may add or remove entries without
            // changing what the next caller gets. Entries come out in code order, 1 then 2.
            List<KeyValuePair<int, string>>
                ret = new List<KeyValuePair<int, string>>();
            ret.Add(new KeyValuePair<int, string>
                 (SaiseiIryou.Code, SaiseiIryou.Name));
            ret.Add(new KeyValuePair<int, string>
                  (ShiteiSaiseiIryou.Code, ShiteiSaiseiIryou.Name));
            
            return ret;
        }

        /// <summary>再生医療等製品分類<summary/>
        public static readonly BunruiCode SaiseiIryou = new BunruiCode(1, "再生医療等製品");
        /// <summary>
        /// Static fields initialize in textual order, so both instances must stay above
        /// CodeDictionary. Moving the dictionary up would read null fields and fail type
        /// initialization.
        /// </summary>
        public static readonly BunruiCode ShiteiSaiseiIryou = new BunruiCode(2, "指定再生医療等製品");        

        /// <summary>再生医療等製品分類辞書形式で返却する</summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                 {SaiseiIryou.Code,SaiseiIryou.Name}
                ,{ShiteiSaiseiIryou.Code,ShiteiSaiseiIryou.Name}
            };

    }
}
