//--------------------
//
// 機能名称：TenpuFile.cs
// 
// 概要説明：添付ファイル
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
    /// 添付ファイル
    /// </summary>
    public class TenpuFile {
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
            Add,// ファイルを読み込んでデータベースに追加する
            Delete, // データベースから削除する
            DoNothing, // 何もしない
            Insert, // 保持しているファイルデータをデータベースに追加する
            Legacy // 既に登録済み(何もしない)
        }
        #endregion
        #endregion

        #region プロパティ
        /// <summary>
        /// 管理ID
        /// </summary>
        public long KanriID { get; set; }

        /// <summary>
        /// 通番
        /// </summary>
        public int Tuban { get; set; }

        /// <summary>
        /// 添付書類ファイル名
        /// </summary>
        public string TenpuSyoruiFileMei { get; set; }

        /// <summary>
        /// 添付書類ファイル
        /// </summary>
        public byte[] TenpuSyoruiFile { get; set; }

        /// <summary>
        /// 最終更新者ID
        /// </summary>       
        public string LastUpdateUserID { get; set; }

        /// <summary>
        /// 最終更新日時
        /// </summary>       
        public DateTime LastUpdateDatetime { get; set; }

        /// <summary>
        /// リストボックスの値のインデックス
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

        public TenpuFile() {
            this.KanriID = ConstantManager.DBNULL_INT;
            this.Tuban = ConstantManager.DBNULL_INT;
            this.TenpuSyoruiFileMei = null;
            this.TenpuSyoruiFile = null;
            this.LastUpdateUserID = null;
            this.LastUpdateDatetime = ConstantManager.DBNULL_DATETIME;
            this.CommonInit();
        }

        /// <summary>
        /// コンストラクタ
        /// データベースからデータセットを呼び出す場合に使用します。
        /// </summary>
        /// <param name="row">行データ(ファイル本体を除く)</param>
        public TenpuFile(HoukokusyoType type, DataRow row) {
            this.Type = type;
            this.KanriID = DBUtil.GetSysInt64(row[TenpuFileDao.KanriID]);
            this.Tuban = DBUtil.GetSysInt(row[TenpuFileDao.Tuban]);
            this.TenpuSyoruiFileMei = DBUtil.GetSysString(row[TenpuFileDao.TenpuSyoruiFileMei]);
            this.TenpuSyoruiFile = null;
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
        public bool Update(DatabaseAccess dbAccess) {
            switch (State) {
                case FileState.Add:
                    // ファイルを読み込んで追加
                    return ReadFile() && Insert(dbAccess);

                case FileState.Insert:
                    // 保持しているデータで追加
                    return Insert(dbAccess);

                case FileState.Delete:
                    // 削除
                    return GetTargetDao(dbAccess).Delete(this.KanriID, this.Tuban) == 1;

                case FileState.DoNothing:
                case FileState.Legacy:
                    // 何もしないのでtrue
                    return true;
            }
            return false;
        }

        /// <summary>
        /// TenpuSyoruiFileMeiのパスからファイルを読み込み、ファイル名だけを残します。
        /// </summary>
        private bool ReadFile() {
            try {
                this.TenpuSyoruiFile = File.ReadAllBytes(this.TenpuSyoruiFileMei);
                this.TenpuSyoruiFileMei = Path.GetFileName(this.TenpuSyoruiFileMei);
            } catch (FileNotFoundException fnfe) {
                throw new FuguaiException(
                    string.Format(FuguaiMessage.E_FAILED_KOUSHIN_FILE_NOT_FOUND, this.TenpuSyoruiFileMei),
                    fnfe,
                    FuguaiException.FuguaiExceptionType.FILE_NOT_FOUND_EXCEPTION
                );
            } catch (IOException ioe) {
                throw new FuguaiException(
                    string.Format(FuguaiMessage.E_FAILED_KOUSHIN_FILE_IO, this.TenpuSyoruiFileMei),
                    ioe,
                    FuguaiException.FuguaiExceptionType.IO_EXCEPTION
                );
            }
            return true;
        }

        /// <summary>
        /// 添付ファイルテーブルにデータを挿入します。
        /// </summary>
        private bool Insert(DatabaseAccess dbAccess) {
            TenpuFileDao dao = GetTargetDao(dbAccess);

            // 通番は管理IDごとの最大値+1
            int tuban = dao.SelectMaxTuban(this.KanriID);
            this.Tuban = (tuban == ConstantManager.DBNULL_INT) ? 1 : tuban + 1;

            dao.SetParam(TenpuFileDao.KanriID, DBUtil.GetDBInt64(this.KanriID));
            dao.SetParam(TenpuFileDao.Tuban, DBUtil.GetDBInt(this.Tuban));
            dao.SetParam(TenpuFileDao.TenpuSyoruiFileMei, DBUtil.GetDBString(this.TenpuSyoruiFileMei));
            dao.SetParam(TenpuFileDao.TenpuSyoruiFile, this.TenpuSyoruiFile);
            dao.SetParam(DAO.DAO.LastUpdateUserID, DBUtil.GetDBString(this.LastUpdateUserID));
            dao.SetParam(DAO.DAO.LastUpdateDatetime, DBUtil.GetDBDateTime(this.LastUpdateDatetime));
            return dao.Insert() == 1;
        }

        /// <summary>
        /// 指定した報告書タイプに対応したDaoを返します。
        /// </summary>
        private TenpuFileDao GetTargetDao(DatabaseAccess dbAccess) {
            if (Type == HoukokusyoType.KobetsuSyorei) {
                return new TenpuFileKobetuSyoureiDao(dbAccess);
            } else {
                return new TenpuFileKenkyuuSotiDao(dbAccess);
            }
        }

        /// <summary>
        /// 指定した報告書タイプのファイル本体を取得し、自身のファイル情報を置き換えます。
        /// </summary>
        /// <returns>true:取得成功 false:見つからなかった</returns>
        public bool GetFileData() {
            DatabaseAccess dbAccess = new DatabaseAccess(false, DBConnectionString.TikenFuguaiDB); //SELECT文なので更新はしない
            DataRow row = GetTargetDao(dbAccess).SelectFileOnlyByID(this.KanriID, this.Tuban);
            if (row == null) {
                return false;
            }
            this.TenpuSyoruiFile = (byte[])row[TenpuFileDao.TenpuSyoruiFile];
            return true;
        }

        /// <summary>
        /// オブジェクトの指定する帳票タイプを設定します。
        /// </summary>
        public void SetHoukokusyoType(HoukokusyoType type) {
            this.Type = type;
        }
    }
}
