/*
 * Fixed set of three codes, 1 to 3, with display names; because the constructor is private, the
 * static fields below are the only instances. CodeDictionary maps a code to its name and GetList
 * gives the pairs in code order.
 */
using System;
using System.Collections.Generic;

namespace Kyoutsuu.Code
{
    public class Bunrui2Code : BaseCode
    {
        // コード値
        public static readonly Bunrui2Code Seibutu = new Bunrui2Code(1, "生物由来医療機器");
        public static readonly Bunrui2Code TokuteiSeibutu = new Bunrui2Code(2, "特定生物由来医療機器");
        public static readonly Bunrui2Code Sonota = new Bunrui2Code(3, "一般医療機器");
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>()
        {
            {Seibutu.Code,Seibutu.Name},
            {TokuteiSeibutu.Code,TokuteiSeibutu.Name},
            {Sonota.Code,Sonota.Name}
        };


        private Bunrui2Code(int code, string value)
            : base(code, value)
        {
        }


        /// <summary>
        /// Builds a new list per call from the fields, not from CodeDictionary, so a code added
        /// later must be put in both.
        /// </summary>
        public static List<KeyValuePair<int,String>> GetList()
        {
            List<KeyValuePair<int, String>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(Seibutu.Code, Seibutu.Name));
            list.Add(new KeyValuePair<int, string>(TokuteiSeibutu.Code, TokuteiSeibutu.Name));
            list.Add(new KeyValuePair<int, string>(Sonota.Code, Sonota.Name));
            return list;
        }

    }
}
