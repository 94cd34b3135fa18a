using System;
using System.Text;
using System.Drawing;
using System.Configuration;
using System.Windows.Forms;

namespace Kyoutsuu.Util
{
    /// <summary> アプリケーションで使用する定数 </summary>
    public class ConstantManager
    {
        /// <summary> DBNULL時のint型初期値 </summary>
        public static int DBNULL_INT = -1;

        /// <summary> DBNULL時のbit型初期値 </summary>
        public static bool DBNULL_BIT = false;

        /// <summary> DBNULL時のdatetime型初期値 </summary>
        public static DateTime DBNULL_DATETIME = DateTime.MinValue;

        /// <summary> SqlServerで取りうるDATETIME型の最小値 </summary>
        public static DateTime SQLDATE_MIN = new DateTime(1753, 1, 1);

        /// <summary> 何も選択されていない場合の初期値 </summary>
        public static int NOT_SELECT = -1;

        /// <summary> 背景色：エラー(一覧のアイテム元はDISPLAY_ERROR) </summary>
        public static Color BACK_COLOR_ERROR = Color.Red;

        /// <summary> 背景色：警告 </summary>
        public static Color BACK_COLOR_WARNING = Color.FromArgb(237, 109, 61);

        /// <summary> 背景色：差分 </summary>
        public static Color BACK_COLOR_DIFF = Color.Yellow;

        /// <summary> 不具合を判定したIDを特定するキー区分(システム設定) </summary>
        public static int FUGUAI_KEY = 1;

        /// <summary> 管理者IDを特定するキー区分(システム設定) </summary>
        public static int YUGAIZISYO_KEY = 2;

        /// <summary> 最大起動フォーム数 </summary>
        public static int GetMaxSimultaneousFormCount()
        {
            // The setting is read again on every call, so a changed config value takes effect at
            // the next call.
            int i;
            string value = ConfigurationManager.AppSettings["MaxSimultaneousFormCount"];

            // A missing key makes AppSettings return null, and TryParse then fails, so both a
            // missing and a non-numeric value give 1.
            if (!int.TryParse(value, out i))
            {
                i = 1;
            }
            // Only the upper bound is enforced: "25" becomes 10, while "0" or "-3" are returned
            // unchanged.
            if (i > MAXSIMULTANEOUSFORMCOUNT_SYSTEM)
            {
                i = MAXSIMULTANEOUSFORMCOUNT_SYSTEM;
            }

            return i;
        }

        /// <summary> 最大起動フォーム数の上限値(1.3系以降のシステム上限値) </summary>
        private static int MAXSIMULTANEOUSFORMCOUNT_SYSTEM = 10;

        /// <summary> 日付表示のフォーマット </summary>
        public static string DATETIME_FORMAT = "yyyy/MM/dd";

        /// <summary> エラーログの出力場所(ローカルのマイドキュメント直下に出力する) </summary>
        public static string GetErrorLogFolder()
        {
            StringBuilder sb = new StringBuilder();
            // SpecialFolder.Personal is the user's Documents folder, and the trailing backslash
            // lets callers append a file name directly. This method only builds the path and does
            // not create the folder.
            sb.AppendFormat(@"{0}\治験中不具合管理システム\", System.Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            return sb.ToString();
        }

        /// <summary> SQLサーバへの接続タイムアウト(0を設定すると無制限 単位：秒) </summary>
        public static int GetDBTimeout()
        {
            int i;
            string value = ConfigurationManager.AppSettings["DBTimeout"];

            // A missing or non-numeric value gives 0, which the summary defines as no timeout.
            // Negative values are passed through unchanged.
            if (int.TryParse(value, out i))
            {
                return i;
            }
            else
            {
                return 0;
            }
        }

        /// <summary> 条件検索ボタン押下後にダイアログを表示する検索結果の件数 </summary>
        public static int GetSearchConfirmCount()
        {
            int DefaultCount = 3000;
            int i;
            string value = ConfigurationManager.AppSettings["SearchConfirmCount"];

            // Unlike GetMaxSimultaneousFormCount, no upper limit is applied, so any parsed integer
            // is returned, including 0 or negative numbers.
            if (int.TryParse(value, out i))
            {
                return i;
            }
            else
            {
                return DefaultCount; // 3000件を標準値とする
            }
        }

        /// <summary> 条件検索ボタン押下後に表示する検索結果の件数 </summary>
        public static int GetSearchMaxCount()
        {
            int DefaultMaxCount = 10000;
            int i;
            string value = ConfigurationManager.AppSettings["SearchMaxCount"];

            // This also falls back on parse failure only, so a configured value smaller than
            // GetSearchConfirmCount is returned as it stands.
            if (int.TryParse(value, out i))
            {
                return i;
            }
            else
            {
                return DefaultMaxCount; // 10000件を標準値とする
            }
        }

        /// <summary> FromMailの設定値 </summary>
        private static string _FromMailAddress = null;
        public static string FromMailAddress
        {
            get
            {
                // null marks "not loaded yet", but a missing key also yields null. In that case
                // the lookup is repeated on every access instead of being cached. Once a value is
                // cached, later changes to the config are not seen.
                if (_FromMailAddress == null)
                {
                    _FromMailAddress = ConfigurationManager.AppSettings["FromMailAddress"];
                }
                return _FromMailAddress;
            }
        }

        /// <summary> FromMailの表示名の設定値 </summary>
        private static string _FromMailName = null;
        public static string FromMailName
        {
            get
            {
                if (_FromMailName == null)
                {
                    _FromMailName = ConfigurationManager.AppSettings["FromMailName"];
                }
                return _FromMailName;
            }
        }

        /// <summary> メールの件名 </summary>
        private static string _MailSubject = null;
        public static string MailSubject
        {
            get
            {
                if (_MailSubject == null)
                {
                    _MailSubject = ConfigurationManager.AppSettings["MailSubject"];
                }
                return _MailSubject;
            }
        }

        /// <summary> SMTPサーバのホスト名 </summary>
        private static string _SMTPServerHost = null;
        public static string SMTPServerHost
        {
            get
            {
                if (_SMTPServerHost == null)
                {
                    _SMTPServerHost = ConfigurationManager.AppSettings["SMTPServerHost"];
                }
                return _SMTPServerHost;
            }

        }

        /// <summary> SMTPサーバのポート </summary>
        private static int _SMTPServerPort = DBNULL_INT;
        public static int SMTPServerPort
        {
            get
            {
                // DBNULL_INT (-1) marks "not loaded yet". This works only because DBNULL_INT is
                // declared above this field, since static initializers run in textual order. If
                // this field moved above it, it would start at 0 and the config would never be
                // read.
                if (_SMTPServerPort == DBNULL_INT)
                {
                    int i;
                    string value = ConfigurationManager.AppSettings["SMTPServerPort"];

                    // An unparsable or missing port leaves the field at -1, so callers receive -1
                    // and the lookup repeats on each access. A configured "-1" cannot be told
                    // apart from this case.
                    if (int.TryParse(value, out i))
                    {
                        _SMTPServerPort = i;
                    }
                    else
                    {
                        _SMTPServerPort = DBNULL_INT;
                    }
                }
                return _SMTPServerPort;
            }

        }

        /// <summary> SMTPサーバへ接続するためのユーザ名 </summary>
        private static string _SMTPServerCredentialUser = null;
        public static string SMTPServerCredentialUser
        {
            get
            {
                if (_SMTPServerCredentialUser == null)
                {
                    // The config value must be the uppercase or lowercase hex text produced by
                    // Encription.Encrypt. A missing key passes null to Decrypt, where
                    // target.Length throws NullReferenceException.
                    _SMTPServerCredentialUser = Encription.Decrypt(ConfigurationManager.AppSettings["SMTPServerCredentialUser"]);
                }
                return _SMTPServerCredentialUser;
            }
        }

        /// <summary> SMTPサーバへ接続するためのパスワード </summary>
        private static string _SMTPServerCredentialPass = null;
        public static string SMTPServerCredentialPass
        {
            get
            {
                if (_SMTPServerCredentialPass == null)
                {
                    // The password follows the same path as SMTPServerCredentialUser: hex text
                    // decrypted once, then cached in plain text in this field.
                    _SMTPServerCredentialPass = Encription.Decrypt(ConfigurationManager.AppSettings["SMTPServerCredentialPass"]);
                }
                return _SMTPServerCredentialPass;
            }
        }

        /// <summary> メール送信機能の実行ON/OFF(初期値はFalse) </summary>
        public static bool GetSendMailFlag()
        {
            int i;
            string value = ConfigurationManager.AppSettings["SendMailFlag"];

            // int.TryParse accepts surrounding whitespace and leading zeros, so " 1" and "01" turn
            // mail on. "true", "2" or a missing key leave it off.
            if (int.TryParse(value, out i))
            {
                if (i == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary> SQLの主キー制約違反エラー </summary>
        public static int PK_CONSTRAINT_VIOLATION = 2627;

        /// <summary> 識別番号の表示用 </summary>
        public static string SHIKIBETSUBANGOU_NOT_INPUT = "    -";

        /// <summary> 識別番号の入力制限 </summary>
        public static string SHIKIBETSUBANGOU_FORMAT = @"\d\d\d\d-\d\d\d\d";

        /// <summary> 初期状態のパスワード </summary>
        public static string DEFAULT_PASSWORD = "system1";
        
    }
}
