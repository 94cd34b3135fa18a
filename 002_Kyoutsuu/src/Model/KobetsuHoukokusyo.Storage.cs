/*
 * Loads, saves and exports one report with six repeat-item lists (FuguaiList, YugaijisyoList,
 * TikenKikiList, TikenKeikakuTodokedebiList, HoukokusyaList, TenpuFileList) keyed by KanriID.
 * LoadRepeatItem rebuilds those lists from their DAOs. Insert and Update write the header row and
 * then each list through one DatabaseAccess; the parameterless forms open it, then commit or roll
 * back the whole unit. Child rows are tied to the header only by copying this.KanriID onto each
 * item just before it is written, so KanriID must be settled first. CreateXML maps the same fields
 * onto a serializable object and writes a file, and Replace copies another report's values in once
 * its identifying fields match.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.DAO;
using Kyoutsuu.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Kyoutsuu.Model.XML;

namespace Kyoutsuu.Model
{
    public partial class KobetsuHoukokusyo : Houkokusyo
    {
        /// <summary>
        /// 繰返し項目をリロードします。
        /// </summary>
        /// <param name="dbAccess">データベースアクセスオブジェクト</param>
        /// <exception cref="Kyoutsuu.Util.FuguaiException">故障等情報検索メッセージを参照</exception>
        private void LoadRepeatItem(Kyoutsuu.DBConnection.DatabaseAccess dbAccess)
        {
            //リストのクリア
            this.FuguaiList.Clear();
            // All six lists are emptied before any query runs, so a reload replaces rows instead
            // of appending duplicates. If a later lookup throws, the lists loaded before it keep
            // their new rows and the rest stay empty.
            this.YugaijisyoList.Clear();
            this.TikenKikiList.Clear();
            this.TikenKeikakuTodokedebiList.Clear();
            this.HoukokusyaList.Clear();
            this.TenpuFileList.Clear();

            //Daoインスタンス生成
            FuguaiDao daoFuguai = new FuguaiDao(dbAccess);
            //故障情報データテーブルの取得
            DataTable dataTableFuguai = daoFuguai.SelectByID(this.KanriID);
            //存在チェックを行います。
            //※（存在しない事が考えられないのだが、念のため見ている）
            if (dataTableFuguai == null) { throw new FuguaiException(FuguaiMessage.E_TABLE_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND); }
            //FuguaiクラスのリストにValueを追加
            foreach (DataRow dr in dataTableFuguai.Rows)
            {
                // Each DataRow becomes one Fuguai. An empty table is not an error; it only leaves
                // the list empty, while a null table has already thrown NOT_FOUND above.
                this.FuguaiList.Add(new Fuguai(dr));
            }

            //Daoインスタンス生成
            YugaizisyoDao daoYugaizisyo = new YugaizisyoDao(dbAccess);
            //有害事象情報データテーブルの取得
            DataTable dataTableYugaizisyo = daoYugaizisyo.SelectByID(this.KanriID);
            //存在チェックを行います。
            //※（存在しない事が考えられないのだが、念のため見ている）
            if (dataTableYugaizisyo == null) { throw new FuguaiException(FuguaiMessage.E_TABLE_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND); }
            //YugaizisyoクラスのリストにValueを追加
            foreach (DataRow dr in dataTableYugaizisyo.Rows)
            {
                // Same pattern as the Fuguai block: one Yugaizisyo per row, none for an empty
                // table.
                this.YugaijisyoList.Add(new Yugaizisyo(dr));
            }

            //Daoインスタンス生成
            TikenKikiKobetuSyoureiDao daoTikenKiki = new TikenKikiKobetuSyoureiDao(dbAccess);
            //治験機器情報データテーブルの取得
            DataTable dataTableTikenKiki = daoTikenKiki.SelectByID(this.KanriID);
            //存在チェックを行います。
            //※（存在しない事が考えられないのだが、念のため見ている）
            if (dataTableTikenKiki == null) { throw new FuguaiException(FuguaiMessage.E_TABLE_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND); }
            //TikenKikiクラスのリストにValueを追加
            foreach (DataRow dr in dataTableTikenKiki.Rows)
            {
                // Same pattern, using the TikenKikiKobetuSyoureiDao query for this KanriID.
                this.TikenKikiList.Add(new TikenKiki(dr));
            }

            //Daoインスタンス生成
            TikenKeikakuTodokedeKobetuSyoureiDao daoTikenKeikakuTodokedebi = new TikenKeikakuTodokedeKobetuSyoureiDao(dbAccess);
            //治験計画届出日データテーブルの取得
            DataTable dataTableTikenKeikakuTodokedebi = daoTikenKeikakuTodokedebi.SelectByID(this.KanriID);
            //存在チェックを行います。
            //※（存在しない事が考えられないのだが、念のため見ている）
            if (dataTableTikenKeikakuTodokedebi == null) { throw new FuguaiException(FuguaiMessage.E_TABLE_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND); }
            //TikenKeikakuTodokedebiクラスのリストにValueを追加
            foreach (DataRow dr in dataTableTikenKeikakuTodokedebi.Rows)
            {
                // One TikenKeikakuTodokedebi per row; CreateXML later flattens these into a plain
                // string array.
                this.TikenKeikakuTodokedebiList.Add(new TikenKeikakuTodokedebi(dr));
            }

            //Dao生成
            HoukokusyaKobetuSyoureiDao daoHoukokusya = new HoukokusyaKobetuSyoureiDao(dbAccess);
            //インスタンス生成
            DataTable dataTableHoukokusya = daoHoukokusya.SelectByID(this.KanriID);
            //存在チェック
            if (dataTableHoukokusya == null) { throw new FuguaiException(FuguaiMessage.E_TABLE_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND); }
            //リストにValueを追加
            foreach (DataRow dr in dataTableHoukokusya.Rows)
            {
                // Houkokusya rows load the same way; a null table throws the same NOT_FOUND error
                // as the other lists.
                this.HoukokusyaList.Add(new Houkokusya(dr));
            }

            //Daoインスタンス生成
            TenpuFileKobetuSyoureiDao daoTenpuFile = new TenpuFileKobetuSyoureiDao(dbAccess);
            //添付ファイル情報データテーブルの取得
            DataTable dataTableTenpuFile = daoTenpuFile.SelectWithoutFileByID(this.KanriID);
            //存在チェックを行います。
            //※（存在しない事が考えられないのだが、念のため見ている）
            if (dataTableTenpuFile == null) { throw new FuguaiException(FuguaiMessage.E_TABLE_NOT_FOUND, FuguaiException.FuguaiExceptionType.NOT_FOUND); }
            //TenpuFileクラスのリストにValueを追加
            foreach (DataRow dr in dataTableTenpuFile.Rows)
            {
                // Unlike the other lists, attachments come from SelectWithoutFileByID, and each
                // TenpuFile is tagged with the KobetsuSyorei report type at construction.
                this.TenpuFileList.Add(new TenpuFile(TenpuFile.HoukokusyoType.KobetsuSyorei, dr));
            }

            //Daoインスタンス生成
            MisansyoKanriKobetuSyoureiDao daoMisansyoKanri = new MisansyoKanriKobetuSyoureiDao(dbAccess);
            //未参照管理情報の取得
            DataRow dataRowMisansyoKanri = daoMisansyoKanri.SelectByID(this.KanriID, GlobalVariableManager.LoginUserInfo.UserID);
            // This lookup is keyed by both KanriID and the logged-in user's ID, so the result
            // differs per user. No row is a normal case and yields null rather than an exception.
            if (dataRowMisansyoKanri != null)
            {
                //未参照管理クラスにValueを設定
                this.MisansyoKanri = new MisansyoKanri(MisansyoKanri.HoukokusyoType.KobetsuSyorei, dataRowMisansyoKanri);
            }
            else
            {
                //未参照管理がない場合は、nullを指定
                this.MisansyoKanri = null;
            }

            //現品XMLをクリアします。
            this.GenponXML = null;            
        }

        #region リロードします。
        /// <summary>
        /// リロードします。
        /// </summary>
        /// <returns>成功:true、失敗:false</returns>
        public override bool Reload()
        {
            // Re-reads everything by the current KanriID, so KanriID must already hold a stored
            // report's ID; LoadByKanriID's result is returned unchanged.
            return LoadByKanriID(this.KanriID);
        }
        #endregion

        #region 登録時アクセス説明
        /// <summary>
        /// 登録時アクセス説明
        /// （ここで取られるコネクションは全てＤＢ接続用のものであり、ファイルアクセスは行えないので注意が必要）
        /// </summary>
        /// <returns>成功:true、失敗:false</returns>
        public override bool Insert()
        {
            // Stays false unless Insert(dbAccess) succeeds and the commit below runs.
            bool rtnValue = false;

            //使用するＤＢ接続先
            string dbConnectStr = Kyoutsuu.DBConnection.DBConnectionString.TikenFuguaiDB;

            // One DatabaseAccess carries the whole save; the Commit and Rollback calls below show
            // it holds a transaction, so header and child rows are kept or dropped together. The
            // using block disposes it on every exit path.
            using (DatabaseAccess dbAccess = new DatabaseAccess(true, dbConnectStr))
            {
                // Only FuguaiException is caught here. Insert(dbAccess) already turns any other
                // exception into one, so the remaining uncaught cases come from Commit or Rollback
                // themselves.
                try
                {
                    // A false result means some row was not written, for example the header insert
                    // not returning exactly 1. Any partial writes are rolled back before returning
                    // false.
                    if (Insert(dbAccess))
                    {
                        //トランザクションコミット
                        dbAccess.Commit();

                        //戻り値
                        rtnValue = true;
                    }
                    else
                    {
                        //トランザクションロールバック
                        dbAccess.Rollback();
                    
                        //戻り値
                        rtnValue = false;
                    }
                }
                catch (Kyoutsuu.Util.FuguaiException fe)
                {
                    //トランザクションロールバック
                    dbAccess.Rollback();
                    // Rollback and dispose happen before the exception leaves, so the caller never
                    // sees an open transaction.
                    dbAccess.Dispose();

                    //例外を投げる
                    throw fe;
                }
            }

            // True only when every row was written and committed; false means everything was
            // rolled back.
            return rtnValue;
        }
        #endregion

        #region データ登録処理
        /// <summary>
        /// データ登録処理
        /// </summary>
        /// <param name="dbAccess">データベースアクセスオブジェクト</param>
        /// <returns>成功:true、失敗:false</returns>
        /// <exception cref="Kyoutsuu.Util.FuguaiException">
        /// このメソッド呼び出しにより発生しうる以下のメッセージを参照して下さい。
        /// E_DB_SQL_ERROR
        /// </exception>        
        public override bool Insert(Kyoutsuu.DBConnection.DatabaseAccess dbAccess)
        {
            // Writes on the caller's DatabaseAccess and never commits or rolls back. The caller
            // decides the outcome from the bool result or the exception.
            try
            {
                // KanriID is assigned first because every child loop below copies it onto its
                // items; a child written before this would carry the old value.
                this.SetKanriID(dbAccess);

                //既に設定されている識別番号を取得する
                SetShikibetsuBangou(dbAccess);

                //有効フラグに true を設定する
                this.YuukouMukouFlag = true;
                //Daoインスタンス生成
                HoukokusyoKobetuSyoureiDao dao = new HoukokusyoKobetuSyoureiDao(dbAccess);
                //必須Parameterを設定
                SetAllParamerterToDao(dao);

                //インサート処理結果取得
                int insertResult = dao.Insert();
                //登録結果チェック
                if (insertResult != 1) return false;

                //赤伝繰返し項目Insert処理
                foreach (Model.Fuguai fuguai in FuguaiList)
                {
                    // Each child gets the header's KanriID right before its insert, so rows loaded
                    // or built elsewhere are re-pointed at this report.
                    fuguai.KanriID = this.KanriID;
                    // The first failing child stops the loop and returns false. Later children are
                    // never attempted, and the caller rolls back those already written.
                    if (!fuguai.Insert(dbAccess)) { return false; }
                }
                
                //赤伝繰返し項目Insert処理
                foreach (Model.Yugaizisyo yugaiziso in YugaijisyoList)
                {
                    // Same linkage step for adverse-event rows as for Fuguai rows.
                    yugaiziso.KanriID = this.KanriID;
                    // A failure here returns false at once, as with every list.
                    if (!yugaiziso.Insert(dbAccess)) { return false; }
                }

                //赤伝繰返し項目Insert処理
                foreach (TikenKiki tikenkiki in this.TikenKikiList)
                {
                    // Device rows use InsertToKobetsu rather than Insert, writing through the
                    // KobetsuSyorei variant.
                    tikenkiki.KanriID = this.KanriID;
                    // False here aborts the save; the caller rolls back.
                    if (!tikenkiki.InsertToKobetsu(dbAccess)) { return false; }
                }

                // The notification-date list follows the same link-then-insert pattern.
                foreach (TikenKeikakuTodokedebi tikenKeikakuTodokede in this.TikenKeikakuTodokedebiList)
                {
                    // KanriID is copied before insert so each date row belongs to this report.
                    tikenKeikakuTodokede.KanriID = this.KanriID;
                    // Stops on the first failed date row.
                    if (!tikenKeikakuTodokede.InsertToKobetsu(dbAccess)) { return false; }
                }

                // Reporter rows are written last among the DB-only lists, with the same
                // link-and-stop rule.
                foreach (Model.Houkokusya houkokusya in this.HoukokusyaList)
                {
                    // Links each reporter to the header.
                    houkokusya.KanriID = this.KanriID;
                    // False aborts the save.
                    if (!houkokusya.InsertToKobetsu(dbAccess)) { return false; }
                }

                //画像データDBへ追加処理
                foreach (TenpuFile tenpuFile in this.TenpuFileList)
                {
                    // Attachments are linked to this KanriID the same way, but they go through
                    // Update, not Insert.
                    tenpuFile.KanriID = this.KanriID;
                    // The type is reset to KobetsuSyorei before saving, whatever type the object
                    // carried when it was added to the list.
                    tenpuFile.SetHoukokusyoType(TenpuFile.HoukokusyoType.KobetsuSyorei);
                    // Failure of any attachment update aborts the whole save.
                    if (!tenpuFile.Update(dbAccess)) { return false; }
                }

                //現品XMLが入っている場合は、登録を行います。
                if (this.GenponXML != null)
                {
                    //識別管理IDを設定
                    this.GenponXML.KanriID = this.KanriID;

                    //更新実行
                    if (!this.GenponXML.InsertToKobetsu(dbAccess))
                    {
                        // GenponXML is written only when it is set; LoadRepeatItem clears it, so a
                        // freshly reloaded report skips this step. MisansyoKanri is not written by
                        // this method at all; only Update writes it.
                        return false;
                    }
                }
            }
            catch (Kyoutsuu.Util.FuguaiException fe)
            {
                //例外を投げる
                throw fe;
            }
            catch (Exception)
            {
                //例外を投げる
                throw new FuguaiException(FuguaiMessage.E_DB_SQL_ERROR, FuguaiException.FuguaiExceptionType.DB_ERROR);
            }
            // Reached only when the header and every child row reported success.
            return true;
        }
        #endregion

        #region 更新アクセス説明
        /// <summary>
        /// 更新アクセス説明
        /// （ここで取られるコネクションは全てＤＢ接続用のものであり、ファイルアクセスは行えないので注意が必要）
        /// </summary>
        /// <returns>成功:true、失敗:false</returns>
        public override bool Update()
        {
            //使用するＤＢ接続先
            string dbConnectStr = Kyoutsuu.DBConnection.DBConnectionString.TikenFuguaiDB;

            // Update reuses the existing KanriID, since it never calls SetKanriID. It runs the
            // same transactional pattern as Insert(), but commits inside its own try block.
            using (DatabaseAccess dbAccess = new DatabaseAccess(true, dbConnectStr))
            {
                // An exclusion conflict is thrown inside this try, so it also passes through the
                // FuguaiException handler below and is rolled back before being rethrown.
                try
                {
                    //既に設定されている識別番号を取得する
                    SetShikibetsuBangou(dbAccess);

                    //Daoインスタンス生成
                    HoukokusyoKobetuSyoureiDao dao = new HoukokusyoKobetuSyoureiDao(dbAccess);
                    //必須Parameterを設定
                    SetAllParamerterToDao(dao);

                    //排他チェックが正常に行われていること
                    if (dao.Update(this.LastUpdateUserID, this.LastUpdateDatetime) != 1)
                    {
                        //他ユーザが更新した場合は、その更新した人の名前を取得する
                        dao.ClearParameter();
                        // Parameters are cleared first so that only KanriID is set when the last
                        // updater is looked up.
                        dao.SetParam(HoukokusyoKobetuSyoureiDao.KanriID, this.KanriID);
                        // Looks up who last updated the header row so the conflict message can
                        // name them.
                        string updateUser = (dao.GetLastUpdateUser());
                        // A non-null name turns a row count other than 1 (for example 0) into an
                        // exclusion error. A null name falls through to a silent rollback and
                        // false.
                        if (updateUser != null)
                        {
                            // The user name is inserted into the fixed message text through the
                            // {0} placeholder.
                            string errmsg = string.Format("他のユーザ({0})によって更新されています。", updateUser);
                            // The FuguaiException handler below catches this, rolls back and
                            // rethrows it with the EXCLUSION_ERROR type intact.
                            throw new FuguaiException(errmsg, FuguaiException.FuguaiExceptionType.EXCLUSION_ERROR);
                        }

                        // With no last updater found, the change is abandoned without an exception
                        // and the caller only gets false.
                        dbAccess.Rollback();
                        // Disposed here as well as by the using block when the method returns.
                        dbAccess.Dispose();
                        // False here means the header was not updated and nothing was written.
                        return false;
                    }

                    //一括DELETE＆INSERT
                    //赤伝故障情報枝版
                    Kyoutsuu.DAO.FuguaiDao daoFuguai = new Kyoutsuu.DAO.FuguaiDao(dbAccess);
                    // Child lists are saved by delete-all then reinsert. With three Fuguai items,
                    // every stored row for this KanriID is removed and three fresh rows are
                    // inserted; with an empty list, the rows are removed and none come back.
                    daoFuguai.Delete(this.KanriID);
                    // Stored rows now match the in-memory list exactly, in list order.
                    foreach (Model.Fuguai fuguai in FuguaiList)
                    {
                        // Re-links each item to this report before its insert.
                        fuguai.KanriID = this.KanriID;
                        // The first failed insert rolls back everything, including the Delete
                        // above and the header update.
                        if (!fuguai.Insert(dbAccess))
                        {
                            // Rolled back here because this method, not its caller, owns the
                            // transaction.
                            dbAccess.Rollback();
                            dbAccess.Dispose();
                            return false;
                        }
                    }

                    //赤伝繰返し項目Update処理
                    Kyoutsuu.DAO.YugaizisyoDao daoYugaizisyo = new Kyoutsuu.DAO.YugaizisyoDao(dbAccess);
                    // Same delete-then-reinsert replacement for adverse-event rows.
                    daoYugaizisyo.Delete(this.KanriID);
                    // An empty YugaijisyoList leaves no rows for this report after the commit.
                    foreach (Model.Yugaizisyo yugaiziso in YugaijisyoList)
                    {
                        // Links each adverse-event row to the header.
                        yugaiziso.KanriID = this.KanriID;
                        // Failure rolls back the whole update.
                        if (!yugaiziso.Insert(dbAccess))
                        {
                            dbAccess.Rollback();
                            dbAccess.Dispose();
                            return false;
                        }
                    }

                    //赤伝繰返し項目Insert処理
                    Kyoutsuu.DAO.TikenkikiDao daoTikenkiki = new DAO.TikenKikiKobetuSyoureiDao(dbAccess);
                    // The variable has type TikenkikiDao but holds a TikenKikiKobetuSyoureiDao, so
                    // Delete runs through that object for this KanriID.
                    daoTikenkiki.Delete(this.KanriID);
                    // Device rows are reinserted after the delete, matching TikenKikiList.
                    foreach (TikenKiki tikenkiki in TikenKikiList)
                    {
                        // Links each device to the header.
                        tikenkiki.KanriID = this.KanriID;
                        // InsertToKobetsu failing rolls back all prior steps.
                        if (!tikenkiki.InsertToKobetsu(dbAccess))
                        {
                            dbAccess.Rollback();
                            dbAccess.Dispose();
                            return false;
                        }
                    }

                    //赤伝故障情報枝版
                    Kyoutsuu.DAO.TikenKeikakuTodokedeDao daoTikenKeikakuTodokede = new Kyoutsuu.DAO.TikenKeikakuTodokedeKobetuSyoureiDao(dbAccess);
                    // Notification dates are replaced the same way: delete all rows for this
                    // KanriID, then reinsert the list.
                    daoTikenKeikakuTodokede.Delete(this.KanriID);
                    // An empty list leaves no dates stored.
                    foreach (TikenKeikakuTodokedebi tikenKeikakuTodokede in this.TikenKeikakuTodokedebiList)
                    {
                        // Links each date to the header.
                        tikenKeikakuTodokede.KanriID = this.KanriID;
                        // Failure rolls back the update.
                        if (!tikenKeikakuTodokede.InsertToKobetsu(dbAccess))
                        {
                            dbAccess.Rollback();
                            dbAccess.Dispose();
                            return false;
                        }
                    }

                    //赤伝故障情報枝版
                    Kyoutsuu.DAO.HoukokusyaDao daoHoukokusya = new Kyoutsuu.DAO.HoukokusyaKobetuSyoureiDao(dbAccess);
                    // Reporter rows are replaced by delete-and-reinsert as well.
                    daoHoukokusya.Delete(this.KanriID);
                    // Rows end up matching HoukokusyaList.
                    foreach (Model.Houkokusya houkokusya in this.HoukokusyaList)
                    {
                        // Links each reporter to the header.
                        houkokusya.KanriID = this.KanriID;
                        // Failure rolls back the update.
                        if (!houkokusya.InsertToKobetsu(dbAccess))
                        {
                            dbAccess.Rollback();
                            dbAccess.Dispose();
                            return false;
                        }
                    }

                    // Attachments get no Delete first. Each listed TenpuFile is updated in place,
                    // so stored attachment rows missing from the list are not removed here.
                    foreach (TenpuFile tenpuFile in this.TenpuFileList)
                    {
                        // Re-links each attachment to this report.
                        tenpuFile.KanriID = this.KanriID;
                        // Forces the KobetsuSyorei type before the update, as in Insert.
                        tenpuFile.SetHoukokusyoType(TenpuFile.HoukokusyoType.KobetsuSyorei);
                        // Failure rolls back the update.
                        if (!tenpuFile.Update(dbAccess))
                        {
                            dbAccess.Rollback();
                            dbAccess.Dispose();
                            return false;
                        }
                    }

                    //未参照管理情報の登録
                    if (this.MisansyoKanri != null)
                    {
                        // Only Update writes MisansyoKanri, and only when one was loaded or set; a
                        // null value skips this step.
                        if (!this.MisansyoKanri.Insert(dbAccess))
                        {
                            // A failed MisansyoKanri insert rolls back the header and every child
                            // change.
                            dbAccess.Rollback();
                            dbAccess.Dispose();
                            return false;
                        }
                    }

                    //現品XMLが入っている場合は、登録を行います。
                    if (this.GenponXML != null)
                    {
                        //識別管理IDを設定
                        this.GenponXML.KanriID = this.KanriID;

                        //更新実行
                        if (!this.GenponXML.InsertToKobetsu(dbAccess))
                        {
                            // A failed GenponXML write also rolls back everything already written
                            // in this update.
                            dbAccess.Rollback();
                            dbAccess.Dispose();
                            return false;
                        }
                    }

                    //トランザクションコミット
                    dbAccess.Commit();
                }
                catch (FuguaiException fe)
                {
                    //トランザクションロールバック
                    dbAccess.Rollback();
                    // Rollback runs before the exception leaves, including for the exclusion error
                    // thrown above.
                    dbAccess.Dispose();

                    //例外を投げる
                    throw fe;
                }
                catch (Exception)
                {
                    //トランザクションロールバック
                    dbAccess.Rollback();
                    // Any non-FuguaiException, such as a DAO error, is rolled back and rethrown as
                    // E_DB_SQL_ERROR with the DB_ERROR type.
                    dbAccess.Dispose();

                    //例外を投げる
                    throw new FuguaiException(FuguaiMessage.E_DB_SQL_ERROR, FuguaiException.FuguaiExceptionType.DB_ERROR);
                }
            }

            // Reached only after a successful commit.
            return true;
        }
        #endregion

        #region XML作成メソッド
        /// <summary>
        /// 故障等情報XMLファイルを作成します
        /// </summary>
        /// <param name="outputPath">出力先パス</param>
        /// <returns>成功:true、失敗:false</returns>
        public override bool CreateXML(string outputPath)
        {
            //XML作成クラスを作成し、フィールドをセット
            KobetsuHoukokusyoInputDataXML exportXml = new KobetsuHoukokusyoInputDataXML();
            // Yousiki1 is set to a fixed literal, not to a report field.
            exportXml.Yousiki1 = "Yousiki1";
            //XMLバージョン
            exportXml.XMLversion = System.Configuration.ConfigurationManager.AppSettings[XML.HoukokusyoInputDataXML.APPSETTING_KEY_XML_VERSION];
            //識別番号
            exportXml.ShikibetsuBango = ConvertToXMLString(this.ShikibetsuBangou);
            //報告回数
            exportXml.HoukokuKaisu = ConvertToXMLString(this.HoukokuKaisu);
            //報告区分
            exportXml.HoukokuKubun = ConvertToXMLString(this.HoukokuKubun);
            //報告別
            exportXml.HoukokuBetsu = ConvertToXMLString(this.HoukokuBetsu);
            //発生場所
            exportXml.Hasseibasyo = ConvertToXMLString(this.Hasseibasyo);
            //外国名
            exportXml.GaikokuMei = ConvertToXMLString(this.GaikokuMei);
            //一報受領日
            exportXml.IppouNyusyuBi = ConvertToXMLString(this.IppouNyusyuBi);
            //最新入手日
            exportXml.SaishinNyusyuBi = ConvertToXMLString(this.SaishinNyusyuBi);
            //次回予定日
            exportXml.ZikaiYoteiBi = ConvertToXMLString(this.ZikaiYoteiBi);
            //機器不具合状況
            exportXml.KikiFuguaiZyokyo = ConvertToXMLString(this.KikiFuguaiZyokyo);
            //有害事象状況
            exportXml.YugaiZisyoZyokyo = ConvertToXMLString(this.YugaiZisyoZyokyo);
            //担当者
            exportXml.Tantousya = ConvertToXMLString(this.Tantousya);
            //法人
            exportXml.Houzin = ConvertToXMLString(this.Houzin);
            //部署
            exportXml.Busyo = ConvertToXMLString(this.Busyo);
            //住所
            exportXml.Zyusyo = ConvertToXMLString(this.Zyusyo);
            //電話
            exportXml.Denwa = ConvertToXMLString(this.Denwa);
            //ファックス
            exportXml.Fax = ConvertToXMLString(this.Fax);
            //電子メールアドレス
            exportXml.Email = ConvertToXMLString(this.Email);
            //被験者略号
            exportXml.HikensyaRyakumei = ConvertToXMLString(this.HikensyaRyakumei);
            //年齢
            exportXml.Nenrei = ConvertToXMLString(this.Nenrei);
            //性別
            exportXml.Seibetsu = ConvertToXMLString(this.Seibetsu);
            //体重
            exportXml.Taizyu = ConvertToXMLString(this.Taizyu);
            //身長
            exportXml.Sincho = ConvertToXMLString(this.Sincho);
            //故障等情報 繰り返し項目
            List<ReportFuguai> reportFuguaiList = new List<ReportFuguai>();
            // Each Fuguai becomes one ReportFuguai holding three converted fields; the list order
            // is kept.
            foreach (Fuguai targetFuguai in this.FuguaiList)
            {
                // A new element is created per item, so the export never shares objects with the
                // model.
                ReportFuguai reportFuguai = new ReportFuguai();
                //故障と疑われた医療機器等への影響
                reportFuguai.Fuguaimei = ConvertToXMLString(targetFuguai.Fuguaimei);
                //既知・未知
                reportFuguai.Fuguai_kitimiti = ConvertToXMLString(targetFuguai.Fuguai_Kitimiti);
                //発生日
                 reportFuguai.HasseiBi = ConvertToXMLString(targetFuguai.HasseiBi);

                // Collected into a List first, then turned into the array the XML class exposes.
                reportFuguaiList.Add(reportFuguai);
            }
            // ToArray on an empty list gives a zero-length array, not null.
            exportXml.Fuguai = reportFuguaiList.ToArray();
            //有害事象 繰り返し項目
            List<ReportYugaiZisyo> reportYugaiZyisyoList = new List<ReportYugaiZisyo>();
            // Each Yugaizisyo maps to one ReportYugaiZisyo in list order.
            foreach (Yugaizisyo tagetYugaizisyo in this.YugaijisyoList)
            {
                // TantouDocSelect and HoukokusyaSelect are written to the differently named
                // Sentaku properties below.
                ReportYugaiZisyo reportYugaizisyo = new ReportYugaiZisyo();
                //有害事象等の名称
                reportYugaizisyo.YugaiZisyoMei = ConvertToXMLString(tagetYugaizisyo.YugaiZisyoMei);
                //既知・未知
                reportYugaizisyo.Yugai_kitimiti = ConvertToXMLString(tagetYugaizisyo.Yugai_kitimiti);
                //発現日
                reportYugaizisyo.HatsugenBi = ConvertToXMLString(tagetYugaizisyo.HatsugenBi);
                //消滅日
                reportYugaizisyo.SyuryoBi = ConvertToXMLString(tagetYugaizisyo.SyuryoBi);
                //重症度
                reportYugaizisyo.Zyutokusei = ConvertToXMLString(tagetYugaizisyo.Zyutokusei);
                //転帰
                reportYugaizisyo.Tenki = ConvertToXMLString(tagetYugaizisyo.Tenki);
                //担当医の選択
                reportYugaizisyo.TantouDocSentaku = ConvertToXMLString(tagetYugaizisyo.TantouDocSelect);
                //担当医の評価
                reportYugaizisyo.TantouDocHyoka = ConvertToXMLString(tagetYugaizisyo.TantouDocHyoka);
                //報告者の選択
                reportYugaizisyo.HoukokusyaSentaku = ConvertToXMLString(tagetYugaizisyo.HoukokusyaSelect);
                //報告者の評価
                reportYugaizisyo.HoukokusyaHyoka = ConvertToXMLString(tagetYugaizisyo.HoukokusyaHyoka);

                // One element per adverse event.
                reportYugaiZyisyoList.Add(reportYugaizisyo);
            }
            // An empty YugaijisyoList yields an empty array.
            exportXml.YugaiZisyo = reportYugaiZyisyoList.ToArray();
            //発現状況経過（時系列）
            exportXml.HatsugenZyokyoKeika = ConvertToXMLString(this.HatsugenZyokyoKeika);
            //添付ファイル枝番付きの送信ファイル名（識別記号）
            exportXml.TikenShikibetsuKigou = ConvertToXMLString(this.TikenShikibetsuKigou);
            //各機器情報 繰り返し項目
            List<HoukokusyoInputDataXML.ReportKakuKikiZyoho> reportKakuKikiZyohoList = new List<HoukokusyoInputDataXML.ReportKakuKikiZyoho>();
            // Only three device fields are exported per TikenKiki: Ruibetsu, IppanMeisyo and
            // ClassBunrui.
            foreach (TikenKiki targetTikenKiki in TikenKikiList)
            {                
                // Uses the nested ReportKakuKikiZyoho type declared on HoukokusyoInputDataXML.
                HoukokusyoInputDataXML.ReportKakuKikiZyoho reportKakuKikiZyoho = new XML.HoukokusyoInputDataXML.ReportKakuKikiZyoho();
                //分類名（医療機器の場合は類別等、それ以外の場合はJMDNコード）
                reportKakuKikiZyoho.Ruibetsu = ConvertToXMLString(targetTikenKiki.Ruibetsu);
                //一般的名称
                reportKakuKikiZyoho.IppanMeisyo = ConvertToXMLString(targetTikenKiki.IppanMeisyo);
                //クラス分類
                reportKakuKikiZyoho.ClassBunrui = ConvertToXMLString(targetTikenKiki.ClassBunrui);

                // One element per device, in list order.
                reportKakuKikiZyohoList.Add(reportKakuKikiZyoho);
            }
            // An empty device list gives a zero-length array.
            exportXml.KakuKikiZyoho = reportKakuKikiZyohoList.ToArray();
            //治験計画届出日 繰り返し項目
            List<string> keikakuTodokedeBiList = new List<string>();
            // Dates are exported as bare converted strings, not wrapped in an element type.
            foreach (TikenKeikakuTodokedebi target in this.TikenKeikakuTodokedebiList)
            {
                // Each date passes through ConvertToXMLString like every other exported value.
                keikakuTodokedeBiList.Add(ConvertToXMLString(target.KeikakuTodokedeBi));
            }
            // Same List-to-array step as the other repeat items.
            exportXml.KeikakuTodokedeBi = keikakuTodokedeBiList.ToArray();
            //治験の概要（試験の相）
            exportXml.TikenGaiyo = ConvertToXMLString(this.TikenGaiyo);
            //機器の状態、使用への影響等について
            exportXml.KikiSyosai = ConvertToXMLString(this.KikiSyosai);
            //意見等_分類1
            exportXml.Bunrui1 = ConvertToXMLString(this.Bunrui1);
            //意見等_分類2
            exportXml.Bunrui2 = ConvertToXMLString(this.Bunrui2);
            //意見等_分類3
            exportXml.Bunrui3 = ConvertToXMLString(this.Bunrui3);
            //機器の使用状況
            exportXml.KikiSiyouZyokyo = ConvertToXMLString(this.KikiSiyouZyokyo);
            //回数
            exportXml.Siyou_Kaisuu = ConvertToXMLString(this.Siyou_Kaisuu);
            //当該症例発生直後から…月
            exportXml.SiyouKaisigo_Tsuki = ConvertToXMLString(this.SiyouKaisigo_Tsuki);
            //当該症例発生直後から…日
            exportXml.SiyouKaisigo_Nichi =ConvertToXMLString(this.SiyouKaisigo_Nichi);
            //当該症例発生直後から…時間
            exportXml.SiyouKaisigo_Jikan =ConvertToXMLString(this.SiyouKaisigo_Jikan);
            //当該機器の現状
            exportXml.KikiGenzyo = ConvertToXMLString(this.TikenKikiGenzyo);
            //返却（要望はあったか）
            exportXml.GenpinKubun_Haiki = ConvertToXMLString(this.GenpinKubun_Haiki);
            //移管（要望はあったか）
            exportXml.GenpinKubun_Izan = ConvertToXMLString(this.GenpinKubun_Izan);
            //回収（被験者の回収予定があるもの）
            exportXml.GenpinKubun_KaisyuuYotei = ConvertToXMLString(this.GenpinKubun_KaisyuuYotei);
            //返却（被験者が回収不能のもの）
            exportXml.GenpinKubun_KaisyuuHunou = ConvertToXMLString(this.GenpinKubun_KaisyuuHunou);
            //併用療法
            exportXml.HeiyoRyohou = ConvertToXMLString(this.HeiyoRyohou);
            //備考
            exportXml.Bikou = ConvertToXMLString(this.Bikou);
            //報告書区分
            exportXml.HoukokusyoKubun = ConvertToXMLString(this.HoukokusyoKubun);
            //報告書区分（その他）理由
            exportXml.HoukokusyoKubunRiyu = ConvertToXMLString(this.HoukokusyoKubunRiyu);
            //治験用機器提供者区分
            exportXml.TikensyaKubun = ConvertToXMLString(this.TikensyaKubun);
            //治験用機器提供者
            exportXml.KikiTeikyousya = ConvertToXMLString(this.KikiTeikyousya);
            //調査結果
            exportXml.ChosaKekka = ConvertToXMLString(this.ChosaKekka);
            //報告医意見
            exportXml.TantoDocIken = ConvertToXMLString(this.TantoDocIken);
            //報告者意見
            exportXml.HoukokuSyaIken = ConvertToXMLString(this.HoukokuSyaIken);
            //これまでの対応
            exportXml.KoremadenoTaiou = ConvertToXMLString(this.KoremadenoTaiou);
            //今後の対応
            exportXml.kongonoTaiou = ConvertToXMLString(this.KongonoTaiou);
            //報告書作成日
            exportXml.HoukokuBi = ConvertToXMLString(this.HoukokuBi);
            //報告者
            List<HoukokusyoInputDataXML.ReportHoukokusya> reportHoukokusyaList = new List<HoukokusyoInputDataXML.ReportHoukokusya>();
            // Each Houkokusya maps to one ReportHoukokusya with address, organisation name and
            // personal name.
            foreach (Houkokusya targetHoukokusya in HoukokusyaList)
            {
                // A fresh element is built per reporter.
                HoukokusyoInputDataXML.ReportHoukokusya houkokusya = new HoukokusyoInputDataXML.ReportHoukokusya();
                //報告者の相手先住所
                houkokusya.Houkokusya_Zyusyo = ConvertToXMLString(targetHoukokusya.Houkokusya_Zyusyo);
                //報告者の相手先の名称
                houkokusya.Houkokusya_Houjinmei = ConvertToXMLString(targetHoukokusya.Houkokusya_Houjinmei);
                //報告者の氏名
                houkokusya.Houkokusya_Shimei = ConvertToXMLString(targetHoukokusya.Houkokusya_Shimei);
                // Kept in list order.
                reportHoukokusyaList.Add(houkokusya);
            }
            // Reporters are the last repeat item set before serialization.
            exportXml.Houkokusya = reportHoukokusyaList.ToArray();

            //XML作成（パラメータファイル作成）
            System.Xml.Serialization.XmlSerializer sXml =
           new System.Xml.Serialization.XmlSerializer(typeof(KobetsuHoukokusyoInputDataXML));

            // FileMode.Create makes a new file or truncates an existing one at outputPath. An
            // exception from opening the file is outside the try below and reaches the caller
            // instead of returning false.
            using (System.IO.FileStream fs =
              new System.IO.FileStream(outputPath, System.IO.FileMode.Create))
            {
                // XmlSerializer reports serialization failures as InvalidOperationException and
                // write failures as IOException; both become false. Nothing here removes the file
                // that FileMode.Create already made.
                try
                {
                    //書き込むオブジェクトを指定して、XMLファイルとして保存
                    sXml.Serialize(fs, exportXml);
                }
                catch (System.IO.IOException)
                {
                    //ファイル作成に失敗した場合はfalse
                    return false;
                }
                catch (InvalidOperationException)
                {
                    //ファイル作成に失敗した場合はfalse
                    return false;
                }
            }
            // True once the whole object was serialized and the stream closed by the using block.
            return true;
        }
        #endregion

        #region 差し替え処理
        /// <summary>
        /// 引数で渡された報告書オブジェクトを参照して、差し替えを行います。
        /// 差し替え対象かどうかは、渡された報告書クラスの識別番号と報告回数で判断を行います。
        /// </summary>
        /// <param name="houkokusyo">差し替え対象の報告者オブジェクト</param>
        /// <returns>成功:true、失敗:false</returns>
        public bool Replace(KobetsuHoukokusyo houkokusyo)
        {
            //識別番号が同じかどうか
            if (this.ShikibetsuBangou != houkokusyo.ShikibetsuBangou)
            {
                // Replacement requires four matching keys, checked in order. The first mismatch
                // returns false with no field of this object changed.
                return false;
            }

            //報告回数が同じかどうか
            if (this.HoukokuKaisu != houkokusyo.HoukokuKaisu)
            {
                // HoukokuKaisu must also match, so a different report count is never merged in.
                return false;
            }

            //泣く泣く追記（事前に適切な（？）データが登録されていなかったため、追記を行う。
            if (!this.TikenShikibetsuKigou.Equals(houkokusyo.TikenShikibetsuKigou))
            {
                // TikenShikibetsuKigou is compared with Equals on this object's value, unlike the
                // other keys, which use the != operator.
                return false;
            }

            //泣く泣く追記（事前に適切な（？）データが登録されていなかったため、追記を行う。
            if (this.Houzin != houkokusyo.Houzin)
            {
                // Houzin is the last key checked; after this every copy below runs.
                return false;
            }

            //値を差し替える
            //識別番号
            this.ShikibetsuBangou = houkokusyo.ShikibetsuBangou;
            //報告回数
            this.HoukokuKaisu = houkokusyo.HoukokuKaisu;
            //報告区分
            this.HoukokuKubun = houkokusyo.HoukokuKubun;
            //報告別
            this.HoukokuBetsu = houkokusyo.HoukokuBetsu;
            //発生場所
            this.Hasseibasyo = houkokusyo.Hasseibasyo;
            //外国名
            this.GaikokuMei = houkokusyo.GaikokuMei;
            //一報受領日
            this.IppouNyusyuBi = houkokusyo.IppouNyusyuBi;
            //最新入手日
            this.SaishinNyusyuBi = houkokusyo.SaishinNyusyuBi;
            //次回予定日
            this.ZikaiYoteiBi = houkokusyo.ZikaiYoteiBi;
            //機器不具合状況
            this.KikiFuguaiZyokyo = houkokusyo.KikiFuguaiZyokyo;
            //有害事象状況
            this.YugaiZisyoZyokyo = houkokusyo.YugaiZisyoZyokyo;
            //担当者
            this.Tantousya = houkokusyo.Tantousya;
            //法人
            this.Houzin = houkokusyo.Houzin;
            //部署
            this.Busyo = houkokusyo.Busyo;
            //住所
            this.Zyusyo = houkokusyo.Zyusyo;
            //電話
            this.Denwa = houkokusyo.Denwa;
            //ファックス
            this.Fax = houkokusyo.Fax;
            //電子メールの住所
            this.Email = houkokusyo.Email;
            //被検者略号
            this.HikensyaRyakumei = houkokusyo.HikensyaRyakumei;
            //年齢
            this.Nenrei = houkokusyo.Nenrei;
            //性別
            this.Seibetsu = houkokusyo.Seibetsu;
            //体重
            this.Taizyu = houkokusyo.Taizyu;
            //身長
            this.Sincho = houkokusyo.Sincho;
            //故障の影響
            this.FuguaiList = houkokusyo.FuguaiList;
            //有害事象の情報
            this.YugaijisyoList = houkokusyo.YugaijisyoList;
            //発現状況経過
            this.HatsugenZyokyoKeika = houkokusyo.HatsugenZyokyoKeika;
            //添付ファイル枝番付きの送信ファイル名(識別記号)
            this.TikenShikibetsuKigou = houkokusyo.TikenShikibetsuKigou;
            //各機器情報
            this.TikenKikiList = houkokusyo.TikenKikiList;
            //治験計画届出日
            this.TikenKeikakuTodokedebiList = houkokusyo.TikenKeikakuTodokedebiList;
            //治験の概要(試験の相)
            this.TikenGaiyo = houkokusyo.TikenGaiyo;
            //機器の状態、使用への影響等について
            this.KikiSyosai = houkokusyo.KikiSyosai;
            //医療機器分類区分1
            this.Bunrui1 = houkokusyo.Bunrui1;
            //医療機器分類区分2
            this.Bunrui2 = houkokusyo.Bunrui2;
            //医療機器分類区分3
            this.Bunrui3 = houkokusyo.Bunrui3;
            //機器の使用状況
            this.KikiSiyouZyokyo = houkokusyo.KikiSiyouZyokyo;
            //回数
            this.Siyou_Kaisuu = houkokusyo.Siyou_Kaisuu;
            //使用開始後月
            this.SiyouKaisigo_Tsuki = houkokusyo.SiyouKaisigo_Tsuki;
            //使用開始後日
            this.SiyouKaisigo_Nichi = houkokusyo.SiyouKaisigo_Nichi;
            //使用開始後時
            this.SiyouKaisigo_Jikan = houkokusyo.SiyouKaisigo_Jikan;
            //機器の現状
            this.TikenKikiGenzyo = houkokusyo.TikenKikiGenzyo;
            //返却（要求はあったか）
            this.GenpinKubun_Haiki = houkokusyo.GenpinKubun_Haiki;
            //移管（要望はあったか）
            this.GenpinKubun_Izan = houkokusyo.GenpinKubun_Izan;
            //回収（被験者の回収予定があるもの）
            this.GenpinKubun_KaisyuuYotei = houkokusyo.GenpinKubun_KaisyuuYotei;
            //返却（被験者が回収不能のもの）
            this.GenpinKubun_KaisyuuHunou = houkokusyo.GenpinKubun_KaisyuuHunou;
            // HeiyoRyohou is copied like its neighbours.
            this.HeiyoRyohou = houkokusyo.HeiyoRyohou;
            //備考
            this.Bikou = houkokusyo.Bikou;
            //報告書区分
            this.HoukokusyoKubun = houkokusyo.HoukokusyoKubun;
            //報告書区分（その他）理由
            this.HoukokusyoKubunRiyu = houkokusyo.HoukokusyoKubunRiyu;
            //治験用機器提供者区分
            this.TikensyaKubun = houkokusyo.TikensyaKubun;
            //治験用機器提供者
            this.KikiTeikyousya = houkokusyo.KikiTeikyousya;
            //調査結果
            this.ChosaKekka = houkokusyo.ChosaKekka;
            //報告医意見
            this.TantoDocIken = houkokusyo.TantoDocIken;
            //報告者意見
            this.HoukokuSyaIken = houkokusyo.HoukokuSyaIken;
            //今後の対応（これまで）
            this.KoremadenoTaiou = houkokusyo.KoremadenoTaiou;
            //今後の対応(今後)
            this.KongonoTaiou = houkokusyo.KongonoTaiou;
            // Assigns the same HoukokuBi property as this.HoukokuBi would.
            HoukokuBi = houkokusyo.HoukokuBi;
            // Collections are taken over wholesale from the other report rather than merged item
            // by item, as for the other lists above.
            this.HoukokusyaList = houkokusyo.HoukokusyaList;
            //添付ファイル名
            this.FileName = houkokusyo.FileName;            
            //現品公開XML
            this.GenponXML = houkokusyo.GenponXML;
            //XMLインポートエラー情報
            this.XMLImportErrorInfoList = houkokusyo.XMLImportErrorInfoList;
            // KanriID, TenpuFileList and MisansyoKanri are not among the copied values, so this
            // object keeps its own database identity and attachment list after a replace.
            return true;
        }
        #endregion
    }
}
