using Kyoutsuu.Model;

namespace Kyoutsuu.Util
{
    /// <summary>画面間で引き継ぎたい、グローバルな変数を一括管理するためのクラス</summary>
    public class GlobalVariableManager
    {
        /// <summary>サブシステム種別</summary>
        public enum SubSystemType
        {
            /// <summary>XML作成画面</summary>
            XMLSakusei,
            /// <summary>治験不具合報告書管理</summary>
            TikenFuguaiHoukokuKanri
        }

        /// <summary>ログインユーザの情報を格納する。</summary>
        public static User LoginUserInfo { get; set; }

        /// <summary>
        /// サブシステム種別
        /// </summary>
        public static SubSystemType SubSystem { get; set; }
    }
}
