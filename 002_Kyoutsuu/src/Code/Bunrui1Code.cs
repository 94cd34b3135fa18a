/*
 * Defines a fixed set of three codes, 1 to 3, each with a Japanese display name. The private
 * constructor makes the three static fields the only instances. CodeDictionary turns a stored
 * integer back into its name, and GetList yields the same pairs in code order.
 */
using System.Collections.Generic;

namespace Kyoutsuu.Code
{
    public class Bunrui1Code : BaseCode
    {
        // コード値
        public static readonly Bunrui1Code KodoKanri = new Bunrui1Code(1, "高度管理医療機器");
        public static readonly Bunrui1Code kanri = new Bunrui1Code(2, "管理医療機器");
        public static readonly Bunrui1Code Ippan = new Bunrui1Code(3, "一般医療機器");
        /// <summary>
        /// Must stay below the instances: static initializers run in textual order, and placed
        /// above them it would read null fields and fail type initialization.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>()
        {
            {KodoKanri.Code,KodoKanri.Name},
            {kanri.Code,kanri.Name},
            {Ippan.Code,Ippan.Name}
        };

        private Bunrui1Code(int code, string value)
            : base(code, value)
        {
        } 

        public static List<KeyValuePair<int, string>> GetList()
        {
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(KodoKanri.Code, KodoKanri.Name));
            list.Add(new KeyValuePair<int, string>(kanri.Code, kanri.Name));
            list.Add(new KeyValuePair<int, string>(Ippan.Code, Ippan.Name));
            return list;
        }
    }
}
