/*
 * Holds the logged-in user's display flag for each item in memory, keyed by item ID, and moves
 * those flags between that dictionary and the database. Load fills the dictionary from the user's
 * settings rows and must run first, because the indexer, LoadPattern and the write methods act
 * only on IDs already loaded. The indexer reads and changes flags in memory only. Update writes
 * the flags back to the user's rows, UpdatePattern and InsertPattern write them under a pattern
 * ID, and LoadPattern copies a stored pattern's flags over the loaded ones. Each write method
 * sends all rows in one transaction and commits only when every item's call returned 1, rolling
 * back on any exception.
 */
using Kyoutsuu.DAO;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using System;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.Model
{
    /// <summary>
    /// 表示項目設定クラス
    /// </summary>
    public class HyoujiKoumokuSettei
    {
        /// <summary>
        /// 表示項目データ
        /// </summary>
        private Dictionary<string, HyoujiKoumoku> HyoujiKoumokuSetteiDictionary;

        /// <summary>
        /// 表示項目settingクラス
        /// </summary>
        private class HyoujiKoumoku
        {
            /// <summary>
            /// Only the flag has a public setter, so the indexer and LoadPattern can change it
            /// while the last-update values stay as Load read them.
            /// </summary>
            public bool HyoujiFlag { get; set; }             // 表示フラグ
            /// <summary>
            /// These last-update values are passed to the DAO Update together with the flag. A
            /// resulting count other than 1 is then reported as a change by another user or as a
            /// missing row.
            /// </summary>
            public string LastUpdateUserID { get; private set; }        // 最終更新ユーザID
            public DateTime LastUpdateDatetime { get; private set; }     // 最終更新日次

            public HyoujiKoumoku(bool hyoujiFlag, string lastUpdateUserID, DateTime lastUpdateDatetime)
            {
                this.HyoujiFlag = hyoujiFlag;
                this.LastUpdateUserID = lastUpdateUserID;
                this.LastUpdateDatetime = lastUpdateDatetime;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HyoujiKoumokuSettei()
        {
            // Starts empty, so every indexer lookup throws NOT_FOUND until Load has run.
            HyoujiKoumokuSetteiDictionary = new Dictionary<string, HyoujiKoumoku>();
        }

        /// <summary>
        /// 表示項目の読み込み
        /// </summary>
        public void Load()
        {
            // Clearing first makes Load a full reload: IDs no longer in the user's rows disappear,
            // and flag edits not yet saved are discarded.
            HyoujiKoumokuSetteiDictionary.Clear();

            DatabaseAccess dbAccess = new DatabaseAccess(false, DBConnectionString.TikenFuguaiDB);
            HyojiKoumokuSetteiDao koumokuSetteiDao = new HyojiKoumokuSetteiDao(dbAccess);

            // Only rows for the current login user are read; the user ID is taken from
            // GlobalVariableManager at call time.
            DataTable table = koumokuSetteiDao.SelectByUserID(GlobalVariableManager.LoginUserInfo.UserID);

            // 表示項目データのマスタから取得して格納
            foreach (DataRow row in table.Rows)
            {
                string koumokuID = DBUtil.GetSysString(row[HyojiKoumokuSetteiDao.KoumokuID]);
                bool hyoujiFlag = DBUtil.GetSysBool(row[HyojiKoumokuSetteiDao.HyoujiFlag]);
                string lastUpdateUserID = DBUtil.GetSysString(row[DAO.DAO.LastUpdateUserID]);
                DateTime lastUpdateDatetime = DBUtil.GetSysDateTime(row[DAO.DAO.LastUpdateDatetime]);

                // Add throws ArgumentException if the result contains the same item ID twice.
                this.HyoujiKoumokuSetteiDictionary.Add(koumokuID, new HyoujiKoumoku(hyoujiFlag, lastUpdateUserID, lastUpdateDatetime));
            }
            // The read connection is disposed only after the whole table has been copied into the
            // dictionary.
            dbAccess.Dispose();
            dbAccess = null;
        }

        /// <summary>
        /// 表示フラグを取得
        /// </summary>
        /// <param name="koumokuID">項目ID</param>
        /// <returns>表示フラグ</returns>
        private bool GetHyoujiFlag(string koumokuID)
        {
            // An ID that was not loaded raises an error instead of defaulting to false, so items
            // absent from the database are not silently hidden.
            if (this.HyoujiKoumokuSetteiDictionary.ContainsKey(koumokuID))
            {
                HyoujiKoumoku hyoujiKoumoku = this.HyoujiKoumokuSetteiDictionary[koumokuID];
                return hyoujiKoumoku.HyoujiFlag;
            }
            throw new FuguaiException("データベースに存在しない表示項目があります。", FuguaiException.FuguaiExceptionType.NOT_FOUND);
        }

        /// <summary>
        /// 表示フラグの更新
        /// </summary>
        /// <param name="koumokuID">項目ID</param>
        /// <param name="hyoujiFlag">表示フラグ</param>
        private void SetHyoujiFlag(string koumokuID, bool hyoujiFlag)
        {
            if (this.HyoujiKoumokuSetteiDictionary.ContainsKey(koumokuID))
            {
                HyoujiKoumoku hyoujiKoumoku = this.HyoujiKoumokuSetteiDictionary[koumokuID];
                // This changes memory only; nothing reaches the database until Update is called.
                hyoujiKoumoku.HyoujiFlag = hyoujiFlag;
                this.HyoujiKoumokuSetteiDictionary[koumokuID] = hyoujiKoumoku;
            }
            else
            {
                throw new FuguaiException("データベースに存在しない表示項目があります。", FuguaiException.FuguaiExceptionType.NOT_FOUND);
            }
        }

        /// <summary>
        /// 表示項目データを更新する
        /// </summary>
        /// <returns>表示項目データの更新が成功した場合true、失敗した場合false</returns>
        public bool Update()
        {
            // Every loaded item is written, whether changed or not. For example, 3 loaded items
            // mean 3 DAO updates, and an empty dictionary commits nothing and still returns true.
            HyojiKoumokuSetteiDao koumokuSetteiDao = null;
            HyoujiKoumoku hyoujiKoumoku = null;
            DatabaseAccess dbAccess = null;
            try
            {
                // Opened with true, unlike Load and LoadPattern, which pass false and never commit
                // or roll back. This connection is the one committed or rolled back below.
                dbAccess = new DatabaseAccess(true, DBConnectionString.TikenFuguaiDB);

                foreach (string key in HyoujiKoumokuSetteiDictionary.Keys)
                {
                    // 表示項目データを更新
                    koumokuSetteiDao = new HyojiKoumokuSetteiDao(dbAccess);
                    hyoujiKoumoku = this.HyoujiKoumokuSetteiDictionary[key];
                    // The row is identified by login user and item ID; the flag is the only value
                    // set.
                    koumokuSetteiDao.SetParam(HyojiKoumokuSetteiDao.UserID, DBUtil.GetDBString(GlobalVariableManager.LoginUserInfo.UserID));
                    koumokuSetteiDao.SetParam(HyojiKoumokuSetteiDao.KoumokuID, DBUtil.GetDBString(key));
                    koumokuSetteiDao.SetParam(HyojiKoumokuSetteiDao.HyoujiFlag, hyoujiKoumoku.HyoujiFlag);
                    // A count other than 1 for any item stops the loop. The exception thrown below
                    // then rolls back every row already written in this transaction.
                    int count = koumokuSetteiDao.Update(hyoujiKoumoku.LastUpdateUserID, hyoujiKoumoku.LastUpdateDatetime);
                    if (count != 1)
                    {
                        // 更新失敗した場合はエラー
                        koumokuSetteiDao.ClearParameter();
                        // Parameters are cleared and rebuilt with only the key columns, so the
                        // last-update lookup targets the same row.
                        koumokuSetteiDao.SetParam(HyojiKoumokuSetteiDao.UserID, DBUtil.GetDBString(GlobalVariableManager.LoginUserInfo.UserID));
                        koumokuSetteiDao.SetParam(HyojiKoumokuSetteiDao.KoumokuID, DBUtil.GetDBString(key));
                        string lastUpdateUserKanzi = koumokuSetteiDao.GetLastUpdateUser();
                        // A non-null last-update user is reported as an exclusion error naming
                        // that user; null is reported as E_DB_NOT_FOUND.
                        if (lastUpdateUserKanzi != null)
                        {
                            string message = string.Format("他のユーザ({0})によって更新されています。", lastUpdateUserKanzi);
                            throw new FuguaiException(message, FuguaiException.FuguaiExceptionType.EXCLUSION_ERROR);
                        }
                        else
                        {
                            throw new FuguaiException(FuguaiMessage.E_DB_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND);
                        }
                    }
                }

                // Commit is reached only after every item succeeded, so the user's settings are
                // saved all or nothing.
                dbAccess.Commit();
            }
            catch (FuguaiException fe)
            {
                // Both catch blocks roll back before rethrowing, so no partial write is kept and
                // the caller still receives the exception.
                if (dbAccess != null)
                {
                    dbAccess.Rollback();
                }
                throw fe;
            }
            catch (Exception ex)
            {
                if (dbAccess != null)
                {
                    dbAccess.Rollback();
                }
                throw ex;
            }
            finally
            {
                // Disposed on every path, after Commit or Rollback has already run.
                if (dbAccess != null)
                {
                    dbAccess.Dispose();
                    dbAccess = null;
                }
            }

            // Every failure leaves as an exception, so a call that completes always returns true.
            return true;
        }

        /// <summary>
        /// 表示項目Keyのコレクションを取得
        /// </summary>
        public ICollection<string> Keys
        {
            get
            {
                // Returns the dictionary's live key view, so it reflects any later Load.
                return this.HyoujiKoumokuSetteiDictionary.Keys;
            }
        }

        /// <summary>
        /// 表示項目の項目Keyのコレクションから参照
        /// </summary>
        /// <param name="key">表示項目のKey</param>
        /// <returns>表示フラグ</returns>
        public bool this[string key]
        {
            // Get and set both throw a NOT_FOUND FuguaiException for an ID that Load did not
            // return, for example settei["X"] = true when the user has no row for X.
            get
            {
                return GetHyoujiFlag(key);
            }
            set
            {
                SetHyoujiFlag(key, value);
            }
        }

        /// <summary>
        /// 表示項目パターンデータを更新する
        /// </summary>
        /// <param name="patternId">パターンID</param>
        /// <returns>表示項目データの更新が成功した場合true、失敗した場合false</returns>
        public bool UpdatePattern(long patternId)
        {
            // Same all-or-nothing flow as Update, except that rows are keyed by pattern ID and
            // item ID and no last-update values are passed to the DAO.
            HyojiKoumokuPatternDao koumokuPatternDao = null;
            HyoujiKoumoku hyoujiKoumoku = null;
            DatabaseAccess dbAccess = null;
            try
            {
                dbAccess = new DatabaseAccess(true, DBConnectionString.TikenFuguaiDB);

                foreach (string key in HyoujiKoumokuSetteiDictionary.Keys)
                {
                    // 表示項目データを更新
                    koumokuPatternDao = new HyojiKoumokuPatternDao(dbAccess);
                    hyoujiKoumoku = this.HyoujiKoumokuSetteiDictionary[key];
                    koumokuPatternDao.SetParam(HyojiKoumokuPatternDao.PatternID, DBUtil.GetDBInt64(patternId));
                    koumokuPatternDao.SetParam(HyojiKoumokuPatternDao.KoumokuID, DBUtil.GetDBString(key));
                    koumokuPatternDao.SetParam(HyojiKoumokuPatternDao.HyoujiFlag, hyoujiKoumoku.HyoujiFlag);
                    // A count other than 1 for any single item rolls back the whole pattern
                    // update.
                    int count = koumokuPatternDao.Update();
                    if (count != 1)
                    {
                        // 更新失敗した場合はエラー
                        koumokuPatternDao.ClearParameter();
                        koumokuPatternDao.SetParam(HyojiKoumokuPatternDao.PatternID, DBUtil.GetDBInt64(patternId));
                        koumokuPatternDao.SetParam(HyojiKoumokuPatternDao.KoumokuID, DBUtil.GetDBString(key));
                        string lastUpdateUserKanzi = koumokuPatternDao.GetLastUpdateUser();
                        if (lastUpdateUserKanzi != null)
                        {
                            string message = string.Format("他のユーザ({0})によって更新されています。", lastUpdateUserKanzi);
                            throw new FuguaiException(message, FuguaiException.FuguaiExceptionType.EXCLUSION_ERROR);
                        }
                        else
                        {
                            throw new FuguaiException(FuguaiMessage.E_DB_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND);
                        }
                    }
                }

                dbAccess.Commit();
            }
            catch (FuguaiException fe)
            {
                if (dbAccess != null)
                {
                    dbAccess.Rollback();
                }
                throw fe;
            }
            catch (Exception ex)
            {
                if (dbAccess != null)
                {
                    dbAccess.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (dbAccess != null)
                {
                    dbAccess.Dispose();
                    dbAccess = null;
                }
            }

            return true;
        }

        /// <summary>
        /// 表示項目パターンデータを挿入する
        /// </summary>
        /// <param name="patternId">パターンID</param>
        /// <returns>表示項目データの挿入が成功した場合true、失敗した場合false</returns>
        public bool InsertPattern(long patternId)
        {
            // Writes one pattern row per loaded item under patternId, so the stored pattern covers
            // exactly the currently loaded item set.
            HyojiKoumokuPatternDao koumokuPatternDao = null;
            HyoujiKoumoku hyoujiKoumoku = null;
            DatabaseAccess dbAccess = null;
            try
            {
                dbAccess = new DatabaseAccess(true, DBConnectionString.TikenFuguaiDB);

                foreach (string key in HyoujiKoumokuSetteiDictionary.Keys)
                {
                    // 表示項目データを挿入
                    koumokuPatternDao = new HyojiKoumokuPatternDao(dbAccess);
                    hyoujiKoumoku = this.HyoujiKoumokuSetteiDictionary[key];
                    // The insert takes its values as arguments instead of through SetParam.
                    // Parameters are set only afterwards, for the last-update lookup.
                    int count = koumokuPatternDao.InsertByPatternID(patternId, key, hyoujiKoumoku.HyoujiFlag);
                    if (count != 1)
                    {
                        // 挿入失敗した場合はエラー
                        koumokuPatternDao.ClearParameter();
                        koumokuPatternDao.SetParam(HyojiKoumokuPatternDao.PatternID, DBUtil.GetDBInt64(patternId));
                        koumokuPatternDao.SetParam(HyojiKoumokuPatternDao.KoumokuID, DBUtil.GetDBString(key));
                        string lastUpdateUserKanzi = koumokuPatternDao.GetLastUpdateUser();
                        if (lastUpdateUserKanzi != null)
                        {
                            string message = string.Format("他のユーザ({0})によって更新されています。", lastUpdateUserKanzi);
                            throw new FuguaiException(message, FuguaiException.FuguaiExceptionType.EXCLUSION_ERROR);
                        }
                        else
                        {
                            throw new FuguaiException(FuguaiMessage.E_DB_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND);
                        }
                    }
                }

                // As in Update, Commit is reached only after every insert returned 1.
                dbAccess.Commit();
            }
            catch (FuguaiException fe)
            {
                if (dbAccess != null)
                {
                    dbAccess.Rollback();
                }
                throw fe;
            }
            catch (Exception ex)
            {
                if (dbAccess != null)
                {
                    dbAccess.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (dbAccess != null)
                {
                    dbAccess.Dispose();
                    dbAccess = null;
                }
            }

            return true;
        }

        /// <summary>
        /// 表示項目パターンの読み込み
        /// </summary>
        public void LoadPattern(long patternId)
        {
            // Load must run first: the dictionary indexer below throws KeyNotFoundException for
            // any pattern item ID that was not loaded.
            DatabaseAccess dbAccess = new DatabaseAccess(false, DBConnectionString.TikenFuguaiDB);
            HyojiKoumokuPatternDao koumokuPatternDao = new HyojiKoumokuPatternDao(dbAccess);

            DataTable table = koumokuPatternDao.SelectByPatternID(patternId);

            // 表示項目パターンデータを取得して反映
            foreach (DataRow row in table.Rows)
            {
                string koumokuID = DBUtil.GetSysString(row[HyojiKoumokuPatternDao.KoumokuID]);
                bool hyoujiFlag = DBUtil.GetSysBool(row[HyojiKoumokuPatternDao.HyoujiFlag]);
                // Only the flag is replaced. The last-update values from Load stay, so a later
                // Update still passes them. Loaded items missing from the pattern keep their
                // current flag.
                HyoujiKoumoku hyoujiKoumoku = this.HyoujiKoumokuSetteiDictionary[koumokuID];
                hyoujiKoumoku.HyoujiFlag = hyoujiFlag;
                this.HyoujiKoumokuSetteiDictionary[koumokuID] = hyoujiKoumoku;
            }
            dbAccess.Dispose();
            dbAccess = null;
        }
    }
}
