using System.Collections.Generic;

namespace Kyoutsuu.Code
{
    public class ClassBunruiCode : BaseCode
    {
        //規制区分コード値
        public static readonly ClassBunruiCode I = new ClassBunruiCode(1, "I");
        public static readonly ClassBunruiCode II = new ClassBunruiCode(2, "II");
        public static readonly ClassBunruiCode III = new ClassBunruiCode(3, "III");
        public static readonly ClassBunruiCode IV = new ClassBunruiCode(4, "IV");
        public static readonly ClassBunruiCode Fumei = new ClassBunruiCode(5, "不明");
        /// <summary>
        /// The collection initializer calls Add for each entry, so two fields sharing a code would
        /// throw ArgumentException during type initialization; each field needs its own number.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>()
        {
            {I.Code,I.Name },
            {II.Code,II.Name },
            {III.Code,III.Name },
            {IV.Code,IV.Name },
            {Fumei.Code,Fumei.Name }
        };

        private ClassBunruiCode(int code, string value)
            : base(code, value)
        {
        }

        /// <summary>
        /// A new list per call in fixed order 1 to 5; Dictionary enumeration order is not
        /// guaranteed, so use this list rather than the dictionary when order matters.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(I.Code, I.Name));
            list.Add(new KeyValuePair<int, string>(II.Code, II.Name));
            list.Add(new KeyValuePair<int, string>(III.Code, III.Name));
            list.Add(new KeyValuePair<int, string>(IV.Code, IV.Name));
            list.Add(new KeyValuePair<int, string>(Fumei.Code, Fumei.Name));
            return list;
        }
    }
}
