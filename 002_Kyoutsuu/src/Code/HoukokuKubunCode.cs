/*
 * Three codes, 1 to 3, whose display names carry a day count. The instances exist only as the
 * static fields, alongside a lookup dictionary and an ordered list.
 */
using System;
using System.Collections.Generic;

namespace Kyoutsuu.Code
{
    public class HoukokuKubunCode :BaseCode
    {
        /// <summary>
        /// Code and day count differ: Seventh has code 1 and name "7日", Fifteenth code 2 and "15日",
        /// Thirtieth code 3 and "30日"; the number of days appears only in Name.
        /// </summary>
        public static readonly HoukokuKubunCode Seventh = new HoukokuKubunCode(1, "7日");
        public static readonly HoukokuKubunCode Fifteenth = new HoukokuKubunCode(2, "15日");
        public static readonly HoukokuKubunCode Thirtieth = new HoukokuKubunCode(3, "30日");
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>()
        {
            {Seventh.Code,Seventh.Name },
            {Fifteenth.Code,Fifteenth.Name },
            {Thirtieth.Code,Thirtieth.Name }
        };
        private HoukokuKubunCode(int code, string value)
            : base(code, value)
        {

        }
        public static List<KeyValuePair<int, String>> GetList()
        {
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(Seventh.Code, Seventh.Name));
            list.Add(new KeyValuePair<int, string>(Fifteenth.Code, Fifteenth.Name));
            list.Add(new KeyValuePair<int, string>(Thirtieth.Code, Thirtieth.Name));
            return list;
        }
    }
}
