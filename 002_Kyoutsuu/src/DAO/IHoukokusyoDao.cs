using System;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 報告書データアクセスレイヤの機能を定義します。
    /// </summary>
    public interface IHoukokusyoDao
    {
        /// <summary>
        /// query引数をクリアします。
        /// </summary>
        void ClearParameter();

        /// <summary>
        /// クエリの引数を設定します。※前提としてClearParameterは最初に実行しておいてください。
        /// </summary>
        /// <param name="key">パラメーター名</param>
        /// <param name="value">パラメーター値</param>
        void SetParam(string key, object value);

        /// <summary>
        /// DBの現在ログイン中のユーザーIDを取得する
        /// </summary>
        /// <returns>ユーザーID</returns>
        string GetLastUpdateUser();

        /// <summary>
        /// 対象症例の報告回数の最大値を取得する
        /// </summary>
        int SelectMaxHoukokuKaisu(string shikibetsuBangou);

        /// <summary>
        /// 対象症例の報告回数の最大値を取得する
        /// </summary>
        int SelectMaxHoukokuKaisuOfTutatuZumi(string shikibetsuBangou);

        /// <summary>
        /// 引数の識別番号と一致する報告書の報告回数リストを取得する。
        /// </summary>
        List<int> SelectGetHoukokuKaisuList(string shikibetsuBangou);

        /// <summary>
        /// 報告書の受付状態を更新
        /// </summary>
        int UpdateTutatuUketuke(long kanriId, bool saishinFlag, string lastLastUpdateUserID, DateTime lastLastUpdateDatetime);

        /// <summary>
        /// 廃棄状態の更新
        /// </summary>
        int UpdateHaiki(long kanriID, DateTime haikibi, string haikisya, string lastLastUpdateUserID, DateTime lastLastUpdateDatetime);

        /// <summary>
        /// 報告書の最新最終更新回数を更新する
        /// </summary>
        int UpdateSaishinHoukokuKaisu(string shikibetsuBangou);

        /// <summary>
        /// 報告書情報を一括で更新する
        /// </summary>
        int UpdateIkkatsu(long kanriID, string column, object value, string lastLastUpdateUserID, DateTime lastLastUpdateDatetime);

        /// <summary>
        /// 編集画面に表示する最終更新者と最終更新日の取得
        /// </summary>
        DataRow SelectLastUpdateInfo(long kanriId);

        /// <summary>
        /// 報告書削除
        /// </summary>
        int DeleteHoukokusyo(long kanriID, string lastLastUpdateUserID, DateTime lastLastUpdateDatetime);

        /// <summary>
        /// 報告書の最新最終更新回数を更新する
        /// </summary>
        int SetSaishinHoukoku(string shikibetsuBangou, int houkokuKaisu);
    }
}
