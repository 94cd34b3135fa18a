/*
 * Defines the three product-defect status codes (1 あり, 2 なし, 3 不明) as static instances that only
 * this class can create. GetList hands out a new ordered list per call, and CodeDictionary is a
 * single shared map from code to name filled at type initialization. That map reads the instances,
 * so it must stay declared below them, since static initializers run top to bottom. A duplicate
 * code among the instances would make the dictionary's Add throw when the type loads.
 */
namespace Kyoutsuu.Code
{
    using System.Collections.Generic;

    ///*****************************************
    /// SeihinFuguaiZyokyoCode　クラス
    /// 作成日：2014/08/21
    /// 概要　：品質："不具合"状況を取得する
    /// ***************************************/
    public class SeihinFuguaiZyokyoCode : BaseCode
    {
        #region コンストラクタ
        /// <summary>
        /// CodeMstの種類別コード・値を定義
        /// </summary>
        /// <param name="code">SYASYU_CODE</param>
        /// <param name="value">SYASYU_VALUE</param>
        private SeihinFuguaiZyokyoCode(int code, string value)
            : base(code, value)
        {
        }
        #endregion

        /// <summary>
        /// List形式で品質：状況を返却する
        /// </summary>
        /// <returns>品質：状況</returns>
        public static List<KeyValuePair<int, string>> GetList()
        {
            // The list is rebuilt on every call, so one caller's changes never reach another; for
            // example, the first entry is always code 1 with Ari's name.
            List<KeyValuePair<int, string>>
                ret = new List<KeyValuePair<int, string>>();
            ret.Add(new KeyValuePair<int, string>
                 (Ari.Code, Ari.Name));
            ret.Add(new KeyValuePair<int, string>
                  (Nashi.Code, Nashi.Name));
            ret.Add(new KeyValuePair<int, string>
                  (Fumei.Code, Fumei.Name));
            
            return ret;
        }

        /// <summary>品質："不具合"あり<summary/>
        public static readonly SeihinFuguaiZyokyoCode Ari = new SeihinFuguaiZyokyoCode(1, "あり");
        /// <summary>品質："不具合"なし<summary/>
        public static readonly SeihinFuguaiZyokyoCode Nashi = new SeihinFuguaiZyokyoCode(2, "なし");
        /// <summary>品質："不具合"不明<summary/>
        public static readonly SeihinFuguaiZyokyoCode Fumei = new SeihinFuguaiZyokyoCode(3, "不明");
        /// <summary>品質："不具合"状況辞書形式で返却する</summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                 {Ari.Code,Ari.Name}
                ,{Nashi.Code,Nashi.Name}
                ,{Fumei.Code,Fumei.Name}
            };

    }
}
