/*
 * Validates every input item of an individual case report and reports whether any item differs
 * from the previous report. Each item goes through one KobetsuHoukokusyoDataChecker, which is
 * built on this report and the given database access, and the items are checked in a fixed order.
 * Repeating sections (device faults, adverse events, trial devices, plan notification dates,
 * reporters) are checked once per list element, and a 1-based position tells the checker which
 * element is meant. The same partial class also builds the reporter text for error logs, creates a
 * KobetsuSyorei MisansyoKanri keyed by KanriID, and joins the general names of all trial devices
 * into one comma-separated string.
 */
namespace Kyoutsuu.Model
{
    using System;
    using System.Text;
    using Kyoutsuu.DBConnection;
    using Kyoutsuu.Util;

    /// <summary>
    /// 個別症例報告書データクラスです。
    /// </summary>
    public partial class KobetsuHoukokusyo : Houkokusyo
    {
        // ************************************************************
        //
        // メソッド（ここから）
        //
        // ************************************************************

        #region データ入力チェック

        /// <summary>
        /// 入力項目の値（異常値、前報と変化したか）をチェックし、前報入力項目と変更があったかを返します。
        /// </summary>
        /// <param name="doCompareLastHoukoku"> 前報比較を行うか（true：行う、false：行わない）、常にtrueで実行してください。</param>
        /// <param name="dbAccess"> データベース操作クラス インスタンス</param>
        /// <returns>報告書の入力項目に変更あり（true）／ 変更なし（false）</returns>
        protected override bool CheckInputItem(bool doCompareLastHoukoku, DatabaseAccess dbAccess)
        {
            // 前報と変化した入力項目があるかのフラグ
            bool isChangedInputItem = false;

            // 入力項目チェッククラス
            KobetsuHoukokusyoDataChecker checker = new KobetsuHoukokusyoDataChecker(this, dbAccess);

            // 一度だけ操作しないDateTimeオブジェクト
            DateTime now = DateTime.Now;

            // ichi is the branch number given to every CheckData call. It stays 1 for
            // single-instance fields, and in each list section it restarts at 1 and counts the
            // elements. Every call is written as CheckData(...) || isChangedInputItem so that the
            // check runs first and short-circuiting never skips it. With the operands swapped, the
            // first changed item would stop all later items from being checked. Example: item 3
            // returns true and item 4 returns false; item 4 is still checked, and the flag stays
            // true.
            int ichi = 1;

            // パラメータの管理番号枝番（デフォルト引数は使えないので、1を定数でセット）
            // 管理番号（親番号）
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.ShikibetsuBangou, now, ichi) || isChangedInputItem;
            // 報告回数
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HoukokuKaisu, now, ichi) || isChangedInputItem;
            // 報告区分
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HoukokuKubun, now, ichi) || isChangedInputItem;
            // 報告別
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HoukokuBetsu, now, ichi) || isChangedInputItem;
            // 発生場所
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Hasseibasyo, now, ichi) || isChangedInputItem;
            // 外国名
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.GaikokuMei, now, ichi) || isChangedInputItem;
            // 一報入手日
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.IppouNyusyuBi, now, ichi) || isChangedInputItem;
            // 最新入手日
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.SaishinNyusyuBi, now, ichi) || isChangedInputItem;
            // 次回予定日
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.ZikaiYoteiBi, now, ichi) || isChangedInputItem;
            // 機器不具合有無
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.KikiFuguaiZyokyo, now, ichi) || isChangedInputItem;
            // 有害事象有無
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.YugaiZisyoZyokyo, now, ichi) || isChangedInputItem;
            // 報告者（担当者）
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Tantousya, now, ichi) || isChangedInputItem;
            // 報告者（法人名）
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Houzin, now, ichi) || isChangedInputItem;
            // 報告者（部署）
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Busyo, now, ichi) || isChangedInputItem;
            // 報告者（住所）
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Zyusyo, now, ichi) || isChangedInputItem;
            // 報告者（電話番号）
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Denwa, now, ichi) || isChangedInputItem;
            // 報告者（FAX番号）
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Fax, now, ichi) || isChangedInputItem;
            // 報告者（E-mail）
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Email, now, ichi) || isChangedInputItem;
            // 被験者略称
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HikensyaRyakumei, now, ichi) || isChangedInputItem;
            // 年齢(age)
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Nenrei, now, ichi) || isChangedInputItem;
            // 性別
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Seibetsu, now, ichi) || isChangedInputItem;
            // 体重(kg)
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Taizyu, now, ichi) || isChangedInputItem;
            // 身長(cm)
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Sincho, now, ichi) || isChangedInputItem;


            // Starts fault numbering at 1, so the first entry of FuguaiList is always element 1,
            // whatever value the single-field block left behind.
            ichi = 1;
            // Each element of FuguaiList gets its three fault items checked under the same ichi.
            // With two faults the checker sees name, status and date for element 1, then for
            // element 2. An empty list checks no fault items at all.
            foreach (Fuguai item in this.FuguaiList)
            {
                // 機器不具合（名称）
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Fuguaimei, now, ichi) || isChangedInputItem;
                // 機器不具合（発生機器の状況）
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Fuguai_Kitimiti, now, ichi) || isChangedInputItem;
                // 機器不具合（発生日）
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HasseiBi, now, ichi) || isChangedInputItem;

                // Advanced only after all three items, so every item of one fault shares one
                // element number.
                ichi++;
            }

            // Needed because after two faults ichi is 3. Without this reset, the first adverse
            // event would be checked as element 3.
            ichi = 1;
            // Ten items are checked per adverse event. With three events that makes thirty calls:
            // ten with ichi 1, ten with 2 and ten with 3.
            foreach (Yugaizisyo item in this.YugaijisyoList)
            {
                // 有害事象（名称）
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.YugaiZisyoMei, now, ichi) || isChangedInputItem;
                // 有害事象（転帰（転帰の状況））
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Yugai_kitimiti, now, ichi) || isChangedInputItem;
                // 有害事象（発現日）
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HatsugenBi, now, ichi) || isChangedInputItem;
                // 有害事象（終了日）
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.SyuryoBi, now, ichi) || isChangedInputItem;
                // 有害事象（重症度）
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Zyutokusei, now, ichi) || isChangedInputItem;
                // 有害事象（医師が認めた因果関係）
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Tenki, now, ichi) || isChangedInputItem;
                // 有害事象（因果関係評価 選択）
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.TantouDocSelect, now, ichi) || isChangedInputItem;
                // 有害事象（因果関係評価（見不明））
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.TantouDocHyoka, now, ichi) || isChangedInputItem;
                // 有害事象（因果関係評価（治験依頼者） 選択）
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HoukokusyaSelect, now, ichi) || isChangedInputItem;
                // 有害事象（因果関係評価（治験依頼者）（見不明））
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HoukokusyaHyoka, now, ichi) || isChangedInputItem;

                // Moves to the next adverse event only after all ten of its items have been
                // checked.
                ichi++;
            }

            // Brings ichi back to 1 after the adverse-event loop (for example from 4 after three
            // events), so the two single fields that follow are checked as element 1.
            ichi = 1;
            // 発現に至る経過
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HatsugenZyokyoKeika, now, ichi) || isChangedInputItem;
            // 識別符号
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.TikenShikibetsuKigou, now, ichi) || isChangedInputItem;

            // Resets numbering for the trial-device section, independent of how many adverse
            // events came before.
            ichi = 1;
            // Checks three items per element of TikenKikiList under that element's position. An
            // empty list checks none of them.
            foreach (TikenKiki item in this.TikenKikiList)
            {
                // 治験機器（一般名（有害事象の欄にて既出のものを除く）
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Ruibetsu, now, ichi) || isChangedInputItem;
                // 治験機器（治験のため作成された一般名）
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.IppanMeisyo, now, ichi) || isChangedInputItem;
                // 治験機器（分類名（国際医療機器分類（GMDN） コード）
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.ClassBunrui, now, ichi) || isChangedInputItem;

                // Moves to the next trial device once all three items of the current one are done.
                ichi++;
            }

            // Resets numbering for the plan notification dates, since the device loop left ichi
            // one past its element count.
            ichi = 1;
            // Checks one item, the plan notification date, per element of
            // TikenKeikakuTodokedebiList. So n elements produce n calls with ichi 1 to n.
            foreach (TikenKeikakuTodokedebi item in this.TikenKeikakuTodokedebiList)
            {
                // 変更計画届日
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.KeikakuTodokedeBi, now, ichi) || isChangedInputItem;

                // Advances to the next notification date element.
                ichi++;
            }

            // From here through the report date, ichi stays 1 for every single-instance field in
            // between, because nothing increments it until the reporter loop.
            ichi = 1;
            // 治験の概要
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.TikenGaiyo, now, ichi) || isChangedInputItem;
            // 機器詳細
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.KikiSyosai, now, ichi) || isChangedInputItem;
            // 分類①
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Bunrui1, now, ichi) || isChangedInputItem;
            // 分類②
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Bunrui2, now, ichi) || isChangedInputItem;
            // 分類③
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Bunrui3, now, ichi) || isChangedInputItem;
            // 機器の使用状況
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.KikiSiyouZyokyo, now, ichi) || isChangedInputItem;
            // 使用回数
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Siyou_Kaisuu, now, ichi) || isChangedInputItem;
            // 使用開始（カ月後）
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.SiyouKaisigo_Tsuki, now, ichi) || isChangedInputItem;
            // 使用開始（週間後）
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.SiyouKaisigo_Nichi, now, ichi) || isChangedInputItem;
            // 使用開始（時間後）
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.SiyouKaisigo_Jikan, now, ichi) || isChangedInputItem;
            // 治験機器の現状
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.TikenKikiGenzyo, now, ichi) || isChangedInputItem;
            // 撤去理由 破棄
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.GenpinKubun_Haiki, now, ichi) || isChangedInputItem;
            // 撤去理由 他医移管
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.GenpinKubun_Izan, now, ichi) || isChangedInputItem;
            // 撤去理由 リコール（回収予定）
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.GenpinKubun_KaisyuuYotei, now, ichi) || isChangedInputItem;
            // 撤去理由 リコール（回収不能）
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.GenpinKubun_KaisyuuHunou, now, ichi) || isChangedInputItem;
            // 併用療法
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HeiyoRyohou, now, ichi) || isChangedInputItem;
            // 備考
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Bikou, now, ichi) || isChangedInputItem;

           
            // 報告書区分
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HoukokusyoKubun, now, ichi) || isChangedInputItem;
            // 報告書区分理由
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HoukokusyoKubunRiyu, now, ichi) || isChangedInputItem;
            // 治験依頼者確認欄 治験の種類
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.TikensyaKubun, now, ichi) || isChangedInputItem;
            // 機器提供者
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.KikiTeikyousya, now, ichi) || isChangedInputItem;
            // 調査結果
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.ChosaKekka, now, ichi) || isChangedInputItem;
            // 【医師】治験責任医師または治験分担医師のコメント等
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.TantoDocIken, now, ichi) || isChangedInputItem;
            // 【名前】治験責任医師または治験分担医師のコメント等
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HoukokuSyaIken, now, ichi) || isChangedInputItem;
            // 【読取】治験責任医師または治験分担医師のコメント等
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.KoremadenoTaiou, now, ichi) || isChangedInputItem;
            // 【依頼者の考え】
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.KongonoTaiou, now, ichi) || isChangedInputItem;

            // 報告日
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HoukokuBi, now, ichi) || isChangedInputItem;

            // Resets numbering for the reporter section after the single fields above.
            ichi = 1;
            // Checks address, corporate name and personal name for each element of HoukokusyaList,
            // numbered 1, 2, … in list order.
            foreach (Houkokusya name in this.HoukokusyaList)
            {
                // 〒（郵便番号）報告者（住所）
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Houkokusya_Zyusyo, now, ichi) || isChangedInputItem;
                // 報告者（法人名）
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Houkokusya_Houjinmei, now, ichi) || isChangedInputItem;
                // 報告者（氏名）
                isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.Houkokusya_Shimei, now, ichi) || isChangedInputItem;

                // Advances to the next reporter after its three items have been checked.
                ichi++;
            }

            // Restores 1 for the closing single fields, because the reporter loop left ichi one
            // past the number of reporters.
            ichi = 1;
            // 回収破棄 回収年月日
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HaikiBi, now, ichi) || isChangedInputItem;
            // 回収者（氏名又は部署）回収
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.HaikiSya, now, ichi) || isChangedInputItem;
            // 受番号 回収
            isChangedInputItem = checker.CheckData(doCompareLastHoukoku, HoukokusyoInputItem.Item.KikoUketukeBi, now, ichi) || isChangedInputItem;

            // Disposal depends only on the argument, not on the check results. A null dbAccess
            // leads to Dispose after the last check, and a non-null one leaves the checker
            // undisposed for the caller.
            if (dbAccess == null)
            {
                // 操作クラスのインスタンスを外部でnewしている場合は、Disposeしない。
                checker.Dispose();
            }

            // True if at least one of the CheckData calls returned true. False only when every
            // call returned false, which includes the case of empty lists and unchanged single
            // fields.
            return isChangedInputItem;
        }

        /// <summary>
        /// エラーログ出力用 企業情報の文字列作成
        /// </summary>
        /// <returns>値</returns>
        protected override string CreateKigyoJohoForErrorLog()
        {
            // Joins corporate name, department and person in charge with single spaces after the
            // label. For example, Houzin "A", Busyo "B" and Tantousya "C" give "報告者：A B C". A null
            // value is formatted by string.Format as empty, leaving two adjacent spaces.
            return string.Format("報告者：{0} {1} {2}", this.Houzin, this.Busyo, this.Tantousya);
        }

        #endregion

        #region 未参照フラグ作成

        /// <summary>
        /// 未参照フラグ作成
        /// </summary>
        public override void CreateMisansyoFlag()
        {
            // Replaces any MisansyoKanri already held by this report with a new one built from the
            // KobetsuSyorei type and the KanriID value at the time of the call.
            this.MisansyoKanri = new MisansyoKanri(MisansyoKanri.HoukokusyoType.KobetsuSyorei, this.KanriID);
        }
        #endregion

        /// <summary>
        /// すべての一般名称取得
        /// </summary>
        /// <returns>カンマ区切りの一般名称</returns>
        public string GetAllIppanMeisyo()
        {
            // Collects the result. An empty TikenKikiList returns an empty string.
            StringBuilder ippanMeisyo = new StringBuilder();
            // Walks the trial devices in list order, so the names appear in the same order as the
            // list.
            foreach (TikenKiki item in this.TikenKikiList)
            {
                // A comma is added only when something is already in the builder, not based on the
                // element's position. Leading blank names therefore add no comma, but a blank
                // after a written name still does.
                if (ippanMeisyo.Length > 0)
                {
                    // Separates the next entry from what has been written so far.
                    ippanMeisyo.Append(",");
                }

                // Null, empty or whitespace-only names are skipped, though a comma written just
                // before them stays. Tracing ["X", "", "Y"] gives "X", then "X,", then "X,,Y";
                // ["", "Y"] gives "Y"; ["X", " "] gives "X,".
                if (!string.IsNullOrWhiteSpace(item.IppanMeisyo))
                {
                    // Appends the name as stored, without trimming, so surrounding spaces in a
                    // non-blank name are kept.
                    ippanMeisyo.Append(item.IppanMeisyo);
                }
            }

            // Returns the joined names. The string is empty when no device has a non-blank general
            // name.
            return ippanMeisyo.ToString();
        }

    }
}
