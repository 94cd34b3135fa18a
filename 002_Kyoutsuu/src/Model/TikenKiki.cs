/*
 * Holds one investigational device (治験機器) row and inserts it through whichever TikenkikiDao
 * subclass the caller chooses. The DataRow constructor reads each column with a DBUtil.GetSys*
 * conversion. SetAllValue sends each property back with the matching GetDB* conversion before the
 * DAO's Insert runs. The three string properties trim on assignment, so values from a row or from
 * callers are stored trimmed.
 */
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
        /// Backing fields for the trimming setters; assigning them directly skips the trim.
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
            // Null stays null; other values lose leading and trailing white space, so "  A1 "
            // becomes "A1".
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
            // Unset numbers and the date start at the ConstantManager DBNULL values rather than 0;
            // SetAllValue passes them unchanged to the DBUtil.GetDB* conversions.
            this.KanriID = ConstantManager.DBNULL_INT;
            this.Tuban = ConstantManager.DBNULL_INT;
            this.Ruibetsu = null;
            this.IppanMeisyo = null;
            this.ClassBunrui = ConstantManager.DBNULL_INT;
            this.LastUpdateUserID = null;
            this.LastUpdateDatetime = ConstantManager.DBNULL_DATETIME;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="row">行</param>
        public TikenKiki(DataRow row)
        {
            // Each column is read by name, so the row must contain every column used here, or the
            // DataRow indexer throws ArgumentException.
            this.KanriID = DBUtil.GetSysInt64(row[TikenkikiDao.KanriID]);
            this.Tuban = DBUtil.GetSysInt(row[TikenkikiDao.Tuban]);
            this.Ruibetsu = DBUtil.GetSysString(row[TikenkikiDao.Ruibetsu]);
            this.IppanMeisyo = DBUtil.GetSysString(row[TikenkikiDao.IppanMeisyo]);
            this.ClassBunrui = DBUtil.GetSysInt(row[TikenkikiDao.ClassBunrui]);
            // The last-update columns use DAO's shared names, not TikenkikiDao's.
            this.LastUpdateUserID = DBUtil.GetSysString(row[DAO.LastUpdateUserID]);
            // This constructor is the only place LastUpdateDatetime is assigned from data, since
            // its setter is private.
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
            // A new DAO is created per call, so the parameters set for this insert stay on a DAO
            // used nowhere else.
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
            // Values are set before Insert, which takes no arguments of its own.
            SetAllValue(dao);

            int ret = dao.Insert();

            // Only exactly one affected row counts as success, so 0 or more than one returns
            // false. Exceptions from the DAO are not caught here.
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
            // All seven columns are set on every insert, so an unset property goes out as its
            // DBNULL default or null rather than being left out.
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
