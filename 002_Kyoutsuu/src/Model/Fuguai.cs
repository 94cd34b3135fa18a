/*
 * Holds one Fuguai row and writes it through FuguaiDao. An instance is built empty or from a
 * DataRow; the DataRow columns are read by the column-name constants on FuguaiDao and DAO.DAO and
 * converted by DBUtil.GetSys* helpers. Insert binds the values through DBUtil.GetDB* helpers and
 * reports success only when the DAO reports one row. String properties trim their value on
 * assignment and keep null as null.
 */
using System;
using Kyoutsuu.Util;
using Kyoutsuu.DAO;
using Kyoutsuu.DBConnection;
using System.Data;

namespace Kyoutsuu.Model
{
    public class Fuguai
    {
        public long KanriID { get; set; }

        public int Tuban { get; set; }

        protected string _Fuguaimei;
        /// <summary>
        /// Trims surrounding whitespace on set, so " X " is stored as "X"; null passes through
        /// without calling Trim.
        /// </summary>
        public string Fuguaimei {
            get { return _Fuguaimei; }
            set { _Fuguaimei = (value == null) ? value : value.Trim(); }
        }

        public int Fuguai_Kitimiti { get; set; }

        public DateTime HasseiBi { get; set; }

        protected string _LastUpdateUserID;
        public string LastUpdateUserID {
            get { return _LastUpdateUserID; }
            set { _LastUpdateUserID = (value == null) ? value : value.Trim(); }
        }

        /// <summary>
        /// The setter is private, so only the constructors assign this timestamp and callers cannot
        /// choose it.
        /// </summary>
        public DateTime LastUpdateDatetime { get; private set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Fuguai()
        {
            // Every field starts at a ConstantManager DBNULL constant or at null rather than at
            // the CLR default value.
            this.KanriID = ConstantManager.DBNULL_INT;
            this.Tuban = ConstantManager.DBNULL_INT;
            this.Fuguaimei = null;
            this.Fuguai_Kitimiti = ConstantManager.DBNULL_INT;
            this.HasseiBi = ConstantManager.DBNULL_DATETIME;
            this.LastUpdateUserID = null;
            this.LastUpdateDatetime = ConstantManager.DBNULL_DATETIME;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="row">DBアクセスクラスから返却されたDataRow</param>
        public Fuguai(DataRow row)
        {
            // Each column is fetched by its DAO column-name constant and converted through DBUtil;
            // the last-update pair uses the names shared on DAO.DAO.
            this.KanriID = DBUtil.GetSysInt64(row[FuguaiDao.KanriID]);
            this.Tuban = DBUtil.GetSysInt(row[FuguaiDao.Tuban]);
            this.Fuguaimei = DBUtil.GetSysString(row[FuguaiDao.Fuguaimei]);
            this.Fuguai_Kitimiti = DBUtil.GetSysInt(row[FuguaiDao.Fuguai_Kitimiti]);
            this.HasseiBi = DBUtil.GetSysDateTime(row[FuguaiDao.HasseiBi]);
            this.LastUpdateUserID = DBUtil.GetSysString(row[DAO.DAO.LastUpdateUserID]);
            this.LastUpdateDatetime = DBUtil.GetSysDateTime(row[DAO.DAO.LastUpdateDatetime]);
        }

        /// <summary>
        /// 不具合テーブルにインサート
        /// </summary>
        /// <param name="dbAccess">DB接続インスタンス</param>
        /// <returns>成功:true</returns>
        public bool Insert(DatabaseAccess dbAccess)
        {
            int count;
            FuguaiDao dao = new FuguaiDao(dbAccess);
            SetAllValue(dao);
            // SetAllValue must run first so the parameters are bound; the count returned by
            // dao.Insert must be exactly 1, and 0 or anything larger gives false.
            count = dao.Insert();

            if (count != 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 共通のSQLパラメータのSET
        /// </summary>
        /// <param name="dao">FuguaiDao</param>
        private void SetAllValue(FuguaiDao dao)
        {
            // Binds five columns: KanriID, Tuban, Fuguaimei, Fuguai_Kitimiti and HasseiBi, each
            // passed through the DBUtil.GetDB* conversion for its type.
            dao.SetParam(FuguaiDao.KanriID, DBUtil.GetDBInt64(this.KanriID));
            dao.SetParam(FuguaiDao.Tuban, DBUtil.GetDBInt(this.Tuban));
            dao.SetParam(FuguaiDao.Fuguaimei, DBUtil.GetDBString(this.Fuguaimei));
            dao.SetParam(FuguaiDao.Fuguai_Kitimiti, DBUtil.GetDBInt(this.Fuguai_Kitimiti));
            dao.SetParam(FuguaiDao.HasseiBi, DBUtil.GetDBDateTime(this.HasseiBi));
        }
    }
}
