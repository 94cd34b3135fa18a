/*
 * Stores numbered rows grouped under one management ID. GetPrimaryKeyWhere and
 * GetPrimaryKeyDataTypes describe a two-column key, KanriID plus Tuban. The class's own read and
 * delete filter on KanriID alone: SelectByID returns every row of one KanriID sorted by Tuban, and
 * Delete removes all of them in one statement. Column names feed the SQL strings and COL_DATATYPE,
 * from which both parameter maps are built.
 */
using Kyoutsuu.DBConnection;
using System;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.DAO
{
    /// <summary>
    /// 誘害事象 Data Access Object
    /// </summary>
    public class YugaizisyoDao : DAO
    {
        /// <summary>
        /// テーブル名
        /// </summary>
        public static string TABLE = "T_Yugaizisyo";

        /// <summary>
        /// カラム名
        /// </summary>
        public static string KanriID = "KanriID";
        /// <summary>
        /// Sequence number within one KanriID; it is the second key column and the sort order of
        /// SelectByID.
        /// </summary>
        public static string Tuban = "Tuban";
        public static string YugaiZisyoMei = "YugaiZisyoMei";
        public static string Yugai_kitimiti = "Yugai_kitimiti";
        public static string HatsugenBi = "HatsugenBi";
        public static string SyuryoBi = "SyuryoBi";
        public static string Zyutokusei = "Zyutokusei";
        public static string Tenki = "Tenki";

        /// <summary>
        /// Each ...Select column is typed Int, and the ...Hyoka column paired with it is NVarChar.
        /// </summary>
        public static string TantouDocSelect = "TantouDocSelect";
        public static string TantouDocHyoka = "TantouDocHyoka";
        public static string HoukokusyaSelect = "HoukokusyaSelect";
        public static string HoukokusyaHyoka = "HoukokusyaHyoka";

        /// <summary>
        /// プライマリーキー
        /// </summary>
        public static string PKey1 = KanriID;
        /// <summary>
        /// Second key column; GetPrimaryKeyWhere joins it to PKey1 with And.
        /// </summary>
        public static string PKey2 = Tuban;

        /// <summary>
        /// カラムのデータ型
        /// </summary>
        private static Dictionary<string, SqlDbType> COL_DATATYPE = new Dictionary<string, SqlDbType>()
        {
            {KanriID, SqlDbType.BigInt},
            {Tuban, SqlDbType.Int},
             {YugaiZisyoMei, SqlDbType.NVarChar},
             {Yugai_kitimiti, SqlDbType.Int},
             {HatsugenBi, SqlDbType.DateTime},
             {SyuryoBi, SqlDbType.DateTime},
             {Zyutokusei, SqlDbType.Int},
              {Tenki, SqlDbType.Int},
              {TantouDocSelect, SqlDbType.Int},
              {TantouDocHyoka, SqlDbType.NVarChar},
             {HoukokusyaSelect, SqlDbType.Int},
              {HoukokusyaHyoka, SqlDbType.NVarChar},
             { LastUpdateUserID , LastUpdateUserID_DbType},
             {LastUpdateDatetime, LastUpdateDatetime_DbType}
        };

        /// <summary>
        /// SELECT文
        /// </summary>
        private static string SELECT_CMD = "SELECT * FROM " + TABLE + " WHERE " + PKey1 + " = @" + PKey1;

        /// <summary>
        /// INSERT文
        /// </summary>
        private static string INSERT_CMD = "INSERT INTO " + TABLE + " ( "
            + string.Format("{0}, ", KanriID)
            + string.Format("{0}, ", Tuban)
            + string.Format("{0}, ", YugaiZisyoMei)
            + string.Format("{0}, ", Yugai_kitimiti)
            + string.Format("{0}, ", HatsugenBi)
            + string.Format("{0}, ", SyuryoBi)
            + string.Format("{0}, ", Zyutokusei)
            + string.Format("{0}, ", Tenki)
            + string.Format("{0}, ", TantouDocSelect)
            + string.Format("{0}, ", TantouDocHyoka)
            + string.Format("{0}, ", HoukokusyaSelect)
            + string.Format("{0}, ", HoukokusyaHyoka)
            + string.Format("{0}, ", LastUpdateUserID)
            + string.Format("{0} ", LastUpdateDatetime)
            + ") VALUES ( "
            + string.Format("@{0}, ", KanriID)
            + string.Format("@{0}, ", Tuban)
            + string.Format("@{0}, ", YugaiZisyoMei)
            + string.Format("@{0}, ", Yugai_kitimiti)
            + string.Format("@{0}, ", HatsugenBi)
            + string.Format("@{0}, ", SyuryoBi)
            + string.Format("@{0}, ", Zyutokusei)
            + string.Format("@{0}, ", Tenki)
            + string.Format("@{0}, ", TantouDocSelect)
            + string.Format("@{0}, ", TantouDocHyoka)
            + string.Format("@{0}, ", HoukokusyaSelect)
            + string.Format("@{0}, ", HoukokusyaHyoka)
            + string.Format("@{0}, ", LastUpdateUserID)
            + string.Format("@{0} ", LastUpdateDatetime)
            + ");";


        /// <summary>
        /// DELETE文
        /// </summary>
        private static string DELETE_CMD = "DELETE FROM " + TABLE + " WHERE " + string.Format("{0} = @{0}", PKey1);

        /// <summary>
        /// パラメータ情報
        /// </summary>
        private Dictionary<string, SqlDbType> PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
        {
            {"@"+KanriID , COL_DATATYPE[KanriID]},
             {"@"+Tuban , COL_DATATYPE[Tuban]},
             {"@"+YugaiZisyoMei , COL_DATATYPE[YugaiZisyoMei]},
             {"@"+Yugai_kitimiti , COL_DATATYPE[Yugai_kitimiti]},
             {"@"+HatsugenBi , COL_DATATYPE[HatsugenBi]},
             {"@"+SyuryoBi , COL_DATATYPE[SyuryoBi]},
             {"@"+Zyutokusei , COL_DATATYPE[Zyutokusei]},
              {"@"+Tenki , COL_DATATYPE[Tenki]},
               {"@"+TantouDocSelect , COL_DATATYPE[TantouDocSelect]},
                {"@"+TantouDocHyoka , COL_DATATYPE[TantouDocHyoka]},
                {"@"+HoukokusyaSelect , COL_DATATYPE[HoukokusyaSelect]},
                {"@"+HoukokusyaHyoka , COL_DATATYPE[HoukokusyaHyoka]},
             { "@"+LastUpdateUserID , COL_DATATYPE[LastUpdateUserID]},
              {"@"+LastUpdateDatetime , COL_DATATYPE[LastUpdateDatetime]}
        };

        private Dictionary<string, SqlDbType> KANRIID_PARAMS_DATA_TYPE = new Dictionary<string, SqlDbType>
        {
            {"@"+PKey1 , COL_DATATYPE[PKey1]}
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess"></param>
        public YugaizisyoDao(DatabaseAccess dbAccess) : base(dbAccess)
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
            // Two entries, '@KanriID' typed BigInt and '@Tuban' typed Int, one for each
            // placeholder in GetPrimaryKeyWhere.
            return new Dictionary<string, SqlDbType> { { "@" + PKey1, COL_DATATYPE[PKey1] }, { "@" + PKey2, COL_DATATYPE[PKey2] } };
        }

        /// <summary>
        /// プライマリーキーのWhere句を取得する
        /// </summary>
        /// <returns>Where句</returns>
        protected override string GetPrimaryKeyWhere()
        {
            // Yields "KanriID=@KanriID And Tuban=@Tuban ", so a key-based operation needs both
            // values bound.
            return string.Format("{0}=@{0} And {1}=@{1} ", PKey1, PKey2);
        }

        /// <summary>
        /// 指定した管理IDでテーブルを検索する
        /// </summary>
        /// <param name="kanriID">管理ID</param>
        /// <returns>DataTable</returns>
        public DataTable SelectByID(long kanriID)
        {
            // Clears parameters from earlier calls so that only @KanriID is bound.
            ClearParameter();
            // SetParam takes the bare column name, while the map key carries the '@' prefix.
            SetParam(KanriID, kanriID);
            // Returns every row under the ID as a DataTable, ordered by Tuban ascending.
            return Select(SELECT_CMD, KANRIID_PARAMS_DATA_TYPE, Tuban, DAO.ORDERBY_KU.ASC);
        }

        /// <summary>
        /// 登録
        /// </summary>
        /// <returns>変更行数</returns>
        public int Insert()
        {
            // Takes the values for all 14 placeholders in INSERT_CMD from the base DAO's
            // parameters, typed by PARAMS_DATA_TYPE.
            return Insert(INSERT_CMD, PARAMS_DATA_TYPE, true);
        }


        /// <summary>
        /// 削除(調査報告書情報削除　にて使用する処理)
        /// </summary>
        /// <param name="kanriID">削除対象の管理ID</param>
        /// <returns>変更行数</returns>
        public int Delete(long kanriID)
        {
            // Clears earlier parameters before binding the ID to delete.
            ClearParameter();
            SetParam(KanriID, kanriID);
            // Removes every Tuban under the KanriID at once and returns the number of changed
            // rows; for example, an ID that held rows with Tuban 1 to 3 gives 3.
            return Delete(DELETE_CMD, KANRIID_PARAMS_DATA_TYPE);
        }

    }
}
