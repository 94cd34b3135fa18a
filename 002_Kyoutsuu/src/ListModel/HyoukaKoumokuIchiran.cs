/*
 * Reads and deletes evaluation items for a report, chosen by identification number and report
 * type. KobetsuSyorei uses KikoNyuryokuKobetuSyoureiDao, and any other value uses
 * KikoNyuryokuKenkyuuSotiDao. Each public method opens and disposes its own TikenFuguaiDB
 * connection: the reads pass false, while the delete passes true and either commits or rolls back.
 * The delete removes one item under a check on its last update user and time, then refreshes the
 * newest-item flag in the same transaction. The static column list defines the grid layout for
 * these rows.
 */
using System;
using System.Collections.Generic;
using Kyoutsuu.InformationModel;
using Kyoutsuu.DAO;
using System.Data;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.ListModel
{
    /// <summary>
    /// 評価項目一覧のデータ処理・グリッド情報を保持するクラス
    /// </summary>
    public class HyoukaKoumokuIchiran
    {

        /// <summary>
        /// グリッド設定情報
        /// </summary>
        protected static List<GridInformation> columnInfoList = new List<GridInformation>()
            {
                new GridInformation(KikoNyuryokuDao.ShikibetsuBangou, GridInformation.INT_TYPE, 100, "識別番号"
                        , GridInformation.CellStyle.Default, 1000, true),
                new GridInformation(KikoNyuryokuDao.HyoukaKoumokuBangou, GridInformation.INT_TYPE, 50, "No"
                        , GridInformation.CellStyle.Default, 1000, false),
                new GridInformation(KikoNyuryokuDao.SaishinHyoukaKoumokuFlag, GridInformation.BOOLEAN_TYPE, 100, "最新評価項目"
                        , GridInformation.CellStyle.Default, 1000, true),
                new GridInformation(KikoNyuryokuDao.TaishoHoukokuKaisu, GridInformation.STRING_TYPE, 150, "評価対象報告回数"
                        , GridInformation.CellStyle.Default, 1000, false),
                new GridInformation(KikoNyuryokuDao.BumonHyouka, GridInformation.STRING_TYPE, 100, "機器部メモ"
                        , GridInformation.CellStyle.Default, 1000, true),
                new GridInformation(KikoNyuryokuDao.TantoBunya1, GridInformation.STRING_TYPE, 120, "担当分野1"
                        , GridInformation.CellStyle.Default, 1000, false),
                new GridInformation(KikoNyuryokuDao.TantoBunya2, GridInformation.STRING_TYPE, 120, "担当分野2"
                        , GridInformation.CellStyle.Default, 1000, false),
                new GridInformation(KikoNyuryokuDao.Taiousya, GridInformation.STRING_TYPE, 120, "機器部担当者"
                        , GridInformation.CellStyle.Default, 1000, false),
                new GridInformation(KikoNyuryokuDao.TaiousyaCheck, GridInformation.BOOLEAN_TYPE, 120, "機器部確認済"
                        , GridInformation.CellStyle.Default, 1000, false),
                new GridInformation(KikoNyuryokuDao.TuikaHoukokuMati, GridInformation.BOOLEAN_TYPE, 100, "追加報告待ち"
                        , GridInformation.CellStyle.Default, 1000, true),
                new GridInformation(KikoNyuryokuDao.SyoukaiJikou, GridInformation.STRING_TYPE, 100, "照会事項(FAXの文面)"
                        , GridInformation.CellStyle.Default, 1000, true),
                new GridInformation(KikoNyuryokuDao.FAXSousinJunbi, GridInformation.BOOLEAN_TYPE, 120, "FAX送信準備完了"
                        , GridInformation.CellStyle.Default, 1000, false),
                new GridInformation(KikoNyuryokuDao.SyoukaiFuyou, GridInformation.BOOLEAN_TYPE, 120, "照会不要"
                        , GridInformation.CellStyle.Default, 1000, false),
                new GridInformation(KikoNyuryokuDao.SyoukaiJissiBi, GridInformation.DATETIME_TYPE, 120, "照会実施日"
                        , GridInformation.CellStyle.Default, 1000, false),
                new GridInformation(KikoNyuryokuDao.KaitouUketoriBi, GridInformation.DATETIME_TYPE, 120, "回答受取日"
                        , GridInformation.CellStyle.Default, 1000, false),
                new GridInformation(KikoNyuryokuDao.YuukouMukouFlag, GridInformation.BOOLEAN_TYPE, 100, "有効無効フラグ"
                        , GridInformation.CellStyle.Default, 1000, true),
                new GridInformation(DAO.DAO.LastUpdateUserID, GridInformation.STRING_TYPE, 100, "最終更新ユーザID"
                        , GridInformation.CellStyle.Default, 1000, true),
                new GridInformation(DAO.DAO.LastUpdateDatetime, GridInformation.DATETIME_TYPE, 100, "最終更新日時"
                        , GridInformation.CellStyle.Default, 1000, true)
            };

        /// <summary>
        /// The class holds no instance state; each method builds its connection and DAO per call.
        /// </summary>
        public HyoukaKoumokuIchiran()
        {
        }

        /// <summary>
        /// グリッド設定情報を取得する
        /// </summary>
        /// <returns>グリッド設定情報リスト</returns>
        public static List<GridInformation> GetColumnInfoList()
        {
            // Returns the one static list, which every caller shares.
            return columnInfoList;
        }

        /// <summary>
        /// Only KobetsuSyorei selects the KobetuSyourei DAO; every other value, KenkyuSoti
        /// included, gets KikoNyuryokuKenkyuuSotiDao.
        /// </summary>
        private KikoNyuryokuDao GetKikoNyuryokuDao(HyoukaKoumokuIchiran.HoukokusyoType type, DatabaseAccess dbAccess)
        {
            if (type == HyoukaKoumokuIchiran.HoukokusyoType.KobetsuSyorei)
            {
                return new KikoNyuryokuKobetuSyoureiDao(dbAccess);
            }
            else
            {
                return new KikoNyuryokuKenkyuuSotiDao(dbAccess);
            }
        }

        /// <summary>
        /// 評価項目を取得する
        /// </summary>
        /// <param name="type">報告書区分</param>
        /// <param name="shikibetsuBangou">識別番号</param>
        /// <returns>絞り込まれた評価項目の一覧</returns>
        public DataTable GetData(HyoukaKoumokuIchiran.HoukokusyoType type, String shikibetsuBangou)
        {  
            //DatabaseAccessの取得
            String strConnectionString = DBConnectionString.TikenFuguaiDB;
            using (DatabaseAccess dbAccess = new DatabaseAccess(false, strConnectionString))
            {
                //DAOの取得
                KikoNyuryokuDao kikoNyuryokuDao = GetKikoNyuryokuDao(type, dbAccess);
                // The result is read inside the using block, and the connection is disposed after
                // it is returned.
                return kikoNyuryokuDao.SelectByShikibetsuBangou(shikibetsuBangou);
            }
        }

        /// <summary>
        /// 評価項目番号の最大値を取得する。
        /// </summary>
        /// <param name="type">報告書区分</param>
        /// <param name="shikibetsuBangou">識別番号</param>
        /// <returns>評価項目番号の最大値</returns>
        public int GetMaxHyoukaKoumokuBangou(HyoukaKoumokuIchiran.HoukokusyoType type, String shikibetsuBangou)
        {
            //DatabaseAccessの取得
            String strConnectionString = DBConnectionString.TikenFuguaiDB;
            using (DatabaseAccess dbAccess = new DatabaseAccess(false, strConnectionString))
            {
                //DAOの取得
                KikoNyuryokuDao kikoNyuryokuDao = GetKikoNyuryokuDao(type, dbAccess);
                // Returns whatever maximum the DAO reports for the identification number; the
                // connection closes on return.
                return kikoNyuryokuDao.SelectMaxHyoukakoumoku(shikibetsuBangou);
            }

        }

        /// <summary>
        /// 評価項目を削除する　
        /// </summary>
        /// <param name="type">報告書区分</param>
        /// <param name="shikibetsuBangou">識別番号</param>
        /// <param name="hyoukaKoumokuBangou">評価項目番号</param>
        /// <param name="lastUpdateUserId">最終更新ユーザID</param>
        /// <param name="lastUpdateDateTime">最終更新日時</param>
        /// <returns>true:成功 false:失敗</returns>
        public bool DeleteHyoukaKoumoku(HyoukaKoumokuIchiran.HoukokusyoType type, string shikibetsuBangou
                , int hyoukaKoumokuBangou, string lastUpdateUserId, DateTime lastUpdateDateTime)
        {

            //DatabaseAccessの取得
            String strConnectionString = DBConnectionString.TikenFuguaiDB;
            // Opened with true because this block ends in Commit or Rollback, unlike the read
            // methods, which pass false.
            using (DatabaseAccess dbAccess = new DatabaseAccess(true, strConnectionString))
            {
                try
                {
                    //DAOの取得
                    KikoNyuryokuDao kikoNyuryokuDao = GetKikoNyuryokuDao(type, dbAccess);

                    // A count other than one means the item was changed or already removed since
                    // the caller read it.
                    if (kikoNyuryokuDao.Delete(shikibetsuBangou, hyoukaKoumokuBangou, lastUpdateUserId, lastUpdateDateTime) != 1)
                    {
                        // Resets the parameters so that only the two key columns are bound for the
                        // last-updater lookup.
                        kikoNyuryokuDao.ClearParameter();
                        kikoNyuryokuDao.SetParam(KikoNyuryokuDao.ShikibetsuBangou, shikibetsuBangou);
                        kikoNyuryokuDao.SetParam(KikoNyuryokuDao.HyoukaKoumokuBangou, hyoukaKoumokuBangou);
                        string lastUpdateUser = kikoNyuryokuDao.GetLastUpdateUser();
                        // A non-null user means another user changed the row, and the message
                        // names them. A null user means the row is gone, which is reported as
                        // E_DELETED_HYOUKAKOUMOKU. Both are EXCLUSION_ERROR and go through the
                        // rollback handler below.
                        if (lastUpdateUser != null)
                        {
                            string fuguaiMessage = string.Format("他のユーザ({0})によって更新されています。", lastUpdateUser);
                            throw new FuguaiException(fuguaiMessage, FuguaiException.FuguaiExceptionType.EXCLUSION_ERROR);
                        }
                        else
                        {
                            throw new FuguaiException(FuguaiMessage.E_DELETED_HYOUKAKOUMOKU,
                               FuguaiException.FuguaiExceptionType.EXCLUSION_ERROR);
                        }
                    }
                    
                    // 評価項目最新フラグ更新
                    kikoNyuryokuDao.UpdateSaishinHyoukaKoumokuFlag(shikibetsuBangou);

                    // Commits only after both the delete and the newest-flag refresh succeed, so
                    // the two are applied together.
                    dbAccess.Commit();
                }
                catch (FuguaiException ex)
                {
                    //バッチ処理を元に戻し、データベースコネクションを閉じます
                    dbAccess.Rollback();
                    // FuguaiExceptions are rethrown after the rollback with their message and type
                    // kept.
                    dbAccess.Dispose();
                    //例外をスロ-します
                    throw ex;
                }
                catch (Exception)
                {
                    //バッチ処理を元に戻し、データベースコネクションを閉じます
                    dbAccess.Rollback();
                    // Any other error is rolled back and replaced with a DB_ERROR FuguaiException,
                    // so the original details do not reach the caller.
                    dbAccess.Dispose();

                    //Exceptionをスロ-します
                    throw new FuguaiException(FuguaiMessage.E_DB_SQL_ERROR,
                                       FuguaiException.FuguaiExceptionType.DB_ERROR);

                }
            }
            // Reached only after the commit; every failure path throws, so this method never
            // returns false.
            return true;

        }

        /// <summary>
        /// 登録対象の報告書の区分
        /// </summary>
        public enum HoukokusyoType
        {
            /// <summary>
            /// Selects KikoNyuryokuKobetuSyoureiDao in GetKikoNyuryokuDao.
            /// </summary>
            KobetsuSyorei, //個別処例(初期検討含む)につき
            /// <summary>
            /// Like any value other than KobetsuSyorei, selects KikoNyuryokuKenkyuuSotiDao.
            /// </summary>
            KenkyuSoti//研究措置につき
        }
    }
}
