/*
 * Stores which items each user shows, one row per UserID and KoumokuID in
 * T_HyojiKoumokuSettei_Uketsuke. InsertByUserID creates a user's whole set in one statement by
 * copying every item and its DefaultHyoujiFlag from T_HyojiKoumoku_Uketsuke. SelectByUserID reads
 * a user's rows, and Update rewrites one flag while passing the previously read last-update values
 * to the base class. Commands are built once in static fields in textual order. INSERT_CMD takes
 * its column names from HyojiKoumokuUketsukeIchiranDao but names the source table as a literal, so
 * a rename there has to be made in both places.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// T_HyojiKoumokuSettei_Uketsukeに対するDAOです。
    /// </summary>
    public class HyojiKoumokuSetteiUketsukeIchiranDao : DAO
    {

        /// <summary>内部テーブルの物理名</summary>
        public static string TABLE = "T_HyojiKoumokuSettei_Uketsuke";

        /// <summary>列名 UserID</summary>
        public static string UserID = "UserID";

        /// <summary>列名 KoumokuID</summary>
        public static string KoumokuID = "KoumokuID";

        /// <summary>列名 HyoujiFlag</summary>
        public static string HyoujiFlag = "HyoujiFlag";

        /// <summary>主キー項目１</summary>
        public static string PKey1 = UserID;

        /// <summary>主キー項目２</summary>
        public static string PKey2 = KoumokuID;


        /// <summary>カラムのデータタイプ定義</summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>()
        {
            {UserID, SqlDbType.NVarChar},
            {KoumokuID, SqlDbType.NVarChar},
            {HyoujiFlag, SqlDbType.Bit},
            { DAO.LastUpdateUserID, DAO.LastUpdateUserID_DbType },
            { DAO.LastUpdateDatetime, DAO.LastUpdateDatetime_DbType }
        };

        /// <summary>ユーザー項目のupdate命令文</summary>
        private static string UPDATE_CMD =
            "UPDATE " + TABLE +
            " SET  " + string.Format("{0} = @{0}, ", HyoujiFlag) +
            string.Format("{0} = @{0}, ", DAO.LastUpdateUserID) +
            string.Format("{0} = @{0} ", DAO.LastUpdateDatetime)
            + "WHERE " + string.Format("{0} = @{0} AND ", UserID)
            + string.Format("{0} = @{0} ", KoumokuID);

        /// <summary>ユーザーIDのselect命令文</summary>
        private static string USERID_SELECT_CMD =
            "SELECT * FROM " + TABLE +
            " WHERE " + string.Format("{0}=@{0} ", UserID);

        /// <summary>対象レコードを登録する命令文</summary>
        private static string INSERT_CMD =
            "INSERT INTO " + TABLE +
            " SELECT " + string.Format("@{0}, ", UserID) +
            string.Format("{0}, ", HyojiKoumokuUketsukeIchiranDao.KoumokuID) +
            string.Format("{0}, ", HyojiKoumokuUketsukeIchiranDao.DefaultHyoujiFlag) +
            string.Format("@{0}, ", DAO.LastUpdateUserID) +
            string.Format("@{0} ", DAO.LastUpdateDatetime) +
            "FROM T_HyojiKoumoku_Uketsuke" ;

        /// <summary>ユーザIDのパラメータのデータタイプ定義</summary>
        private Dictionary<string, SqlDbType> USERID_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
        {
            { "@" + UserID, COL_DATATYPE[UserID]}
        };

        /// <summary>update、insert用のパラメータのデータタイプ定義</summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
        {
            { "@" + UserID, COL_DATATYPE[UserID]},
            { "@" + KoumokuID, COL_DATATYPE[KoumokuID]},
            { "@" + HyoujiFlag, COL_DATATYPE[HyoujiFlag]},
            { "@" + DAO.LastUpdateUserID, COL_DATATYPE[DAO.LastUpdateUserID]},
            { "@" + DAO.LastUpdateDatetime, COL_DATATYPE[DAO.LastUpdateDatetime]}
        };

        /// <summary>insert用のパラメータのデータタイプ定義</summary>
        private Dictionary<string, SqlDbType> INSERT_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
        {
            { "@" + UserID, COL_DATATYPE[UserID]},
            { "@" + DAO.LastUpdateUserID, COL_DATATYPE[DAO.LastUpdateUserID]},
            { "@" + DAO.LastUpdateDatetime, COL_DATATYPE[DAO.LastUpdateDatetime]}
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess"></param>
        public HyojiKoumokuSetteiUketsukeIchiranDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            TABLE_NAME = TABLE;
        }

        /// <summary>
        /// 内部テーブルの主キーのデータタイプの定義を返します。
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // New dictionary per call: "@UserID" and "@KoumokuID", both NVarChar, matching the two
            // placeholders in GetPrimaryKeyWhere.
            return new Dictionary<string, SqlDbType>()
            {
                { "@" + PKey1, COL_DATATYPE[PKey1]},
                { "@" + PKey2, COL_DATATYPE[PKey2]}
            };
        }

        /// <summary>
        /// 主キーを指定するためのwhere句を返します。
        /// </summary>
        /// <returns></returns>
        protected override string GetPrimaryKeyWhere()
        {
            // Produces "UserID=@UserID And KoumokuID=@KoumokuID "; a user has one row per item, so
            // both parts are needed.
            return string.Format("{0}=@{0} And {1}=@{1} ", PKey1, PKey2);
        }

        /// <summary>
        /// 渡された値を条件にupdateを行います。
        /// 検索結果に楽観的排他チェック用の項目の値が一致しない場合は、
        /// 楽観的排他チェックエラーとしてExclusiveExceptionをスローします。
        /// 検索結果の対象が0件の場合は、存在しないためのエラーとして、
        /// SelectRecordNotFoundExceptionをスローします。
        /// 主キーを検索条件にexecuteDbCommandします。
        /// </summary>
        /// <returns></returns>
        public int Update(string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            // The WHERE clause of UPDATE_CMD holds only UserID and KoumokuID, so any comparison
            // with the two earlier last-update values happens in this base overload. The new flag,
            // the keys and the new last-update values must already be set, because this method
            // sets none of them.
            return base.Update(UPDATE_CMD, PARAMS_DATA_TYPE, lastLastUpdateUserID, lastLastUpdateDatetime);
        }

        /// <summary>
        /// ユーザIDを条件にselectした結果を返します。
        /// </summary>
        /// <param name="userId">ユーザID</param>
        /// <returns>検索結果</returns>
        public DataTable SelectByUserID(string userId)
        {
            ClearParameter();
            SetParam(UserID, userId);

            // Returns every item row stored for this user; only USERID_PARAMS_DATA_TYPE is passed
            // because @UserID is the query's one placeholder.
            return base.Select(USERID_SELECT_CMD, USERID_PARAMS_DATA_TYPE);
        }

        /// <summary>
        /// ユーザIDで表示項目の初期設定を内部テーブルに挿入します。
        /// </summary>
        /// <param name="userId">ユーザID</param>
        public int InsertByUserID(string userId)
        {
            // Only UserID is set here. INSERT_CMD's two last-update placeholders must be filled
            // outside this method, and INSERT_PARAMS_DATA_TYPE lists exactly those three.
            ClearParameter();
            SetParam(UserID, userId);

            // One statement inserts one row per item in the master table: with 12 items it adds 12
            // rows for this user, and with an empty master it adds none. The statement has no
            // target column list, so the table's columns must be ordered UserID, KoumokuID,
            // HyoujiFlag, then last-update user and time. Calling it again for a user who already
            // has rows repeats UserID and KoumokuID pairs that GetPrimaryKeyWhere treats as the
            // key.
            return base.Insert(INSERT_CMD, INSERT_PARAMS_DATA_TYPE, true);
        }

    }
}
