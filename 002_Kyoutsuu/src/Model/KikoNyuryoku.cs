/*
 * Holds one input record for a report, identified by ShikibetsuBangou and HyoukaKoumokuBangou,
 * together with two child lists of FAX records, and moves it to and from the database. The report
 * type given to the constructor decides which DAO classes every operation uses, both for the main
 * row and for the two child lists. Loading reads the main row, copies its columns into the
 * properties, and then refills both lists. Insert and Update write the main row first and then
 * each list item on one DatabaseAccess opened with true, and commit only after every step
 * succeeds. Callers set the two key properties before loading, and for Update they keep the
 * LastUpdateUserID and LastUpdateDatetime that were loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Kyoutsuu.DAO;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.Model
{
    /// <summary>
    /// One record plus its FAX lists; the key properties and Type must be right before any database
    /// method is called.
    /// </summary>
    public class KikoNyuryoku
    {
        /// <summary>
        /// The two report kinds; each value selects its own DAO classes here and the matching
        /// SyoukaiFax and SyoukaiNaiyouFax type.
        /// </summary>
        public enum HoukokusyoType : int
        {
            KobetsuSyorei = 0,
            KenkyuSoti = 1
        }

        /// <summary>
        /// Set only by the constructor; GetTargetDao and the load, insert and update branches read
        /// it, and any value other than KobetsuSyorei takes the KenkyuSoti path.
        /// </summary>
        private HoukokusyoType Type;                                      //!< 報告書種別

        #region フィールド (KikoNyuryoku関連)
        /// <summary>
        /// Together with HyoukaKoumokuBangou this is the key used by the load query and by the
        /// existence lookup after a failed write. It is also copied into every child FAX record
        /// before that record is written.
        /// </summary>
        public string ShikibetsuBangou { get; set; }                      //!< 識別番号 キー
        public int HyoukaKoumokuBangou { get; set; }                      //!< 評価項目番号 キー
        /// <summary>
        /// Filled only from a loaded row. SetAllValueToDao never passes it to the DAO, so Insert
        /// and Update do not write it from this property.
        /// </summary>
        public bool SaishinHyoukaKoumokuFlag { get; set; }                //!< 最新評価項目フラグ
        public int TaishoHoukokuKaisu { get; set; }                       //!< 対象報告回数
        public string BumonHyouka { get; set; }                           //!< 部門評価
        public int TantoBunya1 { get; set; }                              //!< 担当分野1
        public int TantoBunya2 { get; set; }                              //!< 担当分野2
        public string Taiousya { get; set; }                              //!< 対応者
        public bool TaiousyaCheck { get; set; }                           //!< 対応者退職チェックフラグ
        public bool TuikaHoukokuMati { get; set; }                        //!< 追加報告待ちフラグ
        public string SyoukaiJikou { get; set; }                          //!< 紹介事項
        public bool FAXSousinJunbi { get; set; }                          //!< FAX送信準備フラグ
        public bool SyoukaiFuyou { get; set; }                            //!< 紹介不要フラグ
        public DateTime SyoukaiJissiBi { get; set; }                      //!< 紹介実施日
        public DateTime KaitouUketoriBi { get; set; }                     //!< 回答受取日
        public bool YuukouMukouFlag { get; set; }                         //!< 有効無効フラグ
        /// <summary>
        /// Update passes this value and LastUpdateDatetime to dao.Update. If the call changes a row
        /// count other than 1, the write is treated as a conflict.
        /// </summary>
        public string LastUpdateUserID { get; set; }                      //!< 最終更新ユーザーID
        public DateTime LastUpdateDatetime { get; set; }                  //!< 最終更新年月日

        /// <summary>
        /// Child records written after the main row in Insert and Update. Each gets the parent key
        /// and the report type copied in first, so the values it held before do not matter.
        /// </summary>
        public List<SyoukaiFax> SyoukaiFaxList { get; set; }
        public List<SyoukaiNaiyouFax> SyoukaiNaiyouFaxList { get; set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Every non-key field starts at null or a ConstantManager DBNULL_ constant rather than the
        /// type default. SaishinHyoukaKoumokuFlag is not set and keeps false. Both lists start
        /// empty so the load and write loops need no null checks.
        /// </summary>
        public KikoNyuryoku(HoukokusyoType type, string shikibetsuBangou)
        {
            this.Type = type;
            this.ShikibetsuBangou = shikibetsuBangou;
            this.HyoukaKoumokuBangou = ConstantManager.DBNULL_INT;
            this.TaishoHoukokuKaisu = ConstantManager.DBNULL_INT;
            this.BumonHyouka = null;
            this.TantoBunya1 = ConstantManager.DBNULL_INT;
            this.TantoBunya2 = ConstantManager.DBNULL_INT;
            this.Taiousya = null;
            this.TaiousyaCheck = ConstantManager.DBNULL_BIT;
            this.TuikaHoukokuMati = ConstantManager.DBNULL_BIT;
            this.SyoukaiJikou = null;
            this.FAXSousinJunbi = ConstantManager.DBNULL_BIT;
            this.SyoukaiFuyou = ConstantManager.DBNULL_BIT;
            this.SyoukaiJissiBi = ConstantManager.DBNULL_DATETIME;
            this.KaitouUketoriBi = ConstantManager.DBNULL_DATETIME;
            this.YuukouMukouFlag = ConstantManager.DBNULL_BIT;
            this.LastUpdateUserID = null;
            this.LastUpdateDatetime = ConstantManager.DBNULL_DATETIME;
            this.SyoukaiFaxList = new List<SyoukaiFax>();
            this.SyoukaiNaiyouFaxList = new List<SyoukaiNaiyouFax>();
        }
        #endregion

        //===========================================================================
        #region メソッド
        /// <summary>
        /// 識別番号と評価項目番号から入力内容をロードする
        /// </summary>
        /// <returns></returns>
        public bool LoadBySikibetsuBangouAndHyoukaKoumokuBangou()
        {
            // All three database methods use this same connection string.
            string connectionString = DBConnectionString.TikenFuguaiDB;
            // Opened with false. No Commit or Rollback is called on it, unlike the instances
            // opened with true in Insert and Update.
            DatabaseAccess db = new DatabaseAccess(false, connectionString);
            DataRow row = null;

            KikoNyuryokuDao dao = this.GetTargetDao(db);

            // Queries by the key properties as they are now, so they must be set before the call.
            row = dao.Select(ShikibetsuBangou, HyoukaKoumokuBangou);
            // With no matching row the method returns false, and the properties and both lists
            // keep their earlier contents.
            if (row == null)
            {
                db.Dispose();
                db = null;
                return false;
            }
            else
            {
                // This overwrites every column-backed property, including the two keys, with the
                // loaded values.
                SetAllValueToPropety(row);

                // 紹介FAX
                this.SyoukaiFaxList.Clear();
                // SyoukaiFaxList was just cleared, so calling load again replaces the list instead
                // of appending to it.
                DataTable tbl = null;

                SyoukaiFax.HoukokusyoType faxType;
                SyoukaiNaiyouFax.HoukokusyoType naiyouFaxType;

                // Chooses the FAX DAO and the type handed to each new SyoukaiFax from Type, so the
                // children match the main row's report kind.
                if (this.Type == HoukokusyoType.KobetsuSyorei)
                {
                    SyoukaiFaxKobetuSyoureiDao tmpDao = new SyoukaiFaxKobetuSyoureiDao(db);
                    tbl = tmpDao.SelectWithoutFileByID(this.ShikibetsuBangou, this.HyoukaKoumokuBangou);
                    faxType = SyoukaiFax.HoukokusyoType.KobetsuSyorei;
                }
                else
                {
                    SyoukaiFaxKenkyuuSotiDao tmpDao = new SyoukaiFaxKenkyuuSotiDao(db);
                    tbl = tmpDao.SelectWithoutFileByID(this.ShikibetsuBangou, this.HyoukaKoumokuBangou);
                    faxType = SyoukaiFax.HoukokusyoType.KenkyuSoti;
                }

                // Only a null table throws NOT_FOUND. An empty table leaves the list empty, and
                // the load still succeeds.
                if (tbl == null)
                {
                    throw new FuguaiException(FuguaiMessage.E_TABLE_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND);
                }

                foreach (DataRow dataRow in tbl.Rows)
                {
                    // One SyoukaiFax per returned row, in the order the DAO returned them.
                    this.SyoukaiFaxList.Add(new SyoukaiFax(faxType, dataRow));
                }

                // 紹介FAX内容
                this.SyoukaiNaiyouFaxList.Clear();
                // Reset so the null check below tests only the result of the second query.
                tbl = null;

                // Same choice as above, for the FAX content table and the SyoukaiNaiyouFax type.
                if (this.Type == HoukokusyoType.KobetsuSyorei)
                {
                    SyoukaiNaiyouFaxKobetuSyoureiDao tmpDao = new SyoukaiNaiyouFaxKobetuSyoureiDao(db);
                    tbl = tmpDao.SelectWithoutFileByID(this.ShikibetsuBangou, this.HyoukaKoumokuBangou);
                    naiyouFaxType = SyoukaiNaiyouFax.HoukokusyoType.KobetsuSyorei;
                }
                else
                {
                    SyoukaiNaiyouFaxKenkyuuSotiDao tmpDao = new SyoukaiNaiyouFaxKenkyuuSotiDao(db);
                    tbl = tmpDao.SelectWithoutFileByID(this.ShikibetsuBangou, this.HyoukaKoumokuBangou);
                    naiyouFaxType = SyoukaiNaiyouFax.HoukokusyoType.KenkyuSoti;
                }

                if (tbl == null)
                {
                    // As with the first list, a null table aborts the load even though the main
                    // row has already been copied into the properties.
                    throw new FuguaiException(FuguaiMessage.E_TABLE_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND);
                }

                foreach (DataRow dataRow in tbl.Rows)
                {
                    this.SyoukaiNaiyouFaxList.Add(new SyoukaiNaiyouFax(naiyouFaxType, dataRow));
                }

                // Reached only on the success path. The false return above disposes db separately.
                db.Dispose();
                db = null;

                // True means the main row was found and both child lists were rebuilt.
                return true;
            }
        }

        /// <summary>
        /// 基準表示項目入力を挿入する
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            string connectionString = DBConnectionString.TikenFuguaiDB;
            // Opened with true. The main row, all child rows and the latest-item flag are written
            // on this one instance and committed together at the end.
            using (DatabaseAccess db = new DatabaseAccess(true, connectionString))
            {
                KikoNyuryokuDao dao = this.GetTargetDao(db);
                // Loads every property into the DAO parameters before the insert, so the property
                // values at this moment are the ones written.
                SetAllValueToDao(dao);

                try
                {
                    // If the insert does not affect exactly one row, the parameters are cleared
                    // and only the key is set. The last updating user for that key is then looked
                    // up to tell the two causes apart.
                    if (dao.Insert() != 1)
                    {
                        dao.ClearParameter();
                        dao.SetParam(KikoNyuryokuDao.ShikibetsuBangou, this.ShikibetsuBangou);
                        dao.SetParam(KikoNyuryokuDao.HyoukaKoumokuBangou, this.HyoukaKoumokuBangou);
                        string userId = dao.GetLastUpdateUser();
                        // A non-null user means a row with this key already exists, and a
                        // PK_CONSTRAINT_VIOLATION naming that user is thrown. That exception is
                        // caught below, where the transaction is rolled back.
                        if (userId != null)
                        {
                            string s = string.Format("他のユーザ({0})によって更新されています。", userId);
                            throw new FuguaiException(s, FuguaiException.FuguaiExceptionType.PK_CONSTRAINT_VIOLATION);
                        }
                        else
                        {
                            // No user was found, so nothing exists under this key. The insert
                            // failure is reported as false instead of an exception.
                            db.Rollback();
                            db.Dispose();

                            return false;
                        }
                    }

                    // 紹介FAX
                    SyoukaiFax.HoukokusyoType faxType;
                    // Child FAX rows take the type that matches the parent's report kind.
                    if (this.Type == HoukokusyoType.KobetsuSyorei)
                    {
                        faxType = SyoukaiFax.HoukokusyoType.KobetsuSyorei;
                    }
                    else
                    {
                        faxType = SyoukaiFax.HoukokusyoType.KenkyuSoti;
                    }
                    // Each item gets the parent key and type before its insert. The first failure
                    // rolls back everything, including the main row, and returns false without
                    // trying the remaining items.
                    foreach (SyoukaiFax syoukaiFax in this.SyoukaiFaxList)
                    {
                        syoukaiFax.ShikibetsuBangou = this.ShikibetsuBangou;
                        syoukaiFax.HyoukaKoumokuBangou = this.HyoukaKoumokuBangou;
                        syoukaiFax.SetType(faxType);
                        if (!syoukaiFax.Insert(db))
                        {
                            db.Rollback();
                            db.Dispose();

                            return false;
                        }
                    }

                    //紹介FAX内容
                    SyoukaiNaiyouFax.HoukokusyoType naiyouFaxType;
                    if (this.Type == HoukokusyoType.KobetsuSyorei)
                    {
                        naiyouFaxType = SyoukaiNaiyouFax.HoukokusyoType.KobetsuSyorei;
                    }
                    else
                    {
                        naiyouFaxType = SyoukaiNaiyouFax.HoukokusyoType.KenkyuSoti;
                    }
                    // Same sequence for the FAX content list. It runs only after every SyoukaiFax
                    // insert has succeeded.
                    foreach (SyoukaiNaiyouFax naiyouFax in this.SyoukaiNaiyouFaxList)
                    {
                        naiyouFax.ShikibetsuBangou = this.ShikibetsuBangou;
                        naiyouFax.HyoukaKoumokuBangou = this.HyoukaKoumokuBangou;
                        naiyouFax.SetType(naiyouFaxType);
                        if (!naiyouFax.Insert(db))
                        {
                            db.Rollback();
                            db.Dispose();

                            return false;
                        }
                    }

                    //最新評価項目フラグを挿入
                    dao.UpdateSaishinHyoukaKoumokuFlag(this.ShikibetsuBangou);

                    // The latest-item flag update for this ShikibetsuBangou runs before this
                    // commit, so it is committed together with all the inserts.
                    db.Commit();
                }
                catch (FuguaiException fuguaiExp)
                {
                    // Only FuguaiException is caught here, including the conflict thrown above. It
                    // is rolled back and passed on to the caller.
                    db.Rollback();
                    db.Dispose();

                    throw fuguaiExp;
                }
            }

            // True is returned only after Commit.
            return true;
        }

        /// <summary>
        /// 基準表示項目入力を更新する
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            string connectionString = DBConnectionString.TikenFuguaiDB;
            // Same transactional pattern as Insert. Here every failure inside the try either rolls
            // back and returns false or ends in a FuguaiException.
            using (DatabaseAccess db = new DatabaseAccess(true, connectionString))
            {
                KikoNyuryokuDao dao = this.GetTargetDao(db);
                SetAllValueToDao(dao);

                try
                {
                    SetAllValueToDao(dao);

                // The update is given the LastUpdateUserID and LastUpdateDatetime held by this
                // object. A count other than 1 means the row changed or is gone, and the lookup
                // below decides which.
                if (dao.Update(this.LastUpdateUserID, this.LastUpdateDatetime) != 1)
                {

                    dao.ClearParameter();
                    dao.SetParam(KikoNyuryokuDao.ShikibetsuBangou, this.ShikibetsuBangou);
                    dao.SetParam(KikoNyuryokuDao.HyoukaKoumokuBangou, this.HyoukaKoumokuBangou);
                    string userId = dao.GetLastUpdateUser();
                    // A user was found, so the row still exists but no longer matches:
                    // EXCLUSION_ERROR naming that user.
                    if (userId != null)
                    {
                        string s = string.Format("他のユーザ({0})によって更新されています。", userId);
                        throw new FuguaiException(s, FuguaiException.FuguaiExceptionType.EXCLUSION_ERROR);
                    }
                    else
                    {
                        // No user was found, so the row for this key no longer exists. This is
                        // also reported as EXCLUSION_ERROR, with the deleted-item message.
                        throw new FuguaiException(FuguaiMessage.E_DELETED_HYOUKAKOUMOKU, FuguaiException.FuguaiExceptionType.EXCLUSION_ERROR);
                    }
                }

                        // 紹介FAX
                        SyoukaiFax.HoukokusyoType faxType;
                        if (this.Type == HoukokusyoType.KobetsuSyorei)
                        {
                            faxType = SyoukaiFax.HoukokusyoType.KobetsuSyorei;
                        }
                        else
                        {
                            faxType = SyoukaiFax.HoukokusyoType.KenkyuSoti;
                        }
                        // Children are written with Update and not Insert, and their key and type
                        // are first set from the parent. Unlike Insert, there is no latest-item
                        // flag update on this path.
                        foreach (SyoukaiFax syoukaiFax in this.SyoukaiFaxList)
                        {
                            syoukaiFax.ShikibetsuBangou = this.ShikibetsuBangou;
                            syoukaiFax.HyoukaKoumokuBangou = this.HyoukaKoumokuBangou;
                            syoukaiFax.SetType(faxType);
                            if (!syoukaiFax.Update(db))
                            {
                                db.Rollback();
                                db.Dispose();

                                return false;
                            }
                        }

                        // 紹介FAX内容
                        SyoukaiNaiyouFax.HoukokusyoType naiyouFaxType;
                        if (this.Type == HoukokusyoType.KobetsuSyorei)
                        {
                            naiyouFaxType = SyoukaiNaiyouFax.HoukokusyoType.KobetsuSyorei;
                        }
                        else
                        {
                            naiyouFaxType = SyoukaiNaiyouFax.HoukokusyoType.KenkyuSoti;
                        }
                        // Runs only after every SyoukaiFax update has succeeded. A failure rolls
                        // back the main row and all earlier child updates.
                        foreach (SyoukaiNaiyouFax naiyouFax in this.SyoukaiNaiyouFaxList)
                        {
                            naiyouFax.ShikibetsuBangou = this.ShikibetsuBangou;
                            naiyouFax.HyoukaKoumokuBangou = this.HyoukaKoumokuBangou;
                            naiyouFax.SetType(naiyouFaxType);
                            if (!naiyouFax.Update(db))
                            {
                                db.Rollback();
                                db.Dispose();

                                return false;
                            }
                        }

                        // Commit is the last step, so a failure anywhere before it leaves nothing
                        // written.
                        db.Commit();
                    }
                    catch (FuguaiException fuguaiExp)
                    {
                        db.Rollback();
                        db.Dispose();

                        throw fuguaiExp;
                    }
                    catch (Exception)
                    {
                        db.Rollback();
                        db.Dispose();

                        throw new FuguaiException(FuguaiMessage.E_DB_SQL_ERROR, FuguaiException.FuguaiExceptionType.DB_ERROR);
                    }
            }

            // True is reached only after Commit.
            return true;
        }
        #endregion

        /// <summary>
        /// 種類に該当するDaoを取得する
        /// </summary>
        /// <param name="dbAccess"></param>
        /// <returns></returns>
        private KikoNyuryokuDao GetTargetDao(DatabaseAccess dbAccess)
        {
            // Every database method gets its KikoNyuryokuDao here, so adding a report kind means
            // adding a branch. Any value other than KobetsuSyorei gets the KenkyuSoti DAO.
            if (this.Type == HoukokusyoType.KobetsuSyorei)
            {
                return new KikoNyuryokuKobetuSyoureiDao(dbAccess);
            }
            else
            {
                return new KikoNyuryokuKenkyuuSotiDao(dbAccess);
            }
        }

        /// <summary>
        /// Daoのパラメータに格納する
        /// </summary>
        /// <param name="dao"></param>
        private void SetAllValueToDao(KikoNyuryokuDao dao)
        {
            #region KikoNyuryokuパラメータ
            // Strings, ints and dates go through the DBUtil.GetDB* helpers, while bool flags are
            // passed as they are. SaishinHyoukaKoumokuFlag is not among the parameters.
            dao.SetParam(KikoNyuryokuDao.ShikibetsuBangou, DBUtil.GetDBString(ShikibetsuBangou));
            dao.SetParam(KikoNyuryokuDao.HyoukaKoumokuBangou, DBUtil.GetDBInt(HyoukaKoumokuBangou));
            dao.SetParam(KikoNyuryokuDao.TaishoHoukokuKaisu, DBUtil.GetDBInt(TaishoHoukokuKaisu));
            dao.SetParam(KikoNyuryokuDao.BumonHyouka, DBUtil.GetDBString(BumonHyouka));
            dao.SetParam(KikoNyuryokuDao.TantoBunya1, DBUtil.GetDBInt(TantoBunya1));
            dao.SetParam(KikoNyuryokuDao.TantoBunya2, DBUtil.GetDBInt(TantoBunya2));
            dao.SetParam(KikoNyuryokuDao.Taiousya, DBUtil.GetDBString(Taiousya));
            dao.SetParam(KikoNyuryokuDao.TaiousyaCheck, this.TaiousyaCheck);
            dao.SetParam(KikoNyuryokuDao.TuikaHoukokuMati, this.TuikaHoukokuMati);
            dao.SetParam(KikoNyuryokuDao.SyoukaiJikou, DBUtil.GetDBString(SyoukaiJikou));
            dao.SetParam(KikoNyuryokuDao.FAXSousinJunbi, this.FAXSousinJunbi);
            dao.SetParam(KikoNyuryokuDao.SyoukaiFuyou, this.SyoukaiFuyou);
            dao.SetParam(KikoNyuryokuDao.SyoukaiJissiBi, DBUtil.GetDBDateTime(SyoukaiJissiBi));
            dao.SetParam(KikoNyuryokuDao.KaitouUketoriBi, DBUtil.GetDBDateTime(KaitouUketoriBi));
            dao.SetParam(KikoNyuryokuDao.YuukouMukouFlag, this.YuukouMukouFlag);

            // The audit columns use constants from the shared DAO.DAO base, not from
            // KikoNyuryokuDao. Update also passes the same two values separately as its conflict
            // check.
            dao.SetParam(DAO.DAO.LastUpdateUserID, DBUtil.GetDBString(LastUpdateUserID));
            dao.SetParam(DAO.DAO.LastUpdateDatetime, DBUtil.GetDBDateTime(LastUpdateDatetime));

            #endregion
        }

        /// <summary>
        /// プロパティに設定する
        /// </summary>
        /// <param name="row"></param>
        private void SetAllValueToPropety(DataRow row)
        {
            #region KikoNyuryoku取得値の設定
            // Mirror of SetAllValueToDao through the DBUtil.GetSys* helpers, using the same column
            // constants. It additionally reads SaishinHyoukaKoumokuFlag, which is never written
            // back.
            this.ShikibetsuBangou = DBUtil.GetSysString(row[KikoNyuryokuDao.ShikibetsuBangou]);
            this.HyoukaKoumokuBangou = DBUtil.GetSysInt(row[KikoNyuryokuDao.HyoukaKoumokuBangou]);
            this.SaishinHyoukaKoumokuFlag = DBUtil.GetSysBool(row[KikoNyuryokuDao.SaishinHyoukaKoumokuFlag]);
            this.TaishoHoukokuKaisu = DBUtil.GetSysInt(row[KikoNyuryokuDao.TaishoHoukokuKaisu]);
            this.BumonHyouka = DBUtil.GetSysString(row[KikoNyuryokuDao.BumonHyouka]);
            this.TantoBunya1 = DBUtil.GetSysInt(row[KikoNyuryokuDao.TantoBunya1]);
            this.TantoBunya2 = DBUtil.GetSysInt(row[KikoNyuryokuDao.TantoBunya2]);
            this.Taiousya = DBUtil.GetSysString(row[KikoNyuryokuDao.Taiousya]);
            this.TaiousyaCheck = DBUtil.GetSysBool(row[KikoNyuryokuDao.TaiousyaCheck]);
            this.TuikaHoukokuMati = DBUtil.GetSysBool(row[KikoNyuryokuDao.TuikaHoukokuMati]);
            this.SyoukaiJikou = DBUtil.GetSysString(row[KikoNyuryokuDao.SyoukaiJikou]);
            this.FAXSousinJunbi = DBUtil.GetSysBool(row[KikoNyuryokuDao.FAXSousinJunbi]);
            this.SyoukaiFuyou = DBUtil.GetSysBool(row[KikoNyuryokuDao.SyoukaiFuyou]);
            this.SyoukaiJissiBi = DBUtil.GetSysDateTime(row[KikoNyuryokuDao.SyoukaiJissiBi]);
            this.KaitouUketoriBi = DBUtil.GetSysDateTime(row[KikoNyuryokuDao.KaitouUketoriBi]);
            this.YuukouMukouFlag = DBUtil.GetSysBool(row[KikoNyuryokuDao.YuukouMukouFlag]);

            this.LastUpdateUserID = DBUtil.GetSysString(row[DAO.DAO.LastUpdateUserID]);
            this.LastUpdateDatetime = DBUtil.GetSysDateTime(row[DAO.DAO.LastUpdateDatetime]);
            #endregion
        }
    }
}
