/*
 * Keeps per-user display flags in T_HyojiKoumokuSettei_Kaisuubetu, one row per UserID and
 * KoumokuID pair, which is also the primary key reported to the base DAO. InsertByUserID seeds a
 * user's rows by copying every row of HyojiKoumokuKaisuuBetuDao.TABLE, SelectByUserID reads a
 * user's rows back, and Update changes the flag of one row. InsertByUserID and SelectByUserID
 * reset the shared parameter store before binding their values; Update binds none and uses what is
 * already stored.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// テーブル「T_HyojiKoumokuSettei_Kaisuubetu」のやりとりを行うクラスです。<br/>
    /// 表示項目の利用者個別設定を格納するテーブル
    /// </summary>
    public class HyojiKoumokuSetteiKaisuuBetuDao : DAO
    {
        #region Field / Property

        /// <summary>テーブル名</summary>
        public static string TABLE = "T_HyojiKoumokuSettei_Kaisuubetu";

        // カラム名
        /// <summary>UserID</summary>
        public static string UserID = "UserID";
        /// <summary>KoumokuID</summary>
        public static string KoumokuID = "KoumokuID";
        /// <summary>HyoujiFlag</summary>
        public static string HyoujiFlag = "HyoujiFlag";
        // 主キー項目名
        /// <summary>主キー１</summary>
        public static string PKey1 = UserID;
        /// <summary>主キー２</summary>
        public static string PKey2 = KoumokuID;

        /// <summary>カラム名、データ型</summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>()
        {
            {UserID, SqlDbType.NVarChar}
            , {KoumokuID, SqlDbType.NVarChar}
            , {HyoujiFlag, SqlDbType.Bit}
            , {LastUpdateUserID, LastUpdateUserID_DbType}
            , {LastUpdateDatetime, LastUpdateDatetime_DbType}
        };

        /// <summary>
        /// UPDATE文
        /// </summary>
        private static string UPDATE_CMD =
             "UPDATE " + TABLE + " SET  " +
                     string.Format("{0} = @{0}, ", HyoujiFlag) +
                     string.Format("{0} = @{0}, ", LastUpdateUserID) +
                     string.Format("{0} = @{0} ", LastUpdateDatetime) +
             "WHERE " +
                 string.Format("{0} = @{0} AND ", UserID) +
                 string.Format("{0} = @{0} ", KoumokuID);

        /// <summary>UPDATEのパラメータ辞書</summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
        {{PARM + UserID, COL_DATATYPE[UserID]},
         {PARM + KoumokuID, COL_DATATYPE[KoumokuID]},
         {PARM + HyoujiFlag, COL_DATATYPE[HyoujiFlag]},
         {PARM + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},
         {PARM + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime]}
        };

        /// <summary>
        /// 更新する
        /// </summary>
        /// <param name="lastLastUpdateUserID"></param>
        /// <param name="lastLastUpdateDatetime"></param>
        public int Update(string lastLastUpdateUserID, System.DateTime lastLastUpdateDatetime)
        {
            // Passes the two supplied values to the base Update overload along with the statement
            // and its types; UserID, KoumokuID, HyoujiFlag and the last-update values come from
            // the parameter store, not from this method.
            return Update(UPDATE_CMD, PARAMS_DATA_TYPE, lastLastUpdateUserID, lastLastUpdateDatetime);
        }

        /// <summary>SELECT文</summary>
        private static string USERID_SELECT_CMD =
            "SELECT * FROM " + TABLE + " WHERE " +
                                string.Format("{0}=@{0} ", UserID);

        /// <summary>ユーザーID検索のWHERE句で使用するパラメータのデータタイプ</summary>
        private Dictionary<string, SqlDbType> USERID_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
        {{PARM + UserID, COL_DATATYPE[UserID]}
        };

        /// <summary>
        /// ユーザーIDがDBにあるかを調べる
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public DataTable SelectByUserID(string userId)
        {
            // Reset so an earlier call's values are not carried into this query; an empty result
            // means the user has no setting rows yet.
            ClearParameter();

            // WHERE句のパラメータを設定する。
            SetParam(UserID, userId);

            // 抽出する
            return Select(USERID_SELECT_CMD, USERID_PARAMS_DATA_TYPE, null, ORDERBY_KU.NON);
        }

        /// <summary>
        /// 既定の表示設定を保存するSQL文
        /// </summary>
        private static string INSERT_CMD =
                "INSERT INTO " + TABLE + " " +
                    "SELECT " +
                            string.Format("@{0}, ", UserID) +
                            string.Format("{0}, ", HyojiKoumokuDao.KoumokuID) +
                            string.Format("{0}, ", HyojiKoumokuDao.DefaultHyoujiFlag) +
                            string.Format("@{0}, ", LastUpdateUserID) +
                            string.Format("@{0} ", LastUpdateDatetime) +
                    "FROM " + HyojiKoumokuKaisuuBetuDao.TABLE;

        /// <summary>保存用パラメータ辞書</summary>
        private Dictionary<string, SqlDbType> INSERT_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>()
        {{PARM + UserID, COL_DATATYPE[UserID]},
         {PARM + LastUpdateUserID, COL_DATATYPE[LastUpdateUserID]},
         {PARM + LastUpdateDatetime, COL_DATATYPE[LastUpdateDatetime]}
        };

        /// <summary>
        /// ユーザーIDでレコードを挿入する
        /// </summary>
        /// <param name="userId">ユーザーID</param>
        /// <returns>結果の件数</returns>
        public int InsertByUserID(string userId)
        {
            // Cleared first; INSERT_CMD binds only @UserID and the two last-update parameters, and
            // this method sets only UserID.
            ClearParameter();

            // ユーザーID
            SetParam(UserID, userId);

            // INSERT ... SELECT adds one row per row of T_HyojiKoumoku_Kaisuubetsu: with 20 rows
            // there, 20 rows are written for this user, taking the columns named by
            // HyojiKoumokuDao.KoumokuID and HyojiKoumokuDao.DefaultHyoujiFlag. With no column
            // list, the SELECT order UserID, item, flag, LastUpdateUserID, LastUpdateDatetime must
            // match the target table's column order.
            return Insert(INSERT_CMD, INSERT_PARAMS_DATA_TYPE, true);
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess">データベースアクセス</param>
        public HyojiKoumokuSetteiKaisuuBetuDao(DatabaseAccess dbAccess)
            : base(dbAccess)
        {
            // Sets the inherited TABLE_NAME; the statements in this class embed TABLE directly.
            TABLE_NAME = TABLE;
        }

        #endregion

        #region DAOオーバーライドメソッド

        /// <summary>
        /// プライマリキーのデータタイプを返す
        /// </summary>
        /// <returns>プライマリキーのデータタイプ</returns>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // UserID and KoumokuID, both NVarChar, each keyed by PARM plus the column name.
            return new Dictionary<string, SqlDbType>() { { PARM + PKey1, COL_DATATYPE[PKey1] }, { PARM + PKey2, COL_DATATYPE[PKey2] } };
        }

        /// <summary>
        /// プライマリキーのWhere句を作成する
        /// </summary>
        /// <returns>プライマリキーのWhere句</returns>
        protected override string GetPrimaryKeyWhere()
        {
            // Yields "UserID=@UserID And KoumokuID=@KoumokuID ".
            return string.Format("{0}=@{0} And {1}=@{1} ", PKey1, PKey2);
        }

        #endregion
    }
}
