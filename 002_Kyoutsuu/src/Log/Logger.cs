/*
 * Sends error and debug messages to one log4net logger. An exception is written as two separate
 * error entries, its message and then its stack trace. Debug messages are prefixed with the
 * calling class and method.
 */
using System.Diagnostics;
using System.Reflection;

namespace Kyoutsuu.Log
{
    /// <summary>
    /// log4netのログ出力をラップするクラス
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// The logger is named after this Logger class, so every entry carries the same logger name
        /// whatever class calls it. That is why Debug adds the caller's name itself.
        /// </summary>
        private static log4net.ILog instance = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static string DEBUG_FORMAT = "[{0}:{1}]{2}";
        /// <summary>
        /// エラーログを出力する
        /// </summary>
        /// <param name="message">ログメッセージ</param>
        public static void Error(string message)
        {
            instance.Error(message);
        }
        /// <summary>
        /// エラーログを出力する
        /// </summary>
        /// <param name="ex">例外オブジェクト</param>
        public static void Error(System.Exception ex)
        {
            instance.Error(ex.Message);
            instance.Error(ex.StackTrace);
        }

        /// <summary>
        /// デバッグログを出力する
        /// </summary>
        /// <param name="message">ログメッセージ</param>
        public static void Debug(string message)
        {
            // Frame 1 is the method that called Debug, because frame 0 is Debug.
            StackFrame objStackFrame = new StackFrame(1);
            string objClassName = objStackFrame.GetMethod().ReflectedType.FullName;
            string methodName = objStackFrame.GetMethod().Name;
            // Writes text such as "[Kyoutsuu.ListModel.HaikiKouhoIchiran:GetData]message".
            instance.Debug(string.Format(DEBUG_FORMAT, objClassName, methodName, message));
        }
    }
}
