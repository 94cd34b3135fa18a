/*
 * Holds one row of the table behind YugaizisyoDao and moves it between a DataRow and that DAO. The
 * parameterless constructor fills every field with the ConstantManager DBNULL_* values or null,
 * the DataRow constructor reads each column through DBUtil.GetSys* helpers, and Insert sends the
 * fields back through DBUtil.GetDB* helpers by way of SetAllValue. Insert works on a
 * DatabaseAccess supplied by the caller and neither commits nor rolls back, so the caller owns the
 * transaction.
 */
using System;
using System.Data;

using Kyoutsuu.DAO;
using Kyoutsuu.Util;
using Kyoutsuu.DBConnection;

namespace Kyoutsuu.Model
{
    /// <summary>
    /// Each string setter trims non-null input and keeps null, e.g. "  x " is stored as "x".
    /// </summary>
    public class Yugaizisyo
    {
        /// <summary>管理ID</summary>
        public long KanriID { get; set; }
        /// <summary>通番</summary>
        public int Tuban { get; set; }
        /// <summary>有害事象名</summary>
        protected string _YugaiZisyoMei = null;
        public string YugaiZisyoMei
        {
            get { return _YugaiZisyoMei; }
            set { _YugaiZisyoMei = (value == null) ? value : value.Trim(); }
        }
        /// <summary>有害事象_既知未知</summary>
        public int Yugai_kitimiti { get; set; }
        /// <summary>発現日</summary>
        public DateTime HatsugenBi { get; set; }
        /// <summary>終了日</summary>
        public DateTime SyuryoBi { get; set; }
        /// <summary>重篤性</summary>
        public int Zyutokusei { get; set; }
        /// <summary>転帰</summary>
        public int Tenki { get; set; }
        /// <summary>担当ドクター選択</summary>
        public int TantouDocSelect { get; set; }
        /// <summary>担当ドクター評価</summary>
        protected string _TantouDocHyoka = null;
        public string TantouDocHyoka
        {
            get { return _TantouDocHyoka; }
            set { _TantouDocHyoka = (value == null) ? value : value.Trim(); }
        }
        /// <summary>報告者選択</summary>
        public int HoukokusyaSelect { get; set; }
        /// <summary>報告者評価</summary>
        protected string _HoukokusyaHyoka = null;
        public string HoukokusyaHyoka
        {
            get { return _HoukokusyaHyoka; }
            set { _HoukokusyaHyoka = (value == null) ? value : value.Trim(); }
        }
        /// <summary>最終更新者ID</summary>
        protected string _LastUpdateUserID = null;
        public string LastUpdateUserID
        {
            get { return _LastUpdateUserID; }
            set { _LastUpdateUserID = (value == null) ? value : value.Trim(); }
        }
        /// <summary>最終更新日時</summary>
        public DateTime LastUpdateDatetime { get; private set; }

        /// <summary>
        /// 初期化
        /// </summary>
        public Yugaizisyo()
        {
            // Every field starts at the placeholder values that SetAllValue later passes through
            // DBUtil.GetDB*, so a field the caller never fills reaches those helpers as its
            // placeholder.
            KanriID = ConstantManager.DBNULL_INT;
            Tuban = ConstantManager.DBNULL_INT;
            YugaiZisyoMei = null;
            Yugai_kitimiti = ConstantManager.DBNULL_INT;
            HatsugenBi = ConstantManager.DBNULL_DATETIME;
            SyuryoBi = ConstantManager.DBNULL_DATETIME;
            Zyutokusei = ConstantManager.DBNULL_INT;
            Tenki = ConstantManager.DBNULL_INT;
            TantouDocSelect = ConstantManager.DBNULL_INT;
            TantouDocHyoka = null;
            HoukokusyaSelect = ConstantManager.DBNULL_INT;
            HoukokusyaHyoka = null;
            LastUpdateUserID = null;
            LastUpdateDatetime = ConstantManager.DBNULL_DATETIME;
        }
        /// <summary>
        /// 引数として渡されたデータローから有害事象情報を取得する。
        /// </summary>
        /// <param name="row"></param>
        public Yugaizisyo(DataRow row)
        {
            // Unlike User.SetParameter, every column goes through a DBUtil.GetSys* helper rather
            // than a direct cast; LastUpdateDatetime has a private setter, so it can only be
            // filled here or in the parameterless constructor.
            KanriID = DBUtil.GetSysInt64(row[YugaizisyoDao.KanriID]);
            Tuban = DBUtil.GetSysInt(row[YugaizisyoDao.Tuban]);
            YugaiZisyoMei = DBUtil.GetSysString(row[YugaizisyoDao.YugaiZisyoMei]);
            Yugai_kitimiti = DBUtil.GetSysInt(row[YugaizisyoDao.Yugai_kitimiti]);
            HatsugenBi = DBUtil.GetSysDateTime(row[YugaizisyoDao.HatsugenBi]);
            SyuryoBi = DBUtil.GetSysDateTime(row[YugaizisyoDao.SyuryoBi]);
            Zyutokusei = DBUtil.GetSysInt(row[YugaizisyoDao.Zyutokusei]);
            Tenki = DBUtil.GetSysInt(row[YugaizisyoDao.Tenki]);
            TantouDocSelect = DBUtil.GetSysInt(row[YugaizisyoDao.TantouDocSelect]);
            TantouDocHyoka = DBUtil.GetSysString(row[YugaizisyoDao.TantouDocHyoka]);
            HoukokusyaSelect = DBUtil.GetSysInt(row[YugaizisyoDao.HoukokusyaSelect]);
            HoukokusyaHyoka = DBUtil.GetSysString(row[YugaizisyoDao.HoukokusyaHyoka]);
            LastUpdateUserID = DBUtil.GetSysString(row[DAO.DAO.LastUpdateUserID]);
            LastUpdateDatetime = DBUtil.GetSysDateTime(row[DAO.DAO.LastUpdateDatetime]);
        }
        /// <summary>
        /// 有害事象情報を挿入する
        /// </summary>
        public bool Insert(DatabaseAccess dbAccess)
        {
            // 有害事象情報をDbAccessにセットする
            int result;
            // The DAO shares the caller's connection and nothing is committed here; exactly one
            // inserted row returns true, any other count returns false without rolling back, and
            // exceptions reach the caller.
            YugaizisyoDao dao = new YugaizisyoDao(dbAccess);
            SetAllValue(dao);
            // 挿入を行う
            result = dao.Insert();
            if (result != 1) 
            {
                return false;
            }
            return true;
        }

        private void SetAllValue(YugaizisyoDao dao)
        {
            // Sends every field, including LastUpdateUserID and LastUpdateDatetime under the
            // DAO.DAO column names, so Insert writes the last-update values the object already
            // holds.
            dao.SetParam(YugaizisyoDao.KanriID, DBUtil.GetDBInt64(KanriID));
            dao.SetParam(YugaizisyoDao.Tuban, DBUtil.GetDBInt(Tuban));
            dao.SetParam(YugaizisyoDao.YugaiZisyoMei, DBUtil.GetDBString(YugaiZisyoMei));
            dao.SetParam(YugaizisyoDao.Yugai_kitimiti, DBUtil.GetDBInt(Yugai_kitimiti));
            dao.SetParam(YugaizisyoDao.HatsugenBi, DBUtil.GetDBDateTime(HatsugenBi));
            dao.SetParam(YugaizisyoDao.SyuryoBi, DBUtil.GetDBDateTime(SyuryoBi));
            dao.SetParam(YugaizisyoDao.Zyutokusei, DBUtil.GetDBInt(Zyutokusei));
            dao.SetParam(YugaizisyoDao.Tenki, DBUtil.GetDBInt(Tenki));
            dao.SetParam(YugaizisyoDao.TantouDocSelect, DBUtil.GetDBInt(TantouDocSelect));
            dao.SetParam(YugaizisyoDao.TantouDocHyoka, DBUtil.GetDBString(TantouDocHyoka));
            dao.SetParam(YugaizisyoDao.HoukokusyaSelect, DBUtil.GetDBInt(HoukokusyaSelect));
            dao.SetParam(YugaizisyoDao.HoukokusyaHyoka, DBUtil.GetDBString(HoukokusyaHyoka));
            dao.SetParam(DAO.DAO.LastUpdateUserID, DBUtil.GetDBString(LastUpdateUserID));
            dao.SetParam(DAO.DAO.LastUpdateDatetime, DBUtil.GetDBDateTime(LastUpdateDatetime));
        }
    }
}
