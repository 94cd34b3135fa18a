/*
 * Drives a MasterKanriIchiran grid for TikenSikibetuKigo records. GetColumnInfoList and
 * GetDefaultCellValues give the base class static column and default-value tables, GetData loads
 * the rows through TikenSikibetuKigoDao, and CheckData checks edited cells. Insert and Update each
 * write one DataRow through the DAO on the DatabaseAccess passed in. Insert also adds a
 * TikenSikibetuKigoKanrenDao row keyed by the ID read back after the insert. The static fields are
 * shared by every instance, and statusValueList only gets its items the first time
 * GetColumnInfoList runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win;
using Kyoutsuu.DBConnection;
using Kyoutsuu.InformationModel;
using Kyoutsuu.DAO;
using Kyoutsuu.Model;
using Kyoutsuu.Util;


namespace Kyoutsuu.ListModel
{
    public class TikenSikibetuKigoMasterKanriIchiran : MasterKanriIchiran
    {
        /// <summary>
        /// Drop-down items for the YuukouMukouFlag column. It is the same object that
        /// columnInfoList holds, so the items GetColumnInfoList adds later also reach that column
        /// definition.
        /// </summary>
        protected static ValueList statusValueList = new ValueList();


        /// <summary>
        /// Grid column definitions in display order. The first four entries (update marker, ID,
        /// last-update user and time) have an empty text argument. The last three carry their
        /// Japanese labels, and the YuukouMukouFlag entry is a drop-down backed by statusValueList.
        /// </summary>
        protected static List<GridInformation> columnInfoList = new List<GridInformation>()
        {
            new GridInformation(MasterKanriIchiran.COL_IS_UPDATE, GridInformation.BOOLEAN_TYPE, 0, "", GridInformation.CellStyle.Default,4, true, false, null),
            new GridInformation(TikenSikibetuKigoDao.TikenShikibetsuKigouID, GridInformation.INT_TYPE, 0, "", GridInformation.CellStyle.Default,50, true, true,null),
            new GridInformation(DAO.DAO.LastUpdateUserID, GridInformation.STRING_TYPE, 0, "", GridInformation.CellStyle.Default, 50, true, true, null),
            new GridInformation(DAO.DAO.LastUpdateDatetime, GridInformation.DATETIME_TYPE, 0, "", GridInformation.CellStyle.Default,50, true, true,null),
            new GridInformation(TikenSikibetuKigoDao.YuukouMukouFlag, GridInformation.BOOLEAN_TYPE, 70, "状態",GridInformation.CellStyle.DropDown,0, false, false, statusValueList),
            new GridInformation(TikenSikibetuKigoDao.TourokuDatetime, GridInformation.DATETIME_TYPE, 100, "登録年月日", GridInformation.CellStyle.Default,0, false, false,null),
            new GridInformation(TikenSikibetuKigoDao.TikenShikibetsuKigou, GridInformation.STRING_TYPE, 250, "名称", GridInformation.CellStyle.Default, 20, false, false, null)
        };

        /// <summary>
        /// Values for new rows: YuukouMukouFlag starts true. DateTime.Now is read once, when the
        /// static fields are initialised, so every new row gets that same time and not the time the
        /// row is added.
        /// </summary>
        protected static Dictionary<string, object> defaultCellValues = new Dictionary<string, object>()
        {
            {TikenSikibetuKigoDao.YuukouMukouFlag, true },
            {TikenSikibetuKigoDao.TourokuDatetime, DateTime.Now}
        };

        /// <summary>
        /// 表示情報を取得する
        /// </summary>
        /// <returns></returns>
        public override List<GridInformation> GetColumnInfoList()
        {
            // The count check fills the shared list only on the first call. Without it, each call
            // would append another true/false pair to the drop-down.
            if (statusValueList.ValueListItems.Count == 0)
            {
                statusValueList.ValueListItems.Add(true,"有効");
                statusValueList.ValueListItems.Add(false, "無効");
            }
            return columnInfoList;
        }

        /// <summary>
        /// 表示対象のデータを取得する
        /// </summary>
        /// <param name="inDbAccess"></param>
        /// <returns></returns>
        public override DataTable GetData(DatabaseAccess inDbAccess)
        {
            Dictionary<string, SqlDbType> typeDict = new Dictionary<string, SqlDbType>();
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            TikenSikibetuKigoDao dao = new TikenSikibetuKigoDao(inDbAccess);
            // Returns every record from the DAO with DESC ordering, without any filter.
            return dao.SelectAll(DAO.DAO.ORDERBY_KU.DESC);
        }

        /// <summary>
        /// 更新処理(追加・更新)
        /// </summary>
        /// <param name="inDbAccess"></param>
        /// <param name="datarow"></param>
        /// <returns></returns>
        protected override bool Insert(ref DatabaseAccess inDbAccess, DataRow datarow)
        {
            try
            {
                //　登録
                TikenSikibetuKigoDao dao = new TikenSikibetuKigoDao(inDbAccess);
                // All six parameters come straight from the grid row.
                dao.SetParam(TikenSikibetuKigoDao.TikenShikibetsuKigouID, datarow[TikenSikibetuKigoDao.TikenShikibetsuKigouID]);
                dao.SetParam(TikenSikibetuKigoDao.TikenShikibetsuKigou, datarow[TikenSikibetuKigoDao.TikenShikibetsuKigou]);
                dao.SetParam(TikenSikibetuKigoDao.TourokuDatetime, datarow[TikenSikibetuKigoDao.TourokuDatetime]);
                dao.SetParam(TikenSikibetuKigoDao.YuukouMukouFlag, datarow[TikenSikibetuKigoDao.YuukouMukouFlag]);
                dao.SetParam(DAO.DAO.LastUpdateUserID, datarow[DAO.DAO.LastUpdateUserID]);
                dao.SetParam(DAO.DAO.LastUpdateDatetime, datarow[DAO.DAO.LastUpdateDatetime]);
                //治験識別記号存在チェック 
                DataRow dr = dao.SelectByKigou(datarow[TikenSikibetuKigoDao.TikenShikibetsuKigou]);
                // If SelectByKigou returns a row for the same symbol, the insert stops with a
                // DATA_DUPLICATION FuguaiException before anything is written.
                if(dr != null)
                {
                    //既に登録済み
                    throw new FuguaiException(string.Format(FuguaiMessage.E_DATA_DUPLICATION, "治験識別記号"), FuguaiException.FuguaiExceptionType.DATA_DUPLICATION);
                }
                
                //治験識別記号IDは画面で利用するので再設定
                dao.SetParam(TikenSikibetuKigoDao.TikenShikibetsuKigouID, datarow[TikenSikibetuKigoDao.TikenShikibetsuKigouID]);
                dao.SetParam(TikenSikibetuKigoDao.TikenShikibetsuKigou, datarow[TikenSikibetuKigoDao.TikenShikibetsuKigou]);
                dao.SetParam(TikenSikibetuKigoDao.TourokuDatetime, datarow[TikenSikibetuKigoDao.TourokuDatetime]);
                dao.SetParam(TikenSikibetuKigoDao.YuukouMukouFlag, datarow[TikenSikibetuKigoDao.YuukouMukouFlag]);
                dao.SetParam(DAO.DAO.LastUpdateUserID, datarow[DAO.DAO.LastUpdateUserID]);
                dao.SetParam(DAO.DAO.LastUpdateDatetime, datarow[DAO.DAO.LastUpdateDatetime]);

                // The insert must affect exactly one row. Any other count returns false without
                // throwing.
                if (dao.Insert() != 1)
                {
                    return false;
                }
                //挿入した治験識別記号を取得
                DataRow insertDr = null;
                // Reads the record back by its symbol to get the ID as it is stored. The
                // related-table insert below needs that ID.
                insertDr = dao.SelectByKigou(datarow[TikenSikibetuKigoDao.TikenShikibetsuKigou]);
                // If the new record can't be found again, the method returns false and the related
                // table is not touched.
                if (insertDr == null)
                {
                    return false;
                }

                //治験識別記号関連テーブルを更新
                TikenSikibetuKigoKanrenDao kananDao = new TikenSikibetuKigoKanrenDao(inDbAccess);
                // Only the ID read back from the database is given to the related-table DAO.
                kananDao.SetParam(TikenSikibetuKigoKanrenDao.TikenShikibetsuKigouID, insertDr[TikenSikibetuKigoDao.TikenShikibetsuKigouID]);
                // As with the main insert, anything other than one affected row makes the whole
                // method return false.
                if (kananDao.InsertNewGroup() != 1)
                {
                    return false;
                }


            }
            catch (Exception ex)
            {
                //上位クラスに移譲
                throw ex;
            }

            // Reached only when both inserts each affected one row.
            return true;
        }        

        /// <summary>
        /// データセットのデフォルト値を作る
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, object> GetDefaultCellValues()
        {
            return defaultCellValues;
        }

        /// <summary>
        /// データチェック
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public override bool CheckData(string columnName, object value, ref string message)
        {
            bool result = true;
            // message is cleared on every call, so a passing value returns an empty string.
            message = "";

            // A blank column name counts as valid.
            if (string.IsNullOrWhiteSpace(columnName))
            {
                return true;
            }
            else
            {
                // Only the TikenShikibetsuKigou column is checked. Every other column passes.
                if (TikenSikibetuKigoDao.TikenShikibetsuKigou.Equals(columnName))
                {
                    // The cast needs value to be a string or null. Any other type, including
                    // DBNull, throws InvalidCastException here.
                    if (!Houkokusyo.CheckTikenShikibetsuKigoFormat((string)value))
                    {
                        // The message embeds the rejected value.
                        message = string.Format(FuguaiMessage.W_INVALID_SHIKIBETSUKIGOUFORMAT, (string)value);
                        result = false;
                    }
                }

            }

            return result;
        }

        /// <summary>
        /// 更新処理(モデル以外)
        /// </summary>
        /// <param name="inDbAccess"></param>
        /// <param name="datarow"></param>
        /// <returns></returns>
        protected override bool Update(ref DatabaseAccess inDbAccess, DataRow datarow)
        {
            try
            {
                //　更新
                TikenSikibetuKigoDao dao = new TikenSikibetuKigoDao(inDbAccess);
                dao.SetParam(TikenSikibetuKigoDao.TikenShikibetsuKigouID, datarow[TikenSikibetuKigoDao.TikenShikibetsuKigouID]);
                dao.SetParam(TikenSikibetuKigoDao.TikenShikibetsuKigou, datarow[TikenSikibetuKigoDao.TikenShikibetsuKigou]);
                dao.SetParam(TikenSikibetuKigoDao.TourokuDatetime, datarow[TikenSikibetuKigoDao.TourokuDatetime]);
                dao.SetParam(TikenSikibetuKigoDao.YuukouMukouFlag, datarow[TikenSikibetuKigoDao.YuukouMukouFlag]);
                // These casts need the row's last-update user to be a string and its time to be a
                // non-null DateTime, or they throw.
                string preUserID = (string)datarow[DAO.DAO.LastUpdateUserID];
                DateTime preDate = (DateTime)datarow[DAO.DAO.LastUpdateDatetime];

                // The previous user and time from the grid row go to dao.Update together with the
                // new values. Anything other than one affected row is treated as a failed update.
                if (dao.Update(preUserID, preDate) != 1)
                {
                    // Parameters are cleared so that only the ID is set for the last-updater
                    // lookup.
                    dao.ClearParameter();
                    dao.SetParam(TikenSikibetuKigoDao.TikenShikibetsuKigouID, datarow[TikenSikibetuKigoDao.TikenShikibetsuKigouID]);
                    dao.GetLastUpdateUser();
                    string userName = dao.GetLastUpdateUser();
                    // If a last-update user is found, a FuguaiException of type EXCLUSION_ERROR is
                    // raised. Its message names that user and adds the reload prompt. If no user
                    // is found, the method just returns false.
                    if(userName != null)
                    {
                        string message = string.Format("他のユーザ({0})によって更新されています。", userName)
                                            + Environment.NewLine + string.Format(FuguaiMessage.I_RELOAD_MASTERKANRI, "治験識別記号");
                        throw new FuguaiException(message, FuguaiException.FuguaiExceptionType.EXCLUSION_ERROR);
                    } else
                    {
                        return false;
                    }
                } 
            }
            catch (Exception ex)
            {
                //上位クラスに移譲
                throw ex;
            }

            // Reached only when dao.Update affected one row.
            return true;
        }

    }
}
