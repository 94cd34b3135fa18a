/*
 * Runs three parameterised SELECTs for a single field (bunya) ID and describes the grid columns
 * used to show their results. One query lists current members from a view, one lists candidate
 * users, and one returns user ID, send option and mail address for mail sending. GetMemberData,
 * GetMemberKohoData and GetDataForUketukeTutatu each clear the parameters, bind the ID and pass
 * their SQL with the shared parameter-type map to the inherited Select. The primary-key overrides
 * only throw, so this class serves only these list queries. The static grid definitions and the
 * send-option drop-down are shared by every caller.
 */
using Infragistics.Win;
using Kyoutsuu.Code;
using Kyoutsuu.DAO;
using Kyoutsuu.DBConnection;
using Kyoutsuu.InformationModel;
using System;
using System.Collections.Generic;
using System.Data;
using static Kyoutsuu.DAO.DAO;

namespace Kyoutsuu.ListModel
{
    /// <summary>
    /// 分野構成メンバ一覧
    /// </summary>
    public class BunyaKouseiMemberIchiran : DAO.DAO
    {
        #region 論理名

        /// VIEW
        private static string VIEW = "V_BunyaKouseiMemberOnlyYukou";

        /// A.分野ID
        public static readonly string BunyaID = BunyaKouseiMemberDao.BunyaID;
        /// A.ユーザID
        public static readonly string UserID = BunyaKouseiMemberDao.UserID;
        /// A.通達メール区分
        public static readonly string SendOption = BunyaKouseiMemberDao.SendOption;
        /// B.氏名
        public static readonly string Shimei = UserDao.Shimei;
        /// B.所属組織名
        public static readonly string SyozokuSoshikiMei = UserDao.SyozokuSoshikiMei;
        /// B.MAILアドレス
        public static readonly string MailAddress = UserDao.MailAddress;

        /// VIEWで利用するパラメータのデータタイプ
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>
            {
                {BunyaID , SqlDbType.Int},
                {UserID, SqlDbType.NVarChar},
                {SendOption, SqlDbType.Int},
                {Shimei, SqlDbType.NVarChar},
                {SyozokuSoshikiMei, SqlDbType.Int},
                {MailAddress, SqlDbType.NVarChar},
                {LastUpdateUserID, SqlDbType.NVarChar},
                {LastUpdateDatetime, SqlDbType.DateTime},
        };
        #endregion

        /// <summary>
        /// The only parameter type entry maps "@" plus the BunyaID column name to Int; all three
        /// queries are passed this same map, and each query method binds just that one value.
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType> { { "@" + BunyaID, COL_DATATYPE[BunyaID] } };

        #region SQLコマンド（メンバー）
        /// <summary>
        /// The CASE turns the stored organization code into its name for the three known codes; any
        /// other code, or a null, yields null under the same column name. The Where clause compares
        /// the ID column to the parameter of the same name.
        /// </summary>
        protected readonly string MENBER_SELECT_CMD =
               "Select "
             + string.Format(@"{0}, ", UserID)
             + string.Format(@"{0}, ", SendOption)
             + string.Format(@"{0}, ", Shimei)
             + string.Format(@"Case {0} ", SyozokuSoshikiMei)
             + string.Format(@"  When {0} Then '{1}' ", SyozokuSoshikiCode.KikiShinsa.Code, SyozokuSoshikiCode.KikiShinsa.Name)
             + string.Format(@"  When {0} Then '{1}' ", SyozokuSoshikiCode.ShinsaManagement.Code, SyozokuSoshikiCode.ShinsaManagement.Name)
             + string.Format(@"  When {0} Then '{1}' ", SyozokuSoshikiCode.Sonota.Code, SyozokuSoshikiCode.Sonota.Name)
             + string.Format(@"  Else null ")
             + string.Format(@"End as {0}, ", SyozokuSoshikiMei)
             + string.Format(@"{0}, ", LastUpdateUserID)
             + string.Format(@"{0} ", LastUpdateDatetime)
             + "From "
             + VIEW
             + " Where "
             + string.Format(@" {0}=@{0} ", BunyaID)
             ;
        #endregion

        #region SQLコマンド（メンバー候補）
        /// <summary>
        /// Send option is returned as a constant integer 0, so this result has the same column
        /// names as the member query even though the user table supplies no per-field option. Rows
        /// are limited to users whose valid flag is 1 and whose user ID does not appear in the
        /// member table for the given ID.
        /// </summary>
        protected readonly string MENBERKOHO_SELECT_CMD =
               "Select "
             + string.Format(@"{0}, ", UserID)
             + string.Format(@"CONVERT(INT, 0) as {0}, ", SendOption)
             + string.Format(@"{0}, ", Shimei)
             + string.Format(@"Case {0} ", SyozokuSoshikiMei)
             + string.Format(@"  When {0} Then '{1}' ", SyozokuSoshikiCode.KikiShinsa.Code, SyozokuSoshikiCode.KikiShinsa.Name)
             + string.Format(@"  When {0} Then '{1}' ", SyozokuSoshikiCode.ShinsaManagement.Code, SyozokuSoshikiCode.ShinsaManagement.Name)
             + string.Format(@"  When {0} Then '{1}' ", SyozokuSoshikiCode.Sonota.Code, SyozokuSoshikiCode.Sonota.Name)
             + string.Format(@"  Else null ")
             + string.Format(@" End as {0}, ", SyozokuSoshikiMei)
             + string.Format(@"{0}, ", LastUpdateUserID)
             + string.Format(@"{0} ", LastUpdateDatetime)
             + "From "
             + string.Format(@" {0} ", UserDao.TABLE)
             + "Where "
             + string.Format(@" {0} = 1 And ", UserDao.YuukouMukouFlag)
             + string.Format(@" {0} not in (select {0} from {1} where {2}=@{2})", UserDao.UserID, BunyaKouseiMemberDao.TABLE, BunyaKanrenDao.BunyaID)
             ;
        #endregion

        #region SQLコマンド（分野IDでユーザID・通達メール区分・MAILアドレスを抽出）
        /// <summary>
        /// Returns only the three columns mail sending needs, for the rows in the view that match
        /// the ID.
        /// </summary>
        protected readonly string SELECT_BUNYAID_CMD =
               "Select "
             + UserID + ", "
             + SendOption + ", "
             + MailAddress
             + " From "
             + VIEW
             + " Where "
             + string.Format(@"{0} = @{0} ", BunyaID)
             ;
        #endregion

        /// <summary>
        /// 通達メール区分プルダウン
        /// </summary>
        protected static ValueList StatusValueList
        {
            // The list is built on first access and then reused. It is first reached while
            // memberColumnInfoList is initialised, because that list embeds it in its send option
            // column.
            get
            {
                // The _StatusValueList = null initializer must stay above memberColumnInfoList in
                // the file. Static initializers run in textual order, so placing it later would
                // reset the field after the list had already captured the instance.
                if (_StatusValueList == null)
                {
                    _StatusValueList = new ValueList();
                    // Only two choices are offered, TO and CC, and each is stored by its code with
                    // its name as display text.
                    _StatusValueList.ValueListItems.Add(SendOptionCode.TO.Code, SendOptionCode.TO.Name);
                    _StatusValueList.ValueListItems.Add(SendOptionCode.CC.Code, SendOptionCode.CC.Name);
                }
                return _StatusValueList;
            }
        }

        protected static ValueList _StatusValueList = null;

        public BunyaKouseiMemberIchiran(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // Points the inherited table name at the member view rather than a base table.
            this.TABLE_NAME = BunyaKouseiMemberIchiran.VIEW;
        }

        /// <summary>
        /// 主キーのデータタイプを取得（この一覧では未対応）
        /// </summary>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // Calling this throws NotSupportedException, so inherited members that need key types
            // cannot be used on this class.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 主キーからSELECT WHERE 文に使用する文字列を取得（この一覧では未対応）
        /// </summary>
        protected override string GetPrimaryKeyWhere()
        {
            // Calling this throws NotSupportedException as well, so no key-based WHERE clause is
            // ever built here.
            throw new NotSupportedException();
        }

        /// <summary>
        /// グリッド情報メンバ用情報を取得
        /// </summary>
        public static List<GridInformation> GetMemberColumnInfoList()
        {
            // Returns the static list itself, not a copy, so any change a caller makes is seen by
            // every later caller.
            return memberColumnInfoList;
        }

        /// <summary>
        /// グリッド情報メンバ候補用情報を取得
        /// </summary>
        public static List<GridInformation> GetMemberKouhoColumnInfoList()
        {
            // Also returns the shared static instance, so callers must not modify it.
            return memberKouhoColumnInfoList;
        }

        /// <summary>
        /// グリッド情報メンバ用グリッド情報リスト
        /// </summary>
        protected static List<GridInformation> memberColumnInfoList = new List<GridInformation> {
                new GridInformation (UserID,              GridInformation.INT_TYPE,      0,  "ユーザID(非表示)",     GridInformation.CellStyle.Default,     0, true,  true, null),
                new GridInformation (SendOption,          GridInformation.INT_TYPE,      100, "通達メール",          GridInformation.CellStyle.DropDown,     0,  false,  false,   StatusValueList),
                new GridInformation (Shimei,              GridInformation.STRING_TYPE,   100, "氏名",                GridInformation.CellStyle.Default,     0, false,  true, null),
                new GridInformation (SyozokuSoshikiMei,   GridInformation.STRING_TYPE,   100, "所属部署",            GridInformation.CellStyle.Default,     0, false,  true, null),
                new GridInformation (LastUpdateUserID,   GridInformation.STRING_TYPE,   0, "",                GridInformation.CellStyle.Default,     0, true,  true, null),
                new GridInformation (LastUpdateDatetime, GridInformation.DATETIME_TYPE, 0, "",                GridInformation.CellStyle.Default,     0, true,  true, null),
            };

        /// <summary>
        /// グリッド情報メンバー候補用グリッド情報リスト
        /// </summary>
        protected static List<GridInformation> memberKouhoColumnInfoList = new List<GridInformation> {
                new GridInformation (UserID,               GridInformation.INT_TYPE,      0,  "ユーザID(非表示)",     GridInformation.CellStyle.Default,     0, true,  true, null),
                new GridInformation (SendOption,           GridInformation.INT_TYPE,      0,  "通達メール(非表示)",   GridInformation.CellStyle.Default,     0, true,  true, null),
                new GridInformation (Shimei,               GridInformation.STRING_TYPE,   100, "氏名",                GridInformation.CellStyle.Default,     0, false,  true, null),
                new GridInformation (SyozokuSoshikiMei,    GridInformation.STRING_TYPE,   100, "所属部署",            GridInformation.CellStyle.Default,     0, false,  true, null),
                new GridInformation (LastUpdateUserID,        GridInformation.STRING_TYPE,   0,   "",                GridInformation.CellStyle.Default,     0, true,  true, null),
                new GridInformation (LastUpdateDatetime,      GridInformation.DATETIME_TYPE, 0,   "",                GridInformation.CellStyle.Default,     0, true,  true, null),
            };

        /// <summary>
        /// 分野に紐づくメンバー一覧を抽出
        /// </summary>
        /// <returns>分野に紐づくメンバー一覧</returns>
        public DataTable GetMemberData(int bunyaID)
        {
            // Parameters are cleared and the single ID is bound on every call, which is what lets
            // one instance run these queries one after another. The parameter name passed to
            // SetParam is the same column name used in the PARAMS_DATA_TYPE key.
            this.ClearParameter();
            SetParam(BunyaID, bunyaID);

            // The third argument names send option, name and the CASE alias SyozokuSoshikiMei, in
            // that order. That column string is the only difference from the other two calls apart
            // from the SQL.
            return Select(MENBER_SELECT_CMD, PARAMS_DATA_TYPE
                , SendOption + "," + Shimei + "," + SyozokuSoshikiMei, ORDERBY_KU.NON);
        }

        /// <summary>
        /// 分野に紐づくメンバー候補一覧を抽出
        /// </summary>
        /// <returns>分野に紐づくメンバー候補一覧</returns>
        public DataTable GetMemberKohoData(int bunyaID)
        {
            this.ClearParameter();
            SetParam(BunyaID, bunyaID);

            // Candidates receive the same ID binding, which fills the parameter in the NOT IN
            // subquery. The column string leaves out send option, since that value is the constant
            // 0 in every row.
            return Select(MENBERKOHO_SELECT_CMD, PARAMS_DATA_TYPE
                , Shimei + "," + SyozokuSoshikiMei, ORDERBY_KU.NON);
        }

        /// <summary>
        /// 受付一覧-通達メール送信用データを取得
        /// </summary>
        /// <returns>分野に紐づくメンバーのユーザID・通達メール区分・MAILアドレス</returns>
        public DataTable GetDataForUketukeTutatu(int bunyaID)
        {
            this.ClearParameter();
            SetParam(BunyaID, bunyaID);

            // Passes null instead of a column string, so this call receives the rows exactly as
            // SELECT_BUNYAID_CMD returns them.
            return Select(SELECT_BUNYAID_CMD, PARAMS_DATA_TYPE
                , null, ORDERBY_KU.NON);
        }

    }
}
