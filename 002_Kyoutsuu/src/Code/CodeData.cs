/*
 * Fixed code tables, one class per table; each class has a private constructor, so its static
 * readonly instances are its only values. Each table gives the same values two ways: GetList
 * returns an ordered list of code/name pairs, and CodeDictionary maps a code to its name. Both
 * views read each instance's Code and Name, so a new value needs its instance, a GetList line and
 * a dictionary entry, or the two views will disagree. C# runs static initializers in textual
 * order, so the instances must stay above the dictionaries and lists that read them.
 */
using System.Collections.Generic;

namespace Kyoutsuu.Code
{
    /// <summary>
    /// 報告別
    /// </summary>
    public class KenkyuHoukokuBetsuCode : BaseCode
    {
        /// <summary>
        /// Private, so no other code can create a value outside the fields below, and those fields
        /// are the complete set for this table.
        /// </summary>
        private KenkyuHoukokuBetsuCode(int code, string value)
            : base(code, value)
        { }

        /// <summary>
        /// These instances are declared before CodeDictionary on purpose: if the dictionary moved
        /// above them, its initializer would read null fields and type initialization would fail
        /// with a NullReferenceException wrapped in a TypeInitializationException.
        /// </summary>
        public static readonly KenkyuHoukokuBetsuCode Kenkyu = new KenkyuHoukokuBetsuCode(1, "研究報告");
        public static readonly KenkyuHoukokuBetsuCode Soti = new KenkyuHoukokuBetsuCode(2, "措置報告");

        /// <summary>
        /// Builds a new list on every call, so a caller can sort or trim its copy without affecting
        /// other callers. The list order is the order of the Add calls, not the code order.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            var list = new List<KeyValuePair<int, string>>();

            list.Add(new KeyValuePair<int, string>(Kenkyu.Code, Kenkyu.Name));
            list.Add(new KeyValuePair<int, string>(Soti.Code, Soti.Name));

            return list;
        }

        /// <summary>
        /// One Dictionary instance is shared by every caller for the life of the process. The
        /// collection initializer calls Add, so two entries with the same code would throw
        /// ArgumentException during type initialization. The indexer throws KeyNotFoundException
        /// for a code that is not listed, such as 3 here; TryGetValue returns false instead.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                { Kenkyu.Code, Kenkyu.Name },
                { Soti.Code, Soti.Name }
            };
    }

    /// <summary>
    /// 機器不具合状況 (機器情報)
    /// </summary>
    public class KikiFuguaiZyokyoCode : BaseCode
    {
        /// <summary>
        /// Private, as in the other tables, so Ari, Nashi and Fumei are the only values.
        /// </summary>
        private KikiFuguaiZyokyoCode(int code, string value)
            : base(code, value)
        { }

        /// <summary>
        /// Codes run 1 to 3 with no zero entry, so an unset int of 0 matches none of these values.
        /// </summary>
        public static readonly KikiFuguaiZyokyoCode Ari = new KikiFuguaiZyokyoCode(1, "あり");
        public static readonly KikiFuguaiZyokyoCode Nashi = new KikiFuguaiZyokyoCode(2, "なし");
        public static readonly KikiFuguaiZyokyoCode Fumei = new KikiFuguaiZyokyoCode(3, "不明");

        /// <summary>
        /// Returns the three pairs in code order: 1, 2, 3.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            var list = new List<KeyValuePair<int, string>>();

            list.Add(new KeyValuePair<int, string>(Ari.Code, Ari.Name));
            list.Add(new KeyValuePair<int, string>(Nashi.Code, Nashi.Name));
            list.Add(new KeyValuePair<int, string>(Fumei.Code, Fumei.Name));

            return list;
        }

        /// <summary>
        /// Built from the same three instances as GetList. CodeDictionary[4] throws
        /// KeyNotFoundException because only codes 1 to 3 are present.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                { Ari.Code, Ari.Name },
                { Nashi.Code, Nashi.Name },
                { Fumei.Code, Fumei.Name }
            };
    }

    /// <summary>
    /// 機器使用状況（機器情報）
    /// </summary>
    public class KikiSiyouZyokyoCode : BaseCode
    {
        /// <summary>
        /// Private constructor; the four fields below are the full set.
        /// </summary>
        private KikiSiyouZyokyoCode(int code, string value)
            : base(code, value)
        { }

        /// <summary>
        /// Codes 1 to 4. Fumei uses 4 here but 3 in KikiFuguaiZyokyoCode, so the same name can have
        /// a different code in another table.
        /// </summary>
        public static readonly KikiSiyouZyokyoCode MiSiyou = new KikiSiyouZyokyoCode(1, "未使用");
        public static readonly KikiSiyouZyokyoCode SyokaiSiyou = new KikiSiyouZyokyoCode(2, "初回使用");
        public static readonly KikiSiyouZyokyoCode SiyouKaisu = new KikiSiyouZyokyoCode(3, "使用回数");
        public static readonly KikiSiyouZyokyoCode Fumei = new KikiSiyouZyokyoCode(4, "不明");

        /// <summary>
        /// Four pairs in code order. A new value added here also needs a CodeDictionary entry to
        /// keep the two views in step.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            var list = new List<KeyValuePair<int, string>>();

            list.Add(new KeyValuePair<int, string>(MiSiyou.Code, MiSiyou.Name));
            list.Add(new KeyValuePair<int, string>(SyokaiSiyou.Code, SyokaiSiyou.Name));
            list.Add(new KeyValuePair<int, string>(SiyouKaisu.Code, SiyouKaisu.Name));
            list.Add(new KeyValuePair<int, string>(Fumei.Code, Fumei.Name));

            return list;
        }

        /// <summary>
        /// Maps codes 1 to 4 to their names. Lookups by a code outside that range throw when made
        /// through the indexer.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                { MiSiyou.Code, MiSiyou.Name },
                { SyokaiSiyou.Code, SyokaiSiyou.Name },
                { SiyouKaisu.Code, SiyouKaisu.Name },
                { Fumei.Code, Fumei.Name }
            };
    }

    /// <summary>
    /// 既知未知コード(機器情報)
    /// </summary>
    public class kitimitiCode : BaseCode
    {
        /// <summary>
        /// Private constructor; Kiti and Miti are the only values.
        /// </summary>
        private kitimitiCode(int code, string value)
            : base(code, value)
        { }

        /// <summary>
        /// Code 1 is Kiti and code 2 is Miti.
        /// </summary>
        public static readonly kitimitiCode Kiti = new kitimitiCode(1, "既知");
        public static readonly kitimitiCode Miti = new kitimitiCode(2, "未知");

        /// <summary>
        /// Returns a new two-element list, Kiti first.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            var list = new List<KeyValuePair<int, string>>();

            list.Add(new KeyValuePair<int, string>(Kiti.Code, Kiti.Name));
            list.Add(new KeyValuePair<int, string>(Miti.Code, Miti.Name));

            return list;
        }

        /// <summary>
        /// Shared code-to-name map for codes 1 and 2.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                { Kiti.Code, Kiti.Name },
                { Miti.Code, Miti.Name }
            };
    }

    /// <summary>
    /// 個別報告別コード
    /// </summary>
    public class KobetsuHoukokuBetsuCode : BaseCode
    {
        /// <summary>
        /// Private constructor; the three fields below are the full set.
        /// </summary>
        private KobetsuHoukokuBetsuCode(int code, string value)
            : base(code, value)
        { }

        public static readonly KobetsuHoukokuBetsuCode Fuguai = new KobetsuHoukokuBetsuCode(1, "不具合");
        public static readonly KobetsuHoukokuBetsuCode Yugaizisyo = new KobetsuHoukokuBetsuCode(2, "有害事象");
        /// <summary>
        /// Code 3 is its own value; it is not the bitwise OR of codes 1 and 2. Its name joins the
        /// other two names with a comma, so text split on commas would yield two names for this one
        /// code.
        /// </summary>
        public static readonly KobetsuHoukokuBetsuCode Both = new KobetsuHoukokuBetsuCode(3, "不具合,有害事象");

        /// <summary>
        /// Three pairs in code order, ending with the combined value.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            var list = new List<KeyValuePair<int, string>>();

            list.Add(new KeyValuePair<int, string>(Fuguai.Code, Fuguai.Name));
            list.Add(new KeyValuePair<int, string>(Yugaizisyo.Code, Yugaizisyo.Name));
            list.Add(new KeyValuePair<int, string>(Both.Code, Both.Name));

            return list;
        }

        /// <summary>
        /// Maps 1, 2 and 3, each to a single name string.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                { Fuguai.Code, Fuguai.Name },
                { Yugaizisyo.Code, Yugaizisyo.Name },
                { Both.Code, Both.Name }
            };
    }

    /// <summary>
    /// 性別コード
    /// </summary>
    public class SeibetsuCode : BaseCode
    {
        /// <summary>
        /// Private constructor; the two fields below are the only values.
        /// </summary>
        private SeibetsuCode(int code, string value)
            : base(code, value)
        { }

        public static readonly SeibetsuCode Dansei = new SeibetsuCode(1, "男");
        public static readonly SeibetsuCode Josei = new SeibetsuCode(2, "女");

        /// <summary>
        /// Returns codes 1 then 2 in a new list.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            var list = new List<KeyValuePair<int, string>>();

            list.Add(new KeyValuePair<int, string>(Dansei.Code, Dansei.Name));
            list.Add(new KeyValuePair<int, string>(Josei.Code, Josei.Name));

            return list;
        }

        /// <summary>
        /// Shared map for codes 1 and 2. Any other code, 0 included, is not a key.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                { Dansei.Code, Dansei.Name },
                { Josei.Code, Josei.Name }
            };
    }

    /// <summary>
    /// 送信オプションコード
    /// </summary>
    public class SendOptionCode : BaseCode
    {
        /// <summary>
        /// Private constructor; TO and CC are the only values.
        /// </summary>
        private SendOptionCode(int code, string value)
            : base(code, value)
        { }

        /// <summary>
        /// This table starts at code 0. As a result default(int) is a valid key here, and an unset
        /// int field would read as TO: CodeDictionary[0] returns TO's name.
        /// </summary>
        public static readonly SendOptionCode TO = new SendOptionCode(0, "TO");
        public static readonly SendOptionCode CC = new SendOptionCode(1, "CC");

        /// <summary>
        /// Returns TO (0) then CC (1).
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            var list = new List<KeyValuePair<int, string>>();

            list.Add(new KeyValuePair<int, string>(TO.Code, TO.Name));
            list.Add(new KeyValuePair<int, string>(CC.Code, CC.Name));

            return list;
        }

        /// <summary>
        /// Shared map for codes 0 and 1. Code 2 or higher throws when looked up through the
        /// indexer.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                { TO.Code, TO.Name },
                { CC.Code, CC.Name }
            };
    }

    /// <summary>
    /// 所属組織コード
    /// </summary>
    public class SyozokuSoshikiCode : BaseCode
    {
        /// <summary>
        /// Private constructor; the three fields below are the full set.
        /// </summary>
        private SyozokuSoshikiCode(int code, string value)
            : base(code, value)
        { }

        /// <summary>
        /// Codes start at 0, so an uninitialized int resolves to ShinsaManagement rather than
        /// failing the lookup.
        /// </summary>
        public static readonly SyozokuSoshikiCode ShinsaManagement = new SyozokuSoshikiCode(0, "審査マネジメント部");
        public static readonly SyozokuSoshikiCode KikiShinsa = new SyozokuSoshikiCode(1, "機器審査部");
        public static readonly SyozokuSoshikiCode Sonota = new SyozokuSoshikiCode(2, "その他");

        /// <summary>
        /// Three pairs in code order: 0, 1, 2.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            var list = new List<KeyValuePair<int, string>>();

            list.Add(new KeyValuePair<int, string>(ShinsaManagement.Code, ShinsaManagement.Name));
            list.Add(new KeyValuePair<int, string>(KikiShinsa.Code, KikiShinsa.Name));
            list.Add(new KeyValuePair<int, string>(Sonota.Code, Sonota.Name));

            return list;
        }

        /// <summary>
        /// Shared map for codes 0 to 2. A new value also needs a GetList line.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                { ShinsaManagement.Code, ShinsaManagement.Name },
                { KikiShinsa.Code, KikiShinsa.Name },
                { Sonota.Code, Sonota.Name }
            };
    }

    /// <summary>
    /// 担当者看護文書 因果関係選択
    /// </summary>
    public class TantouDocSelectCode : BaseCode
    {
        /// <summary>
        /// Private constructor; the five fields below are the only values.
        /// </summary>
        private TantouDocSelectCode(int code, string value)
            : base(code, value)
        { }

        /// <summary>
        /// Codes 1 to 5 in declaration order; Fumei is the last, at 5.
        /// </summary>
        public static readonly TantouDocSelectCode KanrenAri = new TantouDocSelectCode(1, "関連あり");
        public static readonly TantouDocSelectCode OsorakuKanrenAri = new TantouDocSelectCode(2, "おそらく関連あり");
        public static readonly TantouDocSelectCode KanrengaArukamoshirenai = new TantouDocSelectCode(3, "関連があるかもしれない");
        public static readonly TantouDocSelectCode KanrenNashi = new TantouDocSelectCode(4, "関連なし");
        public static readonly TantouDocSelectCode Fumei = new TantouDocSelectCode(5, "不明");

        /// <summary>
        /// Returns the five pairs in code order, 1 to 5.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            var list = new List<KeyValuePair<int, string>>();

            list.Add(new KeyValuePair<int, string>(KanrenAri.Code, KanrenAri.Name));
            list.Add(new KeyValuePair<int, string>(OsorakuKanrenAri.Code, OsorakuKanrenAri.Name));
            list.Add(new KeyValuePair<int, string>(KanrengaArukamoshirenai.Code, KanrengaArukamoshirenai.Name));
            list.Add(new KeyValuePair<int, string>(KanrenNashi.Code, KanrenNashi.Name));
            list.Add(new KeyValuePair<int, string>(Fumei.Code, Fumei.Name));

            return list;
        }

        /// <summary>
        /// The trailing comma after the last entry is allowed by C# collection initializers and
        /// adds no entry, so the map holds exactly five keys.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                { KanrenAri.Code, KanrenAri.Name },
                { OsorakuKanrenAri.Code, OsorakuKanrenAri.Name },
                { KanrengaArukamoshirenai.Code, KanrengaArukamoshirenai.Name },
                { KanrenNashi.Code, KanrenNashi.Name },
                { Fumei.Code, Fumei.Name },
            };
    }

    /// <summary>
    /// 転機コード
    /// </summary>
    public class TenkiCode : BaseCode
    {
        /// <summary>
        /// Private constructor; the six fields below are the full set.
        /// </summary>
        private TenkiCode(int code, string value)
            : base(code, value)
        { }

        /// <summary>
        /// Codes 1 to 6. Fumei takes 6 in this table, so the code for a shared name depends on the
        /// class.
        /// </summary>
        public static readonly TenkiCode Kaifuku = new TenkiCode(1, "回復");
        public static readonly TenkiCode Keikai = new TenkiCode(2, "軽快");
        public static readonly TenkiCode Mikaifuku = new TenkiCode(3, "未回復");
        public static readonly TenkiCode Kouisyo = new TenkiCode(4, "回復したが後遺症あり");
        public static readonly TenkiCode Sibou = new TenkiCode(5, "死亡");
        public static readonly TenkiCode Fumei = new TenkiCode(6, "不明");

        /// <summary>
        /// Six pairs in code order, 1 through 6.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            var list = new List<KeyValuePair<int, string>>();

            list.Add(new KeyValuePair<int, string>(Kaifuku.Code, Kaifuku.Name));
            list.Add(new KeyValuePair<int, string>(Keikai.Code, Keikai.Name));
            list.Add(new KeyValuePair<int, string>(Mikaifuku.Code, Mikaifuku.Name));
            list.Add(new KeyValuePair<int, string>(Kouisyo.Code, Kouisyo.Name));
            list.Add(new KeyValuePair<int, string>(Sibou.Code, Sibou.Name));
            list.Add(new KeyValuePair<int, string>(Fumei.Code, Fumei.Name));

            return list;
        }

        /// <summary>
        /// Shared map for codes 1 to 6. CodeDictionary[7] throws KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                { Kaifuku.Code, Kaifuku.Name },
                { Keikai.Code, Keikai.Name },
                { Mikaifuku.Code, Mikaifuku.Name },
                { Kouisyo.Code, Kouisyo.Name },
                { Sibou.Code, Sibou.Name },
                { Fumei.Code, Fumei.Name }
            };
    }

    /// <summary>
    /// 治験機器回収状況
    /// </summary>
    public class TikenKikiGenzyoCode : BaseCode
    {
        /// <summary>
        /// Private constructor; the two fields below are the only values.
        /// </summary>
        private TikenKikiGenzyoCode(int code, string value)
            : base(code, value)
        { }

        public static readonly TikenKikiGenzyoCode Genpinkaisyu = new TikenKikiGenzyoCode(1, "現品回収");
        public static readonly TikenKikiGenzyoCode GenpinMiKaisyu = new TikenKikiGenzyoCode(2, "現品未回収");

        /// <summary>
        /// Returns Genpinkaisyu (1) then GenpinMiKaisyu (2).
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            var list = new List<KeyValuePair<int, string>>();

            list.Add(new KeyValuePair<int, string>(Genpinkaisyu.Code, Genpinkaisyu.Name));
            list.Add(new KeyValuePair<int, string>(GenpinMiKaisyu.Code, GenpinMiKaisyu.Name));

            return list;
        }

        /// <summary>
        /// Shared map for codes 1 and 2.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                { Genpinkaisyu.Code, Genpinkaisyu.Name },
                { GenpinMiKaisyu.Code, GenpinMiKaisyu.Name }
            };
    }

    /// <summary>
    /// 治験者区分
    /// </summary>
    public class TikensyaKubunCode : BaseCode
    {
        /// <summary>
        /// Private constructor; IshiSyudou and Kigyo are the only values.
        /// </summary>
        private TikensyaKubunCode(int code, string value)
            : base(code, value)
        { }

        public static readonly TikensyaKubunCode IshiSyudou = new TikensyaKubunCode(1, "医師主導治験");
        public static readonly TikensyaKubunCode Kigyo = new TikensyaKubunCode(2, "企業治験");

        /// <summary>
        /// Unlike the other tables, this list puts Kigyo (code 2) before IshiSyudou (code 1). Its
        /// order does not follow code order, and sorting it by code would change the sequence
        /// callers receive.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            var list = new List<KeyValuePair<int, string>>();

            list.Add(new KeyValuePair<int, string>(Kigyo.Code, Kigyo.Name));
            list.Add(new KeyValuePair<int, string>(IshiSyudou.Code, IshiSyudou.Name));

            return list;
        }

        /// <summary>
        /// Listed in code order, 1 then 2. A Dictionary does not promise enumeration order, so
        /// callers that need an order should use GetList.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                { IshiSyudou.Code, IshiSyudou.Name },
                { Kigyo.Code, Kigyo.Name }
            };
    }

    /// <summary>
    /// 受付ステータスコード
    /// </summary>
    public class UketukeStatusCode : BaseCode
    {
        /// <summary>
        /// Private constructor; the three fields below are the full set.
        /// </summary>
        private UketukeStatusCode(int code, string value)
            : base(code, value)
        { }

        /// <summary>
        /// Codes start at 0, so an int left at its default maps to UketukeMikan.
        /// </summary>
        public static readonly UketukeStatusCode UketukeMikan = new UketukeStatusCode(0, "受付未完");
        public static readonly UketukeStatusCode KariUketuke = new UketukeStatusCode(1, "仮受付");
        public static readonly UketukeStatusCode UketukeZumi = new UketukeStatusCode(2, "受付済");

        /// <summary>
        /// All three statuses in code order: 0, 1, 2.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            var list = new List<KeyValuePair<int, string>>();

            list.Add(new KeyValuePair<int, string>(UketukeMikan.Code, UketukeMikan.Name));
            list.Add(new KeyValuePair<int, string>(KariUketuke.Code, KariUketuke.Name));
            list.Add(new KeyValuePair<int, string>(UketukeZumi.Code, UketukeZumi.Name));

            return list;
        }

        /// <summary>
        /// Same as GetList but leaves out UketukeMikan (code 0), giving [(1, KariUketuke), (2,
        /// UketukeZumi)]. CodeDictionary still holds code 0, so the lookup table and this list
        /// cover different sets.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList_NoMikan()
        {
            var list = new List<KeyValuePair<int, string>>();
            list.Add(new KeyValuePair<int, string>(KariUketuke.Code, KariUketuke.Name));
            list.Add(new KeyValuePair<int, string>(UketukeZumi.Code, UketukeZumi.Name));

            return list;
        }

        /// <summary>
        /// Holds all three codes, 0 included, whichever list a caller used.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                { UketukeMikan.Code, UketukeMikan.Name },
                { KariUketuke.Code, KariUketuke.Name },
                { UketukeZumi.Code, UketukeZumi.Name }
            };
    }

    /// <summary>
    /// 有害事象状況（有害事象情報）
    /// </summary>
    public class YugaiZisyoZyokyoCode : BaseCode
    {
        /// <summary>
        /// Private constructor; the three fields below are the only values.
        /// </summary>
        private YugaiZisyoZyokyoCode(int code, string value)
            : base(code, value)
        { }

        public static readonly YugaiZisyoZyokyoCode Ari = new YugaiZisyoZyokyoCode(1, "あり");
        public static readonly YugaiZisyoZyokyoCode Nashi = new YugaiZisyoZyokyoCode(2, "なし");
        public static readonly YugaiZisyoZyokyoCode Fumei = new YugaiZisyoZyokyoCode(3, "不明");

        /// <summary>
        /// Three pairs in code order, 1 to 3. These match KikiFuguaiZyokyoCode's codes and names,
        /// but the two are separate types.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            var list = new List<KeyValuePair<int, string>>();

            list.Add(new KeyValuePair<int, string>(Ari.Code, Ari.Name));
            list.Add(new KeyValuePair<int, string>(Nashi.Code, Nashi.Name));
            list.Add(new KeyValuePair<int, string>(Fumei.Code, Fumei.Name));

            return list;
        }

        /// <summary>
        /// Shared map for codes 1 to 3. Code 0 and codes above 3 are not keys.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                { Ari.Code, Ari.Name },
                { Nashi.Code, Nashi.Name },
                { Fumei.Code, Fumei.Name }
            };
    }

    /// <summary>
    /// 重篤性コード
    /// </summary>
    public class ZyutokuseiCode : BaseCode
    {
        /// <summary>
        /// Private constructor; the seven fields below are the full set.
        /// </summary>
        private ZyutokuseiCode(int code, string value)
            : base(code, value)
        { }

        /// <summary>
        /// Codes 1 to 7. Higaitou is 7, the highest code, not 0.
        /// </summary>
        public static readonly ZyutokuseiCode ShiniItaru = new ZyutokuseiCode(1, "死に至るもの");
        public static readonly ZyutokuseiCode SeimeiwoObiyakasu = new ZyutokuseiCode(2, "生命を脅かす疾病又は傷害に至るもの");
        public static readonly ZyutokuseiCode Nyuin = new ZyutokuseiCode(3, "入院又は入院期間の延長が必要となるもの");
        public static readonly ZyutokuseiCode Syogai = new ZyutokuseiCode(4, "人体の構造又は機能の永続的な障害に至るもの");
        public static readonly ZyutokuseiCode SentenIzyo = new ZyutokuseiCode(5, "先天異常又は胎児の死亡若しくは機能不全を来すもの");
        public static readonly ZyutokuseiCode Sonota = new ZyutokuseiCode(6, "その他の医学的に重要な状態");
        public static readonly ZyutokuseiCode Higaitou = new ZyutokuseiCode(7, "非該当");

        /// <summary>
        /// Seven pairs in code order, 1 through 7. Unlike the other methods, it has no blank line
        /// before return.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList()
        {
            var list = new List<KeyValuePair<int, string>>();

            list.Add(new KeyValuePair<int, string>(ShiniItaru.Code, ShiniItaru.Name));
            list.Add(new KeyValuePair<int, string>(SeimeiwoObiyakasu.Code, SeimeiwoObiyakasu.Name));
            list.Add(new KeyValuePair<int, string>(Nyuin.Code, Nyuin.Name));
            list.Add(new KeyValuePair<int, string>(Syogai.Code, Syogai.Name));
            list.Add(new KeyValuePair<int, string>(SentenIzyo.Code, SentenIzyo.Name));
            list.Add(new KeyValuePair<int, string>(Sonota.Code, Sonota.Name));
            list.Add(new KeyValuePair<int, string>(Higaitou.Code, Higaitou.Name));
            return list;
        }

        /// <summary>
        /// Shared map for codes 1 to 7. It has to list the same seven instances as GetList, or the
        /// two will not match.
        /// </summary>
        public static readonly Dictionary<int, string> CodeDictionary = new Dictionary<int, string>
            {
                { ShiniItaru.Code, ShiniItaru.Name },
                { SeimeiwoObiyakasu.Code, SeimeiwoObiyakasu.Name },
                { Nyuin.Code, Nyuin.Name },
                { Syogai.Code, Syogai.Name },
                { SentenIzyo.Code, SentenIzyo.Name },
                { Sonota.Code, Sonota.Name },
                { Higaitou.Code, Higaitou.Name }
            };
    }
}
