//--------------------
//
// 機能名称：SyoukaiNaiyouFax.cs
// 
// 概要説明：紹介内容FAX）
//
// 改訂履歴：（Ver.1.0.0） 2013.07.21 新規作成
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
    /// 紹介内容（FAX）
    /// </summary>
    public class SyoukaiNaiyouFax {
        #region 定数
        #region 報告書種類
        /// <summary>
        /// 報告書の種類
        /// </summary>
        public enum HoukokusyoType {
            /// <summary>
            /// GetTargetDao maps KobetsuSyorei to SyoukaiNaiyouFaxKobetuSyoureiDao and any other
            /// value to SyoukaiNaiyouFaxKenkyuuSotiDao.
            /// </summary>
            KobetsuSyorei,
            KenkyuSoti
        }
        #endregion

        #region 状態フラグ
        /// <summary>
        /// データ更新時の状態を表すのに使われる列挙型
        /// </summary>
        public enum FileState {
            /// <summary>
            /// Update reads this value to choose between Insert, Delete or no database work for
            /// this file.
            /// </summary>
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
        /// 機能番号: 紹介内容FAX
        /// </summary>
        public byte[] SyoukaiNaiyouFAX { get; set; }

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
        /// <summary>
        /// When the parameterless constructor is used, this field keeps the enum default, which is
        /// the first member, KobetsuSyorei, until SetType is called.
        /// </summary>
        private HoukokusyoType Type; // 報告書種類
        #endregion

        /// <summary>
        /// The empty object uses the DBNULL sentinel values for its numbers and datetime. This
        /// matters because Insert later uses FileMei as a local file path to read from.
        /// </summary>
        public SyoukaiNaiyouFax() {
            this.ShikibetsuBangou = null;
            this.HyoukaKoumokuBangou = ConstantManager.DBNULL_INT;
            this.FileBangou = ConstantManager.DBNULL_INT;
            this.FileMei = null;
            this.SyoukaiNaiyouFAX = null;
            this.LastUpdateUserID = null;
            this.LastUpdateDatetime = ConstantManager.DBNULL_DATETIME;
            this.CommonInit();
        }

        /// <summary>
        /// コンストラクタ
        /// データベースからデータセットを呼び出す場合に使用します。
        /// </summary>
        /// <param name="row">行データ</param>
        public SyoukaiNaiyouFax(HoukokusyoType type, DataRow row) {
            this.Type = type;
            this.ShikibetsuBangou = DBUtil.GetSysString(row[SyoukaiNaiyouFaxDao.ShikibetsuBangou]);
            this.HyoukaKoumokuBangou = DBUtil.GetSysInt(row[SyoukaiNaiyouFaxDao.HyoukaKoumokuBangou]);
            this.FileBangou = DBUtil.GetSysInt(row[SyoukaiNaiyouFaxDao.FileBangou]);
            this.FileMei = DBUtil.GetSysString(row[SyoukaiNaiyouFaxDao.FileMei]);
            // The file content is not loaded from the row; GetFileData fetches it on demand using
            // the three key fields.
            this.SyoukaiNaiyouFAX = null;
            this.LastUpdateUserID = DBUtil.GetSysString(row[DAO.DAO.LastUpdateUserID]);
            this.LastUpdateDatetime = DBUtil.GetSysDateTime(row[DAO.DAO.LastUpdateDatetime]);
            this.CommonInit();
        }

        /// <summary>
        /// 共通初期化メソッド
        /// </summary>
        private void CommonInit() {
            // Every new object starts with no pending database action and no list-box selection.
            State = FileState.DoNothing;
            ListBoxIndex = ConstantManager.NOT_SELECT;
        }

        /// <summary>
        /// データベースに発生した状態を更新します。
        /// </summary>
        /// <param name="dbAccess">dbAccessトランザクション管理オブジェクト</param>
        /// <returns>true:更新成功 false:更新失敗</returns>
        internal bool Update(DatabaseAccess dbAccess) {
            // Update dispatches on State, so a caller sets State to Add or Delete before passing
            // in a shared transaction.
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
            // This is reached only for a State value outside the three named members, which is
            // reported as failure.
            return false;
        }

        /// <summary>
        /// SyoukaiNaiyouFaxテーブル にデータを挿入します。
        /// </summary>
        public bool Insert(DatabaseAccess dbAccess) {

            int result;

            SyoukaiNaiyouFaxDao dao = GetTargetDao(dbAccess);

            // Before this point FileMei holds a full local path. The bytes are read from it, and
            // then FileMei is cut down to the bare file name that is stored, for example a path
            // ending in a.pdf becomes a.pdf.
            try {
                this.SyoukaiNaiyouFAX = File.ReadAllBytes(this.FileMei);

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
            // The new file number is one more than the highest existing number for this
            // identification number and evaluation item, or 1 when there is none. For example, a
            // maximum of 3 gives 4.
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
        /// SyoukaiNaiyouFaxテーブルのデータを削除します。
        /// </summary>
        private bool Delete(DatabaseAccess dbAccess) {

            int result;

            SyoukaiNaiyouFaxDao dao = GetTargetDao(dbAccess);

            // 削除
            result = dao.Delete(this.ShikibetsuBangou, this.HyoukaKoumokuBangou, this.FileBangou);
            // Delete reports success only when exactly one row matching the identification number,
            // evaluation item and file number was removed.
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
        private SyoukaiNaiyouFaxDao GetTargetDao(DatabaseAccess dbAccess) {

            // The report type alone decides which table-specific DAO handles every query, insert
            // and delete for this object.
            if (Type == HoukokusyoType.KobetsuSyorei) {
                return new SyoukaiNaiyouFaxKobetuSyoureiDao(dbAccess);
            } else {
                return new SyoukaiNaiyouFaxKenkyuuSotiDao(dbAccess);
            }
        }

        /// <summary>
        /// パラメータの値を設定します
        /// </summary>
        /// <param name="dao"></param>
        private void SetAllValue(SyoukaiNaiyouFaxDao dao) {
            // SetAllValue runs after the file number, file name and content have been filled in by
            // Insert, so the inserted row uses the new number and the short name.
            dao.SetParam(SyoukaiNaiyouFaxDao.ShikibetsuBangou, DBUtil.GetDBString(this.ShikibetsuBangou));
            dao.SetParam(SyoukaiNaiyouFaxDao.HyoukaKoumokuBangou, DBUtil.GetDBInt(this.HyoukaKoumokuBangou));
            dao.SetParam(SyoukaiNaiyouFaxDao.FileBangou, DBUtil.GetDBInt(this.FileBangou));
            dao.SetParam(SyoukaiNaiyouFaxDao.FileMei, DBUtil.GetDBString(this.FileMei));
            dao.SetParam(SyoukaiNaiyouFaxDao.SyoukaiNaiyouFAX, this.SyoukaiNaiyouFAX);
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
            SyoukaiNaiyouFaxDao dao = GetTargetDao(dbAccess);
            // A separate non-transactional connection is opened only for this single read. When no
            // row matches, false is returned and the current content is left as it is.
            DataRow row = dao.SelectFileOnlyByID(this.ShikibetsuBangou, this.HyoukaKoumokuBangou, this.FileBangou);

            if (row != null) {
                // The column value is cast directly to a byte array, so a DBNull value in it
                // raises InvalidCastException.
                this.SyoukaiNaiyouFAX = (byte[])row[SyoukaiNaiyouFaxDao.SyoukaiNaiyouFAX];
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
            // Changing the type switches the DAO used by every later Insert, Delete and
            // GetFileData call on this object.
            this.Type = type;
        }
    }
}
