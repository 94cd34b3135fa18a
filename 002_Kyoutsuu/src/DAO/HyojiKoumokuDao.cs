/*
 * Describes the T_HyojiKoumoku table to the shared DAO base class. The constructor points
 * TABLE_NAME at the table, and COL_DATATYPE maps each column to its SQL type. The two overrides
 * give the base class the key parameter and the key WHERE text, and SelectRowCount returns the
 * table's row count.
 */
using System.Data;
using System.Collections.Generic;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.DAO
{
	/// <summary>
	/// 表示項目情報(T_HyojiKoumoku)用DAOクラス
	/// </summary>
	public class HyojiKoumokuDao : DAO
	{
		
		public HyojiKoumokuDao(DatabaseAccess dbAccess)
			: base(dbAccess)
		{
			TABLE_NAME = TABLE;
		}		

		/// <summary>
		/// フィールド定義
		/// </summary>
		public static string TABLE = "T_HyojiKoumoku";
		public static string KoumokuID = "KoumokuID";
		public static string DefaultHyoujiFlag = "DefaultHyoujiFlag";

		public static string PKey = KoumokuID;

		/// <summary>
		/// This map is the single source of column types; GetPrimaryKeyDataTypes reads the key's
		/// type from it.
		/// </summary>
		private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>(){
			{KoumokuID, SqlDbType.NVarChar},
			{DefaultHyoujiFlag, SqlDbType.Bit}, 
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
			// With PKey set to KoumokuID, this yields "KoumokuID=@KoumokuID ", which matches the
			// "@KoumokuID" key returned by GetPrimaryKeyDataTypes.
			return string.Format("{0}=@{0} ", PKey);
		}

		/// <summary>
		/// コマンド定義
		/// </summary>
		private static string SELECT_COUNT_CMD = ""
						+ "SELECT Count(*) as number "
						+ "FROM " + TABLE;
		
		/// <summary>
		/// 表示項目の件数を取得する
		/// </summary>
		public int SelectRowCount()
		{
			// 使用するデータテーブルを取得する
			DataTable dtp = Select(SELECT_COUNT_CMD
				, null
				, null
				, DAO.ORDERBY_KU.NON);
			
			// COUNT(*) without GROUP BY always returns one row, so Rows[0] exists even when the
			// table is empty, and the count is 0.
			return DBUtil.GetSysInt(dtp.Rows[0]["number"]);
		}
	}
}
