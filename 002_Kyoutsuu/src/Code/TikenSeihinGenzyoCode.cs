/*
 * Defines the two recovery-status codes for trial products, 1 現品回収 and 2 現品未回収, as static
 * instances built through a private constructor. GetList returns a new list in that code order on
 * each call, while CodeDictionary is one shared code-to-name lookup. The dictionary is declared
 * after the instances because static fields initialize in textual order, and it would read null
 * fields if moved above them.
 */
namespace Kyoutsuu.Code
{
    using System.Collections.Generic;

    ///*****************************************
    /// TikenSeihinGenzyoCode　クラス
    /// 作成日：2014/08/21
    /// 概要　：治験製品／現品有無状況分類を取得する
    /// ***************************************/
    public class TikenSeihinGenzyoCode : BaseCode
    {
        #region コンストラクタ
        /// <summary>
        /// CodeMstの種類別コード・値を定義
        /// </summary>
        /// <param name="code">SYASYU_CODE</param>
        /// <param name="value">SYASYU_VALUE</param>
        private TikenSeihinGenzyoCode(int code, string value)
            : base(code, value)
        {
        }
        #endregion

        /// <summary>
        /// List形式で治験製品／現品有無状況分類を返却する
        /// </summary>
        /// <returns>治験製品／現品有無状況分類</returns>
        public static List<KeyValuePair<int, string>> GetList()
        {
            // A fresh list per call lets callers sort or filter it without affecting other users;
            // the order is code 1 then code 2.
            List<KeyValuePair<int, string>>
                ret = new List<KeyValuePair<int, string>>();
            ret.Add(new KeyValuePair<int, string>
                 (Genpinkaisyu.Code, Genpinkaisyu.Name));
            ret.Add(new KeyValuePair<int, string>
                  (GenpinMiKaisyu.Code, GenpinMiKaisyu.Name));
            return ret;
        }

        /// <summary>治験製品／現品有無状況分類<summary/>
        public static readonly TikenSeihinGenzyoCode Genpinkaisyu = new TikenSeihinGenzyoCode(1, "現品回収");
        /// <summary>治験製品／現品有無状況分類<summary/>
        public static readonly TikenSeihinGenzyoCode GenpinMiKaisyu = new TikenSeihinGenzyoCode(2, "現品未回収");

        /// <summary>治験製品／現品有無状況分類辞書形式で返却する</summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                 {Genpinkaisyu.Code,Genpinkaisyu.Name}
                ,{GenpinMiKaisyu.Code,GenpinMiKaisyu.Name}
            };

    }
}
