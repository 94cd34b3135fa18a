/*
 * Represents one user account and moves it between the program and the user table through UserDao,
 * opening its own DatabaseAccess for each operation. A user is loaded either by ID in the
 * constructor or by Login, which hashes the given password with Encrypt before the lookup; both
 * paths copy the returned DataRow into the properties with SetParameter. Writes go the other way:
 * SetAllValue or single SetParam calls fill the DAO's parameters, and Insert, Update,
 * ChangePassword and Delete each run one transaction. That transaction commits only when the
 * expected row count is affected; otherwise it rolls back and returns false, and an exception
 * rolls back and is rethrown. ChangePassword sends the LastUpdateDatetime held from the last load,
 * while Update and Delete take that timestamp as an argument.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

using Kyoutsuu.DAO;
using Kyoutsuu.Util;
using Kyoutsuu.DBConnection;
using System.Security.Cryptography;

namespace Kyoutsuu.Model
{
    /// <summary>
    /// Holds the account fields and one display permission flag per screen or tab; each string
    /// setter trims its input, e.g. "  u01 " is stored as "u01", and passes null through unchanged
    /// because Trim cannot be called on null.
    /// </summary>
    public class User
    {
        /// <summary>ユーザーID。これは主キーとして使えない</summary>
        protected string _UserID = null;
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = (value == null) ? value : value.Trim(); }
        }
        /// <summary>所属組織名</summary>
        public int SyozokuSoshikiMei { get; set; }
        /// <summary>氏名</summary>
        protected string _Shimei = null;
        public string Shimei
        {
            get { return _Shimei; }
            set { _Shimei = (value == null) ? value : value.Trim(); }
        }
        /// <summary>メールアドレス</summary>
        protected string _MailAddress = null;
        public string MailAddress
        {
            get { return _MailAddress; }
            set { _MailAddress = (value == null) ? value : value.Trim(); }
        }
        /// <summary>パスワード</summary>
        protected string _Password = null;
        public string Password
        {
            get { return _Password; }
            // Holds whatever was last assigned: plain text before Insert, and the hex digest after
            // a load, Login, Insert or a successful ChangePassword, since the stored column and
            // those methods both supply Encrypt output.
            set { _Password = (value == null) ? value : value.Trim(); }
        }
        /// <summary>権限区分</summary>
        public int KengenKubunn { get; set; }
        /// <summary>受付一覧の表示権限</summary>
        public bool UketukeItiranFlag { get; set; }
        /// <summary>不具合一覧の表示権限（不具合情報タブの表示権限）</summary>
        public bool FuguaiItiranFlag { get; set; }
        /// <summary>報告情報タブの表示権限</summary>
        public bool HoukokuJouhouTabFlg { get; set; }
        /// <summary>報告書情報タブの表示権限</summary>
        public bool HoukokusyoJouhouTabFlg { get; set; }
        /// <summary>受付管理簿の表示権限</summary>
        public bool UketukeKanriboFlg { get; set; }
        /// <summary>廃棄候補の表示権限</summary>
        public bool HaikikouhoFlg { get; set; }
        /// <summary>ユーザー管理の表示権限</summary>
        public bool UserKanriFlg { get; set; }
        /// <summary>分野マスタ管理の表示権限</summary>
        public bool BunyaMasterFlg { get; set; }
        /// <summary>症状マスタ管理の表示権限</summary>
        public bool TikenSikibetuMasterFlg { get; set; }
        /// <summary>分野マスタ関連付けの表示権限</summary>
        public bool BunyaKanrenFlg { get; set; }
        /// <summary>症状マスタ関連付けの表示権限</summary>
        public bool TikenSikibetuKanrenFlg { get; set; }
        /// <summary>分野マスタ構成管理の表示権限</summary>
        public bool BunyaKouseiFlg { get; set; }

        /// <summary>最終パスワード変更日</summary>
        public DateTime LastPasswordUpdateDatetime { get; private set; }
        /// <summary>有効／無効フラグ</summary>
        public bool YuukouMukouFlag { get; private set; }
        /// <summary>最終更新者ID</summary>
        protected string _LastUpdateUserID = null;
        public string LastUpdateUserID
        {
            get { return _LastUpdateUserID; }
            set { _LastUpdateUserID = (value == null) ? value : value.Trim(); }
        }
        /// <summary>最終更新日時</summary>
        public DateTime LastUpdateDatetime { get; private set; }
        /// <summary>報告書の削除権限</summary>
        public bool HoukokusyoDeleteFlg { get; set; }
        // <summary>判定パターンマスタ管理の表示権限</summary>
        public bool PatternEditFlg { get; set; }

        //パスワードの最小文字列数
        private const int PASSWORD_MIN_LENGTH = 6;
        //パスワード生成のシード
        private const string PASSWORD_SEED = "TikEn";

        /// <summary>
        /// Starts with every field at the empty values Init assigns; this is the object a caller
        /// fills in before Insert.
        /// </summary>
        public User()
        {
            Init();
        }

        /// <summary>
        /// Loads the user with this ID; if no row is found the object keeps the Init values with
        /// YuukouMukouFlag false, so ChangePassword refuses it.
        /// </summary>
        public User(string userID)
        {
            GetUserInfo(userID);
        }

        private void GetUserInfo(string userID)
        {
            // Unlike the write methods, which pass true and then call Commit or Rollback, this
            // read passes false and neither commits nor rolls back.
            DatabaseAccess dbAccess = new DatabaseAccess(false, DBConnectionString.TikenFuguaiDB);
            UserDao dao = new UserDao(dbAccess);

            DataRow row = dao.SelectByID(userID);
            // The connection is released as soon as the row is read, so SetParameter only uses the
            // values already held in the DataRow.
            dbAccess.Dispose(); dbAccess = null;

            if (row == null)
            {
                Init();
                // Forces the missing user to the invalid state, which makes ChangePassword return
                // false at once.
                YuukouMukouFlag = false;
                // ユーザーが存在しない場合は単にInitのみを行います
            }
            else
            {
                SetParameter(row);
            }
        }

        /// <summary>
        /// Sets strings to null and ints, flags and dates to the ConstantManager DBNULL_* values;
        /// SetAllValue later sends the ints, strings and dates through DBUtil.GetDB* helpers, while
        /// the flags are sent as they are.
        /// </summary>
        private void Init()
        {
            UserID = null;
            SyozokuSoshikiMei = ConstantManager.DBNULL_INT;
            Shimei = null;
            MailAddress = null;
            Password = null;
            KengenKubunn = ConstantManager.DBNULL_INT;
            UketukeItiranFlag = ConstantManager.DBNULL_BIT;
            FuguaiItiranFlag = ConstantManager.DBNULL_BIT;
            HoukokuJouhouTabFlg = ConstantManager.DBNULL_BIT;
            HoukokusyoJouhouTabFlg = ConstantManager.DBNULL_BIT;
            UketukeKanriboFlg = ConstantManager.DBNULL_BIT;
            HaikikouhoFlg = ConstantManager.DBNULL_BIT;
            UserKanriFlg = ConstantManager.DBNULL_BIT;
            BunyaMasterFlg = ConstantManager.DBNULL_BIT;
            TikenSikibetuMasterFlg = ConstantManager.DBNULL_BIT;
            BunyaKanrenFlg = ConstantManager.DBNULL_BIT;
            TikenSikibetuKanrenFlg = ConstantManager.DBNULL_BIT;
            BunyaKouseiFlg = ConstantManager.DBNULL_BIT;
            YuukouMukouFlag = ConstantManager.DBNULL_BIT;
            LastPasswordUpdateDatetime = ConstantManager.DBNULL_DATETIME;
            LastUpdateUserID = null;
            LastUpdateDatetime = ConstantManager.DBNULL_DATETIME;
            HoukokusyoDeleteFlg = ConstantManager.DBNULL_BIT;
            PatternEditFlg = ConstantManager.DBNULL_BIT;

        }
        /// <summary>
        /// ログイン
        /// </summary>
        /// <param name="userID">ユーザID</param>
        /// <param name="password">パスワード</param>
        /// <returns>ログインの結果 : true OK、false NG</returns>
        public bool Login(string userID, string password)
        {
            //パスワード暗号化
            password = Encrypt(password);
            // The password has already been replaced by its Encrypt digest, so SelectAtLogin
            // receives the digest and not the typed plain text; the stored column holds digests of
            // the same form.
            DatabaseAccess dbAccess = new DatabaseAccess(false, DBConnectionString.TikenFuguaiDB);
            UserDao dao = new UserDao(dbAccess);

            //ユーザ情報取得
            DataRow row = dao.SelectAtLogin(userID, password);
            dbAccess.Dispose(); dbAccess = null;

            // No matching row leaves every property untouched, because the hashed password is only
            // held in the local parameter.
            if (row == null)
            {
                return false;
            }
            // On success the whole row, including YuukouMukouFlag and LastUpdateDatetime, is
            // loaded, so a later ChangePassword call has what it needs.
            SetParameter(row);

            return true;
        }
        /// <summary>
        /// パスワード変更
        /// </summary>
        /// <param name="newPassword"></param>
        public bool ChangePassword(string newPassword)
        {
            // 無効なユーザーなら変更処理を行わない
            if (!YuukouMukouFlag) { return false; }

            // The rule is checked on the plain text before hashing; a failing password throws
            // FormatException instead of returning false, so callers must handle it apart from the
            // false returned for an invalid user or a failed update.
            if (!CheckPassword(newPassword))
            {
                throw new FormatException("パスワードの形式不正");
            }

            int result = 0;
            string databaseName = DBConnectionString.TikenFuguaiDB;
            // The using block disposes the connection on every exit, including the early return
            // and the rethrow.
            using (DatabaseAccess dba = new DatabaseAccess(true, databaseName))
            {
                // ユーザを取得する
                UserDao dao = new UserDao(dba);
                // 引数のパスワードをDBに登録
                dao.SetParam(UserDao.Password, this.Encrypt(newPassword));
                dao.SetParam(UserDao.UserID, this.UserID);
                // The change time is the local clock, DateTime.Now, and is only written to the
                // database, not to the LastPasswordUpdateDatetime property.
                dao.SetParam(UserDao.LastPasswordUpdateDatetime, DateTime.Now);
                try
                {
                    // 更新を行う
                    result = dao.UpdatePassword(this.LastUpdateUserID, this.LastUpdateDatetime);
                    // UpdatePassword receives LastUpdateUserID and the LastUpdateDatetime from the
                    // last load; exactly one changed row counts as success, and any other count,
                    // such as 0, rolls back and returns false.
                    if (result == 1)
                    {
                        // 更新結果が1なら正常終了
                        dba.Commit();
                        // The property takes the same digest that was written, only after Commit,
                        // so a failed change leaves the previous value in place.
                        this.Password = this.Encrypt(newPassword);
                    }
                    else
                    {
                        // 上記以外ならエラー
                        dba.Rollback();
                        dba.Dispose();
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the DAO rolls back the transaction before being passed on
                    // to the caller.
                    dba.Rollback();
                    dba.Dispose();
                    throw ex;
                }
            }
            return true;
        }
        /// <summary>
        /// パスワードを暗号化
        /// </summary>
        /// <param name="password"></param>
        public string Encrypt(string password)
        {
            // Appends PASSWORD_SEED to the password, takes the bytes of that string in
            // Encoding.Default, hashes them with MD5 and returns the 16-byte digest as 32
            // lowercase hex characters; equal input always gives an equal string, which is what
            // Login relies on. A null password is concatenated as empty, so it hashes like "".
            try
            {
                // MD5CryptoServiceProvider でパスワードを暗号化するクラス
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

                // 引数のパスワードの暗号化をMD5CryptoServiceProviderクラスのComputeHashメソッドで計算し、返り値として hash に格納
                byte[] hash = md5.ComputeHash(Encoding.Default.GetBytes(password + PASSWORD_SEED));
                //　byte型配列をhashから取得
                StringBuilder sb = new StringBuilder();
                // Each byte becomes two lowercase hex digits, e.g. 10 becomes "0a" and 255 becomes
                // "ff", so the result is twice hash.Length long.
                for (int n = 0; n < hash.Length; n++)
                {
                    // 取得したbyte型配列を16進数の文字（2桁）に変換し、Append
                    sb.Append(hash[n].ToString("x2"));
                }

                // sbをstring型に戻して返す
                return sb.ToString();
            }
            catch (Exception ex)
            {
                // Any exception from encoding or hashing goes on to the caller.
                throw ex;
            }
        }

        /// <summary>パスワードが条件に満たしているかを判定する</summary>
        protected virtual bool CheckPassword(string password)
        {
            // A password passes only with at least one ASCII digit, at least one ASCII letter and
            // at least PASSWORD_MIN_LENGTH (6) characters; e.g. "abc123" passes, while "abcdef"
            // (no digit) and "ab12" (too short) fail. A null password makes Regex.IsMatch throw
            // ArgumentNullException instead of returning false. Derived classes may override the
            // rule because the method is virtual.
            if (!(System.Text.RegularExpressions.Regex.IsMatch(password, @"[0-9]") &&
                System.Text.RegularExpressions.Regex.IsMatch(password, @"[a-zA-Z]")) ||
                password.Length < PASSWORD_MIN_LENGTH)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// データベースに新規登録処理を行います。
        /// </summary>
        public bool Insert()
        {
            int result = 0;
            // 有効なユーザーへ
            YuukouMukouFlag = true;
            // The plain text is replaced by its digest before SetAllValue copies it, so the object
            // holds the digest afterwards even if the insert fails.
            Password = Encrypt(Password);

            string databaseName = DBConnectionString.TikenFuguaiDB;
            // The user row and the three sets of display settings share this one transaction, so a
            // failure at any step rolls back everything inserted before it.
            using (DatabaseAccess dba = new DatabaseAccess(true, databaseName))
            {
                
                UserDao dao = new UserDao(dba);
                SetAllValue(dao);
                // ユーザー登録日時をシステム日付にする
                dao.SetParam(UserDao.LastPasswordUpdateDatetime, DateTime.Now);

                try
                {
                    // 挿入を行う
                    result = dao.Insert();
                    if (result != 1)
                    {
                        dba.Rollback();
                        dba.Dispose();
                        return false;
                    }

                    // 更新対象の項目設定を取得し、挿入
                    HyojiKoumokuSetteiDao hyojiKoumokuSetteiDao = new HyojiKoumokuSetteiDao(dba);
                    // Creates display-item settings for the new user; the count it returns must
                    // equal the row count HyojiKoumokuDao.SelectRowCount reports, or the whole
                    // insert is rolled back.
                    result = hyojiKoumokuSetteiDao.InsertByUserID(this.UserID);
                    // 挿入レコード数の確認。
                    HyojiKoumokuDao hyojiKoumokuDao = new HyojiKoumokuDao(dba);
                    if (result != hyojiKoumokuDao.SelectRowCount())
                    {
                        dba.Rollback();
                        dba.Dispose();
                        return false;
                    }
                    // 回数別項目設定の挿入
                    HyojiKoumokuSetteiKaisuuBetuDao hyojiKoumokuSetteiKaisuuBetuDao = new HyojiKoumokuSetteiKaisuuBetuDao(dba);
                    // Same check for the per-count settings: the inserted count must match
                    // HyojiKoumokuKaisuuBetuDao.SelectRowCount.
                    result = hyojiKoumokuSetteiKaisuuBetuDao.InsertByUserID(this.UserID);

                    HyojiKoumokuKaisuuBetuDao hyojiKoumokuKaisuuBetuDao = new HyojiKoumokuKaisuuBetuDao(dba);
                    if (result != hyojiKoumokuKaisuuBetuDao.SelectRowCount())
                    {
                        dba.Rollback();
                        dba.Dispose();
                        return false;
                    }

                    HyojiKoumokuSetteiUketsukeIchiranDao hyojiKoumokuSetteiUketsukeIchiranDao = new HyojiKoumokuSetteiUketsukeIchiranDao(dba);
                    // Same check for the reception-list settings, compared with
                    // HyojiKoumokuUketsukeIchiranDao.SelectRowCount.
                    result = hyojiKoumokuSetteiUketsukeIchiranDao.InsertByUserID(this.UserID);

                    HyojiKoumokuUketsukeIchiranDao hyojiKoumokuUketsukeIchiranDao = new HyojiKoumokuUketsukeIchiranDao(dba);

                    // Commit happens only here, after the third count check; the earlier checks
                    // can only roll back, so nothing is saved until all four inserts succeed.
                    if (result == hyojiKoumokuUketsukeIchiranDao.SelectRowCount())
                    {
                        dba.Commit();
                    }
                    else
                    {
                        dba.Rollback();
                        dba.Dispose();
                        return false;
                    }
                }

                catch (Exception ex)
                {
                    dba.Rollback();
                    dba.Dispose();
                    throw ex;
                }
            }
            return true;
        }

        /// <summary>
        /// ユーザー情報を更新する
        /// [newPassWord]が空の場合、パスワード以外の情報を更新します
        /// </summary>
        /// <param name="lastLastPasswordUpdateDatetime">最終パスワード変更日</param>
        /// <param name="lastLastUpdateDatetime">最終更新日時（排他検索用）</param>
        /// <param name="newPassword">新規パスワード</param>
        /// <returns>成功の場合はtrue、失敗の場合はfalse</returns>
        public bool Update(DateTime lastLastPasswordUpdateDatetime, DateTime lastLastUpdateDatetime, string newPassword = "")
        {
            int result = 0;

            string databaseName = DBConnectionString.TikenFuguaiDB;
            using (DatabaseAccess dba = new DatabaseAccess(true, databaseName))
            {
                UserDao dao = new UserDao(dba);
                // 更新対象は有効なユーザー
                YuukouMukouFlag = true;
                // 最終パスワード変更日を年月日時分秒までそろえるため、再度取得
                LastPasswordUpdateDatetime = lastLastPasswordUpdateDatetime;
                // LastPasswordUpdateDatetime was just taken from the argument, so SetAllValue
                // sends that value, together with the Password currently held, unless a new
                // password replaces both parameters below.
                SetAllValue(dao);
                // パスワードが入力されていた場合、パスワードの登録を行う
                if (!string.IsNullOrWhiteSpace(newPassword))
                {
                    // Whitespace-only input counts as blank, e.g. "   " keeps the stored password;
                    // the new digest is written to the database but not copied into the Password
                    // property.
                    dao.SetParam(UserDao.Password, DBUtil.GetDBString(Encrypt(newPassword)));
                    dao.SetParam(UserDao.LastPasswordUpdateDatetime, DateTime.Now);
                }
                try
                {
                    // 更新を行う
                    result = dao.Update(LastUpdateUserID, lastLastUpdateDatetime);
                    // The lastLastUpdateDatetime argument, not the property, goes to the DAO
                    // together with LastUpdateUserID; any count other than one rolls back and
                    // returns false.
                    if (result != 1)
                    {
                        dba.Rollback();
                        dba.Dispose();
                        return false;
                    }
                    else
                    {
                        dba.Commit();
                    }

                }
                catch (Exception ex)
                {
                    dba.Rollback();
                    dba.Dispose();
                    throw ex;
                }
            }
            return true;
        }

        /// <summary>
        /// 無効なユーザーに更新する
        /// </summary>
        /// <param name="lastLastUpdateDatetime">最終更新日時（排他検索用）</param>
        /// <returns>成功の場合はtrue、失敗の場合はfalse</returns>
        public bool Delete(DateTime lastLastUpdateDatetime)
        {
            // 無効なユーザーに設定する
            int result = 0;
            // Deletion is logical: only the flag, now false, and the user ID are set as
            // parameters, so the row stays. The in-memory flag stays false even when the update
            // fails.
            YuukouMukouFlag = false;
            string databaseName = DBConnectionString.TikenFuguaiDB;
            using (DatabaseAccess dba = new DatabaseAccess(true, databaseName))
            {
                UserDao dao = new UserDao(dba);
                dao.SetParam(UserDao.YuukouMukouFlag, YuukouMukouFlag);
                dao.SetParam(UserDao.UserID, this.UserID);
                try
                {
                    // ユーザーを無効に設定する
                    result = dao.UpdateYuukouMukouFlag(this.LastUpdateUserID, lastLastUpdateDatetime);
                    // Exactly one affected row commits; any other count rolls back and returns
                    // false.
                    if (result != 1)
                    {
                        dba.Rollback();
                        dba.Dispose();
                        return false;
                    }
                    else
                    {
                        dba.Commit();
                    }
                }
                catch (Exception ex)
                {
                    dba.Rollback();
                    dba.Dispose();
                    throw ex;
                }
            }
            return true;
        }

        /// <summary>
        /// パラメータをセットする
        /// </summary>
        /// <param name="row"></param>
        private void SetParameter(DataRow row)
        {
            // Int and bool columns are cast directly, so a DBNull in one of them throws
            // InvalidCastException; string columns use ToString, which turns DBNull into an empty
            // string, and only LastPasswordUpdateDatetime goes through a DBUtil helper.
            UserID = row[UserDao.UserID].ToString();
            SyozokuSoshikiMei = (int)row[UserDao.SyozokuSoshikiMei];
            Shimei = row[UserDao.Shimei].ToString();
            MailAddress = row[UserDao.MailAddress].ToString();
            Password = row[UserDao.Password].ToString();
            KengenKubunn = (int)row[UserDao.KengenKubunn];
            UketukeItiranFlag = (bool)row[UserDao.UketukeItiranFlag];
            FuguaiItiranFlag = (bool)row[UserDao.FuguaiItiranFlag];
            HoukokuJouhouTabFlg = (bool)row[UserDao.HoukokuJouhouTabFlg];
            HoukokusyoJouhouTabFlg = (bool)row[UserDao.HoukokusyoJouhouTabFlg];
            UketukeKanriboFlg = (bool)row[UserDao.UketukeKanriboFlg];
            HaikikouhoFlg = (bool)row[UserDao.HaikikouhoFlg];
            UserKanriFlg = (bool)row[UserDao.UserKanriFlg];
            BunyaMasterFlg = (bool)row[UserDao.BunyaMasterFlg];
            TikenSikibetuMasterFlg = (bool)row[UserDao.TikenSikibetuMasterFlg];
            BunyaKanrenFlg = (bool)row[UserDao.BunyaKanrenFlg];
            TikenSikibetuKanrenFlg = (bool)row[UserDao.TikenSikibetuKanrenFlg];
            BunyaKouseiFlg = (bool)row[UserDao.BunyaKouseiFlg];
            YuukouMukouFlag = (bool)row[UserDao.YuukouMukouFlag];
            LastPasswordUpdateDatetime = DBUtil.GetSysDateTime(row[UserDao.LastPasswordUpdateDatetime]);
            // The last-update column names come from DAO.DAO rather than UserDao;
            // LastUpdateDatetime is cast directly and is the value ChangePassword later passes to
            // UpdatePassword.
            LastUpdateUserID = row[DAO.DAO.LastUpdateUserID].ToString();
            LastUpdateDatetime = (DateTime)row[DAO.DAO.LastUpdateDatetime];
            HoukokusyoDeleteFlg = (bool)row[UserDao.HoukokusyoDeleteFlg];
            PatternEditFlg = (bool)row[UserDao.PatternEditFlg];
        }
        /// <summary>
        /// SET部分だけを纏める（プロパティーに合わせて設定するところ）
        /// </summary>
        /// <param name="dao"></param>
        private void SetAllValue(UserDao dao)
        {
            // Sets the writable columns in the reverse direction of SetParameter: strings, ints
            // and the password date go through DBUtil.GetDB* helpers and the flags are passed as
            // they are. The last-update columns are not set here; Update passes them to dao.Update
            // instead.
            dao.SetParam(UserDao.UserID, DBUtil.GetDBString(UserID));
            dao.SetParam(UserDao.SyozokuSoshikiMei, DBUtil.GetDBInt(SyozokuSoshikiMei));
            dao.SetParam(UserDao.Shimei, DBUtil.GetDBString(Shimei));
            dao.SetParam(UserDao.MailAddress, DBUtil.GetDBString(MailAddress));
            dao.SetParam(UserDao.Password, DBUtil.GetDBString(Password));
            dao.SetParam(UserDao.KengenKubunn, DBUtil.GetDBInt(KengenKubunn));
            dao.SetParam(UserDao.UketukeItiranFlag, UketukeItiranFlag);
            dao.SetParam(UserDao.FuguaiItiranFlag, FuguaiItiranFlag);
            dao.SetParam(UserDao.HoukokuJouhouTabFlg, HoukokuJouhouTabFlg);
            dao.SetParam(UserDao.HoukokusyoJouhouTabFlg, HoukokusyoJouhouTabFlg);
            dao.SetParam(UserDao.UketukeKanriboFlg, UketukeKanriboFlg);
            dao.SetParam(UserDao.HaikikouhoFlg, HaikikouhoFlg);
            dao.SetParam(UserDao.UserKanriFlg, UserKanriFlg);
            dao.SetParam(UserDao.BunyaMasterFlg, BunyaMasterFlg);
            dao.SetParam(UserDao.TikenSikibetuMasterFlg, TikenSikibetuMasterFlg);
            dao.SetParam(UserDao.BunyaKanrenFlg, BunyaKanrenFlg);
            dao.SetParam(UserDao.TikenSikibetuKanrenFlg, TikenSikibetuKanrenFlg);
            dao.SetParam(UserDao.LastPasswordUpdateDatetime, DBUtil.GetDBDateTime(LastPasswordUpdateDatetime));
            dao.SetParam(UserDao.BunyaKouseiFlg, BunyaKouseiFlg);
            dao.SetParam(UserDao.YuukouMukouFlag, YuukouMukouFlag);
            dao.SetParam(UserDao.HoukokusyoDeleteFlg, HoukokusyoDeleteFlg);
            dao.SetParam(UserDao.PatternEditFlg, PatternEditFlg);
        }
    }
}
