/*
 * Counts the rows of T_HyojiKoumoku_Kaisuubetsu, whose columns are KoumokuID and DefaultHyoujiFlag
 * plus the inherited last-update pair, and gives the base DAO the table's single-column primary
 * key. COL_DATATYPE feeds GetPrimaryKeyDataTypes, and GetPrimaryKeyWhere names the same KoumokuID
 * column, so a key change has to be made in both places.
 */
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// テーブル「T_HyojiKoumoku_Kaisuubetsu」のやりとりを行うクラスです。<br/>
    /// 表示項目の基準項目情報
    /// </summary>
    public class HyojiKoumokuKaisuuBetuDao : DAO
    {
        #region Field / Property

        /// <summary>テーブル名</summary>
        public static string TABLE = "T_HyojiKoumoku_Kaisuubetsu";

        // カラム名
        /// <summary>KoumokuID</summary>
        public static string KoumokuID = "KoumokuID";
        /// <summary>DefaultHyoujiFlag</summary>
        public static string DefaultHyoujiFlag = "DefaultHyoujiFlag";
        // 主キー項目名
        /// <summary>主キー</summary>
        public static string PKey = KoumokuID;

        /// <summary>カラム名、データ型</summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>()
        {
            { KoumokuID, SqlDbType.NVarChar}
            ,{DefaultHyoujiFlag, SqlDbType.Bit}
            ,{LastUpdateUserID, LastUpdateUserID_DbType}
            ,{LastUpdateDatetime, LastUpdateDatetime_DbType}
        };

        /// <summary>項目の登録件数を取得する</summary>
        private static string SELECT_COUNT_CMD =
                        "SELECT Count(*) as number " +
                        "FROM " + TABLE;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess">データベースアクセス</param>
        public HyojiKoumokuKaisuuBetuDao(DatabaseAccess dbAccess)
            : base(dbAccess)
        {
            // Stores the table name in the inherited TABLE_NAME; SELECT_COUNT_CMD already embeds
            // TABLE itself.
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
            // One entry, keyed by PARM plus the key column name and typed NVarChar through
            // COL_DATATYPE.
            return new Dictionary<string, SqlDbType>() { { PARM + PKey, COL_DATATYPE[PKey] } };
        }

        /// <summary>
        /// プライマリキーのWhere句を作成する
        /// </summary>
        /// <returns>プライマリキーのWhere句</returns>
        protected override string GetPrimaryKeyWhere()
        {
            // Yields "KoumokuID=@KoumokuID " with a trailing space.
            return string.Format("{0}=@{0} ", PKey);
        }

        #endregion

        #region 項目の件数を取得する

        /// <summary>
        /// 項目の件数を取得する
        /// </summary>
        /// <returns>項目の件数</returns>
        public int SelectRowCount()
        {
            // No parameter types, no sort column and ORDERBY_KU.NON, since the count query has no
            // WHERE clause and no ordering to apply.
            DataTable result = Select(SELECT_COUNT_CMD, null, null, ORDERBY_KU.NON);
            // COUNT(*) without GROUP BY returns exactly one row even on an empty table, so Rows[0]
            // exists; an empty table gives 0.
            return DBUtil.GetSysInt(result.Rows[0]["number"]);
        }

        #endregion
    }
}
