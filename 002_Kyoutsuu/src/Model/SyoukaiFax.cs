//--------------------
//
// 機能名称：SyoukaiFax.cs
// 
// 概要説明：回答FAX
//
// 
//--------------------

using System;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;
using Kyoutsuu.DAO;
using System.Data;
using System.IO;

namespace Kyoutsuu.Model {
    /// <summary>
    /// 回答（FAX）
    /// </summary>
    public class SyoukaiFax {
        #region 定数
        #region 報告書種類
        /// <summary>
        /// 報告書の種類
        /// </summary>
        public enum HoukokusyoType {
            KobetsuSyorei,
            KenkyuSoti
        }
        #endregion

        #region 状態フラグ
        /// <summary>
        /// データ更新時の状態を表すのに使われる列挙型
        /// </summary>
        public enum FileState {
            Add,// データベースに追加する
            Delete, // データベースから削除する
            DoNothing // 何もしない
        }
        #endregion
        #endregion

        #region プロパティ
        /// <summary>
        /// 機能番号: 識別番号
        /// </summary>
        public string ShikibetsuBangou { get; set; }

        /// <summary>
        /// 機能番号: 評価項目番号
        /// </summary>
        public int HyoukaKoumokuBangou { get; set; }

        /// <summary>
        /// 機能番号: FAXファイル番号
        /// </summary>
        public int FileBangou { get; set; }

        /// <summary>
        /// 機能番号: ファイル名
        /// </summary>
        public string FileMei { get; set; }

        /// <summary>
        /// 機能番号: 回答FAX
        /// </summary>
        public byte[] KaitouFAX { get; set; }

        /// <summary>
        /// 機能番号: 最終更新者ID
        /// </summary>       
        public string LastUpdateUserID { get; set; }

        /// <summary>
        /// 機能番号: 最終更新日時
        /// </summary>       
        public DateTime LastUpdateDatetime { get; set; }

        /// <summary>
        /// 機能番号: リストボックスの値のインデックス
        /// </summary>
        public int ListBoxIndex { get; set; }     

        /// <summary>
        /// データ更新時の状態
        /// </summary>
        public FileState State { get; set; }
        #endregion

        #region フィールド
        private HoukokusyoType Type; // 報告書種類
        #endregion

        public SyoukaiFax() {
            this.ShikibetsuBangou = null;
            this.HyoukaKoumokuBangou = ConstantManager.DBNULL_INT;
            this.FileBangou = ConstantManager.DBNULL_INT;
            this.FileMei = null;
            this.KaitouFAX = null;
            this.LastUpdateUserID = null;
            this.LastUpdateDatetime = ConstantManager.DBNULL_DATETIME;
            this.CommonInit();
        }

        /// <summary>
        /// コンストラクタ
        /// データベースからデータセットを呼び出す場合に使用します。
        /// </summary>
        /// <param name="row">行データ</param>
        public SyoukaiFax(HoukokusyoType type, DataRow row) {
            this.Type = type;
            this.ShikibetsuBangou = DBUtil.GetSysString(row[SyoukaiFaxDao.ShikibetsuBangou]);
            this.HyoukaKoumokuBangou = DBUtil.GetSysInt(row[SyoukaiFaxDao.HyoukaKoumokuBangou]);
            this.FileBangou = DBUtil.GetSysInt(row[SyoukaiFaxDao.FileBangou]);
            this.FileMei = DBUtil.GetSysString(row[SyoukaiFaxDao.FileMei]);
            this.KaitouFAX = null;
            this.LastUpdateUserID = DBUtil.GetSysString(row[DAO.DAO.LastUpdateUserID]);
            this.LastUpdateDatetime = DBUtil.GetSysDateTime(row[DAO.DAO.LastUpdateDatetime]);
            this.CommonInit();
        }

        /// <summary>
        /// 共通初期化メソッド
        /// </summary>
        private void CommonInit() {
            State = FileState.DoNothing;
            ListBoxIndex = ConstantManager.NOT_SELECT;
        }

        /// <summary>
        /// データベースに発生した状態を更新します。
        /// </summary>
        /// <param name="dbAccess">dbAccessトランザクション管理オブジェクト</param>
        /// <returns>true:更新成功 false:更新失敗</returns>
        internal bool Update(DatabaseAccess dbAccess) {
            switch (State) {
                case FileState.Add:
                    // 追加
                    return Insert(dbAccess);

                case FileState.Delete:
                    // 削除
                    return Delete(dbAccess);

                case FileState.DoNothing:
                    // 何もしないのでtrue
                    return true;
            }
            return false;
        }

        /// <summary>
        /// SyoukaiFaxテーブル にデータを挿入します。
        /// </summary>
        public bool Insert(DatabaseAccess dbAccess) {

            int result;

            SyoukaiFaxDao dao = GetTargetDao(dbAccess);

            try {
                this.KaitouFAX = File.ReadAllBytes(this.FileMei);

                this.FileMei = Path.GetFileName(this.FileMei);
            } catch (FileNotFoundException fnfe) {
                throw new FuguaiException(
                    string.Format(FuguaiMessage.E_FAILED_KOUSHIN_FILE_NOT_FOUND, this.FileMei),
                    fnfe,
                    FuguaiException.FuguaiExceptionType.FILE_NOT_FOUND_EXCEPTION
                );
            } catch (IOException ioe) {
                throw new FuguaiException(
                    string.Format(FuguaiMessage.E_FAILED_KOUSHIN_FILE_IO, this.FileMei),
                    ioe,
                    FuguaiException.FuguaiExceptionType.IO_EXCEPTION
                );
            } catch (Exception e) {
                throw new FuguaiException(
                    string.Format(FuguaiMessage.E_FAILED_KOUSHIN_FILE_ERROR, this.FileMei),
                    e, FuguaiException.FuguaiExceptionType.FILE_ACCESS_OTHER_ERROR);
            }

            //ファイル番号を更新する
            int fileBangou = dao.SelectMaxFileBangou(this.ShikibetsuBangou, this.HyoukaKoumokuBangou);
            if (fileBangou == ConstantManager.DBNULL_INT) {
                this.FileBangou = 1;
            } else {
                this.FileBangou = fileBangou + 1;
            }

            //値をセットする
            this.SetAllValue(dao);
            result = dao.Insert();
            if (result != 1) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// SyoukaiFaxテーブルのデータを削除します。
        /// </summary>
        private bool Delete(DatabaseAccess dbAccess) {

            int result;

            SyoukaiFaxDao dao = GetTargetDao(dbAccess);

            // 削除
            result = dao.Delete(this.ShikibetsuBangou, this.HyoukaKoumokuBangou, this.FileBangou);
            if (result != 1) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 指定した報告書タイプに対応したDaoを返します。
        /// </summary>
        /// <param name="dbAccess"></param>
        /// <returns></returns>
        private SyoukaiFaxDao GetTargetDao(DatabaseAccess dbAccess) {

            if (Type == HoukokusyoType.KobetsuSyorei) {
                return new SyoukaiFaxKobetuSyoureiDao(dbAccess);
            } else {
                return new SyoukaiFaxKenkyuuSotiDao(dbAccess);
            }
        }

        /// <summary>
        /// パラメータの値を設定します
        /// </summary>
        /// <param name="dao"></param>
        private void SetAllValue(SyoukaiFaxDao dao) {
            dao.SetParam(SyoukaiFaxDao.ShikibetsuBangou, DBUtil.GetDBString(this.ShikibetsuBangou));
            dao.SetParam(SyoukaiFaxDao.HyoukaKoumokuBangou, DBUtil.GetDBInt(this.HyoukaKoumokuBangou));
            dao.SetParam(SyoukaiFaxDao.FileBangou, DBUtil.GetDBInt(this.FileBangou));
            dao.SetParam(SyoukaiFaxDao.FileMei, DBUtil.GetDBString(this.FileMei));
            dao.SetParam(SyoukaiFaxDao.KaitouFAX, this.KaitouFAX);
            dao.SetParam(DAO.DAO.LastUpdateUserID, DBUtil.GetDBString(this.LastUpdateUserID));
            dao.SetParam(DAO.DAO.LastUpdateDatetime, DBUtil.GetDBDateTime(this.LastUpdateDatetime));
        }

        /// <summary>
        /// 指定した報告書タイプのファイル情報を取得し、自身のファイル情報を置き換えます。
        /// </summary>
        /// <returns>true:取得成功 false:見つからなかった</returns>
        public bool GetFileData() {
            string connStr = DBConnectionString.TikenFuguaiDB;
            DatabaseAccess dbAccess = new DatabaseAccess(false, connStr); //SELECT文なので更新はしない
            SyoukaiFaxDao dao = GetTargetDao(dbAccess);
            DataRow row = dao.SelectFileOnlyByID(this.ShikibetsuBangou, this.HyoukaKoumokuBangou, this.FileBangou);

            if (row != null) {
                this.KaitouFAX = (byte[])row[SyoukaiFaxDao.KaitouFAX];
            } else {
                return false;
            }
            return true;
        }

        /// <summary>
        /// オブジェクトの指定する帳票タイプを設定します。
        /// </summary>
        /// <param name="type"></param>
        public void SetType(HoukokusyoType type) {
            this.Type = type;
        }
    }
}
