/*
 * Two codes, Kokunai as 1 and Gaikoku as 2, with display names, offered as static instances, a
 * code-to-name dictionary and an ordered list; the private constructor blocks other values.
 */
using System.Collections.Generic;


namespace Kyoutsuu.Code
{
    public class HasseibasyoCode : BaseCode
    {
        public static readonly HasseibasyoCode Kokunai = new HasseibasyoCode(1, "国内");
        public static readonly HasseibasyoCode Gaikoku = new HasseibasyoCode(2, "外国");
        /// <summary>
        /// Codes outside 1 and 2, including 0, are absent here, so lookups of stored values should
        /// allow for a miss.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>()
        {
            {Kokunai.Code,Kokunai.Name},
            {Gaikoku.Code,Gaikoku.Name}
        };
        private HasseibasyoCode(int code, string value)
            : base(code, value)
        {

        }
        public static List<KeyValuePair<int, string>> GetList()
        {
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(Kokunai.Code, Kokunai.Name));
            list.Add(new KeyValuePair<int, string>(Gaikoku.Code, Gaikoku.Name));
            return list;
        }
    }
}
