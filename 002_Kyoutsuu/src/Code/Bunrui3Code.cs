/*
 * Two-valued code set, 1 and 2, with display names, exposed as static instances, a code-to-name
 * dictionary and an ordered list.
 */
using System.Collections.Generic;

namespace Kyoutsuu.Code
{
    public class Bunrui3Code : BaseCode
    {
        // コード値
        public static readonly Bunrui3Code Tankaishiyo = new Bunrui3Code(1, "単回使用医療機器");
        public static readonly Bunrui3Code Hanpukushiyo = new Bunrui3Code(2, "反復使用医療機器");
        /// <summary>
        /// Holds keys 1 and 2 only; the indexer throws KeyNotFoundException for any other value,
        /// such as 0, where TryGetValue returns false instead.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>()
        {
            {Tankaishiyo.Code,Tankaishiyo.Name},
            {Hanpukushiyo.Code,Hanpukushiyo.Name}
        };
        private Bunrui3Code(int code, string value)
            : base(code, value)
        {
        }
        public static List<KeyValuePair<int, string>> GetList()
        {
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(Tankaishiyo.Code, Tankaishiyo.Name));
            list.Add(new KeyValuePair<int, string>(Hanpukushiyo.Code, Hanpukushiyo.Name));
            return list;
        }
    }
}
