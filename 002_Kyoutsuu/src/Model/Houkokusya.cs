/*
 * Holds one Houkokusya row and inserts it into one of two tables. The table depends on whether
 * InsertToKobetsu or InsertToKenkyuSoti creates the DAO, and both DAOs are handed to one private
 * Insert as HoukokusyaDao. An instance is created empty or from a DataRow, reading columns by the
 * constants on HoukokusyaDao and DAO.DAO and converting them through DBUtil.GetSys* helpers.
 * Insert binds all seven fields, including LastUpdateUserID and LastUpdateDatetime, through
 * DBUtil.GetDB* helpers and returns true only when one row is reported. String properties trim on
 * set and keep null.
 */
using System;
using Kyoutsuu.Util;
using Kyoutsuu.DAO;
using Kyoutsuu.DBConnection;
using System.Data;

namespace Kyoutsuu.Model
{
    public class Houkokusya
    {

        public long KanriID { get; set; }

        public int Tuban { get; set; }

        protected string _Houkokusya_Zyusyo;
        /// <summary>
        /// Trimming happens in each setter, so the constructors, the DataRow load and caller
        /// assignments all store trimmed text; null stays null.
        /// </summary>
        public string Houkokusya_Zyusyo {
            get { return _Houkokusya_Zyusyo; }
            set { _Houkokusya_Zyusyo = (value == null) ? value : value.Trim(); }
        }

        protected string _Houkokusya_Houjinmei;
        public string Houkokusya_Houjinmei {
            get { return _Houkokusya_Houjinmei; }
            set { _Houkokusya_Houjinmei = (value == null) ? value : value.Trim(); }
        }

        protected string _Houkokusya_Shimei;
        public string Houkokusya_Shimei {
            get { return _Houkokusya_Shimei; }
            set { _Houkokusya_Shimei = (value == null) ? value : value.Trim(); }
        }

        protected string _LastUpdateUserID;
        public string LastUpdateUserID {
            get { return _LastUpdateUserID; }
            set { _LastUpdateUserID = (value == null) ? value : value.Trim(); }
        }

        /// <summary>
        /// Only the constructors set this. The default constructor leaves the DBNULL_DATETIME
        /// constant, and SetAllValue binds that value unless the instance was loaded from a
        /// DataRow.
        /// </summary>
        public DateTime LastUpdateDatetime { get; private set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Houkokusya()
        {
            // KanriID is a long but starts at the int DBNULL constant, which is widened
            // implicitly.
            this.KanriID = ConstantManager.DBNULL_INT;
            this.Tuban = ConstantManager.DBNULL_INT;
            this.Houkokusya_Zyusyo = null;
            this.Houkokusya_Houjinmei = null;
            this.Houkokusya_Shimei = null;
            this.LastUpdateUserID = null;
            this.LastUpdateDatetime = ConstantManager.DBNULL_DATETIME;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="row">DBアクセスクラスから返却されたDataRow</param>
        public Houkokusya(DataRow row)
        {
            // The record columns are named by HoukokusyaDao constants, and the last-update pair by
            // the DAO.DAO constants.
            this.KanriID = DBUtil.GetSysInt64(row[HoukokusyaDao.KanriID]);
            this.Tuban = DBUtil.GetSysInt(row[HoukokusyaDao.Tuban]);
            this.Houkokusya_Zyusyo = DBUtil.GetSysString(row[HoukokusyaDao.Houkokusya_Zyusyo]);
            this.Houkokusya_Houjinmei = DBUtil.GetSysString(row[HoukokusyaDao.Houkokusya_Houjinmei]);
            this.Houkokusya_Shimei = DBUtil.GetSysString(row[HoukokusyaDao.Houkokusya_Shimei]);
            this.LastUpdateUserID = DBUtil.GetSysString(row[DAO.DAO.LastUpdateUserID]);
            this.LastUpdateDatetime = DBUtil.GetSysDateTime(row[DAO.DAO.LastUpdateDatetime]);
        }

        /// <summary>
        /// インスタンスが保持するプロパティ値を使用し報告者テーブル(個別照会状)にインサートを実行する。
        /// </summary>
        /// <param name="dbAccess">接続済みのトランザクションインスタンス</param>
        /// <returns>成功:TRUE, 失敗:FALSE</returns>
        public bool InsertToKobetsu(DatabaseAccess dbAccess)
        {
            // Both public methods differ only in the DAO they construct; the binding and result
            // check are shared in Insert.
            return Insert(new HoukokusyaKobetuSyoureiDao(dbAccess));
        }

        /// <summary>
        /// インスタンスが保持するプロパティ値を使用し報告者テーブル(犬権及びねこの飼養方法の基準確認書)にインサートを実行する。
        /// </summary>
        /// <param name="dbAccess">接続済みのトランザクションインスタンス</param>
        /// <returns>成功:TRUE, 失敗:FALSE</returns>
        public bool InsertToKenkyuSoti(DatabaseAccess dbAccess)
        {
            return Insert(new HoukokusyaKenkyuuSotiDao(dbAccess));
        }

        /// <summary>
        /// Unlike Genpon, Tuban is not computed here: the value already on the instance is bound as
        /// it is.
        /// </summary>
        private bool Insert(HoukokusyaDao dao)
        {
            SetAllValue(dao);
            int count = dao.Insert();

            // Any count other than exactly 1, including 0, yields false; this method itself throws
            // nothing for a missed insert.
            if (count != 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 共通のSQLパラメータのSET
        /// </summary>
        /// <param name="dao"></param>
        private void SetAllValue(HoukokusyaDao dao)
        {
            // Binds seven parameters, each converted by the DBUtil.GetDB* helper that matches the
            // field's type.
            dao.SetParam(HoukokusyaDao.KanriID, DBUtil.GetDBInt64(this.KanriID));
            dao.SetParam(HoukokusyaDao.Tuban, DBUtil.GetDBInt(this.Tuban));
            dao.SetParam(HoukokusyaDao.Houkokusya_Zyusyo, DBUtil.GetDBString(this.Houkokusya_Zyusyo));
            dao.SetParam(HoukokusyaDao.Houkokusya_Houjinmei, DBUtil.GetDBString(this.Houkokusya_Houjinmei));
            dao.SetParam(HoukokusyaDao.Houkokusya_Shimei, DBUtil.GetDBString(this.Houkokusya_Shimei));
            // The last-update pair is bound here, so a caller should set LastUpdateUserID before
            // calling either insert method.
            dao.SetParam(DAO.DAO.LastUpdateUserID, DBUtil.GetDBString(this.LastUpdateUserID));
            dao.SetParam(DAO.DAO.LastUpdateDatetime, DBUtil.GetDBDateTime(this.LastUpdateDatetime));
        }
    }
}
