/*
 * Holds one Genpon record, a file name plus raw XML bytes, and inserts it into one of two tables.
 * The table is chosen by which DAO the public method creates, and both DAOs are handed to one
 * private Insert as GenponDao. Insert first asks the DAO for the highest Tuban under the current
 * KanriID and gives this instance the next number. It then binds all six fields and succeeds only
 * when exactly one row is written. Unlike the other two models, values are bound as they are,
 * without DBUtil conversion.
 */
using System;
using Kyoutsuu.DAO;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.Model
{
    public class Genpon
    {
        public long KanriID { get; set; }

        public int Tuban { get; set; }

        protected string _GenponFileMei;
        public string GenponFileMei {
            get { return _GenponFileMei; }
            set { _GenponFileMei = (value == null) ? value : value.Trim(); }
        }

        public byte[] GenponXML { get; set; }

        protected string _LastUpdateUserID;
        public string LastUpdateUserID {
            get { return _LastUpdateUserID; }
            set { _LastUpdateUserID = (value == null) ? value : value.Trim(); }
        }

        public DateTime LastUpdateDatetime { get; private set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Genpon()
        {
            // These defaults differ from Fuguai and Houkokusya: -1 and empty strings are used
            // instead of DBNULL constants. The timestamp is the local time at construction, and
            // that value is what gets bound on insert.
            this.KanriID = -1;
            this.Tuban = -1;
            this.GenponFileMei = string.Empty;
            this.GenponXML = null;
            this.LastUpdateUserID = string.Empty;
            this.LastUpdateDatetime = DateTime.Now;
        }

        /// <summary>
        /// 原本テーブル(個別照会状)にインサート
        /// </summary>
        /// <param name="dbAccess">データベースアクセスインスタンス</param>
        /// <returns>成功:true</returns>
        public bool InsertToKobetsu(DatabaseAccess dbAccess)
        {
            return Insert(new GenponKobetuSyoureiDao(dbAccess));
        }

        /// <summary>
        /// 原本テーブル(犬権及びねこの飼養方法の基準確認書)にインサート
        /// </summary>
        /// <param name="dbAccess">データベースアクセスインスタンス</param>
        /// <returns>成功:true</returns>
        public bool InsertToKenkyuSoti(DatabaseAccess dbAccess)
        {
            return Insert(new GenponKenkyuuSotiDao(dbAccess));
        }


        private bool Insert(GenponDao dao)
        {
            int count;

            // Any Tuban the caller set is overwritten. When the DAO returns the DBNULL_INT
            // constant, numbering starts at 1; otherwise, an existing maximum of 3 makes this row
            // 4.
            int maxTuban = dao.SelectMaxTuban(KanriID);
            if (maxTuban == ConstantManager.DBNULL_INT)
            {
                this.Tuban = 1;
            }
            else
            {
                this.Tuban = maxTuban + 1;
            }
            
            SetAllValue(dao);
            // Only a count of exactly 1 returns true.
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
        /// <param name="dao"></param>
        private void SetAllValue(GenponDao dao)
        {
            // Values go to the DAO unconverted, including GenponXML, which is null unless the
            // caller assigns bytes.
            dao.SetParam(GenponDao.KanriID, KanriID);
            dao.SetParam(GenponDao.Tuban, Tuban);
            dao.SetParam(GenponDao.GenponFileMei, GenponFileMei);
            dao.SetParam(GenponDao.GenponXML, GenponXML);
            dao.SetParam(DAO.DAO.LastUpdateUserID, LastUpdateUserID);
            dao.SetParam(DAO.DAO.LastUpdateDatetime, LastUpdateDatetime);
        }
    }
}
