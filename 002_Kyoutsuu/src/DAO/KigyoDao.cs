/*
 * Reads the F_KigyouMei table through the shared DAO base class. The constructor sets TABLE_NAME,
 * COL_DATATYPE gives each column's SQL type, and the overrides supply Code as the single-column
 * key. SelectYukouOnly returns only the rows whose YuukouMukouFlag is 1.
 */
using System.Data;
using System.Collections.Generic;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.DAO
{
	/// <summary>
	/// 企業名デモ用(F_KigyouMei)DAOクラス
	/// </summary>
	public class KigyoDao : DAO
	{
		public KigyoDao(DatabaseAccess dbAccess)
			: base(dbAccess)
		{
			TABLE_NAME = TABLE;
		}

		/// <summary>
		/// フィールド定義
		/// </summary>
		public static string TABLE = "F_KigyouMei";
		public static string Code = "Code";
		public static string KigyouMei = "KigyouMei";
		public static string YuukouMukouFlag = "YuukouMukouFlag";
		
		public static string PKey = Code;

		/// <summary>
		/// Code is typed Int here, so key parameter values for this table are integers.
		/// </summary>
		private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>(){
			{Code, SqlDbType.Int},
			{KigyouMei, SqlDbType.VarChar},
			{YuukouMukouFlag, SqlDbType.Bit}, 
			{DAO.LastUpdateUserID, DAO.LastUpdateUserID_DbType},
			{DAO.LastUpdateDatetime, DAO.LastUpdateDatetime_DbType}};

		/// <summary>
		/// 主キーのパラメータ型を返す
		/// </summary>
		protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
		{
			return new Dictionary<string,SqlDbType>() {
				{"@" + PKey, COL_DATATYPE[PKey]}
			};
		}
		
		/// <summary>
		/// 主キーのWHERE句を返す
		/// </summary>
		protected override string GetPrimaryKeyWhere()
		{
			// Gives "Code=@Code " for the base class's key lookups.
			return string.Format("{0}=@{0} ", PKey);
		}

		/// <summary>
		/// コマンド定義
		/// </summary>
		private static string SELECT_YUKOUONLY_CMD
			= "SELECT * "
			+ "FROM " + TABLE + " "
			+ "WHERE " + YuukouMukouFlag + " = 1 ";

		/// <summary>
		/// 有効のみ取得
		/// </summary>
		/// <returns></returns>
		public DataTable SelectYukouOnly()
		{
			// Rows whose YuukouMukouFlag is 0 or NULL are excluded. Results are ordered by Code
			// ascending, so codes 3, 1, 2 come back as 1, 2, 3. No parameter map is passed because
			// the query has no placeholders.
			return SelectWithoutAccessLog(SELECT_YUKOUONLY_CMD
				, null
				, Code
				, DAO.ORDERBY_KU.ASC
			);
		}
	}
}
