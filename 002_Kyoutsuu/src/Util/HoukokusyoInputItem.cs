namespace Kyoutsuu.Util
{
    /// <summary>
    /// Names the fields of one report. The members take implicit numbers from 0 in the order they
    /// are written, so inserting or reordering a member moves the number of every member after it.
    /// That breaks any place that keeps these values as integers.
    /// </summary>
    public class HoukokusyoInputItem
    {
        /// <summary>
        /// 報告書の項目名を定義する。(使用は項目既定値設定画面のみ。)
        /// 
        /// 2016/12/26 ExcelItemIdから変更した。内容は以下の通り。
        /// (略)EII ⇒ HII:ExcelItemId⇒HoukokusyoInputItem
        /// (略)ID  ⇒ Item　:項目全般的を示す意味で定義をBasic⇒Item
        /// </summary>
        public enum Item
        {
            // 基本情報
            /// <summary>
            /// 識別番号
            /// </summary>
            ShikibetsuBangou,
            /// <summary>
            /// 報告回数
            /// </summary>
            HoukokuKaisu,
            /// <summary>
            /// 報告区分
            /// </summary>
            HoukokuKubun,
            /// <summary>
            /// 報告別
            /// </summary>
            HoukokuBetsu,
            /// <summary>
            /// 発生場所
            /// </summary>
            Hasseibasyo,
            /// <summary>
            /// 外国名
            /// </summary>
            GaikokuMei,
            /// <summary>
            /// 一報入手日
            /// </summary>
            IppouNyusyuBi,
            /// <summary>
            /// 最新入手日
            /// </summary>
            SaishinNyusyuBi,
            /// <summary>
            /// 次回予定日
            /// </summary>
            ZikaiYoteiBi,
            /// <summary>
            /// 機器不具合状況
            /// </summary>
            KikiFuguaiZyokyo,
            /// <summary>
            /// 有害事象状況
            /// </summary>
            YugaiZisyoZyokyo,
            /// <summary>
            /// 担当者
            /// </summary>
            Tantousya,
            /// <summary>
            /// 法人名
            /// </summary>
            Houzin,
            /// <summary>
            /// 部署名
            /// </summary>
            Busyo,
            /// <summary>
            /// 住所
            /// </summary>
            Zyusyo,
            /// <summary>
            /// 電話
            /// </summary>
            Denwa,
            /// <summary>
            /// Fax
            /// </summary>
            Fax,
            /// <summary>
            /// Email
            /// </summary>
            Email,

            // 被験者状況
            /// <summary>
            /// SCID
            /// </summary>
            HikensyaRyakumei,
            /// <summary>
            /// 年齢
            /// </summary>
            Nenrei,
            /// <summary>
            /// 性別コード
            /// </summary>
            Seibetsu,
            /// <summary>
            /// 体重
            /// </summary>
            Taizyu,
            /// <summary>
            /// 身長
            /// </summary>
            Sincho,

            // 不具合状況
            /// <summary>
            /// 不具合情報
            /// </summary>
            FuguaiInfo,
            /// <summary>
            /// 不具合名
            /// </summary>
            Fuguaimei,
            /// <summary>
            /// 不具合_期待通りに動いたか
            /// </summary>
            Fuguai_Kitimiti,
            /// <summary>
            /// 発生日
            /// </summary>
            HasseiBi,
            /// <summary>
            /// 有害事象状況
            /// </summary>
            YugaiZisyoInfo,
            /// <summary>
            /// 名称
            /// </summary>
            YugaiZisyoMei,
            /// <summary>
            /// 有害事象_期待通りに動いたか
            /// </summary>
            Yugai_kitimiti,
            /// <summary>
            /// 発現日
            /// </summary>
            HatsugenBi,
            /// <summary>
            /// 終了日
            /// </summary>
            SyuryoBi,
            /// <summary>
            /// 重篤性
            /// </summary>
            Zyutokusei,
            /// <summary>
            /// 転機
            /// </summary>
            Tenki,
            /// <summary>
            /// 因果関係_医師
            /// </summary>
            TantouDocSelect,
            /// <summary>
            /// 評価_医師
            /// </summary>
            TantouDocHyoka,
            /// <summary>
            /// 因果関係_報告者
            /// </summary>
            HoukokusyaSelect,
            /// <summary>
            /// 評価_報告者
            /// </summary>
            HoukokusyaHyoka,
            /// <summary>
            /// 発現時の処置経過
            /// </summary>
            HatsugenZyokyoKeika,

            // 治験機器情報
            /// <summary>
            /// 治験識別記号
            /// </summary>
            TikenShikibetsuKigou,
            /// <summary>
            /// 治験機器情報
            /// </summary>
            TikenkikiInfo,
            /// <summary>
            /// 類別
            /// </summary>
            Ruibetsu,
            /// <summary>
            /// 一般的名称
            /// </summary>
            IppanMeisyo,
            /// <summary>
            /// クラス分類
            /// </summary>
            ClassBunrui,
            /// <summary>
            /// 計画届情報
            /// </summary>
            KeikakuTodokedeInfo,
            /// <summary>
            /// 計画届年月日
            /// </summary>
            KeikakuTodokedeBi,
            /// <summary>
            /// 治験概要
            /// </summary>
            TikenGaiyo,
            /// <summary>
            /// 機器詳細
            /// </summary>
            KikiSyosai,
            /// <summary>
            /// 分類1
            /// </summary>
            Bunrui1,
            /// <summary>
            /// 分類2
            /// </summary>
            Bunrui2,
            /// <summary>
            /// 分類3
            /// </summary>
            Bunrui3,
            /// <summary>
            /// 使用状況
            /// </summary>
            KikiSiyouZyokyo,
            /// <summary>
            /// 使用回数
            /// </summary>
            Siyou_Kaisuu,
            /// <summary>
            /// 使用開始後(月)
            /// </summary>
            SiyouKaisigo_Tsuki,
            /// <summary>
            /// 使用開始後(日)
            /// </summary>
            SiyouKaisigo_Nichi,
            /// <summary>
            /// 使用開始後(時間)
            /// </summary>
            SiyouKaisigo_Jikan,
            /// <summary>
            /// 治験機器現状
            /// </summary>
            TikenKikiGenzyo,
            /// <summary>
            /// 現品区分_破棄
            /// </summary>
            GenpinKubun_Haiki,
            /// <summary>
            /// 現品区分_移管
            /// </summary>
            GenpinKubun_Izan,
            /// <summary>
            /// 現品区分_回収予定
            /// </summary>
            GenpinKubun_KaisyuuYotei,
            /// <summary>
            /// 現品区分_回収不能
            /// </summary>
            GenpinKubun_KaisyuuHunou,
            /// <summary>
            /// 併用療法
            /// </summary>
            HeiyoRyohou,

            // 企業等情報
            /// <summary>
            /// 備考
            /// </summary>
            Bikou,
            /// <summary>
            /// 報告書区分
            /// </summary>
            HoukokusyoKubun,
            /// <summary>
            /// 報告書区分_理由
            /// </summary>
            HoukokusyoKubunRiyu,
            /// <summary>
            /// 治験依頼者区分
            /// </summary>
            TikensyaKubun,
            /// <summary>
            /// 治験機器提供者
            /// </summary>
            KikiTeikyousya,
            /// <summary>
            /// 調査結果
            /// </summary>
            ChosaKekka,
            /// <summary>
            /// 担当医師の意見
            /// </summary>
            TantoDocIken,
            /// <summary>
            /// 報告者の意見
            /// </summary>
            HoukokuSyaIken,
            /// <summary>
            /// 出典
            /// </summary>
            Syutten,
            /// <summary>
            /// 造血肝炎国コード
            /// </summary>
            SotizissiKoku,
            /// <summary>
            /// 造血肝炎区分
            /// </summary>
            SotiKubun,
            /// <summary>
            /// 自由入力
            /// </summary>
            ZiyuNyuryoku,
            /// <summary>
            /// これまでの対応
            /// </summary>
            KoremadenoTaiou,
            /// <summary>
            /// 今後の対応
            /// </summary>
            KongonoTaiou,
            /// <summary>
            /// 報告日
            /// </summary>
            HoukokuBi,
            /// <summary>
            /// 報告者情報
            /// </summary>
            HoukokusyaInfo,
            /// <summary>
            /// 報告者_住所
            /// </summary>
            Houkokusya_Zyusyo,
            /// <summary>
            /// 報告者_法人名
            /// </summary>
            Houkokusya_Houjinmei,
            /// <summary>
            /// 報告者_氏名
            /// </summary>
            Houkokusya_Shimei,

            //制御情報
            /// <summary>
            /// 機構受付日
            /// </summary>
            KikoUketukeBi,
            /// <summary>
            /// 受付ステータス
            /// </summary>
            UketukeStatus,
            /// <summary>
            /// 廃棄日
            /// </summary>
            HaikiBi,
            /// <summary>
            /// 廃棄者
            /// </summary>
            HaikiSya,

            //子画面系はExcel出力範囲に含まれないので適当に定義しておいた。(相関や患者背景、製造企業への問い合わせ、審査センターからの照会等々)
            /// <summary>
            /// 評価項目
            /// </summary>
            HyoukaKoumoku
        }
    }
}
