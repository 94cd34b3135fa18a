/*
 * Defines the three health-damage status codes (1 あり, 2 なし, 3 不明) as static instances built
 * through a private constructor. GetList returns them in code order as a new list on each call,
 * while CodeDictionary is one shared code-to-name lookup built when the type initializes. Because
 * static fields initialize in textual order, the three instances must stay declared above the
 * dictionary. The dictionary initializer adds each pair one by one, so two instances with the same
 * code would throw during type initialization.
 */
namespace Kyoutsuu.Code
{
    using System.Collections.Generic;

    ///*****************************************
    /// KenkoHigaiZyokyoCode　クラス
    /// 作成日：2014/08/21
    /// 概要　：健康被害の状況を取得する
    /// ***************************************/
    public class KenkoHigaiZyokyoCode : BaseCode
    {
        #region コンストラクタ
        /// <summary>
        /// CodeMstの種類別コード・値を定義
        /// </summary>
        /// <param name="code">SYASYU_CODE</param>
        /// <param name="value">SYASYU_VALUE</param>
        private KenkoHigaiZyokyoCode(int code, string value)
            : base(code, value)
        {
        }
        #endregion

        /// <summary>
        /// List形式で健康被害の状況を返却する
        /// </summary>
        /// <returns>健康被害の状況</returns>
        public static List<KeyValuePair<int, string>> GetList()
        {
            // Each call returns its own list, so callers may change it freely; entries come out as
            // 1, 2, 3 in the order added.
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

        /// <summary>健康被害「あり」<summary/>
        public static readonly KenkoHigaiZyokyoCode Ari = new KenkoHigaiZyokyoCode(1, "あり");
        /// <summary>健康被害「なし」<summary/>
        public static readonly KenkoHigaiZyokyoCode Nashi = new KenkoHigaiZyokyoCode(2, "なし");
        /// <summary>健康被害「不明」<summary/>
        public static readonly KenkoHigaiZyokyoCode Fumei = new KenkoHigaiZyokyoCode(3, "不明");
        /// <summary>健康被害の状況辞書形式で返却する</summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                 {Ari.Code,Ari.Name}
                ,{Nashi.Code,Nashi.Name}
                ,{Fumei.Code,Fumei.Name}
            };

    }
}
