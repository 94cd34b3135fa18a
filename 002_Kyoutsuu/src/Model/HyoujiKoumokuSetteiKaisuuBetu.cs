//--------------------
//
// 機能名称：HyoujiKoumokuSetteiKaisuuBetu.cs
// 
// 概要説明：表示項目設定（回数別）
//
// 改訂履歴：（Ver.1.0.0） 2014.12.29 新規作成
// 
//--------------------

using System;
using System.Collections.Generic;
using System.Data;
using Kyoutsuu.DAO;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.Model
{
    /// <summary>
    /// 表示項目設定（回数別）クラス
    /// </summary>
    public class HyoujiKoumokuSetteiKaisuuBetu
    {
        /// <summary>
        /// 表示項目設定（回数別）情報保持用クラス
        /// </summary>
        private class HyoujiKoumoku
        {
            /// <summary>
            /// 表示フラグ
            /// </summary>
            public bool HyoujiFlag { get; set; }

            /// <summary>
            /// 最終更新者ID
            /// </summary>
            public string LastUpdateUserID { get; private set; }

            /// <summary>
            /// 最終更新日時
            /// </summary>
            public DateTime LastUpdateDatetime { get; private set; }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="hyoujiFlag"></param>
            /// <param name="lastUpdateUserID"></param>
            /// <param name="lastUpdateDatetime"></param>
            public HyoujiKoumoku(bool hyoujiFlag, string lastUpdateUserID, DateTime lastUpdateDatetime)
            {
                // HyoujiKoumokuSetteiKaisuuBetu.Update later sends the user ID and timestamp set
                // here back to the DAO as its concurrency values. Their setters are private, so
                // they keep the values read by Load; only HyoujiFlag can change after
                // construction.
                this.HyoujiFlag = hyoujiFlag;
                this.LastUpdateUserID = lastUpdateUserID;
                this.LastUpdateDatetime = lastUpdateDatetime;
            }
        }

        /// <summary>
        /// 表示項目設定（回数別）リスト
        /// </summary>
        private Dictionary<string, HyoujiKoumoku> HyoujiKoumokuSetteiDictionary;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HyoujiKoumokuSetteiKaisuuBetu()
        {
            //リストのインスタンスを作成する
            this.HyoujiKoumokuSetteiDictionary = new Dictionary<string, HyoujiKoumoku>();
        }

        /// <summary>
        /// 表示項目を読み込みます
        /// </summary>
        public void Load()
        {
            // The dictionary is emptied first so that a reload replaces the previous contents
            // instead of merging with them. Without this, the second Load would call Add with IDs
            // that already exist, and Dictionary.Add throws ArgumentException on a duplicate key.
            HyoujiKoumokuSetteiDictionary.Clear();

            //更新用にトランザクションビギンしない
            DatabaseAccess dbAccess
                = new DatabaseAccess(false, DBConnectionString.TikenFuguaiDB);
            //表示項目情報（大分類）
            HyojiKoumokuSetteiKaisuuBetuDao hyojiKoumokuSetteiKaisuuBetu = new HyojiKoumokuSetteiKaisuuBetuDao(dbAccess);

            //検索条件をセット
            DataTable table = hyojiKoumokuSetteiKaisuuBetu.SelectByUserID(GlobalVariableManager.LoginUserInfo.UserID);

            // Each row returned for the logged-in user becomes one entry keyed by item ID. A
            // duplicate item ID inside the result makes Add throw ArgumentException. An empty
            // result leaves the dictionary empty, so every later indexer access raises NOT_FOUND
            // and Update, UpdatePattern and InsertPattern loop over nothing.
            foreach (DataRow row in table.Rows)
            {
                //代入する
                string koumokuID = DBUtil.GetSysString(row[HyojiKoumokuSetteiKaisuuBetuDao.KoumokuID]);
                bool HyoujiFlag = DBUtil.GetSysBool(row[HyojiKoumokuSetteiKaisuuBetuDao.HyoujiFlag]);
                // The last-update user and datetime are stored per item so that Update can hand
                // them to the DAO. This lets it tell whether the row was changed by someone else
                // since this Load.
                string lastUpdateUserID = DBUtil.GetSysString(row[DAO.DAO.LastUpdateUserID]);
                DateTime lastUpdateDatetime = DBUtil.GetSysDateTime(row[DAO.DAO.LastUpdateDatetime]);
                HyoujiKoumokuSetteiDictionary.Add(koumokuID, new HyoujiKoumoku(HyoujiFlag, lastUpdateUserID, lastUpdateDatetime));
            }

            // The read-only connection is released once every row has been copied into the
            // dictionary; nothing after this point reads from it.
            dbAccess.Dispose();
            dbAccess = null;
        }

        #region プロパティ
        /// <summary>
        /// 項目IDの一覧
        /// </summary>
        public ICollection<string> Keys
        {
            get
            {
                // This is the dictionary's own key collection, not a copy. A later Load therefore
                // changes what a caller holding this reference sees.
                return HyoujiKoumokuSetteiDictionary.Keys;
            }
        }

        /// <summary>
        /// 指定した項目IDでの表示フラグ（indexで指定する）
        /// </summary>
        /// <param name="koumokuID"></param>
        /// <returns></returns>
        private bool GetHyoujiFlag(string koumokuID)
        {
            // An unknown ID is turned into a FuguaiException of type NOT_FOUND instead of letting
            // the dictionary throw KeyNotFoundException. This way the caller receives the
            // application's own error type and message.
            if (HyoujiKoumokuSetteiDictionary.ContainsKey(koumokuID))
            {
                HyoujiKoumoku objHyoujiKoumoku = HyoujiKoumokuSetteiDictionary[koumokuID];
                return objHyoujiKoumoku.HyoujiFlag;
            }
            else
            {
                throw new FuguaiException("データベースに存在しない表示項目があります。", FuguaiException.FuguaiExceptionType.NOT_FOUND);
            }
        }

        /// <summary>
        /// 指定した項目IDでの表示フラグをセットする（indexで指定する）
        /// </summary>
        /// <param name="koumokuID"></param>
        /// <param name="hyoujiFlag"></param>
        private void SetHyoujiFlag(string koumokuID, bool hyoujiFlag)
        {
            // The setter never adds a key: only item IDs that Load read can be changed. This keeps
            // the set of rows written by Update, UpdatePattern and InsertPattern equal to the set
            // that was read.
            if (HyoujiKoumokuSetteiDictionary.ContainsKey(koumokuID))
            {
                HyoujiKoumoku objHyoujiKoumoku = HyoujiKoumokuSetteiDictionary[koumokuID];
                // HyoujiKoumoku is a class, so changing the flag on the fetched instance already
                // changes the stored entry. The assignment on the next line stores the same
                // reference again.
                objHyoujiKoumoku.HyoujiFlag = hyoujiFlag;
                HyoujiKoumokuSetteiDictionary[koumokuID] = objHyoujiKoumoku;
            }
            else
            {
                throw new FuguaiException("データベースに存在しない表示項目があります。", FuguaiException.FuguaiExceptionType.NOT_FOUND);
            }
        }

        #region インデクサ
        /// <summary>
        /// 指定した項目IDでの表示フラグ(Key指定)
        /// </summary>
        /// <value></value>
        public bool this[string key]
        {
            get
            {
                // Reading and writing through the indexer both go to the helpers above, so an ID
                // that was not loaded throws NOT_FOUND in either direction.
                return this.GetHyoujiFlag(key);
            }
            set
            {
                this.SetHyoujiFlag(key, value);
            }
        }
        #endregion
        #endregion

        #region 更新処理
        /// <summary>
        /// 表示項目設定（回数別）を更新する
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            //更新用トランザクション管理されたDAO
            HyojiKoumokuSetteiKaisuuBetuDao dao = null;
            HyoujiKoumoku koumoku = null;

            //更新用データベース接続管理クラス
            DatabaseAccess dbAccess = null;

            try
            {
                //更新用にトランザクションビギンする
                dbAccess = new DatabaseAccess(true, DBConnectionString.TikenFuguaiDB);

                // All items are written inside the single transaction opened above. Each item gets
                // a fresh DAO bound to the same dbAccess, so either every item's flag is committed
                // together or none is.
                foreach (string koumokuID in this.HyoujiKoumokuSetteiDictionary.Keys)
                {
                    //DAOのインスタンス作成
                    dao = new HyojiKoumokuSetteiKaisuuBetuDao(dbAccess);
                    //キー項目以外をセットする
                    koumoku = this.HyoujiKoumokuSetteiDictionary[koumokuID];

                    //DAOに値をセットする
                    dao.SetParam(HyojiKoumokuSetteiKaisuuBetuDao.UserID, DBUtil.GetDBString(GlobalVariableManager.LoginUserInfo.UserID));
                    // The row is identified by the logged-in user's ID plus the item ID, and only
                    // the display flag is sent as the new value.
                    dao.SetParam(HyojiKoumokuSetteiKaisuuBetuDao.KoumokuID, DBUtil.GetDBString(koumokuID));
                    dao.SetParam(HyojiKoumokuSetteiKaisuuBetuDao.HyoujiFlag, koumoku.HyoujiFlag);

                    //更新を実行する
                    int result = dao.Update(koumoku.LastUpdateUserID, koumoku.LastUpdateDatetime);

                    // Any affected-row count other than one is treated as failure. The parameters
                    // are cleared and the row is looked up again by user ID and item ID alone.
                    // This separates a row that exists but failed the last-update check from a row
                    // that does not exist at all.
                    if (result != 1)
                    {
                        dao.ClearParameter();
                        //更新対象が見つからなかった場合
                        dao.SetParam(HyojiKoumokuSetteiKaisuuBetuDao.UserID, DBUtil.GetDBString(GlobalVariableManager.LoginUserInfo.UserID));
                        dao.SetParam(HyojiKoumokuSetteiKaisuuBetuDao.KoumokuID, DBUtil.GetDBString(koumokuID));
                        string lastupdateuser = dao.GetLastUpdateUser();

                        // A non-null last-update user means the row exists but was changed by
                        // someone else, and that user's ID is put into the message. Null means the
                        // row is gone. Either throw leaves the loop before Commit, so the catch
                        // blocks roll back items already updated.
                        if (lastupdateuser != null)
                        {
                            //更新対象があったが更新できなかった場合（排他エラー）
                            string message = string.Format("他のユーザ({0})によって更新されています。", lastupdateuser);
                            throw new FuguaiException(message, FuguaiException.FuguaiExceptionType.EXCLUSION_ERROR);
                        }
                        else
                        {
                            //更新対象が見つからない場合
                            throw new FuguaiException(FuguaiMessage.E_DB_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND);
                        }
                    }
                }

                //データベースに対して確定処理を実行する
                dbAccess.Commit();
            }
            catch (FuguaiException fe)
            {
                // Rolling back undoes every row already updated in this transaction, and the same
                // exception is then passed on to the caller. The null check covers a failure while
                // the DatabaseAccess itself was being created.
                if (dbAccess != null) dbAccess.Rollback();

                throw fe;
            }
            catch (Exception e)
            {
                if (dbAccess != null) dbAccess.Rollback();

                throw e;
            }
            finally
            {
                //トランザクション解放
                if (dbAccess != null)
                {
                    // The finally block releases the connection after both Commit and Rollback.
                    dbAccess.Dispose();
                    dbAccess = null;
                }
            }
            // Every failure path above throws, so a caller only ever receives true here and must
            // catch FuguaiException to learn about a failure.
            return true;
        }

        /// <summary>
        /// パターン毎の表示項目を更新する。
        /// </summary>
        /// <param name="patternId"></param>
        /// <returns></returns>
        public bool UpdatePattern(long patternId)
        {
            //更新用トランザクション管理されたDAO
            HyojiKoumokuPatternKaisuuBetuDao dao = null;
            HyoujiKoumoku koumoku = null;

            //更新用データベース接続管理クラス
            DatabaseAccess dbAccess = null;

            try
            {
                //更新用にトランザクションビギンする
                dbAccess = new DatabaseAccess(true, DBConnectionString.TikenFuguaiDB);

                // This follows the same per-item loop as Update, but it writes pattern rows keyed
                // by patternId and item ID. dao.Update is called without last-update values, so
                // the write is not checked against what was read earlier.
                foreach (string koumokuID in this.HyoujiKoumokuSetteiDictionary.Keys)
                {
                    //DAOのインスタンス作成
                    dao = new HyojiKoumokuPatternKaisuuBetuDao(dbAccess);
                    //キー項目以外をセットする
                    koumoku = this.HyoujiKoumokuSetteiDictionary[koumokuID];

                    //DAOに値をセットする
                    dao.SetParam(HyojiKoumokuPatternKaisuuBetuDao.PatternID, DBUtil.GetDBInt64(patternId));
                    dao.SetParam(HyojiKoumokuPatternKaisuuBetuDao.KoumokuID, DBUtil.GetDBString(koumokuID));
                    dao.SetParam(HyojiKoumokuPatternKaisuuBetuDao.HyoujiFlag, koumoku.HyoujiFlag);

                    //更新を実行する
                    int result = dao.Update();

                    // The failure handling repeats Update's: the row is looked up again by pattern
                    // ID and item ID, which raises either an exclusion error naming the last
                    // updater or NOT_FOUND, and the catch blocks below roll back.
                    if (result != 1)
                    {
                        dao.ClearParameter();
                        //更新対象が見つからなかった場合
                        dao.SetParam(HyojiKoumokuPatternKaisuuBetuDao.PatternID, DBUtil.GetDBInt64(patternId));
                        dao.SetParam(HyojiKoumokuPatternKaisuuBetuDao.KoumokuID, DBUtil.GetDBString(koumokuID));
                        string lastupdateuser = dao.GetLastUpdateUser();

                        if (lastupdateuser != null)
                        {
                            //更新対象があったが更新できなかった場合（排他エラー）
                            string message = string.Format("他のユーザ({0})によって更新されています。", lastupdateuser);
                            throw new FuguaiException(message, FuguaiException.FuguaiExceptionType.EXCLUSION_ERROR);
                        }
                        else
                        {
                            //更新対象が見つからない場合
                            throw new FuguaiException(FuguaiMessage.E_DB_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND);
                        }
                    }
                }

                //データベースに対して確定処理を実行する
                dbAccess.Commit();
            }
            catch (FuguaiException fe)
            {
                if (dbAccess != null) dbAccess.Rollback();

                throw fe;
            }
            catch (Exception e)
            {
                if (dbAccess != null) dbAccess.Rollback();

                throw e;
            }
            finally
            {
                //トランザクション解放
                if (dbAccess != null)
                {
                    dbAccess.Dispose();
                    dbAccess = null;
                }
            }
            return true;
        }

        /// <summary>
        /// パターン毎の表示項目を挿入する。
        /// </summary>
        /// <param name="patternId"></param>
        /// <returns></returns>
        public bool InsertPattern(long patternId)
        {
            //更新用トランザクション管理されたDAO
            HyojiKoumokuPatternKaisuuBetuDao dao = null;
            HyoujiKoumoku koumoku = null;

            //更新用データベース接続管理クラス
            DatabaseAccess dbAccess = null;

            try
            {
                //更新用にトランザクションビギンする
                dbAccess = new DatabaseAccess(true, DBConnectionString.TikenFuguaiDB);

                // One pattern row is inserted per loaded item under patternId, all in one
                // transaction. For example, 12 loaded item IDs produce 12 inserts that are
                // committed together, or none at all if any insert fails.
                foreach (string koumokuID in this.HyoujiKoumokuSetteiDictionary.Keys)
                {
                    //DAOのインスタンス作成
                    dao = new HyojiKoumokuPatternKaisuuBetuDao(dbAccess);
                    //キー項目以外をセットする
                    koumoku = this.HyoujiKoumokuSetteiDictionary[koumokuID];

                    //insert文を作成して実行する
                    int result = dao.InsertByPatternID(patternId, koumokuID, koumoku.HyoujiFlag);

                    // An insert count other than one goes through the same lookup as the update
                    // methods. An existing row with a last-update user is reported as an exclusion
                    // error; otherwise NOT_FOUND is thrown, and everything is rolled back.
                    if (result != 1)
                    {
                        dao.ClearParameter();
                        //更新対象が見つからなかった場合
                        dao.SetParam(HyojiKoumokuPatternKaisuuBetuDao.PatternID, DBUtil.GetDBInt64(patternId));
                        dao.SetParam(HyojiKoumokuPatternKaisuuBetuDao.KoumokuID, DBUtil.GetDBString(koumokuID));
                        string lastupdateuser = dao.GetLastUpdateUser();

                        if (lastupdateuser != null)
                        {
                            //更新対象があったが更新できなかった場合（排他エラー）
                            string message = string.Format("他のユーザ({0})によって更新されています。", lastupdateuser);
                            throw new FuguaiException(message, FuguaiException.FuguaiExceptionType.EXCLUSION_ERROR);
                        }
                        else
                        {
                            //更新対象が見つからない場合
                            throw new FuguaiException(FuguaiMessage.E_DB_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND);
                        }
                    }
                }

                //データベースに対して確定処理を実行する
                dbAccess.Commit();
            }
            catch (FuguaiException fe)
            {
                if (dbAccess != null) dbAccess.Rollback();

                throw fe;
            }
            catch (Exception e)
            {
                if (dbAccess != null) dbAccess.Rollback();

                throw e;
            }
            finally
            {
                //トランザクション解放
                if (dbAccess != null)
                {
                    dbAccess.Dispose();
                    dbAccess = null;
                }
            }
            return true;
        }

        /// <summary>
        /// 指定したパターン番号での表示項目を読み込みます
        /// </summary>
        public void LoadPattern(long patternId)
        {
            //更新用にトランザクションビギンしない
            DatabaseAccess dbAccess
                = new DatabaseAccess(false, DBConnectionString.TikenFuguaiDB);

            //表示項目パターン情報（大分類）
            HyojiKoumokuPatternKaisuuBetuDao hyojiKoumokuPatternKaisuuBetu = new HyojiKoumokuPatternKaisuuBetuDao(dbAccess);

            //検索条件をセット
            DataTable table = hyojiKoumokuPatternKaisuuBetu.SelectByPatternID(patternId);

            // The dictionary is not cleared: flags from the pattern are laid over the entries that
            // Load created. Items missing from the pattern keep their current flags. The
            // last-update values are untouched, so a later Update still checks against what Load
            // read.
            foreach (DataRow row in table.Rows)
            {
                //代入する
                string koumokuID = DBUtil.GetSysString(row[HyojiKoumokuPatternKaisuuBetuDao.KoumokuID]);
                bool HyoujiFlag = DBUtil.GetSysBool(row[HyojiKoumokuPatternKaisuuBetuDao.HyoujiFlag]);

                // The plain dictionary indexer throws KeyNotFoundException when a pattern row
                // names an item that Load did not return. For example, calling this before Load
                // with a non-empty pattern fails on the first row.
                HyoujiKoumoku koumoku = this.HyoujiKoumokuSetteiDictionary[koumokuID];
                koumoku.HyoujiFlag = HyoujiFlag;
                this.HyoujiKoumokuSetteiDictionary[koumokuID] = koumoku;
            }

            // The read-only connection is released after the flags have been applied.
            dbAccess.Dispose();
            dbAccess = null;
        }
        #endregion
    }
}
