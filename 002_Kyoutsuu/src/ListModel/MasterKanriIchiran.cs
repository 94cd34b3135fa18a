/*
 * Defines the shared save flow for the master maintenance grids. Subclasses supply the column
 * layout, data load, default values, cell check and per-row Insert and Update, and InsertUpdate
 * runs them over one transactional connection. All inserts run before any update. The first row
 * that returns false or throws rolls back everything written so far, and only a full pass commits.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win;
using Kyoutsuu.DAO;
using Kyoutsuu.DBConnection;
using Kyoutsuu.InformationModel;
using System.Data;
using Kyoutsuu.Util;

namespace Kyoutsuu.ListModel
{
    public abstract class MasterKanriIchiran
    {

        /// <summary>
        /// 更新フラグ
        /// </summary>
        public static string COL_IS_UPDATE = "isUpdate";

        /// <summary>
        /// グリッド設定情報を取得する
        /// </summary>
        /// <returns>グリッド設定情報リスト</returns>
        public abstract List<GridInformation> GetColumnInfoList();

        /// <summary>
        /// ガイドデータを取得する
        /// </summary>
        /// <param name="dbAccess">DatabaseAccess</param>
        /// <returns>ガイド結果</returns>
        public abstract DataTable GetData(DatabaseAccess dbAccess);

        /// <summary>
        /// テーブルのデフォルト値を取得する
        /// </summary>
        /// <returns>デフォルト値</returns>
        public abstract Dictionary<string, object> GetDefaultCellValues();


        /// <summary>
        /// 入力値のチェックを行う
        /// </summary>
        /// <param name="columnName">検索対象列名</param> 
        /// <param name="value">検査対象データ</param>
        /// <param name="message">エラーの場合のメッセージ</param>
        /// <returns>true:OK false:NG</returns>
        public abstract bool CheckData(string columnName, object value, ref string message);

        /// <summary>
        /// 一括更新処理を行う
        /// </summary>
        /// <param name="insertList">追加リスト</param>
        /// <param name="updateList">更新リスト</param>
        /// <returns>true:OK false:NG</returns>
        public bool InsertUpdate(List<DataRow> insertList, List<DataRow> updateList)
        {
            string strConnectionString = DBConnectionString.TikenFuguaiDB;
            // Opened with true, the flag paired here with Commit and Rollback; it is passed by ref
            // so that every row method shares this one transaction.
            DatabaseAccess dbAccess = new DatabaseAccess(true, strConnectionString);

            try
            {
                // Empty lists skip their loops; if both are empty, the method still commits and
                // returns true.
                if (insertList.Count > 0)
                {
                    //追加 
                    foreach (DataRow dr in insertList)
                    {
                        if (!Insert(ref dbAccess, dr))
                        {
                            // A false from one row also undoes the earlier successful rows,
                            // because all of them share the transaction, and the remaining rows
                            // are not attempted.
                            dbAccess.Rollback();
                            
                            dbAccess.Dispose();
                            return false;
                        }
                    }

                }

                if (updateList.Count > 0)
                {
                    //更新
                    foreach (DataRow dr in updateList)
                    {
                        if (!Update(ref dbAccess, dr))
                        {
                            dbAccess.Rollback();
                            
                            dbAccess.Dispose();
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Exceptions from the row methods, such as duplicate or concurrency
                // FuguaiExceptions, roll back the whole batch before they are rethrown.
                dbAccess.Rollback();
                
                dbAccess.Dispose();
                throw ex;
            }

            // Reached only when every insert and update returned true.
            dbAccess.Commit();
            dbAccess.Dispose();
            return true;
        }

        /// <summary>
        /// 追加処理を行う
        /// </summary>
        /// <param name="inDbAccess">DataBaseAccess</param>
        /// <param name="datarow">追加データ行</param>
        /// <returns>true:成功 false:失敗</returns>
        protected abstract bool Insert(ref DatabaseAccess inDbAccess, DataRow datarow);

        /// <summary>
        /// 更新処理を行なう
        /// </summary>
        /// <param name="inDbAccess">DataBaseAccess</param>
        /// <param name="datarow">更新データ行</param>
        /// <returns>true:成功 false:失敗</returns>
        protected abstract bool Update(ref DatabaseAccess inDbAccess, DataRow datarow);
    }
}
