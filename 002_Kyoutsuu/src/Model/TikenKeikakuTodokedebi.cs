namespace Kyoutsuu.Model
{
    using System;
    using System.Data;
    using Kyoutsuu.DBConnection;
    using Kyoutsuu.DAO;
    using Kyoutsuu.Util;

    /// <summary>
    /// 治験計画届提出日情報です。 TikenKeikakuTodokedeをオブジェクト化しています
    /// </summary>
    public class TikenKeikakuTodokedebi
    {
        #region メンバ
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
        /// 治験計画届提出日
        /// </summary>
        public DateTime KeikakuTodokedeBi { get; set; }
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
        public TikenKeikakuTodokedebi()
        {
            this.KanriID = ConstantManager.DBNULL_INT;
            this.Tuban = ConstantManager.DBNULL_INT;
            this.KeikakuTodokedeBi = ConstantManager.DBNULL_DATETIME;
            this.LastUpdateUserID = null;
            this.LastUpdateDatetime = ConstantManager.DBNULL_DATETIME;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="row">行</param>
        public TikenKeikakuTodokedebi(DataRow row)
        {
            this.KanriID = DBUtil.GetSysInt64(row[TikenKeikakuTodokedeDao.KanriID]);
            this.Tuban = DBUtil.GetSysInt(row[TikenKeikakuTodokedeDao.Tuban]);
            this.KeikakuTodokedeBi = DBUtil.GetSysDateTime(row[TikenKeikakuTodokedeDao.KeikakuTodokedeBi]);
            this.LastUpdateUserID = DBUtil.GetSysString(row[DAO.LastUpdateUserID]);
            this.LastUpdateDatetime = DBUtil.GetSysDateTime(row[DAO.LastUpdateDatetime]);
        }
        #endregion

        #region DBアクセスメソッド
        /// <summary>
        /// 個別症例報告の治験計画届テーブルに値をInsertします。
        /// </summary>
        /// <param name="dbAccess">DBアクセス</param>
        /// <returns>true:成功 false:失敗</returns>
        public bool InsertToKobetsu(DatabaseAccess dbAccess)
        {
            return Insert(new TikenKeikakuTodokedeKobetuSyoureiDao(dbAccess));
        }
        /// <summary>
        /// 研究措置報告の治験計画届テーブルに値をInsertします。
        /// </summary>
        /// <param name="dbAccess">DBアクセス</param>
        /// <returns>true:成功 false:失敗</returns>
        public bool InsertToKenkyuSoti(DatabaseAccess dbAccess)
        {
            return Insert(new TikenKeikakuTodokedeKenkyuuSotiDao(dbAccess));
        }

        /// <summary>
        /// DAOに値を設定してInsertします。
        /// </summary>
        /// <param name="dao">DAO</param>
        /// <returns>true:成功 false:失敗</returns>
        private bool Insert(TikenKeikakuTodokedeDao dao)
        {
            dao.SetParam(TikenKeikakuTodokedeDao.KanriID, DBUtil.GetDBInt64(this.KanriID));
            dao.SetParam(TikenKeikakuTodokedeDao.Tuban, DBUtil.GetDBInt(this.Tuban));
            dao.SetParam(TikenKeikakuTodokedeDao.KeikakuTodokedeBi, DBUtil.GetDBDateTime(this.KeikakuTodokedeBi));
            dao.SetParam(DAO.LastUpdateUserID, DBUtil.GetDBString(this.LastUpdateUserID));
            dao.SetParam(DAO.LastUpdateDatetime, DBUtil.GetDBDateTime(this.LastUpdateDatetime));

            return dao.Insert() == 1;
        }
        #endregion
    }
}
