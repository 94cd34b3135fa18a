//--------------------
//
// 機能名称：MisansyoKanri.cs
// 
// 概要説明：未参照管理
//
//--------------------

using System;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using Kyoutsuu.DAO;
using System.Data;

namespace Kyoutsuu.Model {
    /// <summary>
    /// 報告書ごと、ユーザーごとの未参照管理
    /// </summary>
    public class MisansyoKanri {
        #region 報告書種類
        /// <summary>
        /// 報告書の種類
        /// </summary>
        public enum HoukokusyoType {
            KobetsuSyorei,
            KenkyuSoti
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 管理ID
        /// </summary>
        public long KanriID { get; set; }

        /// <summary>
        /// ユーザーID
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// 未参照フラグ
        /// </summary>
        public bool MisansyouFlg { get; set; }
        #endregion

        #region フィールド
        private HoukokusyoType Type; // 報告書種類
        #endregion

        /// <summary>
        /// コンストラクタ
        /// データベースから読み込んだ未参照レコードから作成します。
        /// </summary>
        public MisansyoKanri(HoukokusyoType type, DataRow row) {
            this.Type = type;
            this.KanriID = DBUtil.GetSysInt64(row[MisansyoKanriDao.KanriID]);
            this.UserID = DBUtil.GetSysString(row[MisansyoKanriDao.UserID]);
            this.MisansyouFlg = DBUtil.GetSysBool(row[MisansyoKanriDao.MisansyouFlg]);
        }

        /// <summary>
        /// コンストラクタ
        /// ログインユーザーの未参照レコードを新しく作成します。
        /// </summary>
        public MisansyoKanri(HoukokusyoType type, long kanriID) {
            this.Type = type;
            this.KanriID = kanriID;
            this.UserID = GlobalVariableManager.LoginUserInfo.UserID;
            this.MisansyouFlg = true;
        }

        /// <summary>
        /// 未参照管理テーブルにデータを挿入します。
        /// </summary>
        /// <returns>true:成功 false:失敗</returns>
        public bool Insert(DatabaseAccess dbAccess) {
            MisansyoKanriDao dao = GetTargetDao(dbAccess);
            dao.SetParam(MisansyoKanriDao.KanriID, DBUtil.GetDBInt64(this.KanriID));
            dao.SetParam(MisansyoKanriDao.UserID, DBUtil.GetDBString(this.UserID));
            dao.SetParam(MisansyoKanriDao.MisansyouFlg, this.MisansyouFlg);
            return dao.Insert() == 1;
        }

        /// <summary>
        /// 未参照管理テーブルからデータを削除します。
        /// </summary>
        /// <returns>true:成功 false:失敗</returns>
        public bool Delete() {
            DatabaseAccess dbAccess = new DatabaseAccess(true, DBConnectionString.TikenFuguaiDB);
            try {
                if (GetTargetDao(dbAccess).Delete(this.KanriID, this.UserID) != 1) {
                    dbAccess.Rollback();
                    return false;
                }
                dbAccess.Commit();
                return true;
            } finally {
                dbAccess.Dispose();
            }
        }

        /// <summary>
        /// 指定した報告書タイプに対応したDaoを返します。
        /// </summary>
        private MisansyoKanriDao GetTargetDao(DatabaseAccess dbAccess) {
            if (Type == HoukokusyoType.KobetsuSyorei) {
                return new MisansyoKanriKobetuSyoureiDao(dbAccess);
            } else {
                return new MisansyoKanriKenkyuuSotiDao(dbAccess);
            }
        }
    }
}
