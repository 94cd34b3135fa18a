/*
 * Builds SQL Server connection strings from appSettings keys and caches each one in a static
 * field, so configuration is read and decrypted at most once per cache per process while the field
 * stays set. The two properties differ only in the key prefix they pass to GetDBConnectionString.
 * Account and password are stored encrypted in configuration and decrypted with Encription.Decrypt
 * before being placed into the format string.
 */
using Kyoutsuu.Util;
using System.Configuration;
using System.Text;

namespace Kyoutsuu.DBConnection
{
    public class DBConnectionString
    {
        /** データベース接続文字列のFormat **/
        private static readonly string DBCONNECTIONSTRINGFORMAT =
            "Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password={3}; Asynchronous Processing=true";

        /// <summary>
        /// A null cache means the string has not been built yet. _OtherSystemDB is public, so
        /// outside code can replace it or set it back to null to force a rebuild.
        /// </summary>
        private static string _TikenFuguaiDB = null;
        public static string _OtherSystemDB = null;

        /// <summary>届け出るが貯まっているDB</summary>
        public static string TikenFuguaiDB
        {
            get {
                // Built on first access only. Later reads return the cached value even if
                // configuration changes.
                if(_TikenFuguaiDB == null)
                {
                    _TikenFuguaiDB = GetDBConnectionString("TikenFuguaiServerName",
                                                            "TikenFuguaiInstanceName",
                                                            "TikenFuguaiDBName", 
                                                            "TikenFuguaiAccount",
                                                            "TikenFuguaiPassword");
                }
                return _TikenFuguaiDB;
            }
        }

        public static string OtherSystemDB
        {
            get {
                if (_OtherSystemDB == null)
                {
                    _OtherSystemDB = GetDBConnectionString("OtherSystemServerName",
                                                            "OtherSystemInstanceName",
                                                            "OtherSystemDBName",
                                                            "OtherSystemAccount",
                                                            "OtherSystemPassword");
                }
                return _OtherSystemDB;
            }
        }


        /// <summary> どのDBに接続するか</summary>
        public enum ConnectTo
        {
            /// <summary> 電気・水道 </summary>
            TikenFuguaiDB,
            /// <summary> それ以外のDB</summary>
            OtherSystemDB
        }


        /// <summary>DBの接続文字列を取得する</summary>
        private static string GetDBConnectionString(string serverNameKey,
                                                    string instanceNameKey,
                                                    string dbNameKey,
                                                    string accountKey,
                                                    string passwordKey)
        {
            /** 初期化 **/
            string _ServerName = string.Empty;
            string _InstanceName = string.Empty;
            StringBuilder _DBFullName = new StringBuilder();
            string _DBName = string.Empty;
            string _DBUserId = string.Empty;
            string _DBPassword = string.Empty;

            /** Key読み込み **/
            _ServerName = ConfigurationManager.AppSettings[serverNameKey];
            // AppSettings returns null for a missing key, and String.Format renders null as an
            // empty string.
            _InstanceName = ConfigurationManager.AppSettings[instanceNameKey];
            _DBName = ConfigurationManager.AppSettings[dbNameKey];
            // Only account and password pass through decryption, while server, instance and
            // database names are used as read.
            _DBUserId = Encription.Decrypt(ConfigurationManager.AppSettings[accountKey]);
            _DBPassword = Encription.Decrypt(ConfigurationManager.AppSettings[passwordKey]);

            /** DB接続文字列の生成 **/
            _DBFullName.Append(_ServerName);
            // The instance name is appended only when it is non-null and non-empty. For example,
            // server "SV01" with instance "INST" gives "SV01\INST", and an empty instance gives
            // just "SV01".
            if (_InstanceName != null && !string.Empty.Equals(_InstanceName))
            {
                // 引き出し届用SQL用の制御文字扱いの「\」を追加する
                _DBFullName.Append("\\" + _InstanceName);
            }
            // Fills {0} data source, {1} catalog, {2} user and {3} password in the fixed format.
            string dbCon = string.Format(DBCONNECTIONSTRINGFORMAT, _DBFullName.ToString(), _DBName, _DBUserId, _DBPassword);

            return dbCon;
        }
    }
}
