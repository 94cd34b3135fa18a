/*
 * Gives access to the item master T_HyojiKoumoku_Uketsuke, keyed by KoumokuID alone.
 * HyojiKoumokuSetteiUketsukeIchiranDao also reads its public KoumokuID and DefaultHyoujiFlag names
 * to copy items into per-user rows. The only query of its own counts the table's rows.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// T_HyojiKoumoku_Uketsukeに対するDAOです。
    /// </summary>
    public class HyojiKoumokuUketsukeIchiranDao : DAO
    {

        /// <summary>内部テーブルの物理名</summary>
        public static string TABLE = "T_HyojiKoumoku_Uketsuke";

        /// <summary>列名 KoumokuID</summary>
        public static string KoumokuID = "KoumokuID";


        /// <summary>列名 DefaultHyoujiFlag</summary>
        public static string DefaultHyoujiFlag = "DefaultHyoujiFlag";

        /// <summary>主キー項目</summary>
        public static string PKey = KoumokuID;

        /// <summary>カラムのデータタイプ定義</summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>()
        {
            {KoumokuID, SqlDbType.NVarChar},
            {DefaultHyoujiFlag, SqlDbType.Bit},
            { DAO.LastUpdateUserID, DAO.LastUpdateUserID_DbType },
            { DAO.LastUpdateDatetime, DAO.LastUpdateDatetime_DbType }
        };


        /// <summary>対象テーブルの行数を取得するのsql文</summary>
        private static string SELECT_COUNT_CMD =
            "SELECT Count(*) as number " +
            "FROM " + TABLE;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess"></param>
        public HyojiKoumokuUketsukeIchiranDao(DatabaseAccess dbAccess) : base(dbAccess)
        {
            // Points the inherited TABLE_NAME at this class's table.
            TABLE_NAME = TABLE;
        }


        /// <summary>
        /// 内部テーブルの主キーのデータタイプの定義を返します。
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<string, SqlDbType> GetPrimaryKeyDataTypes()
        {
            // One-entry dictionary, "@KoumokuID" as NVarChar, matching the single placeholder of
            // GetPrimaryKeyWhere.
            return new Dictionary<string, SqlDbType>()
            {
                { "@" + PKey, COL_DATATYPE[PKey]}
            };
        }

        /// <summary>
        /// 主キーを指定するためのwhere句を返します。
        /// </summary>
        /// <returns></returns>
        protected override string GetPrimaryKeyWhere()
        {
            return string.Format("{0}=@{0} ", PKey);
        }

        /// <summary>
        /// テーブルレコードの個数を取得して返します。
        /// </summary>
        /// <returns></returns>
        public int SelectRowCount()
        {
            // COUNT(*) without GROUP BY always yields exactly one row, 0 on an empty table, so
            // Rows[0] exists whenever the query succeeds.
            var dataTable = base.Select(SELECT_COUNT_CMD);
            // The column name "number" must match the alias in SELECT_COUNT_CMD; the value is
            // converted through DBUtil.GetSysInt.
            return DBUtil.GetSysInt(dataTable.Rows[0]["number"]);
        }
    }
}
