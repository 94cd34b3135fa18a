/*
 * Reads and writes the user table. Each column-name string feeds the SQL texts and COL_DATATYPE,
 * and the '@'-keyed parameter maps are built from COL_DATATYPE. The full-row Insert and Update
 * share the 24-entry PARAMS_DATA_TYPE. Password changes and enabled-flag changes use shorter
 * UPDATE statements, each paired with a smaller map that lists exactly its placeholders. There are
 * three reads: a lookup by UserID, a display list that turns organization and permission codes
 * into names inside the SQL, and a login lookup that matches UserID and Password and requires the
 * enabled flag to be 1.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Code;
using System;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// ユーザマスタ Data Access Object
    /// </summary>
    public class UserDao : DAO
    {
        /// <summary>
        /// テーブル名
        /// </summary>
        public static string TABLE = "T_User";

        /// <summary>
        /// カラム名
        /// </summary>
        public static string UserID = "UserID";
        /// <summary>
        /// Despite the name, this column is typed Int in COL_DATATYPE; SELECT_VALID_USER_LIST_CMD
        /// converts its code into a name.
        /// </summary>
        public static string SyozokuSoshikiMei = "SyozokuSoshikiMei";
        public static string Shimei = "Shimei";
        public static string MailAddress = "MailAddress";
        public static string Password = "Password";
        /// <summary>
        /// Int code; the user-list query turns it into a name with a CASE over the KengenKubunnCode
        /// entries.
        /// </summary>
        public static string KengenKubunn = "KengenKubunn";
        /// <summary>
        /// This flag and the ones after it, through BunyaKouseiFlg, are Bit columns written by
        /// every full-row Insert and Update.
        /// </summary>
        public static string UketukeItiranFlag = "UketukeItiranFlag";
        public static string FuguaiItiranFlag = "FuguaiItiranFlag";
        public static string HoukokuJouhouTabFlg = "HoukokuJouhouTabFlg";
        public static string HoukokusyoJouhouTabFlg = "HoukokusyoJouhouTabFlg";
        public static string UketukeKanriboFlg = "UketukeKanriboFlg";
        public static string HaikikouhoFlg = "HaikikouhoFlg";
        public static string UserKanriFlg = "UserKanriFlg";
        public static string BunyaMasterFlg = "BunyaMasterFlg";
        public static string TikenSikibetuMasterFlg = "TikenSikibetuMasterFlg";
        public static string BunyaKanrenFlg = "BunyaKanrenFlg";
        public static string TikenSikibetuKanrenFlg = "TikenSikibetuKanrenFlg";
        public static string BunyaKouseiFlg = "BunyaKouseiFlg";
        /// <summary>
        /// Bit column: LOGIN_SELECT_CMD accepts only rows where it is 1, and UpdateYuukouMukouFlag
        /// can change it without touching the other columns.
        /// </summary>
        public static string YuukouMukouFlag = "YuukouMukouFlag";
        /// <summary>
        /// DateTime column set by the full-row statements and by PASSWORD_UPDATE_CMD.
        /// </summary>
        public static string LastPasswordUpdateDatetime = "LastPasswordUpdateDatetime";
        /// <summary>
        /// 調査報告書削除権限フラグ
        /// </summary>
        public static string HoukokusyoDeleteFlg = "HoukokusyoDeleteFlg";
        /// <summary>
        /// 調査報告書パターン編集権限フラグ
        /// </summary>
        public static string PatternEditFlg = "PatternEditFlg";

        /// <summary>
        /// プライマリーキー
        /// </summary>
        public static string PKey = UserID;

        /// <summary>
        /// カラムのデータ型
        /// </summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>()
        {
            {UserID, SqlDbType.NVarChar},
             {SyozokuSoshikiMei, SqlDbType.Int},
              {Shimei, SqlDbType.NVarChar},
               {MailAddress, SqlDbType.NVarChar },
               {Password, SqlDbType.NVarChar },
               {KengenKubunn, SqlDbType.Int },
               {UketukeItiranFlag, SqlDbType.Bit },
               {FuguaiItiranFlag, SqlDbType.Bit },
               {HoukokuJouhouTabFlg, SqlDbType.Bit },
               {HoukokusyoJouhouTabFlg, SqlDbType.Bit },
               {UketukeKanriboFlg, SqlDbType.Bit },
               {HaikikouhoFlg, SqlDbType.Bit },
               {UserKanriFlg, SqlDbType.Bit },
               {BunyaMasterFlg, SqlDbType.Bit },
               {TikenSikibetuMasterFlg, SqlDbType.Bit },
               {BunyaKanrenFlg, SqlDbType.Bit },
               {TikenSikibetuKanrenFlg, SqlDbType.Bit },
               {BunyaKouseiFlg, SqlDbType.Bit },
               {YuukouMukouFlag, SqlDbType.Bit },
               {LastPasswordUpdateDatetime, SqlDbType.DateTime },

             { LastUpdateUserID , LastUpdateUserID_DbType},
             {LastUpdateDatetime, LastUpdateDatetime_DbType},
             {HoukokusyoDeleteFlg, SqlDbType.Bit },
             {PatternEditFlg, SqlDbType.Bit }
        };

        /// <summary>
        /// SELECT文
        /// </summary>
        private static string SELECT_CMD = "SELECT * FROM " + TABLE + " WHERE " + PKey + " = @" + PKey;

        /// <summary>
        /// INSERT文
        /// </summary>
        private static string INSERT_CMD = "INSERT INTO " + TABLE + " ( "
            + string.Format("{0}, ", UserID)
            + string.Format("{0}, ", SyozokuSoshikiMei)
            + string.Format("{0}, ", Shimei)
            + string.Format("{0}, ", MailAddress)
            + string.Format("{0}, ", Password)
            + string.Format("{0}, ", KengenKubunn)
            + string.Format("{0}, ", UketukeItiranFlag)
            + string.Format("{0}, ", FuguaiItiranFlag)
            + string.Format("{0}, ", HoukokuJouhouTabFlg)
            + string.Format("{0}, ", HoukokusyoJouhouTabFlg)
            + string.Format("{0}, ", UketukeKanriboFlg)
            + string.Format("{0}, ", HaikikouhoFlg)
            + string.Format("{0}, ", UserKanriFlg)
            + string.Format("{0}, ", BunyaMasterFlg)
            + string.Format("{0}, ", TikenSikibetuMasterFlg)
            + string.Format("{0}, ", BunyaKanrenFlg)
            + string.Format("{0}, ", TikenSikibetuKanrenFlg)
            + string.Format("{0}, ", BunyaKouseiFlg)
            + string.Format("{0}, ", YuukouMukouFlag)
            + string.Format("{0}, ", LastPasswordUpdateDatetime)
            + string.Format("{0}, ", LastUpdateUserID)
            + string.Format("{0} ", LastUpdateDatetime)
            + ", " + string.Format("{0}, ", HoukokusyoDeleteFlg)
            + string.Format("{0} ", PatternEditFlg)
            + ") VALUES ( "
            + string.Format("@{0}, ", UserID)
            + string.Format("@{0}, ", SyozokuSoshikiMei)
            + string.Format("@{0}, ", Shimei)
            + string.Format("@{0}, ", MailAddress)
            + string.Format("@{0}, ", Password)
            + string.Format("@{0}, ", KengenKubunn)
            + string.Format("@{0}, ", UketukeItiranFlag)
            + string.Format("@{0}, ", FuguaiItiranFlag)
            + string.Format("@{0}, ", HoukokuJouhouTabFlg)
            + string.Format("@{0}, ", HoukokusyoJouhouTabFlg)
            + string.Format("@{0}, ", UketukeKanriboFlg)
            + string.Format("@{0}, ", HaikikouhoFlg)
            + string.Format("@{0}, ", UserKanriFlg)
            + string.Format("@{0}, ", BunyaMasterFlg)
            + string.Format("@{0}, ", TikenSikibetuMasterFlg)
            + string.Format("@{0}, ", BunyaKanrenFlg)
            + string.Format("@{0}, ", TikenSikibetuKanrenFlg)
            + string.Format("@{0}, ", BunyaKouseiFlg)
            + string.Format("@{0}, ", YuukouMukouFlag)
            + string.Format("@{0}, ", LastPasswordUpdateDatetime)
            + string.Format("@{0}, ", LastUpdateUserID)
            + string.Format("@{0} ", LastUpdateDatetime)
            + ", " + string.Format("@{0}, ", HoukokusyoDeleteFlg)
            + string.Format("@{0} ", PatternEditFlg)
            + ");";

        /// <summary>
        /// UPDATE文
        /// </summary>
        private static string UPDATE_CMD = "UPDATE " + TABLE + " SET " + " "
            + string.Format("{0} = @{0}, ", UserID)
            + string.Format("{0} = @{0}, ", SyozokuSoshikiMei)
            + string.Format("{0} = @{0}, ", Shimei)
            + string.Format("{0} = @{0}, ", MailAddress)
            + string.Format("{0} = @{0}, ", Password)
            + string.Format("{0} = @{0}, ", KengenKubunn)
            + string.Format("{0} = @{0}, ", UketukeItiranFlag)
            + string.Format("{0} = @{0}, ", FuguaiItiranFlag)
            + string.Format("{0} = @{0}, ", HoukokuJouhouTabFlg)
            + string.Format("{0} = @{0}, ", HoukokusyoJouhouTabFlg)
            + string.Format("{0} = @{0}, ", UketukeKanriboFlg)
            + string.Format("{0} = @{0}, ", HaikikouhoFlg)
            + string.Format("{0} = @{0}, ", UserKanriFlg)
            + string.Format("{0} = @{0}, ", BunyaMasterFlg)
            + string.Format("{0} = @{0}, ", TikenSikibetuMasterFlg)
            + string.Format("{0} = @{0}, ", BunyaKanrenFlg)
            + string.Format("{0} = @{0}, ", TikenSikibetuKanrenFlg)
            + string.Format("{0} = @{0}, ", BunyaKouseiFlg)
            + string.Format("{0} = @{0}, ", YuukouMukouFlag)
            + string.Format("{0} = @{0}, ", LastPasswordUpdateDatetime)
            + string.Format("{0} = @{0}, ", LastUpdateUserID)
            + string.Format("{0} = @{0} ", LastUpdateDatetime)
            + ", " + string.Format("{0} = @{0}, ", HoukokusyoDeleteFlg)
            + string.Format("{0} = @{0} ", PatternEditFlg)
            + "WHERE " + string.Format("{0} = @{0} ", UserID);

        private static string PASSWORD_UPDATE_CMD = "UPDATE " + TABLE + " SET " + " "
        + string.Format("{0} = @{0}, ", Password)
        + string.Format("{0} = @{0}, ", LastPasswordUpdateDatetime)
        + string.Format("{0} = @{0}, ", LastUpdateUserID)
        + string.Format("{0} = @{0} ", LastUpdateDatetime)
        + "WHERE " + string.Format("{0} = @{0} ", UserID);

        /// <summary>
        /// Changes only the enabled flag and the last-update pair for one UserID; its four
        /// placeholders match YUUKOMUKO_PARAMS_DATA_TYPE.
        /// </summary>
        private static string YUUKOMUKO_UPDATE_CMD = "UPDATE " + TABLE + " SET " + " "
          + string.Format("{0} = @{0}, ", YuukouMukouFlag)
          + string.Format("{0} = @{0}, ", LastUpdateUserID)
          + string.Format("{0} = @{0} ", LastUpdateDatetime)
          + "WHERE " + string.Format("{0} = @{0} ", UserID);

        /// <summary>
        /// The code values and display names are written into the SQL text when the class loads.
        /// For example, a row whose SyozokuSoshikiMei equals SyozokuSoshikiCode.KikiShinsa.Code
        /// comes back with KikiShinsa's Name. Any code other than the two listed gets Sonota's
        /// Name, and any KengenKubunn outside System, Unyou and Ippan gets Sansyo's Name. Each CASE
        /// result is aliased to the column's own name, so callers read text where the table stores
        /// integers. The Password column is not selected.
        /// </summary>
        private static string SELECT_VALID_USER_LIST_CMD = "SELECT " + " " + UserID + ", "
            + " CASE " + SyozokuSoshikiMei + " " + "WHEN " + SyozokuSoshikiCode.ShinsaManagement.Code + " THEN '" + SyozokuSoshikiCode.ShinsaManagement.Name + "' "
            + " WHEN " + SyozokuSoshikiCode.KikiShinsa.Code + " THEN '" + SyozokuSoshikiCode.KikiShinsa.Name + "' ELSE '" + SyozokuSoshikiCode.Sonota.Name + "' END " + SyozokuSoshikiMei + ", "
            + Shimei + ", "
            + MailAddress + ", "
            + " CASE " + KengenKubunn + " "
            + "WHEN " + KengenKubunnCode.System.Code + " THEN '" + KengenKubunnCode.System.Name + "' "
            + "WHEN " + KengenKubunnCode.Unyou.Code + " THEN '" + KengenKubunnCode.Unyou.Name + "' "
            + "WHEN " + KengenKubunnCode.Ippan.Code + " THEN '" + KengenKubunnCode.Ippan.Name + "' "
            + "ELSE '" + KengenKubunnCode.Sansyo.Name + "' "
            + "END " + KengenKubunn + ", "
            + LastPasswordUpdateDatetime + ", "
            + LastUpdateUserID + ", "
            + LastUpdateDatetime + " "
            + "FROM " + TABLE + " WHERE " + string.Format("{0} = @{0} ", YuukouMukouFlag);

        /// <summary>
        /// Returns a row only when the ID and the password equal the bound values and the enabled
        /// flag is 1; SelectAtLogin binds both parameters.
        /// </summary>
        private static string LOGIN_SELECT_CMD = "SELECT * "
        + string.Format("FROM {0} ", TABLE)
        + "WHERE " + string.Format("{0} = @{0} And ", UserID)
        + string.Format("{0} = @{0} And ", Password)
        + string.Format("{0} = 1 ", YuukouMukouFlag);

        /// <summary>
        /// 全件SELECT文
        /// </summary>
        protected readonly string SELECT_ALL_CMD = "Select " + " "
            + UserID + ", "
            + SyozokuSoshikiMei + ", "
            + Shimei + ", "
            + MailAddress + ", "
            + Password + ", "
            + KengenKubunn + ", "
            + UketukeItiranFlag + ", "
            + FuguaiItiranFlag + ", "
            + HoukokuJouhouTabFlg + ", "
            + HoukokusyoJouhouTabFlg + ", "
            + UketukeKanriboFlg + ", "
            + HaikikouhoFlg + ", "
            + UserKanriFlg + ", "
            + BunyaMasterFlg + ", "
            + TikenSikibetuMasterFlg + ", "
            + BunyaKanrenFlg + ", "
            + TikenSikibetuKanrenFlg + ", "
            + BunyaKouseiFlg + ", "
            + YuukouMukouFlag + ", "
            + LastPasswordUpdateDatetime + ", "
            + LastUpdateUserID + ", "
            + LastUpdateDatetime + ", "
            + HoukokusyoDeleteFlg + ", "
            + PatternEditFlg
            + " From " + TABLE;

        /// <summary>
        /// Types all 24 placeholders shared by INSERT_CMD and UPDATE_CMD. A column added to those
        /// statements needs an entry both here and in COL_DATATYPE; if COL_DATATYPE lacks it, the
        /// indexer throws KeyNotFoundException while the instance is being constructed.
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
        {
            {"@"+UserID , COL_DATATYPE[UserID]},
             {"@"+SyozokuSoshikiMei , COL_DATATYPE[SyozokuSoshikiMei]},
             {"@"+Shimei , COL_DATATYPE[Shimei]},
              {"@"+MailAddress , COL_DATATYPE[MailAddress]},
               {"@"+Password , COL_DATATYPE[Password]},
                {"@"+KengenKubunn , COL_DATATYPE[KengenKubunn]},
                 {"@"+UketukeItiranFlag , COL_DATATYPE[UketukeItiranFlag]},
                 {"@"+FuguaiItiranFlag , COL_DATATYPE[FuguaiItiranFlag]},
                 {"@"+HoukokuJouhouTabFlg , COL_DATATYPE[HoukokuJouhouTabFlg]},
                 {"@"+HoukokusyoJouhouTabFlg , COL_DATATYPE[HoukokusyoJouhouTabFlg]},
                 {"@"+UketukeKanriboFlg , COL_DATATYPE[UketukeKanriboFlg]},
                 {"@"+HaikikouhoFlg , COL_DATATYPE[HaikikouhoFlg]},
                 {"@"+UserKanriFlg , COL_DATATYPE[UserKanriFlg]},
                 {"@"+BunyaMasterFlg , COL_DATATYPE[BunyaMasterFlg]},
                 {"@"+TikenSikibetuMasterFlg , COL_DATATYPE[TikenSikibetuMasterFlg]},
                 {"@"+BunyaKanrenFlg , COL_DATATYPE[BunyaKanrenFlg]},
                 {"@"+TikenSikibetuKanrenFlg , COL_DATATYPE[TikenSikibetuKanrenFlg]},
                 {"@"+BunyaKouseiFlg , COL_DATATYPE[BunyaKouseiFlg]},
                 {"@"+YuukouMukouFlag , COL_DATATYPE[YuukouMukouFlag]},
                 {"@"+LastPasswordUpdateDatetime , COL_DATATYPE[LastPasswordUpdateDatetime]},

             { "@"+LastUpdateUserID , COL_DATATYPE[LastUpdateUserID]},
              {"@"+LastUpdateDatetime , COL_DATATYPE[LastUpdateDatetime]},
              {"@"+HoukokusyoDeleteFlg , COL_DATATYPE[HoukokusyoDeleteFlg]},
              {"@"+PatternEditFlg , COL_DATATYPE[PatternEditFlg]}
        };
        private Dictionary<string, SqlDbType> PASSWORD_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
        {
            {"@"+UserID , COL_DATATYPE[UserID]},
            {"@"+Password , COL_DATATYPE[Password]},
            {"@"+LastPasswordUpdateDatetime , COL_DATATYPE[LastPasswordUpdateDatetime]},
            { "@"+LastUpdateUserID , COL_DATATYPE[LastUpdateUserID]},
             {"@"+LastUpdateDatetime , COL_DATATYPE[LastUpdateDatetime]}
        };
        private Dictionary<string, SqlDbType> YUUKOMUKO_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
        {
            {"@"+UserID , COL_DATATYPE[UserID]},
                 {"@"+YuukouMukouFlag , COL_DATATYPE[YuukouMukouFlag]},
              { "@"+LastUpdateUserID , COL_DATATYPE[LastUpdateUserID]},
              {"@"+LastUpdateDatetime , COL_DATATYPE[LastUpdateDatetime]}
        };
        /// <summary>
        /// The instance parameter maps are initialized before this body runs, and they read
        /// COL_DATATYPE, which is already filled because static initialization runs first.
        /// </summary>
        public UserDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // Stores the table name in the inherited TABLE_NAME field.
            TABLE_NAME = TABLE;
        }

        /// <summary>
        /// プライマリーキーのデータ型を取得する
        /// </summary>
        /// <returns>Dictionary<string, SqlDbType></returns>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // A single '@UserID' entry typed NVarChar, matching the one placeholder built by
            // GetPrimaryKeyWhere.
            return new Dictionary<string, SqlDbType> { { "@" + PKey, COL_DATATYPE[PKey] } };
        }

        /// <summary>
        /// プライマリーキーのWhere句を取得する
        /// </summary>
        /// <returns>Where句</returns>
        protected override string GetPrimaryKeyWhere()
        {
            // With PKey set to "UserID" this yields "UserID=@UserID ".
            return string.Format("{0}=@{0} ", PKey);
        }

        /// <summary>
        /// 指定したプライマリーキーでテーブルを検索する
        /// </summary>
        /// <param name="userID">プライマリーキー</param>
        /// <returns>DataRow</returns>
        public DataRow SelectByID(string userID)
        {
            // Clears parameters from earlier calls before the base lookup binds the ID.
            ClearParameter();
            // Hands the query, the key's NVarChar type, the bare key name and the value to the
            // base SelectByID, which returns a DataRow.
            return SelectByID(SELECT_CMD, COL_DATATYPE[PKey], PKey, userID);
        }

        /// <summary>
        /// 登録
        /// </summary>
        /// <returns>変更行数</returns>
        public int Insert()
        {
            // Takes the values for all 24 placeholders from the base DAO's parameters, typed by
            // PARAMS_DATA_TYPE.
            return Insert(INSERT_CMD, PARAMS_DATA_TYPE, true);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="lastLastUpdateUserID">最終更新者ID</param>
        /// <param name="lastLastUpdateDatetime">最終更新日</param>
        /// <returns>変更行数</returns>
        public int Update(string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            // The two last-update arguments are forwarded to the base Update together with the
            // statement and its map; UPDATE_CMD itself matches rows on UserID only.
            return Update(UPDATE_CMD, PARAMS_DATA_TYPE, lastLastUpdateUserID, lastLastUpdateDatetime);
        }

        /// <summary>
        /// Forwards in the same way as Update, but with the password statement, so only the
        /// password, its change time and the last-update pair are written.
        /// </summary>
        public int UpdatePassword(string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            return Update(PASSWORD_UPDATE_CMD, PASSWORD_PARAMS_DATA_TYPE, lastLastUpdateUserID, lastLastUpdateDatetime);
        }

        /// <summary>
        /// Forwards in the same way as Update, but only the enabled flag and the last-update pair
        /// are written.
        /// </summary>
        public int UpdateYuukouMukouFlag(string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
        {
            return Update(YUUKOMUKO_UPDATE_CMD, YUUKOMUKO_PARAMS_DATA_TYPE, lastLastUpdateUserID, lastLastUpdateDatetime);
        }

        /// <summary>
        /// 有効ユーザーリスト取得
        /// </summary>
        /// <param name="yuukouMukouFlag">有効無効フラグ</param>
        /// <returns></returns>
        public DataTable SelectValidUserList(bool yuukouMukouFlag)
        {
            // Built on each call with just the flag's Bit type, because the list query has one
            // placeholder.
            var params_type = new Dictionary<string, SqlDbType>
            {
                {"@"+YuukouMukouFlag , COL_DATATYPE[YuukouMukouFlag]}
            };

            // Drops values left by earlier calls on this instance before binding the flag.
            ClearParameter();
            // Passing true lists enabled users and false lists disabled ones, because the WHERE
            // clause compares the column with this value.
            SetParam(YuukouMukouFlag, yuukouMukouFlag);
            // Results are sorted by UserID ascending.
            return Select(SELECT_VALID_USER_LIST_CMD, params_type, UserID, ORDERBY_KU.ASC);
        }

        /// <summary>
        /// ログインチェック用に、指定した値に該当するユーザーを取得します。
        /// </summary>
        /// <param name="userID">ユーザーID</param>
        /// <param name="password">パスワード</param>
        /// <returns></returns>
        public DataRow SelectAtLogin(string userID, string password)
        {
            // Types only the two placeholders of LOGIN_SELECT_CMD; the enabled check is a literal
            // 1 in the SQL.
            var params_type = new Dictionary<string, SqlDbType>
            {
                {"@"+UserID , COL_DATATYPE[UserID]},
                 {"@"+Password , COL_DATATYPE[Password]}
            };

            // Clears parameters so that values from an earlier call are not bound here.
            ClearParameter();
            SetParam(UserID, userID);
            SetParam(Password, password);
            // No sort column is passed, because UserID is the primary key and at most one row can
            // match.
            DataTable ret = Select(LOGIN_SELECT_CMD, params_type, null, DAO.ORDERBY_KU.NON);
            // Zero matching rows, meaning an unknown ID, a different password or a disabled user,
            // lead to the null return below.
            if (ret.Rows.Count == 1)
            {
                return ret.Rows[0];
            }
            else
            {
                return null;
            }
        }
    }
}
