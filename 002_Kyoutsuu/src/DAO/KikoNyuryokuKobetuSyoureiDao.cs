/*
 * Points the shared KikoNyuryokuDao columns and commands at T_KikoNyuryoku_KobetuSyourei by
 * setting TABLE_NAME in the constructor.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.DAO
{
	/// <summary>
	/// 機工データ入力用(T_KikoNyuryoku_KobetuSyourei)DAOクラス
	/// </summary>
	public class KikoNyuryokuKobetuSyoureiDao : KikoNyuryokuDao
	{
		public KikoNyuryokuKobetuSyoureiDao(DatabaseAccess dbAccess)
			: base(dbAccess)
		{
			TABLE_NAME = TABLE;
		}
		
		/// <summary>
		/// フィールド定義
		/// </summary>
		public static string TABLE = "T_KikoNyuryoku_KobetuSyourei";
	}
}
