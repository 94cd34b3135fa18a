/*
 * Holds the column layout and SQL shared by tables keyed by ShikibetsuBangou and
 * HyoukaKoumokuBangou; it leaves TABLE_NAME for subclass constructors to set. Every command string
 * keeps a {0} placeholder, which each method fills with TABLE_NAME through string.Format just
 * before running it, so one set of SQL serves each subclass's table. Methods set values with
 * SetParam, pair the command with a parameter-type map built from COL_DATATYPE, and pass both to
 * the base Select, Insert, Update or Delete. UpdateSaishinHyoukaKoumokuFlag moves the latest-item
 * flag to the highest HyoukaKoumokuBangou of an identifier.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.DAO
{
	/// <summary>
	/// 機工データ入力用DAOクラス
	/// </summary>
	public class KikoNyuryokuDao : DAO
	{
		/// <summary>
		/// TABLE_NAME is not set here, so a subclass constructor must assign it before any command
		/// template is formatted.
		/// </summary>
		public KikoNyuryokuDao(DatabaseAccess dbAccess)
			: base(dbAccess)
		{
		}

		/// <summary>
		/// フィールド定義
		/// </summary>
		public static string ShikibetsuBangou = "ShikibetsuBangou";
		public static string HyoukaKoumokuBangou = "HyoukaKoumokuBangou";
		public static string SaishinHyoukaKoumokuFlag = "SaishinHyoukaKoumokuFlag";
		public static string TaishoHoukokuKaisu = "TaishoHoukokuKaisu";
		public static string BumonHyouka = "BumonHyouka";
		public static string TantoBunya1 = "TantoBunya1";
		public static string TantoBunya2 = "TantoBunya2";
		public static string Taiousya = "Taiousya";
		public static string TaiousyaCheck = "TaiousyaCheck";
		public static string TuikaHoukokuMati = "TuikaHoukokuMati";
		public static string SyoukaiJikou = "SyoukaiJikou";
		public static string FAXSousinJunbi = "FAXSousinJunbi";
		public static string SyoukaiFuyou = "SyoukaiFuyou";
		public static string SyoukaiJissiBi = "SyoukaiJissiBi";
		public static string KaitouUketoriBi = "KaitouUketoriBi";
		public static string YuukouMukouFlag = "YuukouMukouFlag";
		
		/// <summary>
		/// These two columns form the key used by GetPrimaryKeyWhere, DELETE_CMD and the UPDATE
		/// commands' WHERE clauses.
		/// </summary>
		public static string PKey1 = ShikibetsuBangou;
		public static string PKey2 = HyoukaKoumokuBangou;

		/// <summary>
		/// Every SqlDbType this class sends comes from this map. A column missing from it makes the
		/// lookup in UpdateIkkatsu throw KeyNotFoundException.
		/// </summary>
		private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>(){
			{ShikibetsuBangou, SqlDbType.VarChar}, 
			{HyoukaKoumokuBangou, SqlDbType.Int}, 
			{SaishinHyoukaKoumokuFlag, SqlDbType.Bit},
			{TaishoHoukokuKaisu, SqlDbType.Int},
			{BumonHyouka, SqlDbType.NVarChar},
			{TantoBunya1, SqlDbType.Int},
			{TantoBunya2, SqlDbType.Int},
			{Taiousya, SqlDbType.NVarChar},
			{TaiousyaCheck, SqlDbType.Bit},
			{TuikaHoukokuMati, SqlDbType.Bit},
			{SyoukaiJikou, SqlDbType.NVarChar},
			{FAXSousinJunbi, SqlDbType.Bit},
			{SyoukaiFuyou, SqlDbType.Bit},
			{SyoukaiJissiBi, SqlDbType.DateTime},
			{KaitouUketoriBi, SqlDbType.DateTime},
			{YuukouMukouFlag, SqlDbType.Bit},
			{DAO.LastUpdateUserID, SqlDbType.NVarChar}, 
			{DAO.LastUpdateDatetime, SqlDbType.DateTime}};

		/// <summary>
		/// コマンド定義
		/// </summary>
		private static string SELECT_CMD
			= "SELECT "
			+ string.Format("tA.{0}, ", ShikibetsuBangou)
			+ string.Format("tA.{0}, ", HyoukaKoumokuBangou)
			+ string.Format("tA.{0}, ", SaishinHyoukaKoumokuFlag)
			+ string.Format("tA.{0}, ", TaishoHoukokuKaisu)
			+ string.Format("tA.{0}, ", BumonHyouka)
			+ string.Format("tB.{0} as {1}, ", BunyaDao.Bunya, TantoBunya1)
			+ string.Format("tC.{0} as {1}, ", BunyaDao.Bunya, TantoBunya2)
			+ string.Format("tA.{0}, ", Taiousya)
			+ string.Format("tA.{0}, ", TaiousyaCheck)
			+ string.Format("tA.{0}, ", TuikaHoukokuMati)
			+ string.Format("tA.{0}, ", SyoukaiJikou)
			+ string.Format("tA.{0}, ", FAXSousinJunbi)
			+ string.Format("tA.{0}, ", SyoukaiFuyou)
			+ string.Format("tA.{0}, ", SyoukaiJissiBi)
			+ string.Format("tA.{0}, ", KaitouUketoriBi)
			+ string.Format("tA.{0}, ", YuukouMukouFlag)
			+ string.Format("tA.{0}, ", LastUpdateUserID)
			+ string.Format("tA.{0} ", LastUpdateDatetime)
			+ "FROM {0} tA "
			+ string.Format("Left Join {0} tB ", BunyaDao.TABLE)
			+ string.Format("On tA.{0} = tB.{1} ", TantoBunya1, BunyaDao.BunyaID)
			+ string.Format("Left Join {0} tC ", BunyaDao.TABLE)
			+ string.Format("On tA.{0} = tC.{1} ", TantoBunya2, BunyaDao.BunyaID)
			+ "WHERE "
			+ string.Format("{0} = @{0} ", PKey1);
		/// <summary>
		/// SaishinHyoukaKoumokuFlag is absent from this column list, so a new row takes the table's
		/// default for it until UpdateSaishinHyoukaKoumokuFlag runs.
		/// </summary>
		private static string INSERT_CMD
			= "INSERT INTO {0} ( "
			+ string.Format("{0}, ", ShikibetsuBangou)
			+ string.Format("{0}, ", HyoukaKoumokuBangou)
			+ string.Format("{0}, ", TaishoHoukokuKaisu)
			+ string.Format("{0}, ", BumonHyouka)
			+ string.Format("{0}, ", TantoBunya1)
			+ string.Format("{0}, ", TantoBunya2)
			+ string.Format("{0}, ", Taiousya)
			+ string.Format("{0}, ", TaiousyaCheck)
			+ string.Format("{0}, ", TuikaHoukokuMati)
			+ string.Format("{0}, ", SyoukaiJikou)
			+ string.Format("{0}, ", FAXSousinJunbi)
			+ string.Format("{0}, ", SyoukaiFuyou)
			+ string.Format("{0}, ", SyoukaiJissiBi)
			+ string.Format("{0}, ", KaitouUketoriBi)
			+ string.Format("{0}, ", YuukouMukouFlag)
			+ string.Format("{0}, ", LastUpdateUserID)
			+ string.Format("{0} ", LastUpdateDatetime)
			+ ") VALUES ( "
			+ string.Format("@{0}, ", ShikibetsuBangou)
			+ string.Format("@{0}, ", HyoukaKoumokuBangou)
			+ string.Format("@{0}, ", TaishoHoukokuKaisu)
			+ string.Format("@{0}, ", BumonHyouka)
			+ string.Format("@{0}, ", TantoBunya1)
			+ string.Format("@{0}, ", TantoBunya2)
			+ string.Format("@{0}, ", Taiousya)
			+ string.Format("@{0}, ", TaiousyaCheck)
			+ string.Format("@{0}, ", TuikaHoukokuMati)
			+ string.Format("@{0}, ", SyoukaiJikou)
			+ string.Format("@{0}, ", FAXSousinJunbi)
			+ string.Format("@{0}, ", SyoukaiFuyou)
			+ string.Format("@{0}, ", SyoukaiJissiBi)
			+ string.Format("@{0}, ", KaitouUketoriBi)
			+ string.Format("@{0}, ", YuukouMukouFlag)
			+ string.Format("@{0}, ", LastUpdateUserID)
			+ string.Format("@{0} ", LastUpdateDatetime) + ");";
		/// <summary>
		/// The key columns also appear in the SET list, but they receive the same @ values that the
		/// WHERE clause matched, so this command never changes a row's key.
		/// </summary>
		private static string UPDATE_CMD
			= "UPDATE {0} SET "
			+ " " + string.Format("{0} = @{0}, ", ShikibetsuBangou)
			+ string.Format("{0} = @{0}, ", HyoukaKoumokuBangou)
			+ string.Format("{0} = @{0}, ", TaishoHoukokuKaisu)
			+ string.Format("{0} = @{0}, ", BumonHyouka)
			+ string.Format("{0} = @{0}, ", TantoBunya1)
			+ string.Format("{0} = @{0}, ", TantoBunya2)
			+ string.Format("{0} = @{0}, ", Taiousya)
			+ string.Format("{0} = @{0}, ", TaiousyaCheck)
			+ string.Format("{0} = @{0}, ", TuikaHoukokuMati)
			+ string.Format("{0} = @{0}, ", SyoukaiJikou)
			+ string.Format("{0} = @{0}, ", FAXSousinJunbi)
			+ string.Format("{0} = @{0}, ", SyoukaiFuyou)
			+ string.Format("{0} = @{0}, ", SyoukaiJissiBi)
			+ string.Format("{0} = @{0}, ", KaitouUketoriBi)
			+ string.Format("{0} = @{0}, ", YuukouMukouFlag)
			+ string.Format("{0} = @{0}, ", LastUpdateUserID)
			+ string.Format("{0} = @{0} ", LastUpdateDatetime)
			+ "WHERE "
			+ string.Format("{0} = @{0} ", ShikibetsuBangou)
			+ " AND "
			+ string.Format("{0} = @{0} ", HyoukaKoumokuBangou);
		private static string DELETE_CMD
			= "DELETE FROM {0} WHERE "
			+ PKey1 + " = @" + PKey1 + " AND "
			+ PKey2 + " = @" + PKey2;
		private static string LASTUPDATEINFO_SELECT_CMD
			= "SELECT "
			+ string.Format("{0}, ", LastUpdateUserID)
			+ string.Format("{0} ", LastUpdateDatetime)
			+ "FROM {0} WHERE "
			+ string.Format("{0} = @{0} And ", ShikibetsuBangou)
			+ string.Format("{0} = @{0} ", HyoukaKoumokuBangou);
		/// <summary>
		/// This is an aggregate without GROUP BY, so one row comes back even when the identifier
		/// has no records, and in that case it holds NULL.
		/// </summary>
		private static string SELECT_MAXHYOUKAKOUMOKU_CMD
			= "SELECT "
			+ string.Format("max({0}) as {0} ", HyoukaKoumokuBangou)
			+ "FROM {0} WHERE "
			+ string.Format("{0} = @{0} ", ShikibetsuBangou);
		/// <summary>
		/// Selects all columns without the Bunya joins, so TantoBunya1 and TantoBunya2 come back as
		/// stored IDs.
		/// </summary>
		private static string SELECT_BY_2PKYES_CMD
			= "SELECT * FROM {0} WHERE "
			+ PKey1 + " = @" + PKey1 + " AND "
			+ PKey2 + " = @" + PKey2;
		#region IKKATSU_UPDATE_CMD
		/// <summary>
		/// There are two placeholders: {0} is the table and {1} is the single column to set, and
		/// UpdateIkkatsu fills both.
		/// </summary>
		private static string IKKATSU_UPDATE_CMD
			= "UPDATE {0} SET "
			+ " {1} = @{1}, "
			+ string.Format("{0} = @{0}, ", LastUpdateUserID)
			+ string.Format("{0} = @{0} ", LastUpdateDatetime)
			+ "WHERE "
			+ string.Format("{0} = @{0} And ", ShikibetsuBangou)
			+ string.Format("{0} = @{0} ", HyoukaKoumokuBangou);
		#endregion
		/// <summary>
		/// 最新評価項目一括オフ
		/// </summary>
		private static string FLAG_OFF_UPDATE_CMD
			= "UPDATE {0} SET "
			+ string.Format("{0}=0 ", SaishinHyoukaKoumokuFlag)
			+ "WHERE "
			+ string.Format("{0} = @{0} And ", ShikibetsuBangou)
			+ string.Format("{0} <> ( ", HyoukaKoumokuBangou)
			+ "SELECT "
			+ string.Format("max(tA.{0}) ", HyoukaKoumokuBangou)
			+ "FROM {0} tA WHERE {0}"
			+ string.Format(".{0}=tA.{0}", ShikibetsuBangou)
			+ ")";
		/// <summary>
		/// 最新評価項目一括オン
		/// </summary>
		private static string FLAG_ON_UPDATE_CMD
			= "UPDATE {0} SET "
			+ string.Format("{0}=1 ", SaishinHyoukaKoumokuFlag)
			+ "WHERE "
			+ string.Format("{0} = @{0} And ", ShikibetsuBangou)
			+ string.Format("{0} = ( ", HyoukaKoumokuBangou)
			+ "SELECT "
			+ string.Format("max(tA.{0}) ", HyoukaKoumokuBangou)
			+ "FROM {0} tA WHERE {0}"
			+ string.Format(".{0}=tA.{0}", ShikibetsuBangou)
			+ ")";

		/// <summary>
		/// 主キーのパラメータ型を返す
		/// </summary>
		protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
		{
			// Parameter names carry the @ prefix so they match the text produced by
			// GetPrimaryKeyWhere.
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
			return string.Format("{0}=@{0} And {1}=@{1} ", PKey1, PKey2);
		}

		/// <summary>
		///	指定された識別番号のレコードを参照する。
		/// </summary>
		/// <param name="shikibetsuBangou">識別番号</param>
		/// <returns>
		///	検索結果
		/// </returns>
		public DataTable SelectByShikibetsuBangou(string shikibetsuBangou)
		{
			SetParam(ShikibetsuBangou, shikibetsuBangou);
			// SELECT_CMD left-joins the Bunya table twice, as tB and tC. This puts the matching
			// BunyaDao.Bunya values under the TantoBunya1 and TantoBunya2 column names. A row
			// whose IDs match nothing is still returned, with NULL in those columns.
			string selectCmd = string.Format(SELECT_CMD, TABLE_NAME);
			// Results are sorted by HyoukaKoumokuBangou descending, so items 1, 2, 3 come back as
			// 3, 2, 1.
			return Select(selectCmd, PARAMS_DATA_TYPE_SHIKIBETSUBANGOUONLY
				, HyoukaKoumokuBangou, DAO.ORDERBY_KU.DESC);
		}

		/// <summary>
		/// Instance field initializers run before the constructor body wherever they appear in the
		/// class, so these maps are ready for every method.
		/// </summary>
		private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE_SHIKIBETSUBANGOUONLY = new Dictionary<string, SqlDbType>() {
				{"@" + ShikibetsuBangou, COL_DATATYPE[ShikibetsuBangou]}};

		/// <summary>
		/// These are the types of the key pair, used by Delete and Select(string, int).
		/// </summary>
		private Dictionary<string, SqlDbType> KANRIID_PARAMS_DATA_TYPE_KEYNUM2 = new Dictionary<string, SqlDbType>() {
				{"@" + ShikibetsuBangou, COL_DATATYPE[ShikibetsuBangou]}, 
				{"@" + HyoukaKoumokuBangou, COL_DATATYPE[HyoukaKoumokuBangou]}};

		/// <summary>
		/// These are the types for INSERT_CMD and UPDATE_CMD; like both commands, the map leaves
		/// out SaishinHyoukaKoumokuFlag.
		/// </summary>
		private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>() {
				{"@" + ShikibetsuBangou, COL_DATATYPE[ShikibetsuBangou]}, 
				{"@" + HyoukaKoumokuBangou, COL_DATATYPE[HyoukaKoumokuBangou]}, 
				{"@" + TaishoHoukokuKaisu, COL_DATATYPE[TaishoHoukokuKaisu]},
				{"@" + BumonHyouka, COL_DATATYPE[BumonHyouka]},
				{"@" + TantoBunya1, COL_DATATYPE[TantoBunya1]},
				{"@" + TantoBunya2, COL_DATATYPE[TantoBunya2]},
				{"@" + Taiousya, COL_DATATYPE[Taiousya]},
				{"@" + TaiousyaCheck, COL_DATATYPE[TaiousyaCheck]},
				{"@" + TuikaHoukokuMati, COL_DATATYPE[TuikaHoukokuMati]},
				{"@" + SyoukaiJikou, COL_DATATYPE[SyoukaiJikou]},
				{"@" + FAXSousinJunbi, COL_DATATYPE[FAXSousinJunbi]},
				{"@" + SyoukaiFuyou, COL_DATATYPE[SyoukaiFuyou]},
				{"@" + SyoukaiJissiBi, COL_DATATYPE[SyoukaiJissiBi]},
				{"@" + KaitouUketoriBi, COL_DATATYPE[KaitouUketoriBi]},
				{"@" + YuukouMukouFlag, COL_DATATYPE[YuukouMukouFlag]},
				{"@" + DAO.LastUpdateUserID, COL_DATATYPE[DAO.LastUpdateUserID]}, 
				{"@" + DAO.LastUpdateDatetime, COL_DATATYPE[DAO.LastUpdateDatetime]}};

		#region 登録・更新
		/// <summary>
		/// レコードを追加する。
		/// </summary>
		/// <returns></returns>
		public int Insert()
		{
			try
			{
				// TABLE_NAME comes from the subclass constructor.
				string insertCmd = string.Format(INSERT_CMD, TABLE_NAME);
				return Insert(insertCmd, PARAMS_DATA_TYPE, true);
			}
			catch (FuguaiException e)
			{
				// A primary-key violation becomes the return value
				// ConstantManager.PK_CONSTRAINT_VIOLATION instead of an exception, so callers must
				// check the result. Any other FuguaiException type is thrown on.
				if (e.GetFuguaiExceptionType() == FuguaiException.FuguaiExceptionType.PK_CONSTRAINT_VIOLATION)
				{
					return ConstantManager.PK_CONSTRAINT_VIOLATION;
				}
				else
				{
					throw e;
				}
			}
		}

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
		
			// This method sets no parameter values, so they must come from earlier SetParam calls.
			// The two last-update arguments go to the base Update, whose documented result for a
			// changed row is LOGIC_CONSTRAINT_VIOLATION.
			string updateCmd = string.Format(UPDATE_CMD, TABLE_NAME);
			return Update(updateCmd, PARAMS_DATA_TYPE, lastLastUpdateUserID, lastLastUpdateDatetime);
		}

		/// <summary>
		///	レコードを削除する。
		/// </summary>
		/// <param name="sikibetsuBangou">識別番号</param>
		/// <param name="hyoukaKoumokuBangou">評価項目番号</param>
		/// <param name="lastUpdateUserID">ユーザによるデータ修正を検知するための項目（更新者）</param>
		/// <param name="lastUpdateDatetime">ユーザによるデータ修正を検知するための項目（更新日）</param>
		/// <returns>
		///	正常終了 : 0
		///	楽観的排他 : ConstantManager.LOGIC_CONSTRAINT_VIOLATION	
		/// </returns>
		public int Delete(string sikibetsuBangou, int hyoukaKoumokuBangou, string lastUpdateUserID, DateTime lastUpdateDatetime)
		{
			// Only the two key values are set, matching KANRIID_PARAMS_DATA_TYPE_KEYNUM2. The
			// last-update pair goes to the base Delete as separate arguments.
			ClearParameter();
			SetParam(ShikibetsuBangou, sikibetsuBangou);
			SetParam(HyoukaKoumokuBangou, hyoukaKoumokuBangou);
			string deleteCmd = string.Format(DELETE_CMD, TABLE_NAME);
			return Delete(deleteCmd, KANRIID_PARAMS_DATA_TYPE_KEYNUM2, lastUpdateUserID, lastUpdateDatetime);
		}

		/// <summary>
		///	最大の評価項目番号を参照する。
		/// </summary>
		/// <param name="shikibetsuBangou">識別番号</param>
		/// <returns>
		///	最大の評価項目番号
		/// </returns>
		public int SelectMaxHyoukakoumoku(string shikibetsuBangou)
		{
			ClearParameter();
			SetParam(ShikibetsuBangou, shikibetsuBangou);
			string selectMaxCmd = string.Format(SELECT_MAXHYOUKAKOUMOKU_CMD, TABLE_NAME);
			DataTable dtMaxNum = Select(selectMaxCmd, PARAMS_DATA_TYPE_SHIKIBETSUBANGOUONLY
				, null, DAO.ORDERBY_KU.NON);
			// The MAX query returns one row even when nothing matches, so that case reaches
			// GetSysInt with a NULL value rather than taking the else branch.
			if (dtMaxNum.Rows.Count == 1)
			{
				return DBUtil.GetSysInt(dtMaxNum.Rows[0][HyoukaKoumokuBangou]);
			}
			else
			{
				return ConstantManager.DBNULL_INT;
			}
		}

		/// <summary>
		///	レコードを参照する。
		/// </summary>
		/// <param name="shikibetsuBangou">識別番号</param>
		/// <param name="hyoukaKoumokuBangou">評価項目番号</param>
		/// <returns>
		///	検索結果の最初のDataRow
		/// </returns>
		public DataRow Select(string shikibetsuBangou, int hyoukaKoumokuBangou)
		{
			ClearParameter();
			SetParam(ShikibetsuBangou, shikibetsuBangou);
			SetParam(HyoukaKoumokuBangou, hyoukaKoumokuBangou);
			string selectCmd = string.Format(SELECT_BY_2PKYES_CMD,
					TABLE_NAME);
			DataTable dt = Select(selectCmd, KANRIID_PARAMS_DATA_TYPE_KEYNUM2, null
				, ORDERBY_KU.NON);
			// Zero matching rows, or more than one, give null, so callers must check for null.
			if (dt.Rows.Count == 1)
			{
				return dt.Rows[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		///	指定されたカラムの値を更新する。
		/// </summary>
		/// <param name="shikibetsuBangou">識別番号</param>
		/// <param name="hyoukaKoumokuBangou">評価項目番号</param>
		/// <param name="column">カラム名</param>
		/// <param name="value">更新内容</param>
		/// <param name="lastLastUpdateUserID">ユーザによるデータ修正を検知するための項目（更新者）</param>
		/// <param name="lastLastUpdateDatetime">ユーザによるデータ修正を検知するための項目（更新日）</param>
		/// <returns>
		///	正常終了 : 0
		///	楽観的排他 : ConstantManager.LOGIC_CONSTRAINT_VIOLATION	
		/// </returns>
		public int UpdateIkkatsu(string shikibetsuBangou, int hyoukaKoumokuBangou, string column, object value, string lastLastUpdateUserID, DateTime lastLastUpdateDatetime)
		{

			ClearParameter();

			SetParam(ShikibetsuBangou, shikibetsuBangou);
			SetParam(HyoukaKoumokuBangou, hyoukaKoumokuBangou);
			// column is also used as the parameter name, so its value is bound to @column in the
			// command.
			SetParam(column, value);

			// For column TaiousyaCheck, the SET list begins "TaiousyaCheck = @TaiousyaCheck," and
			// is followed by the two last-update columns.
			string updateCmd = string.Format(IKKATSU_UPDATE_CMD, TABLE_NAME, column);

			// COL_DATATYPE[column] throws KeyNotFoundException for a name outside the map. Passing
			// ShikibetsuBangou or HyoukaKoumokuBangou as column adds a duplicate key here, and the
			// initializer throws ArgumentException.
			Dictionary<string, SqlDbType> paramsDataType = new Dictionary<string, SqlDbType>() {
				{"@" + ShikibetsuBangou, COL_DATATYPE[ShikibetsuBangou]}, 
				{"@" + HyoukaKoumokuBangou, COL_DATATYPE[HyoukaKoumokuBangou]}, 
				{"@" + column, COL_DATATYPE[column]}, 
				{"@" + DAO.LastUpdateUserID, COL_DATATYPE[DAO.LastUpdateUserID]}, 
				{"@" + DAO.LastUpdateDatetime, COL_DATATYPE[DAO.LastUpdateDatetime]}};

			return Update(updateCmd, paramsDataType, lastLastUpdateUserID, lastLastUpdateDatetime);
		}

		/// <summary>
		///	最終更新情報を参照する。
		/// </summary>
		/// <param name="shikibetsuBangou">識別番号</param>
		/// <param name="hyoukaKoumokuBangou">評価項目番号</param>
		/// <returns>
		///	検索結果の最初のDataRow
		/// </returns>
		public DataRow SelectLastUpdateInfo(string shikibetsuBangou, int hyoukaKoumokuBangou)
		{
			ClearParameter();
			SetParam(ShikibetsuBangou, shikibetsuBangou);
			SetParam(HyoukaKoumokuBangou, hyoukaKoumokuBangou);
			string selectCmd = string.Format(LASTUPDATEINFO_SELECT_CMD,
					TABLE_NAME);
			Dictionary<string, SqlDbType> paramsDataType = new Dictionary<string, SqlDbType>() {
				{"@" + ShikibetsuBangou, COL_DATATYPE[ShikibetsuBangou]}, 
				{"@" + HyoukaKoumokuBangou, COL_DATATYPE[HyoukaKoumokuBangou]}};

			DataTable dt = Select(selectCmd, paramsDataType, null, ORDERBY_KU.NON);
			// Returns null unless exactly one row matches the key pair.
			if (dt.Rows.Count == 1)
			{
				return dt.Rows[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// <para>回答取込にて更新を行うため、
		/// 指定された識別番号が保持する
		/// 最新評価項目フラグを更新する。</para>
		/// <para>回答取込の場合内部統制管理システムでは、
		/// 対象となる機器について単一の最新評価のみ表示する。</para>
		/// </summary>
		/// <param name="shikibetuBangou">識別番号</param>
		/// <returns>
		///	正常終了 : 0
		///	楽観的排他 : ConstantManager.LOGIC_CONSTRAINT_VIOLATION	
		/// </returns>

		public int UpdateSaishinHyoukaKoumokuFlag(string shikibetuBangou)
		{
			ClearParameter();
			// @ShikibetsuBangou is the only value either statement reads.
			SetParam(ShikibetsuBangou, shikibetuBangou);

			// The OFF statement sets SaishinHyoukaKoumokuFlag to 0 on this identifier's rows whose
			// HyoukaKoumokuBangou differs from the highest one. The highest number comes from a
			// correlated subquery that refers to the outer table by its name and to itself by
			// alias tA.
			string updateCmd1 = string.Format(FLAG_OFF_UPDATE_CMD, TABLE_NAME);
			string updateCmd2 = string.Format(FLAG_ON_UPDATE_CMD, TABLE_NAME);
			// Both statements go in one command, OFF before ON. For numbers 1, 2 and 3, rows 1 and
			// 2 get 0 and row 3 gets 1, so only the highest number keeps the flag.
			string updateCmd = updateCmd1 + updateCmd2;

			Dictionary<string, SqlDbType> paramsDataType = new Dictionary<string, SqlDbType>() {
				{"@" + ShikibetsuBangou, COL_DATATYPE[ShikibetsuBangou]}, 
				{"@" + DAO.LastUpdateUserID, COL_DATATYPE[DAO.LastUpdateUserID]}, 
				{"@" + DAO.LastUpdateDatetime, COL_DATATYPE[DAO.LastUpdateDatetime]}};

			// Calls the base Update overload that takes no last-update pair.
			return Update(updateCmd, paramsDataType);
		}
		#endregion
	}
}
