/*
 * Five choices, codes 1 to 5, each with a display name; the private constructor limits instances
 * to the static fields. CodeDictionary converts a stored code back to its label, and GetList
 * returns the same five pairs in code order.
 */
using System.Collections.Generic;

namespace Kyoutsuu.Code
{
    public class HoukokusyaSelectCode : BaseCode
    {
        // コード値
        public static readonly HoukokusyaSelectCode KanrenAri                    = new HoukokusyaSelectCode(1, "関連あり");
        public static readonly HoukokusyaSelectCode OsorakuKanrenAri             = new HoukokusyaSelectCode(2, "おそらく関連あり");
        public static readonly HoukokusyaSelectCode KanrengaArukamoshirenai      = new HoukokusyaSelectCode(3, "関連があるかもしれない");
        public static readonly HoukokusyaSelectCode KanrenNashi                  = new HoukokusyaSelectCode(4, "関連なし");
        public static readonly HoukokusyaSelectCode Fumei                        = new HoukokusyaSelectCode(5, "不明");
        /// <summary>
        /// Entries follow code order 1 to 5. A code added as a field must also be added here and in
        /// GetList, which reads the fields separately.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>()
        {
            {KanrenAri.Code,KanrenAri.Name},
            {OsorakuKanrenAri.Code,OsorakuKanrenAri.Name},
            {KanrengaArukamoshirenai.Code,KanrengaArukamoshirenai.Name },
            {KanrenNashi.Code,KanrenNashi.Name },
            {Fumei.Code,Fumei.Name }

        };
        private HoukokusyaSelectCode(int code, string value)
            : base(code, value)
        {

        }
        /// <summary>
        /// Returns a new list each call, so a caller can sort or remove items without affecting
        /// other callers or the static data.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(KanrenAri.Code, KanrenAri.Name));
            list.Add(new KeyValuePair<int, string>(OsorakuKanrenAri.Code, OsorakuKanrenAri.Name));
            list.Add(new KeyValuePair<int, string>(KanrengaArukamoshirenai.Code, KanrengaArukamoshirenai.Name));
            list.Add(new KeyValuePair<int, string>(KanrenNashi.Code, KanrenNashi.Name));
            list.Add(new KeyValuePair<int, string>(Fumei.Code,Fumei.Name));
            return list;
        }
    }
}
