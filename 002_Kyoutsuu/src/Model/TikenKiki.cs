namespace Kyoutsuu.Model
{
    using System;
    using System.Data;
    using Kyoutsuu.DBConnection;
    using Kyoutsuu.DAO;
    using Kyoutsuu.Util;

    /// <summary>
    /// 治験機器情報です。 TikenKikiをオブジェクト化しています
    /// </summary>
    public class TikenKiki
    {
        #region メンバ
        /// <summary>
        /// Setters trim on assignment, so the backing fields hold either null or a trimmed string.
        /// </summary>
        protected string _Ruibetsu;
        protected string _IppanMeisyo;
        protected string _LastUpdateUserID;

        /// <summary>
        /// 管理ID
        /// </summary>
        public long KanriID { get; set; }
        /// <summary>
        /// 通番
        /// </summary>
        public int Tuban { get; set; }
        /// <summary>
        /// 類別
        /// </summary>
        public string Ruibetsu
        {
            get { return _Ruibetsu; }
            // Null passes through unchanged, so a missing value stays distinct from an empty one
            // after trimming.
            set { _Ruibetsu = (value == null) ? null : value.Trim(); }
        }
        /// <summary>
        /// 一般名称
        /// </summary>
        public string IppanMeisyo
        {
            get { return _IppanMeisyo; }
            set { _IppanMeisyo = (value == null) ? null : value.Trim(); }
        }
        /// <summary>
        /// クラス分類
        /// </summary>
        public int ClassBunrui { get; set; }
        /// <summary>
        /// 最終更新者ユーザーID
        /// </summary>
        public string LastUpdateUserID
        {
            get { return _LastUpdateUserID; }
            set { _LastUpdateUserID = (value == null) ? null : value.Trim(); }
        }
        /// <summary>
        /// 最終更新日時
        /// </summary>
        public DateTime LastUpdateDatetime { get; private set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TikenKiki()
        {
            // The default constructor fills keys and the timestamp with ConstantManager sentinel
            // values, so an unset row can be told apart from real data.
            this.KanriID = ConstantManager.DBNULL_INT;
            this.Tuban = ConstantManager.DBNULL_INT;
            this.Ruibetsu = null;
            this.IppanMeisyo = null;
            this.ClassBunrui = ConstantManager.DBNULL_INT;
            this.LastUpdateUserID = null;
            // LastUpdateDatetime has a private setter and is set only here or from a DataRow, so
            // callers cannot change it directly.
            this.LastUpdateDatetime = ConstantManager.DBNULL_DATETIME;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="row">行</param>
        public TikenKiki(DataRow row)
        {
            // The column names come from TikenkikiDao, so this row must come from a query on a
            // table with those columns, such as SelectByID.
            this.KanriID = DBUtil.GetSysInt64(row[TikenkikiDao.KanriID]);
            this.Tuban = DBUtil.GetSysInt(row[TikenkikiDao.Tuban]);
            this.Ruibetsu = DBUtil.GetSysString(row[TikenkikiDao.Ruibetsu]);
            this.IppanMeisyo = DBUtil.GetSysString(row[TikenkikiDao.IppanMeisyo]);
            this.ClassBunrui = DBUtil.GetSysInt(row[TikenkikiDao.ClassBunrui]);
            this.LastUpdateUserID = DBUtil.GetSysString(row[DAO.LastUpdateUserID]);
            this.LastUpdateDatetime = DBUtil.GetSysDateTime(row[DAO.LastUpdateDatetime]);
        }
        #endregion

        #region DBアクセスメソッド

        /// <summary>
        /// テーブル的に都合のいい形で値を持つクラスの集まりに
        /// 対して、値をInsertします。
        /// </summary>
        /// <param name="dbAccess">DBアクセス</param>
        /// <returns>true:成功 false:失敗</returns>
        public bool InsertToKobetsu(DatabaseAccess dbAccess)
        {
            // Both insert entry points share one column mapping and differ only in the target
            // table the DAO is built for.
            return Insert(new TikenKikiKobetuSyoureiDao(dbAccess));
        }
        /// <summary>
        /// テーブル的に都合のいい形で値を持つクラスの集まりに
        /// 対して、値をInsertします。
        /// </summary>
        /// <param name="dbAccess">DBアクセス</param>
        /// <returns>true:成功 false:失敗</returns>
        public bool InsertToKenkyuSoti(DatabaseAccess dbAccess)
        {
            return Insert(new TikenkikiKenkyuuSotiDao(dbAccess));
        }
        /// <summary>
        /// テーブル的に都合のいい形で値を持つクラスの集まりに
        /// 対して、値をInsertします。
        /// </summary>
        /// <param name="dao">DAO</param>
        /// <returns>true:成功 false:失敗</returns>
        private bool Insert(TikenkikiDao dao)
        {
            // Parameters must be set before dao.Insert runs, because Insert reads the values
            // already stored on the DAO.
            SetAllValue(dao);

            int ret = dao.Insert();

            // Exactly one affected row counts as success; zero rows, or any other count, returns
            // false.
            if (ret != 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// DAOの値を設定します
        /// </summary>
        /// <param name="dao">DAO</param>
        private void SetAllValue(TikenkikiDao dao)
        {
            // Values go through DBUtil.GetDB* so that the sentinel values from the default
            // constructor are stored in the form DBUtil gives them.
            dao.SetParam(TikenkikiDao.KanriID, DBUtil.GetDBInt64(this.KanriID));
            dao.SetParam(TikenkikiDao.Tuban, DBUtil.GetDBInt(this.Tuban));
            dao.SetParam(TikenkikiDao.Ruibetsu, DBUtil.GetDBString(this.Ruibetsu));
            dao.SetParam(TikenkikiDao.IppanMeisyo, DBUtil.GetDBString(this.IppanMeisyo));
            dao.SetParam(TikenkikiDao.ClassBunrui, DBUtil.GetDBInt(this.ClassBunrui));
            dao.SetParam(DAO.LastUpdateUserID, DBUtil.GetDBString(this.LastUpdateUserID));
            dao.SetParam(DAO.LastUpdateDatetime, DBUtil.GetDBDateTime(this.LastUpdateDatetime));
        }
        #endregion
    }
}
