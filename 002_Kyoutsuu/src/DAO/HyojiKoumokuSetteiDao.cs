/*
 * Stores per-user display settings in T_HyojiKoumokuSettei, keyed by user and item. InsertByUserID
 * seeds a user's rows by copying every item of T_HyojiKoumoku together with its DefaultHyoujiFlag.
 * SelectByUserID reads those rows back, and Update rewrites HyoujiFlag for one user and item. Each
 * command text is passed to the base Select, Insert or Update together with a map from parameter
 * name to SqlDbType. SelectByUserID and InsertByUserID reset and fill their parameter values with
 * ClearParameter and SetParam first.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Kyoutsuu.DBConnection;

namespace Kyoutsuu.DAO
{
	/// <summary>
	/// 表示項目利用者設定情報(T_HyojiKoumokuSettei)用DAOクラス
	/// </summary>
	public class HyojiKoumokuSetteiDao : DAO
	{
		
		public HyojiKoumokuSetteiDao(DatabaseAccess dbAccess)
			: base(dbAccess)
		{
			TABLE_NAME = TABLE;
		}		

		/// <summary>
		/// フィールド定義
		/// </summary>
		public static string TABLE = "T_HyojiKoumokuSettei";
		public static string UserID = "UserID";
		public static string KoumokuID = "KoumokuID";
		public static string HyoujiFlag = "HyoujiFlag";

		/// <summary>
		/// UserID and KoumokuID together form the key that GetPrimaryKeyWhere and
		/// GetPrimaryKeyDataTypes describe.
		/// </summary>
		public static string PKey1 = UserID;
		public static string PKey2 = KoumokuID;

		private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>(){
			{UserID, SqlDbType.NVarChar},
			{KoumokuID, SqlDbType.NVarChar},
			{HyoujiFlag, SqlDbType.Bit}, 
			{DAO.LastUpdateUserID, DAO.LastUpdateUserID_DbType},
			{DAO.LastUpdateDatetime, DAO.LastUpdateDatetime_DbType}};

		/// <summary>
		/// コマンド定義
		/// </summary>
		private static string UPDATE_CMD = ""
			+ "UPDATE " + TABLE + " SET "
			+ " " + string.Format("{0} = @{0}, ", HyoujiFlag)
			+ string.Format("{0} = @{0}, ", DAO.LastUpdateUserID)
			+ string.Format("{0} = @{0} ", DAO.LastUpdateDatetime)
			+ "WHERE "
			+ string.Format("{0} = @{0} AND ", UserID)
			+ string.Format("{0} = @{0} ", KoumokuID);
		/// <summary>
		/// Fetches every item row of one user, with no ORDER BY.
		/// </summary>
		private static string USERID_SELECT_CMD =
			  "SELECT * FROM " + TABLE
			+ " WHERE "
			+ string.Format("{0}=@{0} ", UserID);

		/// <summary>
		/// 主キーのパラメータ型を返す
		/// </summary>
		protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
		{
			return new Dictionary<string, SqlDbType>() {
				{"@" + PKey1, COL_DATATYPE[PKey1]},
				{"@" + PKey2, COL_DATATYPE[PKey2]}
			};
		}
		
		/// <summary>
		/// 主キーのWHERE句を返す
		/// </summary>
		protected override string GetPrimaryKeyWhere()
		{
			// Yields "UserID=@UserID And KoumokuID=@KoumokuID ", and both names match the keys
			// returned by GetPrimaryKeyDataTypes.
			return string.Format("{0}=@{0} And {1}=@{1} ", PKey1, PKey2);
		}

		/// <summary>
		/// These are the parameter types for UPDATE_CMD, which uses exactly these five parameters.
		/// </summary>
		private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>() {
				{"@" + UserID, COL_DATATYPE[UserID]},
				{"@" + KoumokuID, COL_DATATYPE[KoumokuID]}, 
				{"@" + HyoujiFlag, COL_DATATYPE[HyoujiFlag]}, 
				{"@" + DAO.LastUpdateUserID, COL_DATATYPE[DAO.LastUpdateUserID]},
				{"@" + DAO.LastUpdateDatetime, COL_DATATYPE[DAO.LastUpdateDatetime]}};
		
		private Dictionary<string, SqlDbType> USERID_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>() {
				{"@" + UserID, COL_DATATYPE[UserID]}};
		
		/// <summary>
		/// INSERT_CMD takes only these three parameters, because the item ID and the initial flag
		/// are read from T_HyojiKoumoku.
		/// </summary>
		private Dictionary<string, SqlDbType> INSERT_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>() {
				{"@" + UserID, COL_DATATYPE[UserID]},
				{"@" + DAO.LastUpdateUserID, COL_DATATYPE[DAO.LastUpdateUserID]},
				{"@" + DAO.LastUpdateDatetime, COL_DATATYPE[DAO.LastUpdateDatetime]}};
		
		/// <summary>
		/// INSERT ... SELECT without a column list fills the target columns in table order, so the
		/// select list must follow the order of T_HyojiKoumokuSettei's columns. Each T_HyojiKoumoku
		/// row yields one new row, so with 3 items one call inserts 3 rows for the user, each
		/// starting from that item's DefaultHyoujiFlag.
		/// </summary>
		private static string INSERT_CMD =
				"INSERT INTO " + TABLE
			+ " SELECT "
			+ string.Format("@{0}, ", UserID)
			+ string.Format("{0}, ", HyojiKoumokuDao.KoumokuID)
			+ string.Format("{0}, ", HyojiKoumokuDao.DefaultHyoujiFlag)
			+ string.Format("@{0}, ", DAO.LastUpdateUserID)
			+ string.Format("@{0} ", DAO.LastUpdateDatetime)
			+ "FROM " + HyojiKoumokuDao.TABLE;


		#region 登録・更新
		/// <summary>
		///	レコードを更新する。
		/// </summary>
		/// <param name="lastLastUpdateUserID">ユーザによるデータ修正を検知するための項目（更新者）</param>
		/// <param name="lastLastUpdateDatetime">ユーザによるデータ修正を検知するための項目（更新日）</param>
		/// <returns>
		///	正常終了 : 0
		///	楽観的排他 : ConstantManager.LOGIC_CONSTRAINT_VIOLATION	
		/// </returns>
		public int Update(string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
		{
			// Runs UPDATE_CMD, which changes HyoujiFlag and the last-update columns of the row
			// matching @UserID and @KoumokuID. This method sets no parameter values itself, and
			// the two arguments are handed on to the base Update.
			return Update(UPDATE_CMD, PARAMS_DATA_TYPE, lastLastUpdateUserID, lastLastUpdateDatetime);
		}
		#endregion
		
		/// <summary>
		/// 指定されたユーザIDのレコードを取得する。
		/// </summary>
		/// <param name="userId">ユーザID</param>
		/// <returns>検索結果</returns>
		public DataTable SelectByUserID(string userId)
		{
			// Parameters are reset and then only UserID is set, matching USERID_PARAMS_DATA_TYPE.
			ClearParameter();
			SetParam(UserID, userId);
			return Select(USERID_SELECT_CMD
				, USERID_PARAMS_DATA_TYPE
				, null
				, DAO.ORDERBY_KU.NON);
		}

		/// <summary>
		/// 指定されたユーザIDのレコードを作成する。
		/// </summary>
		/// <returns></returns>
		public int InsertByUserID(string userId)
		{
			ClearParameter();
			SetParam(UserID, userId);
			// If T_HyojiKoumoku is empty, the SELECT yields no rows and nothing is inserted for
			// the user.
			return Insert(INSERT_CMD, INSERT_PARAMS_DATA_TYPE , true);
		}
	}
}
