/*
 * Backs the field master maintenance grid. It supplies the column layout and default values, loads
 * every field row through BunyaDao, and writes edited rows back when the base InsertUpdate calls
 * Insert and Update on one transactional connection. The layout, the status drop-down and the
 * defaults are static, so all instances share them, and the drop-down is filled on the first
 * GetColumnInfoList call. Insert rejects a field name that BunyaDao already finds, and Update
 * treats any row count other than one as a conflicting change.
 */
using System;
using System.Collections.Generic;
using Kyoutsuu.InformationModel;
using Kyoutsuu.DAO;
using Infragistics.Win;
using Kyoutsuu.Util;
using Kyoutsuu.DBConnection;
using System.Data;

namespace Kyoutsuu.ListModel
{
    /// <summary>
    /// 分野リストのデータ処理・グリッド情報を保持するクラス
    /// </summary>
    public class BunyaMasterKanriIchiran : MasterKanriIchiran
    {
        /// <summary>
        /// ステータスValueList
        /// </summary>
        protected static ValueList statusValueList = new ValueList();

        /// <summary>
        /// グリッド設定情報
        /// </summary>
        protected static List<GridInformation> columnInfoList = new List<GridInformation>()
            {
                new GridInformation(COL_IS_UPDATE, GridInformation.BOOLEAN_TYPE, 0, "", 
                    GridInformation.CellStyle.Default, 4, true, false),
                new GridInformation(BunyaDao.BunyaID, GridInformation.INT_TYPE, 0, "", 
                    GridInformation.CellStyle.Default, 4, true),
                new GridInformation(DAO.DAO.LastUpdateUserID, GridInformation.STRING_TYPE, 0, "", 
                    GridInformation.CellStyle.Default, 0, true),
                new GridInformation(DAO.DAO.LastUpdateDatetime, GridInformation.DATETIME_TYPE, 0, "", 
                    GridInformation.CellStyle.Default, 0, true),
                new GridInformation(BunyaDao.YuukouMukouFlag, GridInformation.BOOLEAN_TYPE, 70, "状態", 
                    GridInformation.CellStyle.DropDown, 0, false, false, statusValueList),
                new GridInformation(BunyaDao.Bunya, GridInformation.STRING_TYPE, 450, "名称", 
                    GridInformation.CellStyle.Default, 50, false, false)
                
            };

        /// <summary>
        /// テーブルのデフォルト値
        /// </summary>
        protected static Dictionary<string, object> defaultCellValues = new Dictionary<string,object>
            () { { TikenSikibetuKigoDao.YuukouMukouFlag, true } };

        /// <summary>
        /// グリッド設定情報を取得する
        /// </summary>
        /// <returns>グリッド設定情報リスト</returns>
        public override List<GridInformation> GetColumnInfoList()
        {
            // Fills the shared drop-down, which columnInfoList already references, on the first
            // call only; the count check stops repeat calls from adding the true/false items
            // twice.
            if (statusValueList.ValueListItems.Count == 0)
            {
                statusValueList.ValueListItems.Add(true, "有効");
                statusValueList.ValueListItems.Add(false, "無効");
            }

            return columnInfoList;
        }

        /// <summary>
        /// ガイドデータを取得する
        /// </summary>
        /// <param name="inDbAccess">DatabaseAccess</param>
        /// <returns>ガイド結果</returns>
        public override DataTable GetData(DatabaseAccess inDbAccess)
        {
            // The DAO wraps the caller's connection, so the load runs on whatever DatabaseAccess
            // the screen passes in.
            BunyaDao bunyaDao = new BunyaDao(inDbAccess);
            return bunyaDao.SelectAll(DAO.DAO.ORDERBY_KU.ASC);
        }

        /// <summary>
        /// テーブルのデフォルト値を取得する
        /// </summary>
        /// <returns>デフォルト値</returns>
        public override Dictionary<string, object> GetDefaultCellValues()
        {
            // Returns the shared static dictionary; its single entry makes new rows start with the
            // validity flag set to true.
            return defaultCellValues;
        }

        /// <summary>
        /// 入力値のチェックを行う
        /// </summary>
        /// <param name="columnName">検索対象列名</param> 
        /// <param name="value">検査対象データ</param>
        /// <param name="message">エラーの場合のメッセージ</param>
        /// <returns>true:OK false:NG</returns>
        public override bool CheckData(string columnName, object value, ref string message)
        {
            // Accepts every value for every column; fields have no per-cell validation.
            return true;
        }

        /// <summary>
        /// 追加処理を行う
        /// </summary>
        /// <param name="inDbAccess">DataBaseAccess</param>
        /// <param name="datarow">追加データ行</param>
        /// <returns>true:成功 false:失敗</returns>
        protected override bool Insert(ref DatabaseAccess inDbAccess, DataRow datarow)
        {
            try
            {
                // Wraps the connection opened by InsertUpdate, so the duplicate lookup and the
                // insert both run inside its transaction.
                BunyaDao bunyaDao = new BunyaDao(inDbAccess);
                //重複チェック
                bunyaDao.SetParam(BunyaDao.BunyaID, datarow[BunyaDao.BunyaID]);
                bunyaDao.SetParam(BunyaDao.Bunya, datarow[BunyaDao.Bunya]);
                bunyaDao.SetParam(BunyaDao.YuukouMukouFlag,datarow[BunyaDao.YuukouMukouFlag]);
                bunyaDao.SetParam(DAO.DAO.LastUpdateUserID, datarow[DAO.DAO.LastUpdateUserID]);
                bunyaDao.SetParam(DAO.DAO.LastUpdateDatetime, datarow[DAO.DAO.LastUpdateDatetime]);

                // A non-null result from the name lookup means the name already exists. The
                // DATA_DUPLICATION exception propagates to InsertUpdate, which rolls back every
                // row in the batch.
                if (bunyaDao.SelectbyBunya(datarow[BunyaDao.Bunya]) != null)
                {
                    //登録済みの場合、エラーメッセージを表示する
                    string fuguaiMessage = string.Format(FuguaiMessage.E_DATA_DUPLICATION, "分野名");
                    throw new FuguaiException(fuguaiMessage, FuguaiException.FuguaiExceptionType.DATA_DUPLICATION);
                }

                //Insert
                bunyaDao.SetParam(BunyaDao.BunyaID, datarow[BunyaDao.BunyaID]);
                // Binds all five columns again before the insert, including the user and time
                // carried on the grid row.
                bunyaDao.SetParam(BunyaDao.Bunya, datarow[BunyaDao.Bunya]);
                bunyaDao.SetParam(BunyaDao.YuukouMukouFlag,
                        datarow[BunyaDao.YuukouMukouFlag]);
                bunyaDao.SetParam(DAO.DAO.LastUpdateUserID, datarow[DAO.DAO.LastUpdateUserID]);
                bunyaDao.SetParam(DAO.DAO.LastUpdateDatetime, datarow[DAO.DAO.LastUpdateDatetime]);
                // Any affected-row count other than one is reported as false, and InsertUpdate
                // then rolls back the whole batch.
                if (bunyaDao.Insert() != 1)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Rethrows so that InsertUpdate's handler performs the rollback.
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// 更新処理を行なう
        /// </summary>
        /// <param name="inDbAccess">DataBaseAccess</param>
        /// <param name="datarow">更新データ行</param>
        /// <returns>true:成功 false:失敗</returns>
        protected override bool Update(ref DatabaseAccess inDbAccess, DataRow datarow)
        {
            try
            {
                BunyaDao bunyaDao = new BunyaDao(inDbAccess);
                // UPDATE
                bunyaDao.SetParam(BunyaDao.BunyaID, datarow[BunyaDao.BunyaID]);
                bunyaDao.SetParam(BunyaDao.Bunya, datarow[BunyaDao.Bunya]);
                bunyaDao.SetParam(BunyaDao.YuukouMukouFlag, datarow[BunyaDao.YuukouMukouFlag]);

                // The user and time the row held when it was loaded are passed to Update as the
                // concurrency check. A row changed since loading no longer matches them, and the
                // casts throw if either cell holds DBNull.
                string lastUpdateUserID = (string)datarow[DAO.DAO.LastUpdateUserID];
                DateTime lastUpdateDateTime = (DateTime)datarow[DAO.DAO.LastUpdateDatetime];

                // A count other than one means the row was changed or removed after it was loaded.
                if (bunyaDao.Update(lastUpdateUserID, lastUpdateDateTime) != 1)
                {
                    // Resets the parameters so that only the key is bound for the last-updater
                    // lookup.
                    bunyaDao.ClearParameter();
                    bunyaDao.SetParam(BunyaDao.BunyaID, datarow[BunyaDao.BunyaID]);
                    bunyaDao.GetLastUpdateUser();
                    string lastUpdateUser = bunyaDao.GetLastUpdateUser();
                    // A non-null user means someone else changed the row: the message names that
                    // user and asks for a reload. A null user means the row was not found, and
                    // false is returned instead.
                    if (lastUpdateUser != null)
                    {
                        string fuguaiMessage = string.Format("他のユーザ({0})によって更新されています。"
                            , lastUpdateUser) + Environment.NewLine +
                            string.Format(FuguaiMessage.I_RELOAD_MASTERKANRI, "分野");

                        throw new FuguaiException(fuguaiMessage, FuguaiException.FuguaiExceptionType.EXCLUSION_ERROR);
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }
    }
}
