/*
 * Three codes, 1 to 3, each with a display name, reachable as static instances, through a
 * code-to-name dictionary and as an ordered list; no other instance can be made.
 */
using System.Collections.Generic;

namespace Kyoutsuu.Code
{
    public class HoukokusyoKubunCode : BaseCode
    {
        // コード値
        public static readonly HoukokusyoKubunCode Tujo = new HoukokusyoKubunCode(1, "通常");
        public static readonly HoukokusyoKubunCode HoukokuTaisyogai = new HoukokusyoKubunCode(2, "報告対象外");
        public static readonly HoukokusyoKubunCode Torisage = new HoukokusyoKubunCode(3, "取下げ");
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>()
        {
            {Tujo.Code,Tujo.Name},
            {HoukokuTaisyogai.Code,HoukokuTaisyogai.Name},
            {Torisage.Code,Torisage.Name}
        };
        private HoukokusyoKubunCode(int code, string value)
            : base(code, value)
        {

        }
        /// <summary>
        /// Builds its list from the fields in order Tujo, HoukokuTaisyogai, Torisage, matching
        /// codes 1, 2, 3; CodeDictionary is not consulted.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(Tujo.Code, Tujo.Name));
            list.Add(new KeyValuePair<int, string>(HoukokuTaisyogai.Code, HoukokuTaisyogai.Name));
            list.Add(new KeyValuePair<int, string>(Torisage.Code, Torisage.Name));
            return list;
        }
    }
}
