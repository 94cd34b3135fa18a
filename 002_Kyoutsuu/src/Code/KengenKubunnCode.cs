/*
 * Four codes, 0 to 3, each with a display name, held as static instances plus a lookup dictionary
 * and an ordered list. Zero is a real entry, System, not a missing value.
 */
using System.Collections.Generic;

namespace Kyoutsuu.Code
{
    public class KengenKubunnCode :BaseCode
    {
        // コード値
        public static readonly KengenKubunnCode System   = new KengenKubunnCode(0, "システム管理者");
        public static readonly KengenKubunnCode Unyou    = new KengenKubunnCode(1, "運用管理者");
        public static readonly KengenKubunnCode Ippan    = new KengenKubunnCode(2, "一般利用者");
        public static readonly KengenKubunnCode Sansyo   = new KengenKubunnCode(3, "参照利用者");
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>()
        {
            {System.Code,System.Name},
            {Unyou.Code,Unyou.Name},
            {Ippan.Code,Ippan.Name},
            {Sansyo.Code,Sansyo.Name}
        };

        private KengenKubunnCode(int code,string value)
            : base(code, value)
        {

        }
        public static List<KeyValuePair<int, string>> GetList()
        {
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(System.Code, System.Name));
            list.Add(new KeyValuePair<int, string>(Unyou.Code, Unyou.Name));
            list.Add(new KeyValuePair<int, string>(Ippan.Code, Ippan.Name));
            list.Add(new KeyValuePair<int, string>(Sansyo.Code, Sansyo.Name));
            return list;
        }
    }
}
