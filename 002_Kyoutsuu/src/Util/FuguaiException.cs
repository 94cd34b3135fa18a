using System;

namespace Kyoutsuu.Util
{
    /// <summary> 治験中不具合管理システム独自定義のExceptionクラス </summary>
    public class FuguaiException : System.Exception
    {
        /// <summary> Exception の種類を格納するKey(DataのKeyとして使用する) </summary>
        static private readonly string EXCEPTION_TYPE_KEY = "TYPE_KEY";

        #region 治験中不具合管理システム独自Exceptionの種類

        /// <summary> Exception の種類(DB系はすべて個別メッセージ対応) </summary>
        public enum FuguaiExceptionType
        {
            /// <summary> SqlExceptionチェックの結果、見つからなかった場合 </summary>
            DB_ERROR = 0,
            /// <summary> MasterのDBから情報がみつからなかった場合 </summary>
            NOT_FOUND = 1,
            /// <summary> DBの制約違反(ただしプライマリキーの制約違反は以下で判定する) </summary>
            DATA_DUPLICATION = 2,
            /// <summary> XMLの読み込みに失敗した場合(バージョン違い等) </summary>
            XML_VALIDATION_ERROR = 3,
            /// <summary> XMLの読み込みに失敗した場合(文字列、数値等) </summary>
            XML_NOT_CORRECT_TYPE = 4,

            /// <summary> システム画面で同画面のForm(SaveRequestComponent)がすでに起動している場合 </summary>
            EXCLUSION_ERROR = 5,

            /// <summary> SQLで主キー制約に違反した場合 </summary>
            PK_CONSTRAINT_VIOLATION = 6,

            /// <summary> ファイル読み込み時に指定したファイルが見つからない </summary>
            FILE_NOT_FOUND_EXCEPTION = 7,

            /// <summary> ファイル読み込み時に入出力エラーが発生 </summary>
            IO_EXCEPTION = 8,

            /// <summary> CSVファイルの取込データチェックおよびExcelファイルの作成中に不明なエラーが発生 </summary>
            FILE_ACCESS_OTHER_ERROR = 9,
        }

        #endregion 治験中不具合管理システム独自Exceptionの種類

        #region コンストラクタ
        /// <summary> 内部Exceptionなしの治験中不具合管理システム独自Exceptionクラスのコンストラクタ </summary>
        /// <param name="message">メッセージ(画面下にそのまま表示される)</param>
        /// <param name="type">例外の種類</param>
        public FuguaiException(string message, FuguaiExceptionType type)
            : base(message)
        {
            // The type is kept in Data rather than in a field, so it travels with the exception
            // object and GetFuguaiExceptionType reads it back from there.
            this.Data[EXCEPTION_TYPE_KEY] = type;
        }

        /// <summary> 内部Exceptionあり(SqlException以外)の治験中不具合管理システム独自Exceptionデータのコンストラクタ </summary>
        /// <param name="message">メッセージ(画面下にそのまま表示される)</param>
        /// <param name="innerException">実際にcatchしたExceptionデータ</param>
        /// <param name="type">例外の種類</param>
        public FuguaiException(string message, Exception innerException, FuguaiExceptionType type)
            : base(message, innerException)
        {
            this.Data[EXCEPTION_TYPE_KEY] = type;
        }

        /// <summary>
        /// 内部Exceptionあり(SqlException)の治験中不具合管理システム独自Exceptionデータのコンストラクタ(ログにSQLが吐かれる)
        /// </summary>
        /// <param name="message">メッセージ(画面下にそのまま表示される)</param>
        /// <param name="innerException">実際にcatchしたExceptionデータ</param>
        /// <param name="sqlString">SQL文(SqlException用)</param>
        /// <param name="type">例外の種類</param>
        public FuguaiException(string message, Exception innerException, string sqlString, FuguaiExceptionType type)
            : base(message, innerException)
        {
            // The SQL text is stored under the key "sql" so the error log can print the failing
            // statement.
            this.Data["sql"] = sqlString;
            this.Data[EXCEPTION_TYPE_KEY] = type;
        }

        #endregion コンストラクタ

        /// <summary> Exception の種類の取得 </summary>
        public FuguaiExceptionType GetFuguaiExceptionType()
        {
            // The unboxing cast relies on every constructor having stored the type. If that entry
            // were removed from Data, the cast would throw NullReferenceException.
            return (FuguaiExceptionType)this.Data[EXCEPTION_TYPE_KEY];
        }
    }
}
