/*
 * Fetches the list of valid users for a user-management grid by opening its own database
 * connection rather than receiving one, and supplies the static column layout for that grid.
 */
using System.Collections.Generic;
using System.Data;
using Kyoutsuu.Code;
using Kyoutsuu.DAO;
using Kyoutsuu.InformationModel;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.ListModel
{
    /// <summary>
    /// ユーザー管理一覧取得クラス
    /// 有効なユーザーの一覧を取得
    /// </summary>
    public class UserKanriIchiran
    {

        /// <summary>一覧表示情報リスト</summary>
        /// ユーザー管理一覧
        protected static List<GridInformation> columnInfoList = new List<GridInformation>
        {
            // Tag、種類、幅、見出し、セルスタイル、変更可能、表示、編集
            new GridInformation(UserDao.SyozokuSoshikiMei,         GridInformation.STRING_TYPE,   130, "所属部署",               GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(UserDao.Shimei,                    GridInformation.STRING_TYPE,   130, "氏名",                   GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(UserDao.UserID,                    GridInformation.STRING_TYPE,   130, "ユーザID",               GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(UserDao.MailAddress,               GridInformation.STRING_TYPE,   200, "メールアドレス",         GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(UserDao.KengenKubunn,              GridInformation.STRING_TYPE,   130, "ユーザ種別",             GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(UserDao.LastPasswordUpdateDatetime,GridInformation.DATETIME_TYPE, 130, "パスワード変更日",       GridInformation.CellStyle.Default, 1000, false, true, null),
            new GridInformation(DAO.DAO.LastUpdateUserID,          GridInformation.STRING_TYPE,   0, "最終更新者(非表示)",   GridInformation.CellStyle.Default, 1000, true, true, null),
            new GridInformation(DAO.DAO.LastUpdateDatetime,        GridInformation.DATETIME_TYPE, 0, "最終更新日(非表示)",   GridInformation.CellStyle.Default, 1000, true, true, null)
        };
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserKanriIchiran()
        {
        }

        /// <summary>
        /// 一覧表示情報リスト取得
        /// </summary>
        /// <returns>一覧表示情報リスト</returns>
        public static List<GridInformation> GetColumnInfoList()
        {
            // Returns the same static list instance on every call; the two last-update columns at
            // its end have width 0, while their Tag still carries the DAO column names.
            return columnInfoList;
        }

        /// <summary>
        /// データ取得
        /// </summary>
        /// <returns>データ ※nullなし</returns>
        public DataTable GetData()
        {
            // データ配列
            DataTable dtData;
            // Each call opens a fresh DatabaseAccess on the TikenFuguaiDB connection string, so
            // the method needs no prior setup and keeps no connection between calls.
            string conStr = DBConnectionString.TikenFuguaiDB;
            DatabaseAccess dbAccess;
            // The using block disposes the access object when the query finishes or throws; the
            // DataTable holds its rows in memory, so it stays readable after disposal.
            using (dbAccess = new DatabaseAccess(false, conStr)) {
                // The DAO shares this method's connection and lives only inside the using block.
                UserDao userDao = new UserDao(dbAccess);
                // データ取得
                dtData=userDao.SelectValidUserList(true);
            }

            // If the query throws, the exception leaves this method after the connection is
            // disposed, and nothing is returned.
            return dtData;
        }
    }
}
